/*
 * Runs a safe that fills with money every 2 seconds up to a capacity until the player collects it
 * into Game.money. Two upgrades, each paid in money at a rising price, raise the capacity and the
 * amount added per tick. All values are static and shared. Update only redraws texts and the fill
 * slider from them.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Safe : MonoBehaviour
{
    /// <summary>
    /// Both upgrade prices start at 500 and rise by 500 after each purchase.
    /// </summary>
    public static int costUpdCapacity = 500;
    public static int costUpdNum = 500;
    /// <summary>
    /// Amount stored in the safe, kept between 0 and capacity by Accumulation.
    /// </summary>
    public static int have;
    public static int capacity = 100;
    public static int num = 1;
    public Text InSafeText;
    public Text IncomeText;
    public Text CostUpdCapacityText;
    public Text CostUpdNumText;
    public Text UpdText1;
    public Text UpdText2;
    public Text GetText;
    public Text info1text;
    public Text info2text;
    public Slider SliderSafe;

    void Start()
    {
        StartCoroutine(Accumulation());
    }

    void Update()
    {
        if (Game.language == 0) {
            InSafeText.text = "В СЕЙФЕ: " + have + " / " + capacity;
            IncomeText.text = "Доход: " + num + " / 2 sec";
            CostUpdCapacityText.text = "" + costUpdCapacity;
            CostUpdNumText.text = "" + costUpdNum;
            UpdText1.text = "Улучшить";
            UpdText2.text = "Улучшить";
            GetText.text = "Снять";
            info1text.text = "* Увеличивает вместимость сейфа на 50";
            info2text.text = "* Увеличивает размер дохода на 1";
        }
        if (Game.language == 1) {
            InSafeText.text = "IN SAFE: " + have + " / " + capacity;
            IncomeText.text = "Income: " + num + " / 2 sec";
            CostUpdCapacityText.text = "" + costUpdCapacity;
            CostUpdNumText.text = "" + costUpdNum;
            UpdText1.text = "Upgrade";
            UpdText2.text = "Upgrade";
            GetText.text = "Get";
            info1text.text = "* Increases the capacity of the safe by 50";
            info2text.text = "* Increases revenue by 1";
        }
        SliderSafe.maxValue = capacity;
        SliderSafe.value = have;
    }

    /// <summary>
    /// Example: the first capacity upgrade costs 500, raises capacity from 100 to 150 and makes the
    /// next one cost 1000. With less money than the price, nothing happens.
    /// </summary>
    public void UpgCapacity() { if (Game.money >= costUpdCapacity) { Game.money -= costUpdCapacity; costUpdCapacity += 500; capacity += 50; } }
    public void UpgNum() { if (Game.money >= costUpdNum) { Game.money -= costUpdNum; costUpdNum += 500; num++; } }
    /// <summary>
    /// Moves the whole stored amount into Game.money and empties the safe.
    /// </summary>
    public void GetMoney() {  if (have >= 1) { Game.money += have; have = 0; } }



    /// <summary>
    /// The amount is added first and clamped afterwards. Example: capacity 100, num 3, have 99
    /// gives 102, which is then set to 100. A full safe skips the addition.
    /// </summary>
    public IEnumerator Accumulation() { while(true) {
        if(have != capacity) { have += num; }
        if(have >= capacity){ have = capacity; }
        yield return new WaitForSeconds(2);
    }}

}
