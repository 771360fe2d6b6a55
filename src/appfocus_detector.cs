/*
 * On start and on regaining focus, stores internet reachability as text and runs CheckFacebook,
 * which rewrites Stuff array slots and saves.
 */
using System.Collections;
using UnityEngine;
using Boo.Lang.Runtime;
using System;

[Serializable]
public class appfocus_detector : MonoBehaviour
{
	public int memory_money;
	
	public appfocus_detector()
	{
	}
	
	public virtual void Start()
	{
		StartCoroutine_Auto(CheckFacebook());
		Stuff.netVerified = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, UnityEngine.Application.internetReachability);
	}
	
	public virtual void OnApplicationFocus(bool focus)
	{
		if (focus)
		{
			focus = false;
			StartCoroutine_Auto(CheckFacebook());
			Stuff.netVerified = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, UnityEngine.Application.internetReachability);
		}
	}
	
	public virtual IEnumerator CheckFacebook()
	{
		yield return new WaitForSeconds(0.5f);
		if (Stuff.mg_bin_array[2] == 6527314)
		{
			Stuff.mg_bin_array[2] = 4362631;
			memory_money = Stuff.mg_bin_array[4];
			// Slot 5 decodes as (value − 15987) / 7 + 10000 into player slot 10. Slots 4 and 5 are
			// then re-encoded crosswise. Example: 16022 gives 10005.
			Stuff.mg_player_array[10] = (Stuff.mg_bin_array[5] - 15987) / 7 + 10000;
			Stuff.mg_bin_array[4] = ((Stuff.mg_bin_array[5] - 15987) / 7 + 10000 + 1283) * 9;
			Stuff.mg_bin_array[5] = (memory_money / 9 - 1283 + 10000) * 7 + 15987;
			MasterSave_ES.Save();
		}
	}
	
	public virtual void Main()
	{
	}
}
