using UnityEngine;

public class LoopRotate : MonoBehaviour {

	// Use this for initialization
	void Start () 
	{
		gameObject.transform.Rotate(new Vector3(0,0,0));
		// The -1080 target is three turns, and the loop restarts it, giving a constant spin at
		// speed 45.
		iTween.RotateTo(gameObject,iTween.Hash ("z",-1080,"loopType",iTween.LoopType.loop,"speed", 45f , "easeType",iTween.EaseType.linear));
		
		
	}

	// Update is called once per frame
	void Update () {
	}
}
