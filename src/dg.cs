/*
 * Gives press feedback to a sprite. While it is pressed or dragged, its sort order is raised to 50
 * and its iTween tweens are paused. On release, the original order comes back, the tweens resume,
 * and the object snaps back to its starting local position. Each of the three mouse phases also
 * raises a matching event for subscribers.
 */
using UnityEngine;
using System;

/// <summary>
/// BoxCollider is required because OnMouseDown, OnMouseDrag and OnMouseUp fire only for objects
/// with a collider.
/// </summary>
[RequireComponent(typeof(BoxCollider))]
public class dg : MonoBehaviour
{
	public event Action ActionDownEvent;
	public event Action ActionMoveEvent;
	public event Action ActionUpEvent;

	Vector3 screenPoint;
	Vector3 offset;
	public Vector3 myPos;
	public int Sortorder;

	int posTaken = 0;
	int flag2 = 0;
	int flagb = 0;
	
	public Vector3 Pos;
	
	void Start ()
	{
		// Home position and resting sort order, captured once; OnMouseUp restores both.
		myPos = transform.localPosition;
		Sortorder = gameObject.GetComponent <tk2dSprite>().SortingOrder;
	}

	void OnMouseDown ()
	{
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint (new Vector3 (Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
		gameObject.GetComponent <tk2dSprite>().SortingOrder = 50;
		iTween.Pause (gameObject);

		if(Application.loadedLevelName == string.Empty && transform.name == string.Empty)
		{
			GameObject.Find ("dr1").GetComponent <tk2dSprite>().color = new Color (1,1,1,1);
			iTween.Pause (gameObject);
		}

		if (ActionDownEvent != null) {
			ActionDownEvent ();
		}
	}
	
	void OnMouseDrag ()
	{
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint (new Vector3 (Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
		gameObject.GetComponent <tk2dSprite>().SortingOrder = 50;
		iTween.Pause (gameObject);
		// Pos records the position on one drag frame; if a later frame finds the object elsewhere,
		// posTaken resets, so the next frame records the new spot.
		if (posTaken == 0) {
			Pos = transform.position;
			posTaken = 1;
		}
	
		if (Pos != transform.position) {
			posTaken = 0;
			flag2 = 0;
		}

		if(Application.loadedLevelName == string.Empty && transform.name == string.Empty)
		{
			GameObject.Find ("dr1").GetComponent <tk2dSprite>().color = new Color (1,1,1,1);
			iTween.Pause (gameObject);
		}
		
		if (ActionMoveEvent != null) {
			ActionMoveEvent ();
		}
		

		
	}
	
	void OnMouseUp ()
	{
		Cursor.visible = true;
		gameObject.GetComponent <tk2dSprite>().SortingOrder = Sortorder;
		iTween.Resume (gameObject);

		gameObject.transform.localPosition = myPos;

		if(Application.loadedLevelName == string.Empty && transform.name == string.Empty)
		{
			GameObject.Find ("dr1").GetComponent <tk2dSprite>().color = new Color (1,1,1,0);
			iTween.Resume (gameObject);
		}

		if (ActionUpEvent != null) {
			ActionUpEvent ();
		}

	}
}
