// Stand-in for ex2D's exSpriteAnimation: plays named sprite animation clips. No clip data is in the
// repository, so a clip keeps playing (as a looping clip does) until another one is played.
using UnityEngine;

public class exSpriteAnimation : MonoBehaviour
{
	string playing;

	public void Play(string name)
	{
		playing = name;
	}

	public bool IsPlaying(string name)
	{
		return playing == name;
	}
}
