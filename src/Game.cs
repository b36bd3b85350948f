/*
 * Holds the main clicker game state in static fields shared with other scripts, such as the Ads
 * class raising bonusClick. CLICK adds experience and, at the threshold, promotes rank with money,
 * card and salary rewards. A coroutine pays salary every five seconds. Update reads that state
 * each frame and redraws the counters, slider, salary text, and the job sprite and title for the
 * current rank. Because Update sets each rank's threshold, a promotion takes effect on the next
 * frame. The remaining methods open and close panels and switch between Russian and English.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class Game : MonoBehaviour
{
    //money
    public Text MoneyText;
    public Text CardsText;
    public Text PositionText;
    public Text RankText;
    public static int money = 0;
    public static int cards = 0;
    /// <summary>
    /// Stays 200 for rank 1, because Update has no branch for that rank and only changes this from
    /// rank 2 up.
    /// </summary>
    public static int needExp = 200;
    public static int exp = 0;
    public static int rank = 1;
    /// <summary>
    /// Increased by each promotion. The shown salary and payday add Upgrades.plusToSalary on top of
    /// it.
    /// </summary>
    public static int salary = 1;
    public static int idOpenUpdPanel = 0;
    public static int idOpenUpdClicksPanel = 0;
    public static int multiPercent = 0;
    /// <summary>
    /// Factor applied to the rank when a promotion raises the salary.
    /// </summary>
    public static int multi = 1;
    /// <summary>
    /// Cycles 1, 2, 3 on each promotion and is shown in brackets after the job title.
    /// </summary>
    public static int numPosition = 1;
    /// <summary>
    /// 0 selects Russian texts and 1 English. Any other value leaves the language-dependent texts
    /// as they were.
    /// </summary>
    public static int language = 0;
    public Text SalaryText;
    public Text UpRankMoneyText;

    public GameObject Canvas;
    public GameObject MainPanel;
    public GameObject MAINBTTN;
    public GameObject UpdSalaryPanel;
    public GameObject UpdClicksPanel;
    public GameObject BuyMansPanel;
    public GameObject BuyOfficePanel;
    public GameObject CongPanel;
    public GameObject TablePanel;
    public GameObject SettingPanel;
    public GameObject SafePanel;
    /// <summary>
    /// Three sprites per job step, matching three ranks each, plus one for the final rank.
    /// </summary>
    public Image MainBttnSprite;
    public Sprite Cleaner1;
    public Sprite Cleaner2;
    public Sprite Cleaner3;
    public Sprite Buffets1;
    public Sprite Buffets2;
    public Sprite Buffets3;
    public Sprite Barista1;
    public Sprite Barista2;
    public Sprite Barista3;
    public Sprite Gid1;
    public Sprite Gid2;
    public Sprite Gid3;
    public Sprite Deputy1;
    public Sprite Deputy2;
    public Sprite Deputy3;
    public Sprite Mayor1;
    public Sprite Mayor2;
    public Sprite Mayor3;
    public Sprite Governor1;
    public Sprite Governor2;
    public Sprite Governor3;
    public Sprite Zam1;
    public Sprite Zam2;
    public Sprite Zam3;
    public Sprite President;
    public Sprite Secretary1;
    public Sprite Secretary2;
    public Sprite Secretary3;
    public Slider RankSlider;

//clickAn
    public GameObject[] prefabs = new GameObject[1];
    public GameObject clickParent;
    public Text ClickPlusText;
    public Text MoneyTextt;
    /// <summary>
    /// Experience added per click and the value shown in the floating labels. The Ads tiers raise
    /// it.
    /// </summary>
    public static int bonusClick = 1;
    /// <summary>
    /// Index of the pooled label the next click will use.
    /// </summary>
    public static int clickNum = 0;
    /// <summary>
    /// Fifteen labels are reused round robin, so a 16th rapid click restarts the first label's
    /// animation.
    /// </summary>
    public ClickObject[] clickTextPool = new ClickObject[15];


    void Start()
    {
        // The salary loop starts immediately and pays once right away, before its first wait.
        StartCoroutine(payday());
        // Initialize Unity Monetization
        if (Advertisement.isSupported)
        {
            Advertisement.Initialize("YOUR_GAME_ID");
        }
        for (int i = 0; i < clickTextPool.Length; i++)
        {
            // Copies the click text template under clickParent. The template must carry a
            // ClickObject component, or the pool entry becomes null.
            clickTextPool[i] = Instantiate(ClickPlusText, clickParent.transform).GetComponent<ClickObject>();
        }
        // Requires an active object named MusicGame with an AudioSource in the scene when Start
        // runs.
        GameObject.Find("MusicGame").GetComponent<AudioSource>().Play();
    }

    // Update is called once per frame
    void Update()
    {
        ClickPlusText.text = "+" + bonusClick.ToString();
        // "n0" uses the current culture's group separator and no decimals, e.g. 1234567 becomes
        // 1,234,567 in an English culture.
        MoneyText.text = "" + money.ToString("n0");
        CardsText.text = "" + cards.ToString("n0");
        // The maximum is set before the value, so the slider fills as exp over needExp, e.g. 100
        // of 200 is half.
        RankSlider.maxValue = needExp;
        RankSlider.value = exp;
        RankText.text = "RANK " + rank.ToString();
        // Shows rank times 50, e.g. +150 at rank 3.
        UpRankMoneyText.text = "+" + rank * 50;

        if (language == 0)
        {
            // Shows the same sum that payday adds every five seconds.
            SalaryText.text = "Зарплата: " + (salary + Upgrades.plusToSalary).ToString("n0");
        }
        if (language == 1)
        {
            SalaryText.text = "Salary: " + (salary + Upgrades.plusToSalary).ToString("n0");
        }

        // Only one of these branches can match. Each sets the current rank's threshold, sprite and
        // title: ranks 1–3 cleaner, 4–6 cook, 7–9 barista, 10–12 guide, 13–15 secretary, 16–18
        // deputy, 19–21 mayor, 22–24 governor, 25–27 vice-president and 28 president. Above 28
        // none matches, so the last values stay.
        if (rank == 1)
        {
            MainBttnSprite.sprite = Cleaner1;
            if (language == 1)
            {
                PositionText.text = "CLEANER [" + numPosition + "]";
            }
            if (language == 0)
            {
                PositionText.text = "УБОРЩИК [" + numPosition + "]";
            }
        }
        if (rank == 2)
        {
            // Written every frame. After CLICK promotes to rank 2, the 500 threshold applies from
            // the next frame onward.
            needExp = 500;
            MainBttnSprite.sprite = Cleaner2;
            if (language == 1)
            {
                PositionText.text = "CLEANER [" + numPosition + "]";
            }
            if (language == 0)
            {
                PositionText.text = "УБОРЩИК [" + numPosition + "]";
            }
        }
        if (rank == 3)
        {
            needExp = 1000;
            MainBttnSprite.sprite = Cleaner3;
            if (language == 1)
            {
                PositionText.text = "CLEANER [" + numPosition + "]";
            }
            if (language == 0)
            {
                PositionText.text = "УБОРЩИК [" + numPosition + "]";
            }
        }
        if (rank == 4)
        {
            needExp = 1500;
            MainBttnSprite.sprite = Buffets1;
            if (language == 1)
            {
                PositionText.text = "COOK [" + numPosition + "]";
            }
            if (language == 0)
            {
                PositionText.text = "БУФЕТЧИК [" + numPosition + "]";
            }
        }
        if (rank == 5)
        {
            needExp = 2000;
            MainBttnSprite.sprite = Buffets2;
            if (language == 1)
            {
                PositionText.text = "COOK [" + numPosition + "]";
            }
            if (language == 0)
            {
                PositionText.text = "БУФЕТЧИК [" + numPosition + "]";
            }
        }
        if (rank == 6)
        {
            needExp = 3000;
            MainBttnSprite.sprite = Buffets3;
            if (language == 1)
            {
                PositionText.text = "COOK [" + numPosition + "]";
            }
            if (language == 0)
            {
                PositionText.text = "БУФЕТЧИК [" + numPosition + "]";
            }
        }
        if (rank == 7)
        {
            needExp = 3500;
            MainBttnSprite.sprite = Barista1;
            if (language == 1)
            {
                PositionText.text = "BARISTA [" + numPosition + "]";
            }
            if (language == 0)
            {
                PositionText.text = "БАРИСТА [" + numPosition + "]";
            }
        }
        if (rank == 8)
        {
            needExp = 4000;
            MainBttnSprite.sprite = Barista2;
            if (language == 1)
            {
                PositionText.text = "BARISTA [" + numPosition + "]";
            }
            if (language == 0)
            {
                PositionText.text = "БАРИСТА [" + numPosition + "]";
            }
        }
        if (rank == 9)
        {
            needExp = 5000;
            MainBttnSprite.sprite = Barista3;
            if (language == 1)
            {
                PositionText.text = "BARISTA [" + numPosition + "]";
            }
            if (language == 0)
            {
                PositionText.text = "БАРИСТА [" + numPosition + "]";
            }
        }
        if (rank == 10)
        {
            needExp = 5500;
            MainBttnSprite.sprite = Gid1;
            if (language == 1)
            {
                PositionText.text = "GUIDE [" + numPosition + "]";
            }
            if (language == 0)
            {
                PositionText.text = "ГИД [" + numPosition + "]";
            }
        }
        if (rank == 11)
        {
            needExp = 6000;
            MainBttnSprite.sprite = Gid2;
            if (language == 1)
            {
                PositionText.text = "GUIDE [" + numPosition + "]";
            }
            if (language == 0)
            {
                PositionText.text = "ГИД [" + numPosition + "]";
            }
        }
        if (rank == 12)
        {
            needExp = 10000;
            MainBttnSprite.sprite = Gid3;
            if (language == 1)
            {
                PositionText.text = "GUIDE [" + numPosition + "]";
            }
            if (language == 0)
            {
                PositionText.text = "ГИД [" + numPosition + "]";
            }
        }
        if (rank == 13)
        {
            needExp = 15000;
            MainBttnSprite.sprite = Secretary1;
            if (language == 1)
            {
                PositionText.text = "SECRETARY [" + numPosition + "]";
            }
            if (language == 0)
            {
                PositionText.text = "СЕКРЕТАРЬ [" + numPosition + "]";
            }
        }
        if (rank == 14)
        {
            needExp = 17500;
            MainBttnSprite.sprite = Secretary2;
            if (language == 1)
            {
                PositionText.text = "SECRETARY [" + numPosition + "]";
            }
            if (language == 0)
            {
                PositionText.text = "СЕКРЕТАРЬ [" + numPosition + "]";
            }
        }
        if (rank == 15)
        {
            needExp = 20000;
            MainBttnSprite.sprite = Secretary3;
            if (language == 1)
            {
                PositionText.text = "SECRETARY [" + numPosition + "]";
            }
            if (language == 0)
            {
                PositionText.text = "СЕКРЕТАРЬ [" + numPosition + "]";
            }
        }
        if (rank == 16)
        {
            needExp = 23500;
            MainBttnSprite.sprite = Deputy1;
            if (language == 1)
            {
                PositionText.text = "DEPUTY [" + numPosition + "]";
            }
            if (language == 0)
            {
                PositionText.text = "ДЕПУТАТ [" + numPosition + "]";
            }
        }
        if (rank == 17)
        {
            needExp = 27500;
            MainBttnSprite.sprite = Deputy2;
            if (language == 1)
            {
                PositionText.text = "DEPUTY [" + numPosition + "]";
            }
            if (language == 0)
            {
                PositionText.text = "ДЕПУТАТ [" + numPosition + "]";
            }
        }
        if (rank == 18)
        {
            needExp = 30000;
            MainBttnSprite.sprite = Deputy3;
            if (language == 1)
            {
                PositionText.text = "DEPUTY [" + numPosition + "]";
            }
            if (language == 0)
            {
                PositionText.text = "ДЕПУТАТ [" + numPosition + "]";
            }
        }
        if (rank == 19)
        {
            needExp = 35000;
            MainBttnSprite.sprite = Mayor1;
            if (language == 1)
            {
                PositionText.text = "MAYOR [" + numPosition + "]";
            }
            if (language == 0)
            {
                PositionText.text = "МЭР [" + numPosition + "]";
            }
        }
        if (rank == 20)
        {
            needExp = 40000;
            MainBttnSprite.sprite = Mayor2;
            if (language == 1)
            {
                PositionText.text = "MAYOR [" + numPosition + "]";
            }
            if (language == 0)
            {
                PositionText.text = "МЭР [" + numPosition + "]";
            }
        }
        if (rank == 21)
        {
            needExp = 50000;
            MainBttnSprite.sprite = Mayor3;
            if (language == 1)
            {
                PositionText.text = "MAYOR [" + numPosition + "]";
            }
            if (language == 0)
            {
                PositionText.text = "МЭР [" + numPosition + "]";
            }
        }
        if (rank == 22)
        {
            needExp = 55000;
            MainBttnSprite.sprite = Governor1;
            if (language == 1)
            {
                PositionText.text = "GOVERNOR [" + numPosition + "]";
            }
            if (language == 0)
            {
                PositionText.text = "ГУБЕРНАТОР [" + numPosition + "]";
            }
        }
        if (rank == 23)
        {
            needExp = 65000;
            MainBttnSprite.sprite = Governor2;
            if (language == 1)
            {
                PositionText.text = "GOVERNOR [" + numPosition + "]";
            }
            if (language == 0)
            {
                PositionText.text = "ГУБЕРНАТОР [" + numPosition + "]";
            }
        }
        if (rank == 24)
        {
            needExp = 80000;
            MainBttnSprite.sprite = Governor3;
            if (language == 1)
            {
                PositionText.text = "GOVERNOR [" + numPosition + "]";
            }
            if (language == 0)
            {
                PositionText.text = "ГУБЕРНАТОР [" + numPosition + "]";
            }
        }
        if (rank == 25)
        {
            needExp = 85000;
            MainBttnSprite.sprite = Zam1;
            if (language == 1)
            {
                PositionText.text = "VICE-PRESIDENT [" + numPosition + "]";
            }
            if (language == 0)
            {
                PositionText.text = "ВИЦЕ-ПРЕЗИДЕНТ [" + numPosition + "]";
            }
        }
        if (rank == 26)
        {
            needExp = 100000;
            MainBttnSprite.sprite = Zam2;
            if (language == 1)
            {
                PositionText.text = "VICE-PRESIDENT [" + numPosition + "]";
            }
            if (language == 0)
            {
                PositionText.text = "ВИЦЕ-ПРЕЗИДЕНТ [" + numPosition + "]";
            }
        }
        if (rank == 27)
        {
            needExp = 250000;
            MainBttnSprite.sprite = Zam3;
            if (language == 1)
            {
                PositionText.text = "VICE-PRESIDENT [" + numPosition + "]";
            }
            if (language == 0)
            {
                PositionText.text = "ВИЦЕ-ПРЕЗИДЕНТ [" + numPosition + "]";
            }
        }
        if (rank == 28)
        {
            needExp = 500000;
            // The top rank shows no position number, and its threshold is the largest at 500000.
            MainBttnSprite.sprite = President;
            if (language == 1)
            {
                PositionText.text = "PRESIDENT";
            }
            if (language == 0)
            {
                PositionText.text = "ПРЕЗИДЕНТ";
            }
        }
    }

    public void CLICK()
    {
        // With bonusClick 1 and needExp 200, the 200th click reaches 200 and promotes. A surplus
        // is discarded: exp 198 plus a bonus of 5 gives 203, which resets to 0.
        exp += bonusClick;
        if (exp >= needExp)
        {
            rank += 1;
            exp = 0;
            // Uses the already raised rank, e.g. going from rank 1 to 2 pays 100.
            money += rank*50;
            cards += 1;
            CongPanel.SetActive(true);
            // Going to rank 2 with multi 1 raises the salary by 2.
            salary += rank * multi;
            // Keeps numPosition in 1 to 3 by wrapping 3 back to 1.
            if (numPosition < 3)
            {
                numPosition += 1;
            }
            else if (numPosition == 3)
            {
                numPosition = 1;
            }
        }
        // Always starts a label, whether or not the click promoted.
        clickTextPool[clickNum].StartMotion(bonusClick);
        // Advances round robin, going from 14 back to 0 for a pool of 15.
        clickNum = clickNum == clickTextPool.Length - 1 ? 0 : clickNum + 1;
    }

    public void NextBttn()
    {
        CongPanel.SetActive(false);
    }

    public void open_UpdSalaryPanel()
    {
        UpdSalaryPanel.SetActive(true);
        // Blocks clicking while the upgrade panel is open. HOMEBTTN re-enables the button.
        MAINBTTN.GetComponent<Button>().interactable = false;
    }
    public void open_UpdClicksPanel()
    {
        UpdClicksPanel.SetActive(true);
        MAINBTTN.GetComponent<Button>().interactable = false;
    }
    public void open_buyMansPanel()
    {
        MainPanel.SetActive(false);
        BuyMansPanel.SetActive(true);
    }
    /// <summary>
    /// Returns to the main panel, closes every other panel and re-enables clicking. The
    /// congratulation panel is left to NextBttn.
    /// </summary>
    public void HOMEBTTN()
    {
        MainPanel.SetActive(true);
        BuyMansPanel.SetActive(false);
        BuyOfficePanel.SetActive(false);
        TablePanel.SetActive(false);
        UpdClicksPanel.SetActive(false);
        UpdSalaryPanel.SetActive(false);
        SettingPanel.SetActive(false);
        SafePanel.SetActive(false);
        MAINBTTN.GetComponent<Button>().interactable = true;
    }
    public void open_buyOfficePanel()
    {
        // The office panel opens only from rank 16, the first deputy rank. Below that the tap does
        // nothing.
        if (rank >= 16)
        {
            BuyOfficePanel.SetActive(true);
            MainPanel.SetActive(false);
        }
        
    }
    public void open_TablePanel()
    {
        MainPanel.SetActive(false);
        TablePanel.SetActive(true);
    }
    public void open_settingPanel()
    {
        // Opens over the main panel without hiding it or blocking the main button.
        SettingPanel.SetActive(true);
    }
    public void open_safePanel()
    {
        SafePanel.SetActive(true);
    }

    public void RussianLanguage()
    {
        // Takes effect on the next Update, which rewrites the language-dependent texts.
        language = 0;
    }
    public void EnglishLanguage()
    {
        language = 1;
    }
    public void rating()
    {
        // Opens the game's store page so the player can rate it.
        Application.OpenURL("market://details?id=com.obtetia.gettothepresident");
    }

    /// <summary>
    /// Runs for as long as the hosting object stays active. Salary 3 with plusToSalary 2 pays 5
    /// every five seconds, or 60 a minute.
    /// </summary>
    public IEnumerator payday()
    {
        while (true)
        {
            money += salary + Upgrades.plusToSalary;
            yield return new WaitForSeconds(5f);
        }
    }
}
