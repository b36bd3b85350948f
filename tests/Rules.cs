/*
 * Checks the edge cases the jobs rest on, each on a fresh scene from Play: refused purchases,
 * forced rank-ups, pool wrap, owned items, ignored ads, the safe's cap, authority levels and saves
 * that lack fields.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

/// <summary>
/// The rules and branches that the jobs rest on.
/// </summary>
public class Rules : Play
{
    [Fact]
    public void TooLittleMoneyOrCardsChangesNothing()
    {
        // These amounts are expected to be too small for every tap below, and the safe holds
        // nothing. Every tap should therefore leave state, prices and the confirm panel unchanged.
        Game.money = 99;
        Game.cards = 4;
        Safe.have = 0;
        foreach (var tap in new[] { "Upgrades.UpdSalary", "Upgrades.UpdPercent", "Mans.ChangeBttn", "Mans.buyM1", "Offices.buyO1", "Safe.UpgCapacity", "Safe.UpgNum", "Safe.GetMoney" })
        {
            Run(tap);
        }
        Assert.Equal((99, 4, 0), (Game.money, Game.cards, Safe.have));
        Assert.Equal((0, 1, 1), (Upgrades.levelSalary, Upgrades.levelPercent, Game.multi));
        Assert.Equal((0, 0, 0), (Mans.checkM1, Mans.IDMan, Offices.ID));
        Assert.False(Scene.Script<Offices>().ConfirmPanel.activeSelf);
        Assert.Equal((100, 1), (Safe.capacity, Safe.num));
    }

    [Fact]
    public void RankUpsDropSurplusCyclePositionAndScaleSalaryByMulti()
    {
        Game.multi = 2;
        Game.bonusClick = 20;
        // Setting exp to needExp - 1 makes each tap a rank-up. The bonus of 20 overshoots, and the
        // surplus is expected to drop to 0. Each rank-up adds multi times the new rank, so ranks
        // 2, 3 and 4 give a salary of 1 + 2*9 = 19.
        for (int i = 0; i < 3; i++)
        {
            Game.exp = Game.needExp - 1;
            Run("Game.CLICK");
        }
        Assert.Equal((4, 0, 1, 1500), (Game.rank, Game.exp, Game.numPosition, Game.needExp));
        Assert.Equal(1 + 2 * (2 + 3 + 4), Game.salary);
    }

    [Fact]
    public void SixteenthTapReusesFirstLabel()
    {
        // Fifteen taps use every pool slot. After a second of drift, the sixteenth tap takes slot
        // 0 again, puts it back at -351 and leaves clickNum at 1.
        Run("Game.CLICK", 15);
        Run("wait 1");
        Run("Game.CLICK");
        Assert.Equal(1, Game.clickNum);
        Assert.Equal(-351f, game.clickTextPool[0].transform.localPosition.y);
    }

    [Fact]
    public void OfficePanelStaysShutBelowRank16()
    {
        Game.rank = 15;
        Run("Game.open_buyOfficePanel");
        Assert.False(game.BuyOfficePanel.activeSelf);
        Assert.True(game.MainPanel.activeSelf);
    }

    [Fact]
    public void OwnedSkinIsEquippedAgainWithoutCharge()
    {
        Game.cards = 5;
        // Skin 1 costs 5 cards and skin 4 costs 10. Taking skin 1 again is free and makes it the
        // equipped skin.
        Run("Mans.buyM1");
        Game.cards = 10;
        Run("Mans.buyM4");
        Run("Mans.buyM1");
        Assert.Equal((0, 1), (Game.cards, Mans.IDMan));
        Assert.Equal("Man1", Scene.Script<Mans>().Man.sprite.name);
    }

    [Fact]
    public void CancelledOfficeCostsNothingAndOwnedOneIsSwitchedToFree()
    {
        Game.money = 30000;
        Run("Offices.buyO2");
        // Cancel clears the pending office, so the buyBttn that follows buys nothing.
        Run("Offices.CancelBttn");
        Run("Offices.buyBttn");
        Assert.Equal((30000, 0, 0), (Game.money, Offices.checkO2, Offices.IDOffice));
        Assert.False(Scene.Script<Offices>().ConfirmPanel.activeSelf);
        Offices.checkO1 = 1;
        Offices.checkO3 = 1;
        // Offices marked as owned switch for free and restore office 1's lease of 100 and workAuth
        // of 10.
        Run("Offices.buyO3");
        Run("Offices.buyO1");
        Assert.Equal((30000, 1, 100, 10), (Game.money, Offices.IDOffice, Offices.lease, Offices.workAuth));
        Assert.Equal("Office1", Scene.Script<Offices>().OfficeSprite.sprite.name);
    }

    [Fact]
    public void AdsCountOnlyFinishedVideosAndUnlockOnTheLast()
    {
        var ads = Scene.Script<Ads>();
        // Skipped and failed results are ignored: ads10 stays at 10 and no cards are given.
        ads.HandleShowResultUnlock10ads(ShowResult.Skipped);
        ads.HandleShowResultUnlock10ads(ShowResult.Failed);
        Scene.Script<Mans>().HandleShowResultPlus3Cards(ShowResult.Skipped);
        Assert.Equal((10, 0), (Ads.ads10, Game.cards));
        Run("Ads.Unlock10ads", 9);
        Assert.Equal((1, 1, 0), (Ads.ads10, Game.bonusClick, Ads.checkAds10));
        Assert.True(ads.Ads10Obj.activeSelf);
        Run("Ads.Unlock10ads");
        Assert.Equal((0, 3, 1), (Ads.ads10, Game.bonusClick, Ads.checkAds10));
        // After the ten-ad unlock, five more ads leave the larger bonus of 3 in place.
        Run("Ads.Unlock5ads", 5);
        Assert.Equal((3, 1), (Game.bonusClick, Ads.checkAds5));
    }

    [Fact]
    public void SafeStopsAtCapacity()
    {
        Safe.have = 97;
        Safe.num = 5;
        // Adding num 5 to 97 would pass 100, but have stops at the capacity of 100 and stays
        // there.
        Run("wait 2");
        Assert.Equal(100, Safe.have);
        Run("wait 2");
        Assert.Equal(100, Safe.have);
    }

    [Fact]
    public void AuthorityLevelsUpAndItsNeedGrowsBy500()
    {
        Offices.expAuth = 490;
        Offices.workAuth = 10;
        // 490 + 10 at the 3 s tick reaches the need of 500, giving level 1, exp 0 and a next need
        // of 1000. The wait of 3.02 s runs one frame past the tick.
        Run("wait 3.02");
        Assert.Equal((1, 0, 1000), (Offices.lvlAuth, Offices.expAuth, Offices.needExpAuth));
        var offices = Scene.Script<Offices>();
        Assert.Equal(("1", "2"), (offices.LevelNowText.text, offices.LevelBecomeText.text));
    }

    [Fact]
    public void SaveFromOlderGameLoadsDefaultsForMissingFields()
    {
        // This save holds only money and rank, so the fields it lacks keep their declared values,
        // and money 5 loads as 6 after start-up's +1.
        PlayerPrefs.SetString("Save", "{\"money\":5,\"rank\":3}");
        PlayerPrefs.Save();
        Load();
        Assert.Equal((6, 3), (Game.money, Game.rank));
        Assert.Equal((1, 100, 1, 500), (Game.salary, Upgrades.costUpd, Game.bonusClick, Offices.needExpAuth));
    }
}
