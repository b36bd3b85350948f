/*
 * Keeps the game's progress between sessions by copying values held in static fields of Game,
 * Upgrades, Ads, Mans, Offices and Safe into one Save object and back. Awake reads a JSON string
 * from PlayerPrefs under the key "Save", deserializes it into sv and pushes every field out to the
 * statics. OnApplicationPause and OnApplicationQuit gather the statics back into sv and store it
 * as JSON. The statics hold the live state, and sv is only a staging copy between them and
 * storage. A new value to keep needs a field in Save and a line in each of the three methods, or
 * it is lost or never restored.
 */
using UnityEngine;

/// <summary>
/// Being a MonoBehaviour, it does nothing unless attached to an active object, since Unity finds
/// Awake, OnApplicationPause and OnApplicationQuit by name on components.
/// </summary>
public class SaveSystem : MonoBehaviour
{
	/// <summary>
	/// Starts with Save's field defaults and is replaced by a new deserialized object in Awake when
	/// a save exists. As a public field it also shows in the Inspector, but loaded data replaces
	/// whatever was set there.
	/// </summary>
	public Save sv = new Save();

    void Start() { } 

    /// <summary>
    /// Unity runs Awake before any Start in the scene, so scripts that read these statics in their
    /// Start see the loaded values. With no stored key nothing is assigned, and each static keeps
    /// the value it already holds; Save's initializers are not copied to the statics.
    /// </summary>
    public void Awake()
    {
        if(PlayerPrefs.HasKey("Save"))
        {
            // The whole game state lives in one JSON string. For example, a stored "money":150
            // gives sv.money 150, which the next line copies to Game.money.
            sv = JsonUtility.FromJson<Save>(PlayerPrefs.GetString("Save"));

            // These assignments mirror, field for field, the ones in both save methods. A value
            // only survives a restart if it appears in all three lists.
            Game.money = sv.money;
            Game.cards = sv.cards; 
            Game.exp = sv.exp;
            Game.needExp = sv.needExp;
            Game.rank = sv.rank;
            Game.salary = sv.salary;
            Game.numPosition = sv.numPosition;
            Game.bonusClick = sv.bonusClick;

            Upgrades.levelSalary = sv.levelSalary;
            Upgrades.stage = sv.stage;
            Upgrades.costUpd = sv.costUpd;
		    Upgrades.plusToSalary = sv.plusToSalary;

            // Ad counters and their check values come back as plain ints with no range check, so
            // any stored number is used as is.
            Ads.ads5 = sv.ads5;
            Ads.ads10 = sv.ads10;
            Ads.ads15 = sv.ads15;
            Ads.ads20 = sv.ads20;
            Ads.ads30 = sv.ads30;
            Ads.ads40 = sv.ads40;

            Ads.checkAds5 = sv.checkAds5;
            Ads.checkAds10 = sv.checkAds10;
            Ads.checkAds15 = sv.checkAds15;
            Ads.checkAds20 = sv.checkAds20;
            Ads.checkAds30 = sv.checkAds30;
            Ads.checkAds40 = sv.checkAds40;

            // Twelve manager costs and twelve check values, numbered 1 to 12, each go to the
            // static of the same name.
            Mans.costM1 = sv.costM1;
            Mans.costM2 = sv.costM2;
            Mans.costM3 = sv.costM3;
            Mans.costM4 = sv.costM4;
            Mans.costM5 = sv.costM5;
            Mans.costM6 = sv.costM6;
            Mans.costM7 = sv.costM7;
            Mans.costM8 = sv.costM8;
            Mans.costM9 = sv.costM9;
            Mans.costM10 = sv.costM10;
            Mans.costM11 = sv.costM11;
            Mans.costM12 = sv.costM12;

            Mans.checkM1 = sv.checkM1;
            Mans.checkM2 = sv.checkM2;
            Mans.checkM3 = sv.checkM3;
            Mans.checkM4 = sv.checkM4;
            Mans.checkM5 = sv.checkM5;
            Mans.checkM6 = sv.checkM6;
            Mans.checkM7 = sv.checkM7;
            Mans.checkM8 = sv.checkM8;
            Mans.checkM9 = sv.checkM9;
            Mans.checkM10 = sv.checkM10;
            Mans.checkM11 = sv.checkM11;
            Mans.checkM12 = sv.checkM12;

            // Offices 1 to 6 are restored here and 7 to 12 further down. Each line is an
            // independent copy, so their order has no effect.
            Offices.checkO1 = sv.checkO1;
            Offices.checkO2 = sv.checkO2;
            Offices.checkO3 = sv.checkO3;
            Offices.checkO4 = sv.checkO4;
            Offices.checkO5 = sv.checkO5;
            Offices.checkO6 = sv.checkO6;

            Offices.costO1 = sv.costO1;  
            Offices.costO2 = sv.costO2;
            Offices.costO3 = sv.costO3;
            Offices.costO4 = sv.costO4;
            Offices.costO5 = sv.costO5;
            Offices.costO6 = sv.costO6;

            Offices.lease = sv.lease;
            Offices.ID = sv.ID;

            Upgrades.costPercent = sv.costPercent;
		    Upgrades.levelPercent = sv.levelPercent;
		    Game.multi = sv.multi;
		    Game.multiPercent = sv.multiPercent;
		    Game.language = sv.language;
		    Mans.IDMan = sv.IDMan;
		    Offices.IDOffice = sv.IDOffice;

            // Safe state: capacity, contents and the two upgrade costs.
            Safe.costUpdCapacity = sv.costUpdCapacity;
            Safe.costUpdNum = sv.costUpdNum;
            Safe.capacity = sv.capacity;
            Safe.have = sv.have;
            Safe.num = sv.num;

            // Authority progress for offices, followed by the second block of office checks and
            // costs.
            Offices.lvlAuth = sv.lvlAuth;
            Offices.expAuth = sv.expAuth;
            Offices.needExpAuth = sv.needExpAuth;
            Offices.workAuth = sv.workAuth;
            Offices.checkO7 = sv.checkO7;
            Offices.checkO8 = sv.checkO8;
            Offices.checkO9 = sv.checkO9;
            Offices.checkO10 = sv.checkO10;
            Offices.checkO11 = sv.checkO11;
            Offices.checkO12 = sv.checkO12;

            Offices.costO7 = sv.costO7;
            Offices.costO8 = sv.costO8;
            Offices.costO9 = sv.costO9;
            Offices.costO10 = sv.costO10;
            Offices.costO11 = sv.costO11;
            Offices.costO12 = sv.costO12;
        }
    }

    //Сохраняет данные, при паузе игры
    public void OnApplicationPause(bool pause)
    {
        // Unity calls this with true when the app is paused and with false when it resumes. pause
        // is not checked, so both calls gather and write the current state.
        sv.money = Game.money;
        sv.cards = Game.cards; 
        sv.exp = Game.exp;
        sv.needExp = Game.needExp;
        sv.rank = Game.rank;
        sv.salary = Game.salary;
        sv.numPosition = Game.numPosition;
        sv.bonusClick = Game.bonusClick;

        sv.levelSalary = Upgrades.levelSalary;
        sv.stage = Upgrades.stage;
        sv.costUpd = Upgrades.costUpd;
		sv.plusToSalary = Upgrades.plusToSalary;

        // Ad counters and checks are copied in the same order as in Awake, so the two lists can be
        // compared line by line.
        sv.ads5 = Ads.ads5;
        sv.ads10 = Ads.ads10;
        sv.ads15 = Ads.ads15;
        sv.ads20 = Ads.ads20;
        sv.ads30 = Ads.ads30;
        sv.ads40 = Ads.ads40;

        sv.checkAds5 = Ads.checkAds5;
        sv.checkAds10 = Ads.checkAds10;
        sv.checkAds15 = Ads.checkAds15;
        sv.checkAds20 = Ads.checkAds20;
        sv.checkAds30 = Ads.checkAds30;
        sv.checkAds40 = Ads.checkAds40;

        // Manager costs and checks, 1 to 12, the reverse of the copies in Awake.
        sv.costM1 = Mans.costM1;
        sv.costM2 = Mans.costM2;
        sv.costM3 = Mans.costM3;
        sv.costM4 = Mans.costM4;
        sv.costM5 = Mans.costM5;
        sv.costM6 = Mans.costM6;
        sv.costM7 = Mans.costM7;
        sv.costM8 = Mans.costM8;
        sv.costM9 = Mans.costM9;
        sv.costM10 = Mans.costM10;
        sv.costM11 = Mans.costM11;
        sv.costM12 = Mans.costM12;

        sv.checkM1 = Mans.checkM1;
        sv.checkM2 = Mans.checkM2;
        sv.checkM3 = Mans.checkM3;
        sv.checkM4 = Mans.checkM4;
        sv.checkM5 = Mans.checkM5;
        sv.checkM6 = Mans.checkM6;
        sv.checkM7 = Mans.checkM7;
        sv.checkM8 = Mans.checkM8;
        sv.checkM9 = Mans.checkM9;
        sv.checkM10 = Mans.checkM10;
        sv.checkM11 = Mans.checkM11;
        sv.checkM12 = Mans.checkM12;

        // Offices 1 to 6 here; 7 to 12 and the authority values follow below, as in Awake.
        sv.checkO1 = Offices.checkO1;
        sv.checkO2 = Offices.checkO2;
        sv.checkO3 = Offices.checkO3;
        sv.checkO4 = Offices.checkO4;
        sv.checkO5 = Offices.checkO5;
        sv.checkO6 = Offices.checkO6;

        sv.costO1 = Offices.costO1;  
        sv.costO2 = Offices.costO2;
        sv.costO3 = Offices.costO3;
        sv.costO4 = Offices.costO4;
        sv.costO5 = Offices.costO5;
        sv.costO6 = Offices.costO6;

        sv.lease = Offices.lease;
        sv.ID = Offices.ID;

        sv.costPercent = Upgrades.costPercent;
		sv.levelPercent = Upgrades.levelPercent;
		// multi and multiPercent are read from Game, not Upgrades, even though their upgrade costs
		// sit in Upgrades.
		sv.multi = Game.multi;
		sv.multiPercent = Game.multiPercent;
		sv.language = Game.language;
		sv.IDMan = Mans.IDMan;
		sv.IDOffice = Offices.IDOffice;

        // Safe contents are saved, so money held in the safe carries over a restart like
        // Game.money does.
        sv.costUpdCapacity = Safe.costUpdCapacity;
        sv.costUpdNum = Safe.costUpdNum;
        sv.capacity = Safe.capacity;
        sv.have = Safe.have;
        sv.num = Safe.num;

        sv.lvlAuth = Offices.lvlAuth;
        sv.expAuth = Offices.expAuth;
        sv.needExpAuth = Offices.needExpAuth;
        sv.workAuth = Offices.workAuth;
        sv.checkO7 = Offices.checkO7;
        sv.checkO8 = Offices.checkO8;
        sv.checkO9 = Offices.checkO9;
        sv.checkO10 = Offices.checkO10;
        sv.checkO11 = Offices.checkO11;
        sv.checkO12 = Offices.checkO12;

        sv.costO7 = Offices.costO7;
        sv.costO8 = Offices.costO8;
        sv.costO9 = Offices.costO9;
        sv.costO10 = Offices.costO10;
        sv.costO11 = Offices.costO11;
        sv.costO12 = Offices.costO12;

        // SetString only updates the stored value; Save writes it to disk now, since a paused
        // game may be killed without a quit.
        PlayerPrefs.SetString("Save", JsonUtility.ToJson(sv));
        PlayerPrefs.Save();
    }

    //Сохраняет данные, при выходе из игры
    public void OnApplicationQuit()
    {
        // Same gathering as in OnApplicationPause. The two lists must stay identical, or a quit
        // and a pause would store different states.
        sv.money = Game.money;
        sv.cards = Game.cards; 
        sv.exp = Game.exp;
        sv.needExp = Game.needExp;
        sv.rank = Game.rank;
        sv.salary = Game.salary;
        sv.numPosition = Game.numPosition;
        sv.bonusClick = Game.bonusClick;

        sv.levelSalary = Upgrades.levelSalary;
        sv.stage = Upgrades.stage;
        sv.costUpd = Upgrades.costUpd;
		sv.plusToSalary = Upgrades.plusToSalary;

        sv.ads5 = Ads.ads5;
        sv.ads10 = Ads.ads10;
        sv.ads15 = Ads.ads15;
        sv.ads20 = Ads.ads20;
        sv.ads30 = Ads.ads30;
        sv.ads40 = Ads.ads40;

        sv.checkAds5 = Ads.checkAds5;
        sv.checkAds10 = Ads.checkAds10;
        sv.checkAds15 = Ads.checkAds15;
        sv.checkAds20 = Ads.checkAds20;
        sv.checkAds30 = Ads.checkAds30;
        sv.checkAds40 = Ads.checkAds40;

        sv.costM1 = Mans.costM1;
        sv.costM2 = Mans.costM2;
        sv.costM3 = Mans.costM3;
        sv.costM4 = Mans.costM4;
        sv.costM5 = Mans.costM5;
        sv.costM6 = Mans.costM6;
        sv.costM7 = Mans.costM7;
        sv.costM8 = Mans.costM8;
        sv.costM9 = Mans.costM9;
        sv.costM10 = Mans.costM10;
        sv.costM11 = Mans.costM11;
        sv.costM12 = Mans.costM12;

        sv.checkM1 = Mans.checkM1;
        sv.checkM2 = Mans.checkM2;
        sv.checkM3 = Mans.checkM3;
        sv.checkM4 = Mans.checkM4;
        sv.checkM5 = Mans.checkM5;
        sv.checkM6 = Mans.checkM6;
        sv.checkM7 = Mans.checkM7;
        sv.checkM8 = Mans.checkM8;
        sv.checkM9 = Mans.checkM9;
        sv.checkM10 = Mans.checkM10;
        sv.checkM11 = Mans.checkM11;
        sv.checkM12 = Mans.checkM12;

        sv.checkO1 = Offices.checkO1;
        sv.checkO2 = Offices.checkO2;
        sv.checkO3 = Offices.checkO3;
        sv.checkO4 = Offices.checkO4;
        sv.checkO5 = Offices.checkO5;
        sv.checkO6 = Offices.checkO6;

        sv.costO1 = Offices.costO1;  
        sv.costO2 = Offices.costO2;
        sv.costO3 = Offices.costO3;
        sv.costO4 = Offices.costO4;
        sv.costO5 = Offices.costO5;
        sv.costO6 = Offices.costO6;

        sv.lease = Offices.lease;
        sv.ID = Offices.ID;

        sv.costPercent = Upgrades.costPercent;
		sv.levelPercent = Upgrades.levelPercent;
		sv.multi = Game.multi;
		sv.multiPercent = Game.multiPercent;
		sv.language = Game.language;
		sv.IDMan = Mans.IDMan;
		sv.IDOffice = Offices.IDOffice;

        sv.costUpdCapacity = Safe.costUpdCapacity;
        sv.costUpdNum = Safe.costUpdNum;
        sv.capacity = Safe.capacity;
        sv.have = Safe.have;
        sv.num = Safe.num;

        sv.lvlAuth = Offices.lvlAuth;
        sv.expAuth = Offices.expAuth;
        sv.needExpAuth = Offices.needExpAuth;
        sv.workAuth = Offices.workAuth;
        sv.checkO7 = Offices.checkO7;
        sv.checkO8 = Offices.checkO8;
        sv.checkO9 = Offices.checkO9;
        sv.checkO10 = Offices.checkO10;
        sv.checkO11 = Offices.checkO11;
        sv.checkO12 = Offices.checkO12;

        sv.costO7 = Offices.costO7;
        sv.costO8 = Offices.costO8;
        sv.costO9 = Offices.costO9;
        sv.costO10 = Offices.costO10;
        sv.costO11 = Offices.costO11;
        sv.costO12 = Offices.costO12;

        // Only the stored value is updated here. Unity writes PlayerPrefs to disk by itself during
        // a normal quit.
        PlayerPrefs.SetString("Save", JsonUtility.ToJson(sv));
    }
}

//Объявление класса данных на сохранение
[System.Serializable]
public class Save
{
    /// <summary>
    /// Every field is overwritten from the statics before each write, so these initializers only
    /// shape a fresh sv before the first load or save, not the stored JSON. JsonUtility handles
    /// public fields of a [Serializable] class, which is why all of them are public ints.
    /// </summary>
    public int money; //Сохраняемые деньги
    public int cards; //Сохраняемое кол-во карточек
    public int exp; //Сохраняемый опыт
    /// <summary>
    /// A fresh sv starts at rank 1, needing 200 experience.
    /// </summary>
    public int needExp = 200; //Сохраняемый требуемый опыт
    public int rank = 1; //Сохраняемое кол-во рангов
    public int salary = 1; //Сохраняемая зарплата
    public int numPosition = 1; //Сохраняемая продолжительность рабочего дня

    public int levelSalary; //Сохраняемое кол-во повышений зарплаты
    public int stage; //Сохраняемые стадии зарплаты
    /// <summary>
    /// Starting upgrade cost of 100 is paired with stage and levelSalary at 0.
    /// </summary>
    public int costUpd = 100; //Сохраняемая стоимость улучшений
	public int plusToSalary; //Сохраняемая разница повышения зарплаты

	public int bonusClick = 1; //Сохраняемая кол-во денег за клик

    /// <summary>
    /// Each ad counter starts at the number in its own name, for example ads15 at 15.
    /// </summary>
    public int ads5 = 5, ads10 = 10, ads15 = 15, ads20 = 20, ads30 = 30, ads40 = 40; //Сохраняемый счетчик дней для рекламы

    public int checkAds5, checkAds10, checkAds15, checkAds20, checkAds30, checkAds40; 
    //Сохраняемая проверка при просмотре рекламы

    public int costM1 = 5, costM2 = 5, costM3 = 5, costM4 = 10, costM5 = 10, costM6 = 10, costM7 = 15, costM8 = 15, costM9 = 15, costM10 = 20, costM11 = 20, costM12 = 20; 
    //Сохраняемая стоимость менеджеров

    public int checkM1, checkM2, checkM3, checkM4, checkM5, checkM6, checkM7, checkM8, checkM9, checkM10, checkM11, checkM12;

    /// <summary>
    /// Office costs for 1 to 6 run from 10,000 to 250,000; offices 7 to 12 continue at the end of
    /// the class.
    /// </summary>
    public int costO1 = 10000, costO2 = 20000, costO3 = 35000, costO4 = 50000, costO5 = 100000, costO6 = 250000; 
    //Сохраняемая стоимость офиса

    public int costPercent = 50, levelPercent = 1; //Сохраняемые доп. параметры для улучшения множителя
	
	/// <summary>
	/// multi starts at 1 and multiPercent at 0.
	/// </summary>
	public int multi = 1, multiPercent; //Сохраняемый множитель

    public int checkO1, checkO2, checkO3, checkO4, checkO5, checkO6; 
    //Сохраняемая проверка купил менеджера в определенном офисе


    //сохраняемые переменные в офисах
    public int lease; //Сохраняемая аренда
	/// <summary>
	/// ID is a separate field from IDMan and IDOffice below, and each is copied to its own static
	/// in Offices or Mans.
	/// </summary>
	public int ID; //Сохраняемый ID

    /// <summary>
    /// language defaults to 0 and is restored into Game.language.
    /// </summary>
    public int language = 0; //Сохраняемый язык

	public int IDMan, IDOffice; //Сохраняемый ID офиса и менеджера

    /// <summary>
    /// Safe defaults: capacity 100, num 1, capacity upgrade cost 1000, num upgrade cost 1500.
    /// </summary>
    public int costUpdCapacity = 1000, costUpdNum = 1500, capacity = 100, num = 1; 
    //Сохраняемая вместимость сейфа, стоимость улучшения сейфа и вместимости, и кол-во

    public int have; //Сохраняемое кол-во денег в сейфе

    /// <summary>
    /// Authority starts at level 0 with 0 experience, needing 500 for the next level.
    /// </summary>
    public int lvlAuth; //Сохраняемый lvl авторитета
    public int expAuth; //Сохраняемый опыт 
    public int needExpAuth = 500; //Сохраняемый требуемый опыт
    public int workAuth; //Сохраняемый рабочие часы
    public int checkO7, checkO8, checkO9, checkO10, checkO11, checkO12; 

    //стоимость офисов 
    public int costO7 = 750000, costO8 = 1000000, costO9 = 1500000, costO10 = 2000000, costO11 = 3500000, costO12 = 5000000; 
}
