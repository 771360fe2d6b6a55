/*
 * Finds the Player object at start and pins it to position_check every frame, undoing any
 * movement.
 */
using UnityEngine;

public class player_position_check : MonoBehaviour
{
	public Vector3 position_check;
	public Transform player;
	public virtual void Start() {
    player = GameObject.Find("Player").transform;
}

public virtual void Update() {
	if (player.transform.position != position_check) {
	player.transform.position = position_check;
	}
}

public virtual void Main() {
}

}
