/*
 * Lets an inspector checkbox raise Stuff.enemy_approaching once, clearing the checkbox right after
 * setting it.
 */
using UnityEngine;

[System.Serializable]
public class Radio_debug : MonoBehaviour {
  public bool approaching_soldiers;
  public virtual void Update(){
    if (approaching_soldiers)
    {
      Stuff.enemy_approaching = true;
      approaching_soldiers = false;
    }
  }
  public virtual void Main(){
  }
}
