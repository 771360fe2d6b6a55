/*
 * Empty component with only a constructor and an empty Main method.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang;

[Serializable]
public class Mission_Log_Selector : MonoBehaviour
{
	public Mission_Log_Selector(){}
	public virtual void  Main(){}
}
