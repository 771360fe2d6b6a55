/*
 * Fades a boss shield's rim and inner sphere tint by whichever of body or head health has the
 * lower remaining fraction.
 */
using System;
using UnityEngine;

[Serializable]
public class boss_shield : MonoBehaviour
{
	public SM_TransRimShaderIrisator rim;
	public EnemyDamageReceiver health_body;
	public EnemyHeadDamageReceiver health_head;
	public float body_max;
	public float head_max;
	public float body_factor;
	public float head_factor;
	public float use_factor;
	public Transform shader1;
	public Transform shader2;
	
	public boss_shield()
	{
	}
	
	public virtual void Awake()
	{
		rim = (SM_TransRimShaderIrisator)GetComponent(typeof(SM_TransRimShaderIrisator));
		health_body = (EnemyDamageReceiver)transform.root.GetComponent(typeof(EnemyDamageReceiver));
		shader1 = transform.Find("shieldSphereInner1");
		shader2 = transform.Find("shieldSphereInner2");
	}
	
	public virtual void Start()
	{
		// Start records the starting hit points as maxima. health_head is not looked up in Awake,
		// so it must already be assigned.
		body_max = health_body.hitPoints;
		head_max = health_head.hitPoints;
	}
	
	public virtual void Update()
	{
		body_factor = health_body.hitPoints / body_max;
		head_factor = health_head.hitPoints / head_max;
		// Example: body 50 of 100 gives 0.5 and head 30 of 40 gives 0.75, so 0.5 is used. That
		// yields top rim 1, bottom rim 0.5 and tint alpha 0.098.
		if (head_factor < body_factor)
		{
			use_factor = head_factor;
		}
		else
		{
			use_factor = body_factor;
		}
		rim.topStr = 2 * use_factor;
		rim.botStr = use_factor;
		shader1.renderer.material.SetColor("_TintColor", new Color(0.141f, 1f, 0.89f, 0.196f * use_factor));
		shader2.renderer.material.SetColor("_TintColor", new Color(0.141f, 1f, 0.89f, 0.196f * use_factor));
	}
	
	public virtual void Main()
	{
	}
}
