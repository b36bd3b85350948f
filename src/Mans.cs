/*
 * Runs a skin shop of twelve character sprites bought with Game.cards, plus two ways to get more
 * cards. Ownership, prices and the selected skin are static fields, so every instance of this
 * component shares them. Each frame Update reads that state to hide the price tags of owned skins,
 * swap the placeholder text for the skin panel, and draw the sprite for IDMan. The buyM methods
 * write the state. ChangeBttn and the rewarded-ad callback add to Game.cards.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class Mans : MonoBehaviour
{
    public GameObject Text;
    public GameObject SKIN;
	public GameObject Cost1;
    public GameObject Cost2;
	public GameObject Cost3;
    public GameObject Cost4;
	public GameObject Cost5;
    public GameObject Cost6;
	public GameObject Cost7;
    public GameObject Cost8;
	public GameObject Cost9;
    public GameObject Cost10;
	public GameObject Cost11;
    public GameObject Cost12;
	public Image Man;
	public Sprite Man1;
	public Sprite Man2;
	public Sprite Man3;
	public Sprite Man4;
	public Sprite Man5;
	public Sprite Man6;
	public Sprite Man7;
	public Sprite Man8;
	public Sprite Man9;
	public Sprite Man10;
	public Sprite Man11;
	public Sprite Man12;
	/// <summary>
	/// Prices in cards, in four tiers of three skins: 5, 10, 15 and 20.
	/// </summary>
	public static int costM1 = 5;
    public static int costM2 = 5;
    public static int costM3 = 5;
    public static int costM4 = 10;
    public static int costM5 = 10;
    public static int costM6 = 10;
    public static int costM7 = 15;
    public static int costM8 = 15;
    public static int costM9 = 15;
    public static int costM10 = 20;
    public static int costM11 = 20;
    public static int costM12 = 20;
	/// <summary>
	/// Ownership flags, where 0 means not owned and 1 means owned. Every check in this class tests
	/// for exactly 1, so other values count as not owned.
	/// </summary>
	public static int checkM1;
	public static int checkM2;
	public static int checkM3;
	public static int checkM4;
	public static int checkM5;
	public static int checkM6;
	public static int checkM7;
	public static int checkM8;
	public static int checkM9;
	public static int checkM10;
	public static int checkM11;
	public static int checkM12;
	/// <summary>
	/// Number of the selected skin, 1 to 12. Any other value, including the starting 0, makes
	/// Update leave the current sprite alone.
	/// </summary>
	public static int IDMan;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
		// Nothing in this class turns a price tag back on, so once a skin is owned its tag stays
		// hidden.
		if (checkM1 == 1) {Cost1.SetActive(false);}
		if (checkM2 == 1) {Cost2.SetActive(false);}
		if (checkM3 == 1) {Cost3.SetActive(false);}
		if (checkM4 == 1) {Cost4.SetActive(false);}
		if (checkM5 == 1) {Cost5.SetActive(false);}
		if (checkM6 == 1) {Cost6.SetActive(false);}
		if (checkM7 == 1) {Cost7.SetActive(false);}
		if (checkM8 == 1) {Cost8.SetActive(false);}
		if (checkM9 == 1) {Cost9.SetActive(false);}
		if (checkM10 == 1) {Cost10.SetActive(false);}
		if (checkM11 == 1) {Cost11.SetActive(false);}
		if (checkM12 == 1) {Cost12.SetActive(false);}
		// This check and the next one together cover all twelve flags. Owning any one skin hides
		// Text and shows SKIN.
		if (checkM1 == 1 || checkM2 == 1 || checkM3 == 1 || checkM4 == 1 || checkM5 == 1 || checkM6 == 1 || checkM7 == 1 )
		{
			Text.SetActive(false); SKIN.SetActive(true);
		}
		if (checkM8 == 1 || checkM9 == 1 || checkM10 == 1 || checkM11 == 1 || checkM12 == 1 )
		{
			Text.SetActive(false); SKIN.SetActive(true);
		}
		// The sprite is reapplied from IDMan every frame, so code elsewhere that sets IDMan
		// changes the image on the next frame.
		if (IDMan == 1) {
            Man.sprite = Man1;
        }
        if (IDMan == 2) {
            Man.sprite = Man2;
        }
        if (IDMan == 3) {
            Man.sprite = Man3;
        }
        if (IDMan == 4) {
            Man.sprite = Man4;
        }
        if (IDMan == 5) {
            Man.sprite = Man5;
        }
        if (IDMan == 6) {
            Man.sprite = Man6;
        }
        if (IDMan == 7) {
            Man.sprite = Man7;
        }
        if (IDMan == 8) {
            Man.sprite = Man8;
        }
        if (IDMan == 9) {
            Man.sprite = Man9;
        }
        if (IDMan == 10) {
            Man.sprite = Man10;
        }
        if (IDMan == 11) {
            Man.sprite = Man11;
        }
        if (IDMan == 12) {
            Man.sprite = Man12;
        }
    }
	
	/// <summary>
	/// Buying and selecting are two separate checks, and the second one runs after the first. So a
	/// successful purchase selects the skin at once, and clicking an owned skin only selects it,
	/// with no charge. Example: with 7 cards, the first click leaves 2 cards, sets checkM1 to 1 and
	/// shows Man1. A second click keeps 2 cards and just reselects. With 4 cards and the skin not
	/// owned, neither branch runs.
	/// </summary>
	public void buyM1() {
        if (Game.cards >= costM1 && checkM1 == 0) {
            Game.cards -= costM1;
            checkM1 = 1;
			IDMan = 1;
        }
        if (checkM1 == 1) {
            Man.sprite = Man1;
            IDMan = 1;
        }
    }
    /// <summary>
    /// buyM2 to buyM12 repeat the buyM1 pattern, each with its own cost, flag and sprite.
    /// </summary>
    public void buyM2() {
        if (Game.cards >= costM2 && checkM2 == 0) {
            Game.cards -= costM2;
            checkM2 = 1;
			IDMan = 2;
        }
        if (checkM2 == 1) {
            Man.sprite = Man2;
            IDMan = 2;
        }
    }
    public void buyM3() {
        if (Game.cards >= costM3 && checkM3 == 0) {
            Game.cards -= costM3;
            checkM3 = 1;
			IDMan = 3;
        }
        if (checkM3 == 1) {
            Man.sprite = Man3;
            IDMan = 3;
        }
    }
    public void buyM4() {
        if (Game.cards >= costM4 && checkM4 == 0) {
            Game.cards -= costM4;
            checkM4 = 1;
			IDMan = 4;
        }
        if (checkM4 == 1) {
            Man.sprite = Man4;
            IDMan = 4;
        }
    }
    public void buyM5() {
        if (Game.cards >= costM5 && checkM5 == 0) {
            Game.cards -= costM5;
            checkM5 = 1;
			IDMan = 5;
        }
        if (checkM5 == 1) {
            Man.sprite = Man5;
            IDMan = 5;
        }
    }
    public void buyM6() {
        if (Game.cards >= costM6 && checkM6 == 0) {
            Game.cards -= costM6;
            checkM6 = 1;
			IDMan = 6;
        }
        if (checkM6 == 1) {
            Man.sprite = Man6;
            IDMan = 6;
        }
    }
    public void buyM7() {
        if (Game.cards >= costM7 && checkM7 == 0) {
            Game.cards -= costM7;
            checkM7 = 1;
			IDMan = 7;
        }
        if (checkM7 == 1) {
            Man.sprite = Man7;
            IDMan = 7;
        }
    }
    public void buyM8() {
        if (Game.cards >= costM8 && checkM8 == 0) {
            Game.cards -= costM8;
            checkM8 = 1;
			IDMan = 8;
        }
        if (checkM8 == 1) {
            Man.sprite = Man8;
            IDMan = 8;
        }
    }
    public void buyM9() {
        if (Game.cards >= costM9 && checkM9 == 0) {
            Game.cards -= costM9;
            checkM9 = 1;
			IDMan = 9;
        }
        if (checkM9 == 1) {
            Man.sprite = Man9;
            IDMan = 9;
        }
    }
    public void buyM10() {
        if (Game.cards >= costM10 && checkM10 == 0) {
            Game.cards -= costM10;
            checkM10 = 1;
			IDMan = 10;
        }
        if (checkM10 == 1) {
            Man.sprite = Man10;
            IDMan = 10;
        }
    }
    public void buyM11() {
        if (Game.cards >= costM11 && checkM11 == 0) {
            Game.cards -= costM11;
            checkM11 = 1;
			IDMan = 11;
        }
        if (checkM11 == 1) {
            Man.sprite = Man11;
            IDMan = 11;
        }
    }
    public void buyM12() {
        if (Game.cards >= costM12 && checkM12 == 0) {
            Game.cards -= costM12;
            checkM12 = 1;
			IDMan = 12;
        }
        if (checkM12 == 1) {
            Man.sprite = Man12;
            IDMan = 12;
        }
    }
	
	/// <summary>
	/// Each click trades 2500 money for one card. Below 2500 nothing happens. Example: 6000 money
	/// becomes 3500, and cards go up by 1.
	/// </summary>
	public void ChangeBttn() {
        if (Game.money >= 2500) {
            Game.money -= 2500;
            Game.cards++;
        }
    }

    /// <summary>
    /// Nothing happens when no ad is ready. Any reward comes later, through the callback set here,
    /// not from this method.
    /// </summary>
    public void Plus3Cards()
    {
        if (Advertisement.IsReady())
        {
            ShowOptions options = new ShowOptions();
            options.resultCallback = HandleShowResultPlus3Cards;
            // The rewarded-video placement is chosen by its string id, which must match the
            // placement configured for the ads service.
            Advertisement.Show("rewardedVideo", options);
        }
    }
    /// <summary>
    /// Only a finished ad grants cards, 3 per view. A skipped or failed ad only writes a log line.
    /// </summary>
    public void HandleShowResultPlus3Cards(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("The ad was successfully shown.");
                Game.cards += 3;
                break;
            case ShowResult.Skipped:
                Debug.Log("The ad was skipped before reaching the end.");
                break;
            case ShowResult.Failed:
                Debug.LogError("The ad failed to be shown.");
                break;
        }
    }
}
