/*
 * Runs an upgrade panel: each frame, Update copies the static upgrade state and Game's multiplier
 * into UI texts and a five-step slider. The two purchase methods spend Game.money or Game.cards to
 * raise costs, levels and Game's multiplier. Because the state is static, it is shared by every
 * instance.
 */
using UnityEngine;
using UnityEngine.UI;

public class Upgrades : MonoBehaviour
{
    //Находим наши объекты со сценки и назначаем им поля
    public Text LevelText;
    public Text SalaryText;
    public Text CostText;
    public Text MultiPercentText;
    public Text CostPercentText;
    public Text LevelPercentText;
    public static int costUpd = 100;
    public static int costPercent = 50;
    public static int levelPercent = 1;
    public static int levelSalary;
    public static int stage;
    public static int plusToSalary;
    public Slider lvlSlider;

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        // The slider shows stage on a 0–4 scale, since UpdSalary resets stage when it reaches 5.
        lvlSlider.maxValue = 5;
        lvlSlider.value = stage;
        CostText.text = "" + costUpd;
        SalaryText.text = "" + plusToSalary;
        // Language 1 selects English labels and 0 selects Russian; any other value leaves both
        // labels unchanged.
        if (Game.language == 1)
        {
            LevelText.text = "LEVEL " + levelSalary;
            LevelPercentText.text = "LEVEL " + levelPercent;
        }
        if (Game.language == 0)
        {
            LevelText.text = "УРОВЕНЬ " + levelSalary;
            LevelPercentText.text = "УРОВЕНЬ " + levelPercent;
        }
        MultiPercentText.text = "" + Game.multiPercent + "%";
        CostPercentText.text = "" + costPercent;

    }
    //Обновляем зарплату
    public void UpdSalary()
    {
        // For example, with 100 money and costUpd at 100, money becomes 0, stage becomes 1 and the
        // next cost is 150.
        if (Game.money >= costUpd)
        {
            Game.money -= costUpd;
            stage += 1;
            costUpd += 50;
            levelSalary += 1;
            // Every fifth purchase resets stage and adds 10 to plusToSalary.
            if (stage == 5)
            {
                stage = 0;
                plusToSalary += 10;
            }
        }
    }
    //Обновляем множитель
    public void UpdPercent()
    {
        // For example, 50 cards buy the first upgrade, after which the cost is 100 and
        // multiPercent has risen by 100.
        if (Game.cards >= costPercent)
        {
            Game.cards -= costPercent;
            costPercent += 50;
            Game.multi += 1;
            Game.multiPercent += 100;
            levelPercent += 1;
        }
    }
}
