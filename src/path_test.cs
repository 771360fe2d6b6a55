/*
 * Moves this object along the path_sky_1 iTween path over 15 seconds after a one-second delay,
 * facing along the path.
 */
using UnityEngine;

public class path_test : MonoBehaviour
{
	public virtual void Start() {
	iTween.MoveTo(gameObject, iTween.Hash("path",iTweenPath.GetPath("path_sky_1"),"time",15,"delay",1,"orienttopath", true, "lookahead",.15f,"easetype",iTween.EaseType.easeInOutSine));
}

public virtual void Main() {
}

}
