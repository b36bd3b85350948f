/*
 * Plays each of the game's jobs through the same commands the console takes, on the fresh scene
 * the Play base loads for every test, then checks the static state and the UI objects. Timing
 * rests on Scene.Run: a tap is followed by a zero-length frame, and wait N runs N*50 frames of 20
 * ms.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// One test for each job of the game, played from the start.
/// </summary>
public class Jobs : Play
{
    [Fact]
    public void StartPaysFirstSalaryReadiesAdsFillsLabelPoolAndKeepsMusic()
    {
        // Only Load's zero-length Start frame has run, so this money of 1 comes from start-up,
        // with no game time passed.
        Assert.Equal(1, Game.money);
        Assert.True(Advertisement.IsReady());
        // The 15 pool labels must be separate objects, and none may be the ClickPlusText template.
        Assert.Equal(15, game.clickTextPool.Distinct().Count());
        Assert.All(game.clickTextPool, label => Assert.NotSame(game.ClickPlusText.gameObject, label.gameObject));
        Assert.True(GameObject.Find("MusicGame").kept);
    }

    [Fact]
    public void TapsRaiseRankPayRewardAndDriftLabel()
    {
        // Each of the 200 taps is followed by a zero-length frame, so no game time passes before
        // the checks.
        Run("Game.CLICK", 200);
        Assert.Equal((2, 0, 101, 1, 3, 2), (Game.rank, Game.exp, Game.money, Game.cards, Game.salary, Game.numPosition));
        Assert.True(game.CongPanel.activeSelf);
        // The 200th tap has index 199, and the pool of 15 is reused in turn, so its label is slot
        // 199 % 15 = 4.
        var label = game.clickTextPool[199 % 15];
        Assert.Equal("+1", label.GetComponent<Text>().text);
        Run("wait 1");
        // After one second (50 frames), the label should sit at -351, where a tap places it, moved
        // by its own randomVector.y, within 0.01.
        Assert.Equal(-351 + label.randomVector.y, label.transform.localPosition.y, 0.01);
        Run("Game.NextBttn");
        Assert.False(game.CongPanel.activeSelf);
    }

    [Fact]
    public void MainScreenShowsMoneyRankTitleAndPay()
    {
        Game.money = 250;
        Game.cards = 3;
        Game.rank = 4;
        Game.exp = 7;
        Upgrades.plusToSalary = 10;
        // Two frames let Update redraw the labels from the state set above. The salary label reads
        // 11: the base salary of 1 plus plusToSalary of 10.
        Run("wait 0.04");
        Assert.Equal(("250", "3", "RANK 4", "БУФЕТЧИК [1]", "Зарплата: 11", "+200"), (game.MoneyText.text, game.CardsText.text, game.RankText.text, game.PositionText.text, game.SalaryText.text, game.UpRankMoneyText.text));
        Assert.Equal((7f, 1500f), (game.RankSlider.value, game.RankSlider.maxValue));
        Assert.Equal("Buffets1", game.MainBttnSprite.sprite.name);
    }

    [Fact]
    public void PaydayComesEveryFiveSeconds()
    {
        Upgrades.plusToSalary = 10;
        // 4.98 s is 249 frames, ending at 4980 ms with money unchanged. One more 20 ms frame
        // reaches 5000 ms, and money becomes 12 = 1 + (1 + 10).
        Run("wait 4.98");
        Assert.Equal(1, Game.money);
        Run("wait 0.02");
        Assert.Equal(12, Game.money);
    }

    [Fact]
    public void PanelsOpenAndHomeClosesThem()
    {
        var button = game.MAINBTTN.GetComponent<Button>();
        // Rank 16 is the lowest that opens the office panel (rank 15 stays shut in Rules). Each
        // open leaves the tap button not interactable until HOMEBTTN.
        Game.rank = 16;
        Run("Game.open_UpdSalaryPanel");
        Assert.False(button.interactable);
        Run("Game.open_UpdClicksPanel");
        Run("Game.open_settingPanel");
        Run("Game.open_safePanel");
        Run("Game.open_buyMansPanel");
        Run("Game.open_TablePanel");
        Run("Game.open_buyOfficePanel");
        var panels = new[] { game.UpdSalaryPanel, game.UpdClicksPanel, game.SettingPanel, game.SafePanel, game.BuyMansPanel, game.TablePanel, game.BuyOfficePanel };
        Assert.All(panels, panel => Assert.True(panel.activeSelf));
        Assert.False(game.MainPanel.activeSelf);
        Run("Game.HOMEBTTN");
        Assert.All(panels, panel => Assert.False(panel.activeSelf));
        Assert.True(game.MainPanel.activeSelf);
        Assert.True(button.interactable);
    }

    [Fact]
    public void LanguageSwitchesEveryLabel()
    {
        Run("Game.EnglishLanguage");
        Assert.Equal(("Yes", "CLEANER [1]", "Salary: 1", "LEVEL 0", "Get", "Lease: 0 / 5sec"), Labels());
        Run("Game.RussianLanguage");
        Assert.Equal(("Да", "УБОРЩИК [1]", "Зарплата: 1", "УРОВЕНЬ 0", "Снять", "Аренда: 0 / 5sec"), Labels());
    }

    static (string, string, string, string, string, string) Labels()
    {
        // Takes labels from five different scripts, so a language switch that misses one script
        // shows up as one wrong field.
        return (Scene.Script<Translate>().YesText.text, game.PositionText.text, game.SalaryText.text, Scene.Script<Upgrades>().LevelText.text, Scene.Script<Safe>().GetText.text, Scene.Script<Offices>().LeaseText.text);
    }

    [Fact]
    public void RatingOpensStorePage()
    {
        // Here Application.OpenURL only prints the address, so the test captures console output to
        // see the link that the rating tap opens.
        var output = new StringWriter();
        var console = Console.Out;
        Console.SetOut(output);
        Run("Game.rating");
        Console.SetOut(console);
        Assert.Contains("market://details?id=", output.ToString());
    }

    [Fact]
    public void UpgradesRaiseSalaryBonusAndMulti()
    {
        Game.money = 1000;
        Game.cards = 50;
        // Five salary upgrades and one bonus upgrade are expected to spend exactly the 1000 money
        // and 50 cards given.
        Run("Upgrades.UpdSalary", 5);
        Run("Upgrades.UpdPercent");
        Assert.Equal((0, 0, 10, 0, 5, 350), (Game.money, Game.cards, Upgrades.plusToSalary, Upgrades.stage, Upgrades.levelSalary, Upgrades.costUpd));
        Assert.Equal((2, 100, 100, 2), (Game.multi, Game.multiPercent, Upgrades.costPercent, Upgrades.levelPercent));
        var upgrades = Scene.Script<Upgrades>();
        Assert.Equal(("350", "10", "100%", "100", "УРОВЕНЬ 2"), (upgrades.CostText.text, upgrades.SalaryText.text, upgrades.MultiPercentText.text, upgrades.CostPercentText.text, upgrades.LevelPercentText.text));
    }

    [Fact]
    public void SkinIsBoughtWithCardsAndShown()
    {
        Game.cards = 7;
        Run("Mans.buyM1");
        var mans = Scene.Script<Mans>();
        // Skin 1 takes 5 of the 7 cards and is equipped at once: its sprite is shown, and its cost
        // and text objects are hidden.
        Assert.Equal((2, 1, 1), (Game.cards, Mans.checkM1, Mans.IDMan));
        Assert.Equal("Man1", mans.Man.sprite.name);
        Assert.False(mans.Cost1.activeSelf);
        Assert.False(mans.Text.activeSelf);
        Assert.True(mans.SKIN.activeSelf);
    }

    [Fact]
    public void ExchangeTradesMoneyForCard()
    {
        Game.money = 2501;
        Run("Mans.ChangeBttn");
        Assert.Equal((1, 1), (Game.money, Game.cards));
    }

    [Fact]
    public void RewardedAdGivesThreeCards()
    {
        // Advertisement.Show here always reports Finished, so the rewarded video pays its 3 cards.
        Run("Mans.Plus3Cards");
        Assert.Equal(3, Game.cards);
    }

    [Fact]
    public void FiveAdsUnlockTapBonusOfTwo()
    {
        // Five finished ads bring ads5 to 0 and raise the tap bonus to 2, so the next tap gives 2
        // exp.
        Run("Ads.Unlock5ads", 5);
        var ads = Scene.Script<Ads>();
        Assert.Equal((2, 0, 1), (Game.bonusClick, Ads.ads5, Ads.checkAds5));
        Assert.False(ads.Ads5Obj.activeSelf);
        Assert.Equal("0", ads.ads5text.text);
        Run("Game.CLICK");
        Assert.Equal(2, Game.exp);
    }

    [Fact]
    public void OfficeIsConfirmedBoughtAndShown()
    {
        Game.rank = 16;
        Game.money = 10000;
        // Buying takes two steps: buyO1 only opens the confirm panel with the office's picture,
        // and buyBttn then takes all 10000 money.
        Run("Game.open_buyOfficePanel");
        Run("Offices.buyO1");
        var offices = Scene.Script<Offices>();
        Assert.True(offices.ConfirmPanel.activeSelf);
        Assert.Equal("Office1", offices.OfficeConfirm.sprite.name);
        Run("Offices.buyBttn");
        Assert.Equal((0, 1, 1, 100, 10, 0), (Game.money, Offices.checkO1, Offices.IDOffice, Offices.lease, Offices.workAuth, Offices.ID));
        Assert.False(offices.ConfirmPanel.activeSelf);
        Assert.Equal("Office1", offices.OfficeSprite.sprite.name);
        Assert.True(offices.OFFICE.activeSelf);
        Assert.True(offices.LeaseObj.activeSelf);
        Assert.False(offices.Cost1.activeSelf);
        Run("Offices.Page2Bttn");
        Assert.Equal((false, true), (offices.Page1Panel.activeSelf, offices.Page2Panel.activeSelf));
        Run("Offices.Page1Bttn");
        Assert.Equal((true, false), (offices.Page1Panel.activeSelf, offices.Page2Panel.activeSelf));
    }

    [Fact]
    public void OfficeChargesRentAndEarnsAuthority()
    {
        Game.money = 1000;
        Offices.lease = 100;
        Offices.workAuth = 10;
        // Five seconds cover one payday and one rent charge (1000 + 1 - 100 = 901), and the first
        // authority tick of workAuth 10.
        Run("wait 5");
        Assert.Equal((901, 10), (Game.money, Offices.expAuth));
        var offices = Scene.Script<Offices>();
        Assert.Equal(("Аренда: 100 / 5sec", "Авторитета: 10 / 3 sec", 10f), (offices.LeaseText.text, offices.TextAuthority.text, offices.SliderAuthority.value));
    }

    [Fact]
    public void SafeFillsUpgradesAndPaysOut()
    {
        Run("wait 4");
        Assert.Equal(3, Safe.have);
        Game.money = 1000;
        // The two safe upgrades spend all 1000 money, raising capacity from 100 to 150 and num
        // from 1 to 2. GetMoney then moves the 3 held into money.
        Run("Safe.UpgCapacity");
        Run("Safe.UpgNum");
        Assert.Equal((0, 150, 2, 1000, 1000), (Game.money, Safe.capacity, Safe.num, Safe.costUpdCapacity, Safe.costUpdNum));
        Run("Safe.GetMoney");
        Assert.Equal((3, 0), (Game.money, Safe.have));
        Assert.Equal("В СЕЙФЕ: 0 / 150", Scene.Script<Safe>().InSafeText.text);
    }

    [Fact]
    public void TableShowsBadgeForEachRankReached()
    {
        Game.rank = 3;
        // One frame lets the table draw badges for ranks 1 to 3. Rank4's Image keeps the null
        // sprite that Fill leaves it.
        Run("wait 0.02");
        var table = Scene.Script<Table>();
        Assert.Equal(("RANK1", "RANK2", "RANK3", null), (table.Rank1.sprite.name, table.Rank2.sprite.name, table.Rank3.sprite.name, table.Rank4.sprite));
    }

    [Fact]
    public void PauseAndQuitSaveWhatNextStartRestores()
    {
        Game.money = 300;
        Mans.checkM3 = 1;
        // Pause and quit must each write the save file. Load resets the statics to their declared
        // values and points PlayerPrefs at the file again, which drops any keys held only in
        // memory.
        Run("pause");
        Load();
        // Each load adds the start-up money of 1 again, so 300 comes back as 301 and then as 302.
        Assert.Equal((301, 1), (Game.money, Mans.checkM3));
        Offices.lvlAuth = 2;
        Game.language = 1;
        PlayerLoop.Quit();
        Load();
        Assert.Equal((302, 1, 2, 1), (Game.money, Mans.checkM3, Offices.lvlAuth, Game.language));
    }

    [Fact]
    public void PressShrinksTapButtonAndReleaseRestoresIt()
    {
        Run("ClickBttn.OnMouseDown");
        Assert.Equal(0.975f, game.MAINBTTN.transform.localScale.x);
        Run("ClickBttn.OnMouseUp");
        Assert.Equal(1f, game.MAINBTTN.transform.localScale.x);
    }
}
