/*
 * Runs a cake assembly level by moving a CakeTray along five stations. Start sends the tray in
 * over two chained 2 s tweens, and only then are the Next and Prev buttons enabled. After that,
 * OnRightBtnPressed moves the tray one station per press and, on arrival, calls a station method
 * through iTween's oncomplete. CakerShaper swaps the chosen shape into place and shrinks the
 * matching sample. endscene plays the finishing effects.
 */
using UnityEngine;

public class NewLevel3 : MonoBehaviour
{
	/// <summary>
	/// Station the tray is at: 0 before the first Next and 1 to 5 for the stations. It is never
	/// clamped, so presses past either end still change it.
	/// </summary>
	int _Steps;
	/// <summary>
	/// Shape objects indexed by the shapeType that CakerShaper receives.
	/// </summary>
	public GameObject[] itemSwipeArray;
	MoveTo moveobj = new MoveTo ();

	void Start ()
	{
		CakeTrayArived1();
		GameObject.Find("random"+Random.Range(1,15)).GetComponent<AudioSource>().Play();
	}



	
	void CakeTrayArived1()
	{
		// First leg is 2 s to (-4.45, -0.49), then CakeTrayArived takes another 2 s to (-3.92,
		// -0.48), so the buttons unlock about 4 s after Start. A clip plays here as well as the
		// one Start plays.
		iTween.MoveTo (GameObject.Find ("CakeTray"), iTween.Hash ("x", -4.45f, "y", -0.49f, "time", 2f, "easetype", iTween.EaseType.linear, "oncomplete", "CakeTrayArived", "oncompletetarget", gameObject));
		GameObject.Find("random"+Random.Range(1,15)).GetComponent<AudioSource>().Play();
	}
	
	void CakeTrayArived()
	{
		iTween.MoveTo (GameObject.Find ("CakeTray"), iTween.Hash ("x", -3.92f, "y", -0.48f, "time", 2f, "easetype", iTween.EaseType.linear, "oncomplete", "Cake1RightBtnActive", "oncompletetarget", gameObject));
		
	}



	void Cake1RightBtnActive()
	{
		// Enables both arrow buttons only once the tray has reached its starting spot.
		GameObject.Find("BtnRight").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("BtnLeft").GetComponent<tk2dButton>().enabled = true;
	}
	void Cake1RightBtnDisactive()
	{
		GameObject.Find("BtnRight").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("BtnLeft").GetComponent<tk2dButton>().enabled = false;
	}


	void OnRightBtnPressed(int num)
	{
		// A random clip plays on every press, whatever num is.
		GameObject.Find("random"+Random.Range(1,15)).GetComponent<AudioSource>().Play();
		if(num == 1)//Next
		{
			// Each step maps to a fixed x: 1 is -2.57, 2 is -1.06, 3 is 0.68, 4 is 2.11 and 5 is
			// 4.28. If Next is pressed a sixth time, _Steps becomes 6 and the tray stays where it
			// is; a Prev after that gives 5 and sends the tray to 4.28 again, so RobotHandleC1 is
			// called again.
			_Steps +=1;

			if(_Steps == 1)
			{
				//Circle Shape active
				iTween.MoveTo(GameObject.Find("CakeTray"),iTween.Hash("x",-2.57f,"y",-0.48f,"time",1f,"easetype",iTween.EaseType.linear,"oncomplete","CircleShapeBtnActive","oncompletetarget",gameObject));


			}
			

			if(_Steps == 2)
			{
				iTween.MoveTo(GameObject.Find("CakeTray"),iTween.Hash("x",-1.06f,"y",-0.48f,"time",1f,"easetype",iTween.EaseType.linear,"oncomplete","CreamShapeBtnActive","oncompletetarget",gameObject));


			}

			if(_Steps == 3)
			{
				iTween.MoveTo(GameObject.Find("CakeTray"),iTween.Hash("x",0.68f,"y",-0.48f,"time",1f,"easetype",iTween.EaseType.linear,"oncomplete","SplashMachineBtnActive","oncompletetarget",gameObject));


			}

			if(_Steps == 4)
			{
				iTween.MoveTo(GameObject.Find("CakeTray"),iTween.Hash("x",2.11f,"y",-0.48f,"time",1f,"easetype",iTween.EaseType.linear,"oncomplete","TopingMachineBtnActive","oncompletetarget",gameObject));


			}

			if(_Steps == 5)
			{
				iTween.MoveTo(GameObject.Find("CakeTray"),iTween.Hash("x",4.28f,"y",-0.53f,"time",1f,"easetype",iTween.EaseType.linear,"oncomplete","RobotHandleC1","oncompletetarget",gameObject));

			}
		}
		
		if(num == 2)//Prev
		{

			// Going back to stations 1 to 3 passes an empty oncomplete, so no station method runs
			// on arrival; stations 4 and 5 call theirs again. Reaching 0 or less moves nothing.
			_Steps -=1;
			
			if(_Steps == 1)
			{
				iTween.MoveTo(GameObject.Find("CakeTray"),iTween.Hash("x",-2.57f,"y",-0.48f,"time",1f,"easetype",iTween.EaseType.linear,"oncomplete","","oncompletetarget",gameObject));				
			}

			if(_Steps == 2)
			{
				iTween.MoveTo(GameObject.Find("CakeTray"),iTween.Hash("x",-1.06f,"y",-0.48f,"time",1f,"easetype",iTween.EaseType.linear,"oncomplete","","oncompletetarget",gameObject));
				
				
			}
			
			if(_Steps == 3)
			{
				iTween.MoveTo(GameObject.Find("CakeTray"),iTween.Hash("x",0.68f,"y",-0.48f,"time",1f,"easetype",iTween.EaseType.linear,"oncomplete","","oncompletetarget",gameObject));
				
				
			}
			
			if(_Steps == 4)
			{
				iTween.MoveTo(GameObject.Find("CakeTray"),iTween.Hash("x",2.11f,"y",-0.48f,"time",1f,"easetype",iTween.EaseType.linear,"oncomplete","TopingMachineBtnActive","oncompletetarget",gameObject));
				
				
			}
			
			if(_Steps == 5)
			{
				iTween.MoveTo(GameObject.Find("CakeTray"),iTween.Hash("x",4.28f,"y",-0.53f,"time",1f,"easetype",iTween.EaseType.linear,"oncomplete","RobotHandleC1","oncompletetarget",gameObject));
				
			}
		}
	
	}



	void CakerShaper(int shapeType)
	{
		// shapeType must be a valid index into itemSwipeArray. The chosen item first heads to
		// (-2.59, 0.01) in 0.25 s, with CubeBtnDetectDisactive as its callback.
		iTween.MoveTo (itemSwipeArray [shapeType], iTween.Hash ("x", -2.59f, "y", 0.01f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "CubeBtnDetectDisactive", "oncompletetarget", gameObject));


		// For shapeType 1, a second MoveTo starts on the same object in the same frame, toward
		// (-2.57, 1.43), and CubeShapeSample shrinks to zero. Any other value, 0 included, instead
		// sends CircleShape there and shrinks CircleShapeSample.
		if (shapeType == 1) {
				iTween.MoveTo (itemSwipeArray [shapeType], iTween.Hash ("x", -2.57f, "y", 1.43f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "CircleAriveReturnCube", "oncompletetarget", gameObject));

				itemSwipeArray [shapeType].GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
				iTween.ScaleTo (GameObject.Find ("CubeShapeSample"), iTween.Hash ("x", 0f, "y", 0f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", gameObject));
		} else {
				iTween.MoveTo (GameObject.Find ("CircleShape"), iTween.Hash ("x", -2.57f, "y", 1.43f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "CubeAriveReturnCircle", "oncompletetarget", gameObject));

				GameObject.Find("CircleShape").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
				iTween.ScaleTo (GameObject.Find ("CircleShapeSample"), iTween.Hash ("x", 0f, "y", 0f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", gameObject));
		}

	
	

	}

	/// <summary>
	/// Same finish sequence as NewClass.endscene, with this object's nexteffect as the callback.
	/// </summary>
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
