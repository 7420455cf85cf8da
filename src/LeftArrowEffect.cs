using UnityEngine;

public class LeftArrowEffect : MonoBehaviour {


	// Use this for initialization
	void Start () 
	{
		// Nudges 0.2 right and back from its spawn point with z forced to -1, so moving the object
		// after Start does not move the loop center.
		iTween.MoveTo(gameObject,iTween.Hash ("position",new Vector3 (gameObject.transform.position.x+0.2f, gameObject.transform.position.y, -1),"easeType",iTween.EaseType.easeOutSine,"time",0.5f,"loopType",iTween.LoopType.pingPong));

	}
	
	// Update is called once per frame
	void Update () {
	}
}
