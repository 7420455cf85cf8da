using UnityEngine;

public class ArrowEffect : MonoBehaviour {
	
	// Use this for initialization
	void Start () 
	{
		// Only x is given, so the object pulses horizontally between its scale and 0.98.
		iTween.ScaleTo(gameObject,iTween.Hash ("x", 0.98,"loopType", iTween.LoopType.pingPong, "speed", 0.1f , "easeType",iTween.EaseType.linear));

	}
	
	// Update is called once per frame
	void Update () {
	}
}
