/*
 * Runs six rewarded-video tiers that each count down finished videos and, on the last one, raise
 * Game.bonusClick and retire their button. A Unlock method asks the Advertisement SDK to show a
 * video and registers its matching Handle method as the result callback. Only a Finished result
 * moves a counter. The counters and completion flags are static, so every instance and Game share
 * them. Each frame, Update hides the button of any completed tier and writes every remaining count
 * to its label.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class Ads : MonoBehaviour
{
    /// <summary>
    /// Remaining finished videos per tier. Each starts at the number of videos the tier needs and
    /// drops by one per finished video, stopping at 0.
    /// </summary>
    public static int ads5 = 5;
    public static int ads10 = 10;
    public static int ads15 = 15;
    public static int ads20 = 20;
    public static int ads30 = 30;
    public static int ads40 = 40;


    /// <summary>
    /// Buttons for each tier. A tier's result handler deactivates its button at completion, and
    /// Update keeps it deactivated.
    /// </summary>
    public GameObject Ads5Obj;
    public GameObject Ads10Obj;
    public GameObject Ads15Obj;
    public GameObject Ads20Obj;
    public GameObject Ads30Obj;
    public GameObject Ads40Obj;
    /// <summary>
    /// Labels that Update overwrites every frame with the matching remaining count.
    /// </summary>
    public Text ads5text;
    public Text ads10text;
    public Text ads15text;
    public Text ads20text;
    public Text ads30text;
    public Text ads40text;
    /// <summary>
    /// Set to 1 when a tier completes. Being static, they outlive this component and any reload of
    /// its scene while the app runs.
    /// </summary>
    public static int checkAds5;
    public static int checkAds10;
    public static int checkAds15;
    public static int checkAds20;
    public static int checkAds30;
    public static int checkAds40;
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Checked every frame rather than once, so a tier completed earlier stays hidden even in a
        // fresh instance of this component.
        if (checkAds5 == 1)
        {
            Ads5Obj.SetActive (false);
        }
        if (checkAds10 == 1)
        {
            Ads10Obj.SetActive(false);
        }
        if (checkAds15 == 1)
        {
            Ads15Obj.SetActive(false);
        }
        if (checkAds20 == 1)
        {
            Ads20Obj.SetActive(false);
        }
        if (checkAds30 == 1)
        {
            Ads30Obj.SetActive(false);
        }
        if (checkAds40 == 1)
        {
            Ads40Obj.SetActive(false);
        }
        // Concatenating with an empty string gives the bare number, e.g. "3", without group
        // separators.
        ads5text.text = "" + ads5;
        ads10text.text = "" + ads10;
        ads15text.text = "" + ads15;
        ads20text.text = "" + ads20;
        ads30text.text = "" + ads30;
        ads40text.text = "" + ads40;
    }

    //Ads5
    public void Unlock5ads()
    {
        // When no ad is ready, the tap does nothing and shows no message.
        if (Advertisement.IsReady())
        {
            // The SDK calls the handler named here with the outcome once the video ends, so the
            // counter changes later, not inside this method.
            var options = new ShowOptions { resultCallback = HandleShowResultUnlock5ads };
            Advertisement.Show("rewardedVideo", options);
        }
    }
    public void HandleShowResultUnlock5ads(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("The ad was successfully shown.");
                // Starting at 5, four finished videos bring the count to 1, and the fifth takes
                // the else-if branch, reaching 0 and granting the bonus. At 0 neither branch
                // matches, so later videos change nothing.
                if (ads5 > 1)
                {
                    ads5 -= 1;
                }
                else if (ads5 == 1)
                {
                    ads5 -= 1;
                    // Keeps a higher bonus already unlocked by another tier.
                    Game.bonusClick = System.Math.Max(Game.bonusClick, 2);
                    // Setting the flag makes Update keep the button hidden from then on.
                    checkAds5 = 1;
                    Ads5Obj.SetActive(false);
                }
                break;
            // Skipped and failed videos only log; the counter keeps its value, so the player must
            // watch again.
            case ShowResult.Skipped:
                Debug.Log("The ad was skipped before reaching the end.");
                break;
            case ShowResult.Failed:
                Debug.LogError("The ad failed to be shown.");
                break;
        }
    }

    //Ads10
    public void Unlock10ads()
    {
        if (Advertisement.IsReady())
        {
            var options = new ShowOptions { resultCallback = HandleShowResultUnlock10ads };
            Advertisement.Show("rewardedVideo", options);
        }
    }
    public void HandleShowResultUnlock10ads(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("The ad was successfully shown.");
                // The same countdown as the first tier, but ten finished videos are needed before
                // the bonus is granted.
                if (ads10 > 1)
                {
                    ads10 -= 1;
                }
                else if (ads10 == 1)
                {
                    ads10 -= 1;
                    // Raises the bonus to 3 per tap after 10 finished videos, unless it is higher.
                    Game.bonusClick = System.Math.Max(Game.bonusClick, 3);
                    checkAds10 = 1;
                    Ads10Obj.SetActive(false);
                }
                break;
            case ShowResult.Skipped:
                Debug.Log("The ad was skipped before reaching the end.");
                break;
            case ShowResult.Failed:
                Debug.LogError("The ad failed to be shown.");
                break;
        }
    }

    //Ads15
    public void Unlock15ads()
    {
        if (Advertisement.IsReady())
        {
            var options = new ShowOptions { resultCallback = HandleShowResultUnlock15ads };
            Advertisement.Show("rewardedVideo", options);
        }
    }
    public void HandleShowResultUnlock15ads(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("The ad was successfully shown.");
                // Fifteen finished videos complete this tier.
                if (ads15 > 1)
                {
                    ads15 -= 1;
                }
                else if (ads15 == 1)
                {
                    ads15 -= 1;
                    // Raises the bonus to 4 per tap after 15 finished videos, unless it is higher.
                    Game.bonusClick = System.Math.Max(Game.bonusClick, 4);
                    checkAds15 = 1;
                    Ads15Obj.SetActive(false);
                }
                break;
            case ShowResult.Skipped:
                Debug.Log("The ad was skipped before reaching the end.");
                break;
            case ShowResult.Failed:
                Debug.LogError("The ad failed to be shown.");
                break;
        }
    }


    //Ads20
    public void Unlock20ads()
    {
        if (Advertisement.IsReady())
        {
            var options = new ShowOptions { resultCallback = HandleShowResultUnlock20ads };
            Advertisement.Show("rewardedVideo", options);
        }
    }
    public void HandleShowResultUnlock20ads(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("The ad was successfully shown.");
                // Twenty finished videos complete this tier.
                if (ads20 > 1)
                {
                    ads20 -= 1;
                }
                else if (ads20 == 1)
                {
                    ads20 -= 1;
                    // Raises the bonus to 5 per tap after 20 finished videos, unless it is higher.
                    Game.bonusClick = System.Math.Max(Game.bonusClick, 5);
                    checkAds20 = 1;
                    Ads20Obj.SetActive(false);
                }
                break;
            case ShowResult.Skipped:
                Debug.Log("The ad was skipped before reaching the end.");
                break;
            case ShowResult.Failed:
                Debug.LogError("The ad failed to be shown.");
                break;
        }
    }

    //Ads30
    public void Unlock30ads()
    {
        if (Advertisement.IsReady())
        {
            var options = new ShowOptions { resultCallback = HandleShowResultUnlock30ads };
            Advertisement.Show("rewardedVideo", options);
        }
    }
    public void HandleShowResultUnlock30ads(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("The ad was successfully shown.");
                // Thirty finished videos complete this tier.
                if (ads30 > 1)
                {
                    ads30 -= 1;
                }
                else if (ads30 == 1)
                {
                    ads30 -= 1;
                    // Raises the bonus to 10 per tap after 30 finished videos, unless it is higher.
                    Game.bonusClick = System.Math.Max(Game.bonusClick, 10);
                    checkAds30 = 1;
                    Ads30Obj.SetActive(false);
                }
                break;
            case ShowResult.Skipped:
                Debug.Log("The ad was skipped before reaching the end.");
                break;
            case ShowResult.Failed:
                Debug.LogError("The ad failed to be shown.");
                break;
        }
    }
    //Ads40


    public void Unlock40ads()
    {
        if (Advertisement.IsReady())
        {
            var options = new ShowOptions { resultCallback = HandleShowResultUnlock40ads };
            Advertisement.Show("rewardedVideo", options);
        }
    }
    public void HandleShowResultUnlock40ads(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("The ad was successfully shown.");
                // Forty finished videos complete the last tier.
                if (ads40 > 1)
                {
                    ads40 -= 1;
                }
                else if (ads40 == 1)
                {
                    ads40 -= 1;
                    // Assigns 20 directly instead of taking a maximum. Since 20 is the largest
                    // bonus any tier here grants, the result is the same as Max would give.
                    Game.bonusClick = 20;
                    checkAds40 = 1;
                    Ads40Obj.SetActive(false);
                }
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
