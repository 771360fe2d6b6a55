/*
 * Starts the run_45R clip on this object's sprite animation component once, at start.
 */
using UnityEngine;

public class menu_playanim : MonoBehaviour
{
	public exSpriteAnimation ex_SpriteAnimation;

	public virtual void Start() {
    ex_SpriteAnimation = gameObject.GetComponent(typeof(exSpriteAnimation)) as exSpriteAnimation;
    ex_SpriteAnimation.Play("run_45R");
}

public virtual void Main() {
}

}
