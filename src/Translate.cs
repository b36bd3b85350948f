/*
 * Fills the shop, office and upgrade labels with Russian or English text. Every frame, Update
 * reads the static Game.language: 0 writes the Russian strings and 1 writes the English ones. Each
 * branch sets every Text field, so switching language replaces all labels on the next frame. Any
 * other value writes nothing and leaves the labels as they were. All prices, rents and rates are
 * literal text rather than values computed from stored amounts.
 */
using UnityEngine.UI;
using UnityEngine;

/// <summary>
/// Every Text slot must be assigned in the Inspector, because both branches write all of them each
/// frame.
/// </summary>
public class Translate : MonoBehaviour {
	public Text UnlockOfficeText;
	public Text BuyMansText;
	public Text BuyCarsText;
	public Text BuyHouseText;
	public Text CongText;
	public Text ChangeText;
	public Text Cost1Text;
	public Text Cost2Text;
	public Text Cost3Text;
	public Text Cost4Text;
	public Text Cost5Text;
	public Text Cost6Text;
	public Text Cost7Text;
	public Text Cost8Text;
	public Text Cost9Text;
	public Text Cost10Text;
	public Text Cost11Text;
	public Text Cost12Text;
	public Text CostO1Text;
	public Text CostO2Text;
	public Text CostO3Text;
	public Text CostO4Text;
	public Text CostO5Text;
	public Text CostO6Text;
	public Text CostO7Text;
	public Text CostO8Text;
	public Text CostO9Text;
	public Text CostO10Text;
	public Text CostO11Text;
	public Text CostO12Text;
	public Text Lease1Text;
	public Text Lease2Text;
	public Text Lease3Text;
	public Text Lease4Text;
	public Text Lease5Text;
	public Text Lease6Text;
	/// <summary>
	/// Lease11Text is declared between Lease6Text and Lease7Text. The branches address each field
	/// by name, so declaration order has no effect on which label gets which rent.
	/// </summary>
	public Text Lease11Text;
	public Text Lease7Text;
	public Text Lease8Text;
	public Text Lease9Text;
	public Text Lease10Text;
	public Text Lease12Text;
	public Text AgreeText;
	public Text YesText;
	public Text NoText;
	public Text ClicksText1;
	public Text ClicksText2;
	public Text ClicksText3;
	public Text ClicksText4;
	public Text ClicksText5;
	public Text ClicksText6;
	public Text UpSalaryText;
	public Text PercentText;
	public Text NextText;
	public Text Auth1;
	public Text Auth2;
	public Text Auth3;
	public Text Auth4;
	public Text Auth5;
	public Text Auth6;
	public Text Auth7;
	public Text Auth8;
	public Text Auth9;
	public Text Auth10;
	public Text Auth11;
	public Text Auth12;
	//если выбран в меню rus, вывести русскоязычный текст
	// Use this for initialization
	void Start () {
		
	}
	// Update is called once per frame
	void Update () {
		// The two separate ifs can never both match, since language cannot be 0 and 1 at once.
		// Because the same strings are rewritten every frame, any other change to these labels
		// does not last.
		if (Game.language == 0)
		{
			// The rank threshold is written into the string in both languages, so changing it
			// means editing both lines.
			UnlockOfficeText.text = "Офис станет доступен с 16 rank";
			BuyMansText.text = "Перейти в магазин одежды";
			BuyCarsText.text = "(Автосалон в разработке)";
			BuyHouseText.text = "(Агенство по недвижимости в разработке)";
			CongText.text = "Поздравляем! Вы были повышены в должности.";
			ChangeText.text = "Обменять";

			// Skin prices go up by 5 for every group of three: 5 for 1 to 3, 10 for 4 to 6, 15
			// for 7 to 9, and 20 for 10 to 12.
			Cost1Text.text = "Цена: 5";
			Cost2Text.text = "Цена: 5";
			Cost3Text.text = "Цена: 5";
			Cost4Text.text = "Цена: 10";
			Cost5Text.text = "Цена: 10";
			Cost6Text.text = "Цена: 10";
			Cost7Text.text = "Цена: 15";
			Cost8Text.text = "Цена: 15";
			Cost9Text.text = "Цена: 15";
			Cost10Text.text = "Цена: 20";
			Cost11Text.text = "Цена: 20";
			Cost12Text.text = "Цена: 20";

			// Office prices climb irregularly from 10,000 to 5,000,000 and use comma separators in
			// both languages. The same twelve amounts appear again in the English branch and must
			// be changed in both places.
			CostO1Text.text = "Цена: 10,000";
			CostO2Text.text = "Цена: 25,000";
			CostO3Text.text = "Цена: 50,000";
			CostO4Text.text = "Цена: 100,000";
			CostO5Text.text = "Цена: 250,000";
			CostO6Text.text = "Цена: 500,000";
			CostO7Text.text = "Цена: 750,000";
			CostO8Text.text = "Цена: 1,000,000";
			CostO9Text.text = "Цена: 1,500,000";
			CostO10Text.text = "Цена: 2,000,000";
			CostO11Text.text = "Цена: 3,500,000";
			CostO12Text.text = "Цена: 5,000,000";

			// Rent is 100 times the office number; for example, Lease7 shows 700 and Lease12 shows
			// 1,200.
			Lease1Text.text = "Аренда: 100";
			Lease2Text.text = "Аренда: 200";
			Lease3Text.text = "Аренда: 300";
			Lease4Text.text = "Аренда: 400";
			Lease5Text.text = "Аренда: 500";
			Lease6Text.text = "Аренда: 600";
			Lease7Text.text = "Аренда: 700";
			Lease8Text.text = "Аренда: 800";
			Lease9Text.text = "Аренда: 900";
			Lease10Text.text = "Аренда: 1,000";
			Lease11Text.text = "Аренда: 1,100";
			Lease12Text.text = "Аренда: 1,200";

            // The authority rate is 5 plus 5 times the office number per 3 seconds; for example,
            // Auth1 shows 10 and Auth12 shows 65. The unit "sec" stays in English in this branch.
            Auth1.text = "Авторитет: 10 / 3 sec";
			Auth2.text = "Авторитет: 15 / 3 sec";
			Auth3.text = "Авторитет: 20 / 3 sec";
			Auth4.text = "Авторитет: 25 / 3 sec";
			Auth5.text = "Авторитет: 30 / 3 sec";
			Auth6.text = "Авторитет: 35 / 3 sec";
			Auth7.text = "Авторитет: 40 / 3 sec";
			Auth8.text = "Авторитет: 45 / 3 sec";
			Auth9.text = "Авторитет: 50 / 3 sec";
			Auth10.text = "Авторитет: 55 / 3 sec";
			Auth11.text = "Авторитет: 60 / 3 sec";
			Auth12.text = "Авторитет: 65 / 3 sec";


            AgreeText.text = "Вы уверены что хотите приобрести этот офис?";
			YesText.text = "Да";
			NoText.text = "Нет";
			
			
			// The speed multipliers for the six click upgrades are 2, 3, 4, 5, 10 and 20. The
			// Russian noun ending changes from factor 5 onward, so the first three lines differ
			// from the others in more than just the number.
			ClicksText1.text = "Улучшение позволяет работать в 2 раза быстрее";
			ClicksText2.text = "Улучшение позволяет работать в 3 раза быстрее";
			ClicksText3.text = "Улучшение позволяет работать в 4 раза быстрее";
			ClicksText4.text = "Улучшение позволяет работать в 5 раз быстрее";
			ClicksText5.text = "Улучшение позволяет работать в 10 раз быстрее";
			ClicksText6.text = "Улучшение позволяет работать в 20 раз быстрее";
            UpSalaryText.text = "Улучшение увеличивает зарплату на 10 единиц";
			PercentText.text = "Улучшение увеличивает зарплату с каждого ДАЛЬНЕЙШЕГО ПОЛУЧЕННОГО ранга на 100%";
			NextText.text = "Далее";
		}
		// The English branch mirrors the Russian one field for field. Any label added to one
		// branch needs a line in the other, or that label keeps the previous language's text after
		// a switch.
		if (Game.language == 1)
		{
			UnlockOfficeText.text = "The office will be available from 16 rank";
			BuyMansText.text = "Go to the clothing store";
			BuyCarsText.text = "(Auto show in developing)";
			BuyHouseText.text = "(Estate Agency in developing)";

            CongText.text = "Congratulations! You were promoted.";
			ChangeText.text = "Change";

            // The skin prices here repeat the 5, 10, 15 and 20 steps of the Russian branch.
            Cost1Text.text = "Cost: 5";
			Cost2Text.text = "Cost: 5";
			Cost3Text.text = "Cost: 5";
			Cost4Text.text = "Cost: 10";
			Cost5Text.text = "Cost: 10";
			Cost6Text.text = "Cost: 10";
			Cost7Text.text = "Cost: 15";
			Cost8Text.text = "Cost: 15";
			Cost9Text.text = "Cost: 15";
			Cost10Text.text = "Cost: 20";
			Cost11Text.text = "Cost: 20";
			Cost12Text.text = "Cost: 20";

            CostO1Text.text = "Cost: 10,000";
			CostO2Text.text = "Cost: 25,000";
			CostO3Text.text = "Cost: 50,000";
			CostO4Text.text = "Cost: 100,000";
			CostO5Text.text = "Cost: 250,000";
			CostO6Text.text = "Cost: 500,000";
			CostO7Text.text = "Cost: 750,000";
			CostO8Text.text = "Cost: 1,000,000";
			CostO9Text.text = "Cost: 1,500,000";
			CostO10Text.text = "Cost: 2,000,000";
			CostO11Text.text = "Cost: 3,500,000";
			CostO12Text.text = "Cost: 5,000,000";

            Lease1Text.text = "Lease: 100";
			Lease2Text.text = "Lease: 200";
			Lease3Text.text = "Lease: 300";
			Lease4Text.text = "Lease: 400";
			Lease5Text.text = "Lease: 500";
			Lease6Text.text = "Lease: 600";
			Lease7Text.text = "Lease: 700";
			Lease8Text.text = "Lease: 800";
			Lease9Text.text = "Lease: 900";
			Lease10Text.text = "Lease: 1,000";
			Lease11Text.text = "Lease: 1,100";
			Lease12Text.text = "Lease: 1,200";

			
			Auth1.text = "Authority: 10 / 3 sec";
			Auth2.text = "Authority: 15 / 3 sec";
			Auth3.text = "Authority: 20 / 3 sec";
			Auth4.text = "Authority: 25 / 3 sec";
			Auth5.text = "Authority: 30 / 3 sec";
			Auth6.text = "Authority: 35 / 3 sec";
			Auth7.text = "Authority: 40 / 3 sec";
			Auth8.text = "Authority: 45 / 3 sec";
			Auth9.text = "Authority: 50 / 3 sec";
			Auth10.text = "Authority: 55 / 3 sec";
			Auth11.text = "Authority: 60 / 3 sec";
			Auth12.text = "Authority: 65 / 3 sec";


            AgreeText.text = "Are you sure you want to purchase this office?";
			YesText.text = "Yes";
			NoText.text = "No";


			ClicksText1.text = "Improvement allows you to work 2 times faster";
			ClicksText2.text = "Improvement allows you to work 3 times faster";
			ClicksText3.text = "Improvement allows you to work 4 times faster";
			ClicksText4.text = "Improvement allows you to work 5 times faster";
			ClicksText5.text = "Improvement allows you to work 10 times faster";
			ClicksText6.text = "Improvement allows you to work 20 times faster";

			UpSalaryText.text = "Improvement increases the salary by 10 units";
			PercentText.text = "Improvement increases the salary from each FURTHER GET rank by 100%";
			NextText.text = "Thank";
		}
	}
}
