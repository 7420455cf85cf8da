using UnityEngine;

/// <summary>
/// Wraps iTween.MoveTo with positional arguments; it needs no instance state.
/// </summary>
public class MoveTo : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	public void Moveto(GameObject gameobjectname,float X,float Y,float time,float delaytime,iTween.EaseType easingEffect,string oncompltefunction,GameObject obj)
	{
		// The oncomplete name is resolved on obj, so the method must exist there.
		iTween.MoveTo(gameobjectname,iTween.Hash("x",X,"y",Y,"time",time,"delay",delaytime,"easetype",easingEffect,"oncomplete",oncompltefunction,"oncompletetarget",obj));
	}
	// Update is called once per frame
	void Update () {
	
	}
}
