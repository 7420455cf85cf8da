/*
 * Exposes the first started instance through Instance, next to a cake element array set from
 * outside.
 */
using UnityEngine;

public class MainCakeHandler : MonoBehaviour {

	public GameObject[] cakeElementsArray;

	public static MainCakeHandler Instance;

	void Start () {

		if(Instance == null)
		{
			Instance = this;
		}
	
	}
	
	void Update () {
	
	}
}
