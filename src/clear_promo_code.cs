/*
 * Empties the text of the assigned promo code label when clicked.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;

[Serializable]
public class clear_promo_code : MonoBehaviour
{
	public UILabel code_label;
	public virtual void  OnClick()
	{
		code_label.text = "";
	}
}
