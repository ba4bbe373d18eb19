using UnityEngine;

public class Coin : MonoBehaviour 
{

	// Use this for initialization
	void Start () 
    {
        // Removes the coin two seconds after it spawns, whether or not it was collected.
        Destroy(gameObject, 2);
	}
}
