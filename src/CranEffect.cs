using UnityEngine;

public class CranEffect : MonoBehaviour {

	// Use this for initialization
	void Start () 
	{
		// Starting at -3 makes the swing to +3 symmetric around upright.
		gameObject.transform.Rotate(new Vector3(0,0,-3));
		iTween.RotateTo(gameObject,iTween.Hash ("z",3,"loopType",iTween.LoopType.pingPong,"time", 1,"easeType",iTween.EaseType.linear));
	}
	
	// Update is called once per frame
	void Update ()
	{

	}
}
