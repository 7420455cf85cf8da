/*
 * Gives the object a looping elastic squash in which x shrinks to 0.9 and back in 0.3 s legs.
 */
using UnityEngine;

public class jellyeffect : MonoBehaviour {

    void Start()
	{
        iTween.ScaleTo(gameObject, iTween.Hash("x", 0.9f, "y", 1, "time", 0.3f, "easetype", iTween.EaseType.easeOutElastic, "loopType", iTween.LoopType.pingPong, "oncomplete", "scaleeffect", "oncompletetarget", gameObject));

	}

	/// <summary>
	/// Named as the first tween's oncomplete callback; it squashes y to 0.9 over 0.8 s legs
	/// instead.
	/// </summary>
	void scaleeffect()
	{
        iTween.ScaleTo(gameObject, iTween.Hash("x", 1f, "y", 0.9f, "time", 0.8f, "easetype", iTween.EaseType.easeOutElastic, "loopType", iTween.LoopType.pingPong));

	}

	// Update is called once per frame
	void Update () {
	}
}
