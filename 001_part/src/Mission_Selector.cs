using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang;

[Serializable]
public class Mission_Selector : MonoBehaviour
{
	public Mission_Selector(){}
	public virtual void  Main(){}
}
