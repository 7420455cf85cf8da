/*
 * Plays one of random1 to random14 on start, since the integer Random.Range excludes 15. endscene
 * runs the finish celebration: next bounces to (8.91, -1.14), subpar1, subpar2, task4 and task5
 * play, and once the move ends, next gets a sideways wobble.
 */
using UnityEngine;

public class NewClass : MonoBehaviour
{
	MoveTo moveobj = new MoveTo ();

	void Start ()
	{
		GameObject.Find ("random" + Random.Range (1, 15)).GetComponent<AudioSource> ().Play ();
	}


	public void endscene ()
	{
		iTween.MoveTo (GameObject.Find ("next"), iTween.Hash ("x", 8.91f, "y", -1.14f, "time", 1f, "easetype", iTween.EaseType.easeOutBounce, "oncomplete", "nexteffect", "oncompletetarget", gameObject));
		for (int i = 1; i <=2; i++) {
			GameObject.Find("subpar"+i).GetComponent <ParticleSystem>().Play();
		}
		GameObject.Find ("task5").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("task4").GetComponent<AudioSource> ().Play ();
		
	}
	void nexteffect ()
	{
		GameObject.Find ("next").AddComponent <LeftArrowEffect> ();
	}
	
	void next ()
	{
		
	}
	
	
	void Update ()
	{

	}
}
