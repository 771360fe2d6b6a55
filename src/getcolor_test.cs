/*
 * An empty MonoBehaviour; Start and Main both have empty bodies.
 */
using UnityEngine;

public class getcolor_test : MonoBehaviour
{
    void Start()
    {
	
	}
	void Main () {

	}
}
