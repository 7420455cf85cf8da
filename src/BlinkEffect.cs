/*
 * Makes the object's tk2dSprite blink by switching between fully transparent and opaque white,
 * holding each state for a random 0 to 1 second wait.
 */
using UnityEngine;
using System.Collections;

public class BlinkEffect : MonoBehaviour {

	float time;

	// Use this for initialization
	void Start ()
	{
		StartCoroutine (blinkEffect());
	}
	
	// Update is called once per frame
	void Update ()
	{
	}
	
	IEnumerator blinkEffect()
	{
		gameObject.GetComponent<tk2dSprite>().color = new Color (1,1,1,0);
		time = Random.Range(0f,1f);
		yield return new WaitForSeconds(time);
		gameObject.GetComponent<tk2dSprite>().color = new Color (1,1,1,1);
		time = Random.Range(0f,1f);
		yield return new WaitForSeconds(time);
		// Starts a fresh copy of itself, so the hide-and-show cycle repeats without end.
		StartCoroutine (blinkEffect());
	}
	
}
