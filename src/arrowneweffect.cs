/*
 * Bobs the object 0.2 units left and down and back, half a second each way, with z set to 0.
 */
using UnityEngine;

public class arrowneweffect : MonoBehaviour {

		void Start()
		{
			iTween.MoveTo (gameObject, iTween.Hash ("position", new Vector3 (gameObject.transform.position.x - 0.2f, gameObject.transform.position.y - 0.2f, 0), "easeType", iTween.EaseType.easeOutSine, "time", 0.5f, "loopType", iTween.LoopType.pingPong));
		}
}
