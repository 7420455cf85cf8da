using UnityEngine;

public class niddle : MonoBehaviour {

	// Use this for initialization
	void Start () 
	{
		// Starts at -5 so the 0.7s ping-pong to +5 rocks evenly around upright.
		gameObject.transform.Rotate(new Vector3(0,0,-5));
		iTween.RotateTo(gameObject,iTween.Hash ("z",5,"loopType",iTween.LoopType.pingPong,"time", 0.7f,"easeType",iTween.EaseType.linear));
	}
	
	// Update is called once per frame
	void Update () 
	{

	}
}
