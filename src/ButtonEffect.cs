using UnityEngine;

public class ButtonEffect : MonoBehaviour {

	
	// Use this for initialization
	void Start () 
	{
		// Pre-tilts +5 degrees so the ping-pong to -5 swings symmetrically.
		gameObject.transform.Rotate(new Vector3(0,0,5));
		iTween.RotateTo(gameObject,iTween.Hash ("z",-5,"loopType",iTween.LoopType.pingPong,"speed", 45f , "easeType",iTween.EaseType.linear));
		
	}
	
	// Update is called once per frame
	void Update () {
	}
}
