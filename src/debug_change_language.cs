/*
 * Debug button that cycles the game's language on each click, raises every language-changed flag
 * in Stuff, updates the sale display, and redraws its own label each frame.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class debug_change_language : MonoBehaviour
{
	public UILabel button_text;

	public int language_amount;

	public int language_select;

	public string[] language;

	public Sale_Control sale;

	public debug_change_language()
	{
		language = new string[10];
	}

	public virtual void Start()
	{
		// Copies the available language codes into the ten-slot array, with language_amount
		// counting how many were copied.
		int i = 0;
		string[] languages = Language.GetLanguages();
		for (int length = languages.Length; i < length; i++)
		{
			language[language_amount] = languages[i];
			language_amount++;
		}
	}

	public virtual void OnClick()
	{
		// Wraps back to the first language after the last one; the index advances only after the
		// switch.
		if (language_select >= language_amount)
		{
			language_select = 0;
		}
		Language.SwitchLanguage(language[language_select]);
		Stuff.current_language = RuntimeServices.op_Addition(string.Empty, Language.CurrentLanguage());
		language_select++;
		Stuff.user_changed_language = true;
		Stuff.language_has_changed = true;
		Stuff.language_has_changed_mapicons = true;
		Stuff.language_has_changed_equip = true;
		Stuff.language_has_changed_missiondescrip = true;
		Stuff.language_has_changed_dailydescrip = true;
		if (!Stuff.sale_today)
		{
			sale.ShowSales();
		}
		else if (Stuff.sale_today)
		{
			sale.NoSale();
		}
	}

	public virtual void Update()
	{
		// Rebuilt every frame so that the label follows the current language and the sale_today
		// flag.
		button_text.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Language: ", Stuff.current_language), "\nsale_today = "), Stuff.sale_today);
	}

	public virtual void Main()
	{
	}
}
