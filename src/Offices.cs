/*
 * Runs an office shop of twelve offices bought with Game.money through a confirm panel, together
 * with two timed loops started in Start. A buyO click on an affordable, unowned office stores its
 * number in ID and opens the panel. buyBttn then charges the price and makes that office current.
 * Making an office current sets lease, which the Lease loop subtracts from money every 5 seconds,
 * and workAuth, which the Authority loop adds to expAuth every 3 seconds to raise lvlAuth. Update
 * only mirrors this state in the UI.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Offices : MonoBehaviour {
    public GameObject Text;
    public GameObject OFFICE;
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
    public GameObject ConfirmPanel;
    public GameObject LeaseObj;
    public Text LeaseText;
    public GameObject Page1Panel;
    public GameObject Page2Panel;
    public Image OfficeSprite;
    public Image OfficeConfirm;
    public Sprite Office1;
    public Sprite Office2;
    public Sprite Office3;
    public Sprite Office4;
    public Sprite Office5;
    public Sprite Office6;
    public Sprite Office7;
    public Sprite Office8;
    public Sprite Office9;
    public Sprite Office10;
    public Sprite Office11;
    public Sprite Office12;
    /// <summary>
    /// Prices in Game.money, rising from 10000 to 5000000.
    /// </summary>
    public static int costO1 = 10000;
    public static int costO2 = 25000;
    public static int costO3 = 50000;
    public static int costO4 = 100000;
    public static int costO5 = 250000;
    public static int costO6 = 500000;
    public static int costO7 = 750000;
    public static int costO8 = 1000000;
    public static int costO9 = 1500000;
    public static int costO10 = 2000000;
    public static int costO11 = 3500000;
    public static int costO12 = 5000000;
    /// <summary>
    /// Ownership flags, 0 for not owned and 1 for owned, as in the other shops.
    /// </summary>
    public static int checkO1;
    public static int checkO2;
    public static int checkO3;
    public static int checkO4;
    public static int checkO5;
    public static int checkO6;
    public static int checkO7;
    public static int checkO8;
    public static int checkO9;
    public static int checkO10;
    public static int checkO11;
    public static int checkO12;
    /// <summary>
    /// Money charged every 5 seconds for the current office, 100 times its number. Only one
    /// office's lease is charged at a time, because buying or selecting another office overwrites
    /// this value.
    /// </summary>
    public static int lease;
    /// <summary>
    /// Office waiting for confirmation. 0 means none, and buyBttn and CancelBttn both reset it to
    /// 0.
    /// </summary>
    public static int ID;
    /// <summary>
    /// Office drawn by Update. 0 draws nothing new.
    /// </summary>
    public static int IDOffice;
    /// <summary>
    /// Authority level. expAuth counts toward needExpAuth, which starts at 500, and workAuth is the
    /// gain per 3-second tick.
    /// </summary>
    public static int lvlAuth;
    public static int expAuth;
    public static int needExpAuth = 500;
    public static int workAuth;
    public Text LevelNowText;
    public Text LevelBecomeText;
    public Text TextAuthority;
    public Slider SliderAuthority;
    /// <summary>
    /// Both loops run for the life of this component and start before any office is owned. They
    /// have no effect until lease or workAuth is set.
    /// </summary>
    void Start() {
        StartCoroutine(Lease());
        StartCoroutine(Authority());
    }

    /// <summary>
    /// Language 0 shows Russian and 1 shows English. Any other value leaves the texts as they were.
    /// </summary>
    void Update() {
        LevelNowText.text = "" + lvlAuth;
        LevelBecomeText.text = "" + (lvlAuth + 1);
        if (Game.language == 0) { TextAuthority.text = "Авторитета: " + workAuth + " / 3 sec"; }
        if (Game.language == 1) { TextAuthority.text = "Authority: " + workAuth + " / 3 sec"; }

        // Setting the maximum before the value keeps the slider from clamping expAuth against an
        // outdated maximum.
        SliderAuthority.maxValue = needExpAuth;
        SliderAuthority.value = expAuth;

        if (checkO1 == 1) {Cost1.SetActive(false);}
		if (checkO2 == 1) {Cost2.SetActive(false);}
		if (checkO3 == 1) {Cost3.SetActive(false);}
		if (checkO4 == 1) {Cost4.SetActive(false);}
		if (checkO5 == 1) {Cost5.SetActive(false);}
		if (checkO6 == 1) {Cost6.SetActive(false);}
		if (checkO7 == 1) {Cost7.SetActive(false);}
		if (checkO8 == 1) {Cost8.SetActive(false);}
		if (checkO9 == 1) {Cost9.SetActive(false);}
		if (checkO10 == 1) {Cost10.SetActive(false);}
		if (checkO11 == 1) {Cost11.SetActive(false);}
		if (checkO12 == 1) {Cost12.SetActive(false);}
		// Owning any office hides Text and shows both the office view and the lease display.
		if (checkO1 == 1 || checkO2 == 1 || checkO3 == 1 || checkO4 == 1 || checkO5 == 1 || checkO6 == 1 )
		{
			Text.SetActive(false); OFFICE.SetActive(true); LeaseObj.SetActive(true);
		}
        if (checkO7 == 1 || checkO8 == 1 || checkO9 == 1 || checkO10 == 1 || checkO11 == 1 || checkO12 == 1) {
            Text.SetActive(false); OFFICE.SetActive(true); LeaseObj.SetActive(true);
        }

        if (IDOffice == 1) {
            OfficeSprite.sprite = Office1;
        }
        if (IDOffice == 2) {
            OfficeSprite.sprite = Office2;
        }
        if (IDOffice == 3) {
            OfficeSprite.sprite = Office3;
        }
        if (IDOffice == 4) {
            OfficeSprite.sprite = Office4;
        }
        if (IDOffice == 5) {
            OfficeSprite.sprite = Office5;
        }
        if (IDOffice == 6) {
            OfficeSprite.sprite = Office6;
        }
        if (IDOffice == 7) {
            OfficeSprite.sprite = Office7;
        }
        if (IDOffice == 8) {
            OfficeSprite.sprite = Office8;
        }
        if (IDOffice == 9) {
            OfficeSprite.sprite = Office9;
        }
        if (IDOffice == 10) {
            OfficeSprite.sprite = Office10;
        }
        if (IDOffice == 11) {
            OfficeSprite.sprite = Office11;
        }
        if (IDOffice == 12) {
            OfficeSprite.sprite = Office12;
        }

        if (Game.language == 0) { LeaseText.text = "Аренда: " + lease + " / 5sec"; }
        if (Game.language == 1) { LeaseText.text = "Lease: " + lease + " / 5sec"; }

    }

    /// <summary>
    /// Affordability is checked here, before the confirm panel, and again in buyBttn, since money
    /// may be spent while the panel is open.
    /// </summary>
    public void buyO1() { if (Game.money >= costO1 && checkO1 == 0) { ID = 1; Invoke("YesOrNo", 0f); }
        // Clicking an owned office makes it current again and resets lease and workAuth to its
        // tier: lease is 100 times the number and workAuth is 5 plus 5 times the number. Example:
        // office 4 gives lease 400 and workAuth 25. The purchase branch above only opens the
        // panel, so this branch never runs on the same click as a purchase.
        if (checkO1 == 1) { IDOffice = 1; OfficeSprite.sprite = Office1; lease = 100; workAuth = 10; }}
    /// <summary>
    /// buyO2 to buyO12 repeat the buyO1 pattern with their own values. YesOrNo is called by name
    /// through Invoke, so renaming it would break every buy button without a compile error.
    /// </summary>
    public void buyO2() { if (Game.money >= costO2 && checkO2 == 0) { ID = 2; Invoke("YesOrNo", 0f); }
        if (checkO2 == 1) { IDOffice = 2; OfficeSprite.sprite = Office2; lease = 200; workAuth = 15; }}
    public void buyO3() { if (Game.money >= costO3 && checkO3 == 0) { ID = 3; Invoke("YesOrNo", 0f); }
        if (checkO3 == 1) { IDOffice = 3; OfficeSprite.sprite = Office3; lease = 300; workAuth = 20; }}
    public void buyO4() { if (Game.money >= costO4 && checkO4 == 0) { ID = 4; Invoke("YesOrNo", 0f); }
        if (checkO4 == 1) { IDOffice = 4; OfficeSprite.sprite = Office4; lease = 400; workAuth = 25; }}
    public void buyO5() { if (Game.money >= costO5 && checkO5 == 0) { ID = 5; Invoke("YesOrNo", 0f); }
        if (checkO5 == 1) { IDOffice = 5; OfficeSprite.sprite = Office5; lease = 500; workAuth = 30; }}
    public void buyO6() { if (Game.money >= costO6 && checkO6 == 0) { ID = 6; Invoke("YesOrNo", 0f); }
        if (checkO6 == 1) { IDOffice = 6; OfficeSprite.sprite = Office6; lease = 600; workAuth = 35; }}
    public void buyO7() { if (Game.money >= costO7 && checkO7 == 0) { ID = 7; Invoke("YesOrNo", 0f); }
        if (checkO7 == 1) { IDOffice = 7; OfficeSprite.sprite = Office7; lease = 700; workAuth = 40; }}
    public void buyO8() { if (Game.money >= costO8 && checkO8 == 0) { ID = 8; Invoke("YesOrNo", 0f); }
        if (checkO8 == 1) { IDOffice = 8; OfficeSprite.sprite = Office8; lease = 800; workAuth = 45; }}
    public void buyO9() { if (Game.money >= costO9 && checkO9 == 0) { ID = 9; Invoke("YesOrNo", 0f); }
        if (checkO9 == 1) { IDOffice = 9; OfficeSprite.sprite = Office9; lease = 900; workAuth = 50; }}
    public void buyO10() { if (Game.money >= costO10 && checkO10 == 0) { ID = 10; Invoke("YesOrNo", 0f); }
        if (checkO10 == 1) { IDOffice = 10; OfficeSprite.sprite = Office10; lease = 1000; workAuth = 55; }}
    public void buyO11() { if (Game.money >= costO11 && checkO11 == 0) { ID = 11; Invoke("YesOrNo", 0f); }
        if (checkO11 == 1) { IDOffice = 11; OfficeSprite.sprite = Office11; lease = 1100; workAuth = 60; }}
    public void buyO12() { if (Game.money >= costO12 && checkO12 == 0) { ID = 12; Invoke("YesOrNo", 0f); }
        if (checkO12 == 1) { IDOffice = 12; OfficeSprite.sprite = Office12; lease = 1200; workAuth = 65; }}

    /// <summary>
    /// Shows the panel with a preview of office ID. An ID outside 1 to 12 leaves the previous
    /// preview sprite in place.
    /// </summary>
    public void YesOrNo() { ConfirmPanel.SetActive(true);
        if (ID == 1) { OfficeConfirm.sprite = Office1; }
        if (ID == 2) { OfficeConfirm.sprite = Office2; }
        if (ID == 3) { OfficeConfirm.sprite = Office3; }
        if (ID == 4) { OfficeConfirm.sprite = Office4; }
        if (ID == 5) { OfficeConfirm.sprite = Office5; }
        if (ID == 6) { OfficeConfirm.sprite = Office6; }
        if (ID == 7) { OfficeConfirm.sprite = Office7; }
        if (ID == 8) { OfficeConfirm.sprite = Office8; }
        if (ID == 9) { OfficeConfirm.sprite = Office9; }
        if (ID == 10) { OfficeConfirm.sprite = Office10; }
        if (ID == 11) { OfficeConfirm.sprite = Office11; }
        if (ID == 12) { OfficeConfirm.sprite = Office12; }
    }

    /// <summary>
    /// Only the branch that matches ID runs. Setting ID to 0 inside it stops any later branch from
    /// matching. If money dropped below the price while the panel was open, nothing happens and the
    /// panel stays open until Cancel. A purchase sets lease and workAuth to the same tier values as
    /// the select branch in buyO.
    /// </summary>
    public void buyBttn() {
        if (ID == 1 && Game.money >= costO1) { checkO1 = 1; lease = 100; Game.money -= costO1; ID = 0; IDOffice = 1; workAuth = 10; OfficeSprite.sprite = Office1; ConfirmPanel.SetActive(false); }
        if (ID == 2 && Game.money >= costO2) { checkO2 = 1; lease = 200; Game.money -= costO2; ID = 0; IDOffice = 2; workAuth = 15; OfficeSprite.sprite = Office2; ConfirmPanel.SetActive(false); }
        if (ID == 3 && Game.money >= costO3) { checkO3 = 1; lease = 300; Game.money -= costO3; ID = 0; IDOffice = 3; workAuth = 20; OfficeSprite.sprite = Office3; ConfirmPanel.SetActive(false); }
        if (ID == 4 && Game.money >= costO4) { checkO4 = 1; lease = 400; Game.money -= costO4; ID = 0; IDOffice = 4; workAuth = 25; OfficeSprite.sprite = Office4; ConfirmPanel.SetActive(false); }
        if (ID == 5 && Game.money >= costO5) { checkO5 = 1; lease = 500; Game.money -= costO5; ID = 0; IDOffice = 5; workAuth = 30; OfficeSprite.sprite = Office5; ConfirmPanel.SetActive(false); }
        if (ID == 6 && Game.money >= costO6) { checkO6 = 1; lease = 600; Game.money -= costO6; ID = 0; IDOffice = 6; workAuth = 35; OfficeSprite.sprite = Office6; ConfirmPanel.SetActive(false); }
        if (ID == 7 && Game.money >= costO7) { checkO7 = 1; lease = 700; Game.money -= costO7; ID = 0; IDOffice = 7; workAuth = 40; OfficeSprite.sprite = Office7; ConfirmPanel.SetActive(false); }
        if (ID == 8 && Game.money >= costO8) { checkO8 = 1; lease = 800; Game.money -= costO8; ID = 0; IDOffice = 8; workAuth = 45; OfficeSprite.sprite = Office8; ConfirmPanel.SetActive(false); }
        if (ID == 9 && Game.money >= costO9) { checkO9 = 1; lease = 900; Game.money -= costO9; ID = 0; IDOffice = 9; workAuth = 50; OfficeSprite.sprite = Office9; ConfirmPanel.SetActive(false); }
        if (ID == 10 && Game.money >= costO10) { checkO10 = 1; lease = 1000; Game.money -= costO10; ID = 0; IDOffice = 10; workAuth = 55; OfficeSprite.sprite = Office10; ConfirmPanel.SetActive(false); }
        if (ID == 11 && Game.money >= costO11) { checkO11 = 1; lease = 1100; Game.money -= costO11; ID = 0; IDOffice = 11; workAuth = 60; OfficeSprite.sprite = Office11; ConfirmPanel.SetActive(false); }
        if (ID == 12 && Game.money >= costO12) { checkO12 = 1; lease = 1200; Game.money -= costO12; ID = 0; IDOffice = 12; workAuth = 65; OfficeSprite.sprite = Office12; ConfirmPanel.SetActive(false); }

    }
    /// <summary>
    /// Clears the pending office, so a later buyBttn click does nothing.
    /// </summary>
    public void CancelBttn() { ID = 0; ConfirmPanel.SetActive(false); }

    
    public void Page1Bttn() { Page1Panel.SetActive(true); Page2Panel.SetActive(false); }
    public void Page2Bttn() { Page2Panel.SetActive(true); Page1Panel.SetActive(false); }

    /// <summary>
    /// The first charge happens as soon as the loop starts, then every 5 seconds. A lease under 50,
    /// such as the initial 0, charges nothing.
    /// </summary>
    public IEnumerator Lease() { while(true) {
        if(lease >= 50){ Game.money -= lease; }
        yield return new WaitForSeconds(5);
    }}
    /// <summary>
    /// Each level-up sets expAuth to 0, so any overshoot is dropped, and raises the next threshold
    /// by 500. Example: with workAuth 10 and a threshold of 500, level 1 takes 50 ticks, or 150
    /// seconds, and the threshold becomes 1000. With workAuth 15, 495 goes to 510 and then resets
    /// to 0.
    /// </summary>
    public IEnumerator Authority() { while(true) {
        if (workAuth >= 1) {
            expAuth += workAuth;
            if (expAuth >= needExpAuth) {
                expAuth = 0;
                needExpAuth += 500;
                lvlAuth++;
            }
        }
        yield return new WaitForSeconds(3);
    }}
}
