/*
 * Tracks barrier health and, as it falls past fixed thresholds, swaps the visible damage mesh and
 * moves the collider to a matching height. Start resets health to health_max and shows the first
 * mesh. Update then raises damage_level, and Switch_Geo hides every mesh before showing the one
 * for the new level.
 */
using UnityEngine;
using UnityScript.Lang;
using System;

[Serializable]
public class barrier_health : MonoBehaviour
{
	public int health;
	public int health_max;
	public float damage_divider;
	public GameObject[] damage_geo;
	public int damage_level;
	public Transform collider_transform;
	public float[] collider_height;
	
	public barrier_health()
	{
		this.health = 200;
		this.health_max = 200;
		this.damage_geo = new GameObject[5];
		this.collider_height = new float[5];
	}
	
	private int i;
	
	public virtual void Start()
	{
		health = health_max;
		damage_level = 1;
		for (i = 0; i < Extensions.get_length(damage_geo); i++)
		{
			damage_geo[i].renderer.enabled = false;
		}
		damage_geo[0].renderer.enabled = true;
		Vector3 position = collider_transform.position;
		position.y = collider_height[0];
		collider_transform.position = position;
	}
	
	public virtual void Update()
	{
		Vector3 position;
		// Thresholds are fixed at 160, 120, 80 and 40 and do not scale with health_max. The else
		// chain advances at most one level per frame, so a drop from 200 to 50 reaches levels 2, 3
		// and 4 over three frames. Levels never go back down.
		if ((health < 160) && (damage_level < 2))
		{
			position = collider_transform.position;
			position.y = collider_height[1];
			collider_transform.position = position;
			damage_level = 2;
			Switch_Geo();
		}
		else
		{
			if ((health < 120) && (damage_level < 3))
			{
				position = collider_transform.position;
				position.y = collider_height[2];
				collider_transform.position = position;
				damage_level = 3;
				Switch_Geo();
			}
			else
			{
				if ((health < 80) && (damage_level < 4))
				{
					position = collider_transform.position;
					position.y = collider_height[3];
					collider_transform.position = position;
					damage_level = 4;
					Switch_Geo();
				}
				else
				{
					if ((health < 40) && (damage_level < 5))
					{
						position = collider_transform.position;
						position.y = collider_height[4];
						collider_transform.position = position;
						damage_level = 5;
						Switch_Geo();
					}
					else
					{
						if ((health < 0) && (damage_level < 6))
						{
							position = collider_transform.position;
							position.y = collider_height[5];
							collider_transform.position = position;
							damage_level = 6;
							Switch_Geo();
						}
					}
				}
			}
		}
	}
	
	public virtual void Switch_Geo()
	{
		for (i = 0; i < Extensions.get_length(damage_geo); i++)
		{
			damage_geo[i].renderer.enabled = false;
		}
		// damage_level starts at 1, so level n shows mesh n − 1.
		damage_geo[damage_level - 1].renderer.enabled = true;
	}
	
	public virtual void Main()
	{
	}
}
