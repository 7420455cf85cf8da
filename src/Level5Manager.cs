/*
 * Runs one level of cake building, one cake at a time. A welcome sequence plays first. Then the
 * arrow buttons step a tray through four stations and on to a checkout point, and each station
 * offers a two-way choice that swaps sprites on the tray. Almost every transition is chained
 * through iTween oncomplete callbacks and Invoke calls that name methods of this object as
 * strings, so renaming one breaks the chain without a compile error. At checkout the recorded
 * picks are compared with a recipe for the current cake. An accepted cake is packed by the robot
 * and counts toward five; a rejected one is tipped into the bin and the same cake is retried.
 * Every scene object is looked up with GameObject.Find, and many of those names are built from the
 * pick fields and _LevelNumber.
 */
using UnityEngine;

public class Level5Manager : MonoBehaviour 
{
	#region Public_Variable
	/// <summary>
	/// Template that ResetTray clones for every new tray. Each clone is renamed "CakeTray" so that
	/// all the Find calls in this class reach it.
	/// </summary>
	public GameObject _NewTray;
	#endregion

	#region Private_Variable
	/// <summary>
	/// Per-tray progress. _Steps is the tray's station: 1 to 4 are choice stations and 5 is
	/// checkout. _SelectedShape, _SelectedChildShape, _CheckShape3 and _CheckShape4 hold the 1 or 2
	/// picked at stations 1 to 4, with 0 meaning nothing picked yet. _PopUpIndex remembers which
	/// result popup is showing.
	/// </summary>
	int _Steps,
		_CakeIndex,
		_Shape1_Index = 1,
		_SelectedShape,
		_SelectedChildShape,
		_CheckShape1,
		_CheckShape2,
		_CheckShape3,
		_CheckShape4,
	_PopUpIndex;

	/// <summary>
	/// _IsMoveState is the one-second lock on the arrow buttons. _IsDropShape2 to _IsDropShape4 are
	/// set when the previous station's pick is made, and they gate whether the next station opens.
	/// _CheckIsForword decides whether DropShapeBtnActive enables the current station's buttons.
	/// </summary>
	bool 	_IsMoveState = true,
			_CheckTrayHaveSomthing = true,
			_CheckIsForword,
			_IsDropShape1 = true,
			_IsDropShape2,
			_IsDropShape3,
			_IsDropShape4,
			_ShapeSelected;

	/// <summary>
	/// Round-wide state that ResetAllVariable leaves alone. _LevelSaver is the number of the cake
	/// being made, 1 to 5, and 6 ends the level. _ActiveSampleCake picks the SampleCake, PakingCake
	/// and PakedCake sprites. _LevelNumber starts as a copy of _LevelSaver and is the index used in
	/// TrayShape names. DropDoBtn and SetTopingOnjValue may overwrite it mid-tray; StartTray and
	/// ActiveRobot copy _LevelSaver back.
	/// </summary>
	int _LevelNumber = 1,
		_LevelSaver = 1,
		_ActiveSampleCake = 1;
	#endregion	

	#region PageLoad_Implimentation
	/// <summary>
	/// Scene entry: makes all five cake lines opaque and hides every sample cake. The popup waits 2
	/// s so that it lands as the girl finishes her 2 s walk in, and its oncomplete starts
	/// MoveBackWelcomePopUp.
	/// </summary>
	void Start()
	{
		for (int i = 1; i < 6 ; i++) 
			GameObject.Find("CakeLine"+i).GetComponent<tk2dSprite>().color = new Color(1,1,1,1);

		for (int i = 1; i < 6; i++) 
			GameObject.Find("SampleCake"+i).GetComponent<tk2dSprite>().color = new Color(1,1,1,0);

		// _LevelNumber still holds its initial 1 here, so sample cake 1 is the one shown.
		GameObject.Find("SampleCake"+_LevelNumber).GetComponent<tk2dSprite>().color = new Color(1,1,1,1);

		//Appera Girl
		iTween.MoveTo(GameObject.Find("Girl"), 
			iTween.Hash("x", 2.83f,
				"y",-1.11f,
				"time", 2f,
				"easetype" , iTween.EaseType.linear
			));

		//Call Welcome Popup
		iTween.MoveTo(GameObject.Find("WelcomePopup"), 
			iTween.Hash("x", -1.107054f,
				"y", -2f,
				"delay", 2f, 
				"time", 2f,
				"easetype" , iTween.EaseType.easeOutBounce,
				"oncomplete", "MoveBackWelcomePopUp",
				"oncompletetarget", this.gameObject

			));
	}

	/// <summary>
	/// Keeps the girl and the popup on screen for their 3 s delay, then slides both off. When the
	/// popup is gone, ActiveTray brings in the first tray.
	/// </summary>
	void MoveBackWelcomePopUp()
	{
		//Move Back Girl
		iTween.MoveTo(GameObject.Find("Girl"), 
			iTween.Hash("x", 7f,
				"y",-1.11f,
				"time", 2f,
				"delay", 3f,
				"easetype" , iTween.EaseType.linear
			));

		//Call Welcome Popup
		iTween.MoveTo(GameObject.Find("WelcomePopup"), 
			iTween.Hash("x", -13.107054f,
				"y", -2f,
				"delay", 3f, 
				"time", 2f,
				"easetype" , iTween.EaseType.easeOutBounce,
				"oncomplete", "ActiveTray",
				"oncompletetarget", this.gameObject

			));
	}

	void ActiveTray()
	{
		// ResetTray must run first, because it clones the tray and clears the pick fields that
		// StartTray and the station handlers then read.
		ResetTray();
		StartTray();
	}

	/// <summary>
	/// Brings the tray in over two legs. The second tween carries a 2 s delay so it starts as the
	/// first 2 s leg ends, and only its completion enables the arrows, so the tray cannot be
	/// stepped while it is still arriving.
	/// </summary>
	void StartTray()
	{
		// Restores the real cake number in case the previous tray rewrote _LevelNumber.
		_LevelNumber = _LevelSaver;

		//Call Sound
		GameObject.Find("sound2").GetComponent<AudioSource>().Play();

		iTween.MoveTo(GameObject.Find("CakeTray"), 
			iTween.Hash ("x", -4.45f ,
				"y", -0.49f,
				"time", 2.0f,
				"easetype", iTween.EaseType.linear
			));

		iTween.MoveTo(GameObject.Find("CakeTray"), 
			iTween.Hash ("x", -3.92f ,
				"y", -0.48f,
				"time", 2.0f,
				"delay",2f,
				"easetype", iTween.EaseType.linear,
				"oncomplete", "MoveBtnActive",
				"oncompletetarget", this.gameObject
			));
	}

	/// <summary>
	/// The arrows stay disabled until here; reaching step 5 in OnRightBtnPressed turns them off
	/// again.
	/// </summary>
	void MoveBtnActive()
	{
		GameObject.Find("BtnRight").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("BtnLeft").GetComponent<tk2dButton>().enabled = true;
	}

	/// <summary>
	/// Arrow handler: num 1 moves one station forward and num 2 one station back. Each unlocked
	/// press sets a 1 s lock, released by ActiveMoveState, to match the 1 s tray tween. The station
	/// branches below run even while locked, so a locked press re-sends the tray to its current
	/// station without changing _Steps. Example: from _Steps 2, num 1 gives 3, the tray goes to x
	/// 0.68, and DropShapeBtnActive fires on arrival.
	/// </summary>
	void OnRightBtnPressed(int num)
	{
		if(_IsMoveState == true)
		{
			if(num == 1)
			{
				_Steps++;
				// CheckDropingState at the end of this method replaces this value before any tween
				// completes. That call, not the direction of travel, decides whether the arriving
				// station opens.
				_CheckIsForword = true;
			}

			if(num == 2)
			{
				// A back press at _Steps 0 gives -1. No branch matches that value, so the tray
				// stays where it is until forward presses bring _Steps back up.
				_Steps--;
				_CheckIsForword = false;
			}

			_IsMoveState = false;
			Invoke("ActiveMoveState", 1);
		}

		// Stations 1 to 4 sit at x -2.57, -1.06, 0.68 and 2.24, and each arrival calls
		// DropShapeBtnActive to light that station.
		if(_Steps == 1)
		{
			iTween.MoveTo(GameObject.Find("CakeTray"), 
				iTween.Hash("x", -2.57f,
					"y",-0.48f,
					"time", 1f,
					"easetype" , iTween.EaseType.linear,
					"oncomplete", "DropShapeBtnActive",
					"oncompletetarget", this.gameObject
				));
		}

		if(_Steps == 2)
		{
			iTween.MoveTo(GameObject.Find("CakeTray"), 
				iTween.Hash("x", -1.06f,
					"y",-0.48f,
					"time", 1f,
					"easetype" , iTween.EaseType.linear,
					"oncomplete", "DropShapeBtnActive",
					"oncompletetarget", this.gameObject
				));
		}

		if(_Steps == 3)
		{
			iTween.MoveTo(GameObject.Find("CakeTray"), 
				iTween.Hash("x", 0.68f,
					"y",-0.48f,
					"time", 1f,
					"easetype" , iTween.EaseType.linear,
					"oncomplete", "DropShapeBtnActive",
					"oncompletetarget", this.gameObject
				));
		}
		if(_Steps == 4)
		{
			iTween.MoveTo(GameObject.Find("CakeTray"), 
				iTween.Hash("x", 2.24f,
					"y",-0.48f,
					"time", 1f,
					"easetype" , iTween.EaseType.linear,
					"oncomplete", "DropShapeBtnActive",
					"oncompletetarget", this.gameObject
				));

			// Runs on arrival at station 4, before the topping is picked, because DropToppingBtn
			// builds its object names from _LevelNumber.
			SetTopingOnjValue();
		}
		// Checkout: both arrows are disabled so the picks can no longer change, and arrival
		// triggers CheckCompleteCake.
		if(_Steps == 5)
		{
			GameObject.Find("BtnRight").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find("BtnLeft").GetComponent<tk2dButton>().enabled = false;
			iTween.MoveTo(GameObject.Find("CakeTray"), 
				iTween.Hash("x", 4.28f,
					"y",-0.53f,
					"time", 1f,
					"easetype" , iTween.EaseType.linear,
					"oncomplete", "CheckCompleteCake",
					"oncompletetarget", this.gameObject
				));
		}

		// Runs synchronously, so _CheckIsForword is settled before DropShapeBtnActive fires 1 s
		// later.
		CheckDropingState();
	}

	/// <summary>
	/// Called when the tray arrives at a station. It first hides and disables the detectors of all
	/// four stations and collapses each ShapeMachineLite at once (time 0), then shows only the
	/// current station's pair. The pair becomes tappable only when CheckDropingState allowed it. A
	/// station already used, or one whose previous station was skipped, shows its sprites but
	/// ignores taps.
	/// </summary>
	void DropShapeBtnActive()
	{
		print("Call BTn");
		for (int i = 1; i < 5 ; i++) 
		{
			GameObject.Find("ButtonDetector"+i+"_1").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
			GameObject.Find("ButtonDetector"+i+"_2").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
			GameObject.Find("ButtonDetector"+i+"_1").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find("ButtonDetector"+i+"_2").GetComponent<tk2dButton>().enabled = false;

			iTween.ScaleTo(GameObject.Find("ShapeMachineLite"+i),
				iTween.Hash ("x", 0f ,
					"y", 0f,
					"time", 0f,
					"easetype", iTween.EaseType.linear,
					"loopType", iTween.LoopType.none
				));
		}

		// _Steps is 1 to 4 here, because only those branches of OnRightBtnPressed name this method
		// as oncomplete.
		GameObject.Find("ButtonDetector"+_Steps+"_1").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		GameObject.Find("ButtonDetector"+_Steps+"_2").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);

		iTween.ScaleTo(GameObject.Find("ShapeMachineLite"+_Steps),
			iTween.Hash ("x", 1f ,
				"y", 1f,
				"time", 0f,
				"easetype", iTween.EaseType.linear,
				"loopType", iTween.LoopType.none,
				"oncomplete", string.Empty,
				"oncompletetarget", this.gameObject
			));

		if(_CheckIsForword == true)
		{
			print("StepValue : "+_Steps);
			GameObject.Find("ButtonDetector"+_Steps+"_1").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("ButtonDetector"+_Steps+"_2").GetComponent<tk2dButton>().enabled = true;
		}
	}

	/// <summary>
	/// Station 1 handler: index 1 or 2 picks TrayShape1_1 or TrayShape1_2. It records the pick and
	/// sets _IsDropShape2 so that station 2 can open. The two options are exclusive. If the other
	/// sprite is at full scale, it shrinks and moves up to y 2.43, while the picked one moves onto
	/// the tray at x -2.57 and grows to scale 1. The test compares localScale.x with exactly 1,
	/// which holds only after a grow tween has finished.
	/// </summary>
	void DropShapeBtn(int index)
	{
		_SelectedShape = index;
		_IsDropShape2 = true;

		print("Selected Shape : "+index);
		if(index == 1)
		{
			if(GameObject.Find("TrayShape1_2").transform.localScale.x == 1f)
			{
				iTween.ScaleTo(GameObject.Find("TrayShape1_2"),
					iTween.Hash ("x", 0f ,
						"y", 0f,
						"time", 0.25f,
						"easetype", iTween.EaseType.easeInOutElastic,
						"loopType", iTween.LoopType.none
					));
					
				//Move
				iTween.MoveTo(GameObject.Find("TrayShape1_2"), 
					iTween.Hash("x",  -2.57f,
						"y", 2.43f,
						"time", 0.25f,
						"easetype" , iTween.EaseType.linear
					));

				iTween.MoveTo(GameObject.Find("TrayShape1_1"), 
					iTween.Hash("x", -2.57f,
						"y", -0.22f,
						"time", 0.25f,
						"easetype" , iTween.EaseType.linear
					));

				iTween.ScaleTo(GameObject.Find("TrayShape1_1"),
					iTween.Hash ("x", 1f ,
						"y", 1f,
						"time", 0.25f,
						"easetype", iTween.EaseType.easeInOutElastic,
						"loopType", iTween.LoopType.none
					));
			}

			else
			{
				iTween.MoveTo(GameObject.Find("TrayShape1_1"), 
					iTween.Hash("x", -2.57f,
						"y", -0.22f,
						"time", 0.25f,
						"easetype" , iTween.EaseType.linear
					));

				iTween.ScaleTo(GameObject.Find("TrayShape1_1"),
					iTween.Hash ("x", 1f ,
						"y", 1f,
						"time", 0.25f,
						"easetype", iTween.EaseType.easeInOutElastic,
						"loopType", iTween.LoopType.none
					));
			}
		}

		// Mirror of index 1, with the roles of the two sprites swapped.
		if(index == 2)
		{
			if(GameObject.Find("TrayShape1_1").transform.localScale.x == 1f)
			{
				iTween.ScaleTo(GameObject.Find("TrayShape1_1"),
					iTween.Hash ("x", 0f ,
						"y", 0f,
						"time", 0.25f,
						"easetype", iTween.EaseType.easeInOutElastic,
						"loopType", iTween.LoopType.none
					));
				
				//Move
				iTween.MoveTo(GameObject.Find("TrayShape1_1"), 
					iTween.Hash("x",  -2.57f,
						"y", 2.43f,
						"time", 0.25f,
						"easetype" , iTween.EaseType.linear
					));

				iTween.MoveTo(GameObject.Find("TrayShape1_2"), 
					iTween.Hash("x", -2.57f,
						"y", -0.22f,
						"time", 0.25f,
						"easetype" , iTween.EaseType.linear
					));

				iTween.ScaleTo(GameObject.Find("TrayShape1_2"),
					iTween.Hash ("x", 1f ,
						"y", 1f,
						"time", 0.25f,
						"easetype", iTween.EaseType.easeInOutElastic,
						"loopType", iTween.LoopType.none
					));
			}

			else
			{
				iTween.MoveTo(GameObject.Find("TrayShape1_2"), 
					iTween.Hash("x", -2.57f,
						"y", -0.22f,
						"time", 0.25f,
						"easetype" , iTween.EaseType.linear
					));

				iTween.ScaleTo(GameObject.Find("TrayShape1_2"),
					iTween.Hash ("x", 1f ,
						"y", 1f,
						"time", 0.25f,
						"easetype", iTween.EaseType.easeInOutElastic,
						"loopType", iTween.LoopType.none
					));
			}
		}
	}

	/// <summary>
	/// Station 2 handler, which sets _IsDropShape3 so that station 3 can open. Object names follow
	/// TrayShape{shape}_2_{level}_{pick}. For example, shape 1, _LevelNumber 3 and index 2 brings
	/// in TrayShape1_2_3_2 and retires TrayShape1_2_3_1 if it is at full size.
	/// </summary>
	void DropDoBtn(int index)
	{
		_SelectedChildShape = index;
		_IsDropShape3 = true;

		// With shape 2 the index is ignored: level 1 and pick 1 are forced, so only
		// TrayShape2_2_1_1 is used. _LevelNumber stays 1 for the splash and topping names as well.
		if(_SelectedShape == 2)
		{
			_LevelNumber = 1;
			_SelectedChildShape = 1;
		}
			

		if(_SelectedChildShape == 1)
		{
			if(GameObject.Find("TrayShape"+_SelectedShape+"_2_"+_LevelNumber+"_2").transform.localScale.x == 1f)
			{
				iTween.ScaleTo(GameObject.Find("TrayShape"+_SelectedShape+"_2_"+_LevelNumber+"_2"),
					iTween.Hash ("x", 0f ,
						"y", 0f,
						"time", 0.25f,
						"easetype", iTween.EaseType.easeInOutElastic,
						"loopType", iTween.LoopType.none
					));
				
				//Move
				iTween.MoveTo(GameObject.Find("TrayShape"+_SelectedShape+"_2_"+_LevelNumber+"_2"), 
					iTween.Hash("x",  -1.087567f,
						"y", 2.43f,
						"time", 0.25f,
						"easetype" , iTween.EaseType.linear
					));

				iTween.MoveTo(GameObject.Find("TrayShape"+_SelectedShape+"_2_"+_LevelNumber+"_1"), 
					iTween.Hash("x", -1.087567f,
						"y", -0.2f,
						"time", 0.25f,
						"easetype" , iTween.EaseType.linear
					));

				iTween.ScaleTo(GameObject.Find("TrayShape"+_SelectedShape+"_2_"+_LevelNumber+"_1"),
					iTween.Hash ("x", 1f ,
						"y", 1f,
						"time", 0.25f,
						"easetype", iTween.EaseType.easeInOutElastic,
						"loopType", iTween.LoopType.none
					));
			}

			else
			{
				iTween.MoveTo(GameObject.Find("TrayShape"+_SelectedShape+"_2_"+_LevelNumber+"_1"), 
					iTween.Hash("x", -1.087567f,
						"y", -0.2f,
						"time", 0.25f,
						"easetype" , iTween.EaseType.linear
					));

				iTween.ScaleTo(GameObject.Find("TrayShape"+_SelectedShape+"_2_"+_LevelNumber+"_1"),
					iTween.Hash ("x", 1f ,
						"y", 1f,
						"time", 0.25f,
						"easetype", iTween.EaseType.easeInOutElastic,
						"loopType", iTween.LoopType.none
					));
			}
		}

		if(_SelectedChildShape == 2)
		{
			if(GameObject.Find("TrayShape"+_SelectedShape+"_2_"+_LevelNumber+"_1").transform.localScale.x == 1f)
			{
				iTween.ScaleTo(GameObject.Find("TrayShape"+_SelectedShape+"_2_"+_LevelNumber+"_1"),
					iTween.Hash ("x", 0f ,
						"y", 0f,
						"time", 0.25f,
						"easetype", iTween.EaseType.easeInOutElastic,
						"loopType", iTween.LoopType.none
					));
				
				//Move
				iTween.MoveTo(GameObject.Find("TrayShape"+_SelectedShape+"_2_"+_LevelNumber+"_1"), 
					iTween.Hash("x",  -1.087567f,
						"y", 2.43f,
						"time", 0.25f,
						"easetype" , iTween.EaseType.linear
					));

				iTween.MoveTo(GameObject.Find("TrayShape"+_SelectedShape+"_2_"+_LevelNumber+"_2"), 
					iTween.Hash("x", -1.087567f,
						"y", -0.22f,
						"time", 0.25f,
						"easetype" , iTween.EaseType.linear
					));

				iTween.ScaleTo(GameObject.Find("TrayShape"+_SelectedShape+"_2_"+_LevelNumber+"_2"),
					iTween.Hash ("x", 1f ,
						"y", 1f,
						"time", 0.25f,
						"easetype", iTween.EaseType.easeInOutElastic,
						"loopType", iTween.LoopType.none
					));
			}

			else
			{
				iTween.MoveTo(GameObject.Find("TrayShape"+_SelectedShape+"_2_"+_LevelNumber+"_2"), 
					iTween.Hash("x", -1.087567f,
						"y", -0.22f,
						"time", 0.25f,
						"easetype" , iTween.EaseType.linear
					));

				iTween.ScaleTo(GameObject.Find("TrayShape"+_SelectedShape+"_2_"+_LevelNumber+"_2"),
					iTween.Hash ("x", 1f ,
						"y", 1f,
						"time", 0.25f,
						"easetype", iTween.EaseType.easeInOutElastic,
						"loopType", iTween.LoopType.none
					));
			}
		}
	}

	/// <summary>
	/// Station 3 handler. It stores the pick in _CheckShape3 and sets _IsDropShape4. Names add the
	/// station 2 pick: shape 1, level 2, pick 1 and index 2 give TrayShape1_3_2_1_2. The swap rule
	/// is the same as at the other stations, at x 0.66.
	/// </summary>
	void DropSplashBtn(int index)
	{
		_IsDropShape4 = true;
		_CheckShape3 = index;

		if(index == 1)
		{
			if(GameObject.Find("TrayShape"+_SelectedShape+"_3_"+_LevelNumber+"_"+_SelectedChildShape+"_2").transform.localScale.x == 1f)
			{
				iTween.ScaleTo(GameObject.Find("TrayShape"+_SelectedShape+"_3_"+_LevelNumber+"_"+_SelectedChildShape+"_2"),
					iTween.Hash ("x", 0f ,
						"y", 0f,
						"time", 0.25f,
						"easetype", iTween.EaseType.easeInOutElastic,
						"loopType", iTween.LoopType.none
					));
				
				//Move
				iTween.MoveTo(GameObject.Find("TrayShape"+_SelectedShape+"_3_"+_LevelNumber+"_"+_SelectedChildShape+"_2"), 
					iTween.Hash("x",  0.66f,
						"y", 2.43f,
						"time", 0.25f,
						"easetype" , iTween.EaseType.linear
					));

				iTween.MoveTo(GameObject.Find("TrayShape"+_SelectedShape+"_3_"+_LevelNumber+"_"+_SelectedChildShape+"_1"), 
					iTween.Hash("x", 0.66f,
						"y", -0.179f,
						"time", 0.25f,
						"easetype" , iTween.EaseType.linear
					));

				iTween.ScaleTo(GameObject.Find("TrayShape"+_SelectedShape+"_3_"+_LevelNumber+"_"+_SelectedChildShape+"_1"),
					iTween.Hash ("x", 1f ,
						"y", 1f,
						"time", 0.25f,
						"easetype", iTween.EaseType.easeInOutElastic,
						"loopType", iTween.LoopType.none
					));
			}

			else
			{
				iTween.MoveTo(GameObject.Find("TrayShape"+_SelectedShape+"_3_"+_LevelNumber+"_"+_SelectedChildShape+"_1"), 
					iTween.Hash("x", 0.66f,
						"y", -0.179f,
						"time", 0.25f,
						"easetype" , iTween.EaseType.linear
					));

				iTween.ScaleTo(GameObject.Find("TrayShape"+_SelectedShape+"_3_"+_LevelNumber+"_"+_SelectedChildShape+"_1"),
					iTween.Hash ("x", 1f ,
						"y", 1f,
						"time", 0.25f,
						"easetype", iTween.EaseType.easeInOutElastic,
						"loopType", iTween.LoopType.none
					));
			}
		}

		if(index == 2)
		{
			if(GameObject.Find("TrayShape"+_SelectedShape+"_3_"+_LevelNumber+"_"+_SelectedChildShape+"_1").transform.localScale.x == 1f)
			{
				iTween.ScaleTo(GameObject.Find("TrayShape"+_SelectedShape+"_3_"+_LevelNumber+"_"+_SelectedChildShape+"_1"),
					iTween.Hash ("x", 0f ,
						"y", 0f,
						"time", 0.25f,
						"easetype", iTween.EaseType.easeInOutElastic,
						"loopType", iTween.LoopType.none
					));
				
				//Move
				iTween.MoveTo(GameObject.Find("TrayShape"+_SelectedShape+"_3_"+_LevelNumber+"_"+_SelectedChildShape+"_1"), 
					iTween.Hash("x",  0.66f,
						"y", 2.43f,
						"time", 0.25f,
						"easetype" , iTween.EaseType.linear
					));

				iTween.MoveTo(GameObject.Find("TrayShape"+_SelectedShape+"_3_"+_LevelNumber+"_"+_SelectedChildShape+"_2"), 
					iTween.Hash("x", 0.66f,
						"y", -0.179f,
						"time", 0.25f,
						"easetype" , iTween.EaseType.linear
					));

				iTween.ScaleTo(GameObject.Find("TrayShape"+_SelectedShape+"_3_"+_LevelNumber+"_"+_SelectedChildShape+"_2"),
					iTween.Hash ("x", 1f ,
						"y", 1f,
						"time", 0.25f,
						"easetype", iTween.EaseType.easeInOutElastic,
						"loopType", iTween.LoopType.none
					));
			}

			else
			{
				iTween.MoveTo(GameObject.Find("TrayShape"+_SelectedShape+"_3_"+_LevelNumber+"_"+_SelectedChildShape+"_2"), 
					iTween.Hash("x", 0.66f,
						"y", -0.179f,
						"time", 0.25f,
						"easetype" , iTween.EaseType.linear
					));

				iTween.ScaleTo(GameObject.Find("TrayShape"+_SelectedShape+"_3_"+_LevelNumber+"_"+_SelectedChildShape+"_2"),
					iTween.Hash ("x", 1f ,
						"y", 1f,
						"time", 0.25f,
						"easetype", iTween.EaseType.easeInOutElastic,
						"loopType", iTween.LoopType.none
					));
			}
		}
	}

	/// <summary>
	/// Station 4 handler. It stores the pick in _CheckShape4, which CheckDropingState and
	/// CheckCompleteCake read. Names follow TrayShape{shape}_4_{level}_{pick} without the station 2
	/// pick. The level part is whatever SetTopingOnjValue left in _LevelNumber on arrival, and that
	/// value selects which topping set appears. No flag is set here because no station follows.
	/// </summary>
	void DropToppingBtn(int index)
	{
		print("Child shape no "+ _SelectedChildShape);
		print("Level no "+_LevelNumber);

		_CheckShape4 = index;

		if(index == 1)
		{
			print("work On : TrayShape"+_SelectedShape+"_4_"+_LevelNumber+"_2");
			if(GameObject.Find("TrayShape"+_SelectedShape+"_4_"+_LevelNumber+"_2").transform.localScale.x == 1f)
			{
				iTween.ScaleTo(GameObject.Find("TrayShape"+_SelectedShape+"_4_"+_LevelNumber+"_2"),
					iTween.Hash ("x", 0f ,
						"y", 0f,
						"time", 0.25f,
						"easetype", iTween.EaseType.easeInOutElastic,
						"loopType", iTween.LoopType.none
					));
				
				//Move
				iTween.MoveTo(GameObject.Find("TrayShape"+_SelectedShape+"_4_"+_LevelNumber+"_2"), 
					iTween.Hash("x",  2.24f,
						"y", 2.43f,
						"time", 0.25f,
						"easetype" , iTween.EaseType.linear
					));

				iTween.MoveTo(GameObject.Find("TrayShape"+_SelectedShape+"_4_"+_LevelNumber+"_1"), 
					iTween.Hash("x", 2.24f,
						"y", -0.2f,
						"time", 0.25f,
						"easetype" , iTween.EaseType.linear
					));

				iTween.ScaleTo(GameObject.Find("TrayShape"+_SelectedShape+"_4_"+_LevelNumber+"_1"),
					iTween.Hash ("x", 1f ,
						"y", 1f,
						"time", 0.25f,
						"easetype", iTween.EaseType.easeInOutElastic,
						"loopType", iTween.LoopType.none
					));
			}

			else
			{
				iTween.MoveTo(GameObject.Find("TrayShape"+_SelectedShape+"_4_"+_LevelNumber+"_1"), 
					iTween.Hash("x", 2.24f,
						"y", -0.2f,
						"time", 0.25f,
						"easetype" , iTween.EaseType.linear
					));

				iTween.ScaleTo(GameObject.Find("TrayShape"+_SelectedShape+"_4_"+_LevelNumber+"_1"),
					iTween.Hash ("x", 1f ,
						"y", 1f,
						"time", 0.25f,
						"easetype", iTween.EaseType.easeInOutElastic,
						"loopType", iTween.LoopType.none
					));
			}
		}

		if(index == 2)
		{
			print("work On : TrayShape"+_SelectedShape+"_4_"+_LevelNumber+"_1");
			if(GameObject.Find("TrayShape"+_SelectedShape+"_4_"+_LevelNumber+"_1").transform.localScale.x == 1f)
			{
				iTween.ScaleTo(GameObject.Find("TrayShape"+_SelectedShape+"_4_"+_LevelNumber+"_1"),
					iTween.Hash ("x", 0f ,
						"y", 0f,
						"time", 0.25f,
						"easetype", iTween.EaseType.easeInOutElastic,
						"loopType", iTween.LoopType.none
					));
				
				//Move
				iTween.MoveTo(GameObject.Find("TrayShape"+_SelectedShape+"_4_"+_LevelNumber+"_1"), 
					iTween.Hash("x",  2.24f,
						"y", 2.43f,
						"time", 0.25f,
						"easetype" , iTween.EaseType.linear
					));

				iTween.MoveTo(GameObject.Find("TrayShape"+_SelectedShape+"_4_"+_LevelNumber+"_2"), 
					iTween.Hash("x", 2.24f,
						"y", -0.22f,
						"time", 0.25f,
						"easetype" , iTween.EaseType.linear
					));

				iTween.ScaleTo(GameObject.Find("TrayShape"+_SelectedShape+"_4_"+_LevelNumber+"_2"),
					iTween.Hash ("x", 1f ,
						"y", 1f,
						"time", 0.25f,
						"easetype", iTween.EaseType.easeInOutElastic,
						"loopType", iTween.LoopType.none
					));
			}

			else
			{
				iTween.MoveTo(GameObject.Find("TrayShape"+_SelectedShape+"_4_"+_LevelNumber+"_2"), 
					iTween.Hash("x", 2.24f,
						"y", -0.22f,
						"time", 0.25f,
						"easetype" , iTween.EaseType.linear
					));

				iTween.ScaleTo(GameObject.Find("TrayShape"+_SelectedShape+"_4_"+_LevelNumber+"_2"),
					iTween.Hash ("x", 1f ,
						"y", 1f,
						"time", 0.25f,
						"easetype", iTween.EaseType.easeInOutElastic,
						"loopType", iTween.LoopType.none
					));
			}
		}
	}

	/// <summary>
	/// Releases the arrow lock set in OnRightBtnPressed, 1 s after the press.
	/// </summary>
	void ActiveMoveState()
	{
		_IsMoveState = true;
	}
	#endregion

	#region Custome_Methods
	/// <summary>
	/// Runs when the tray reaches checkout. Acceptance needs shape 1 and station 2 pick 1, which
	/// leave _LevelNumber equal to _LevelSaver. It also needs a per-cake splash and topping pair:
	/// cakes 1 and 2 want (2, 1), cakes 3 and 5 want (1, 1), and cake 4 wants (2, 2). Any other
	/// combination, including every shape 2 cake, gets popup 2 and sound3.
	/// </summary>
	void CheckCompleteCake()
	{
		print("Shape1 "+_SelectedShape);
		print("Do "+_SelectedChildShape);
		print("Splash "+ _CheckShape3);
		print("Tping "+ _CheckShape4);
		if(_SelectedShape == 1 && _SelectedChildShape == 1 && _CheckShape3 == 2 && _CheckShape4 == 1 && _LevelNumber == 1)
		{
			print("Cake Aproved :");
			ActivePerformancePopUp(1);

			//Call Sound
			GameObject.Find("sound1").GetComponent<AudioSource>().Play();
		}

		else if(_SelectedShape == 1 && _SelectedChildShape == 1 && _CheckShape3 == 2 && _CheckShape4 == 1 && _LevelNumber == 2)
		{
			print("Cake Aproved :");
			ActivePerformancePopUp(1);
			//Call Sound
			GameObject.Find("sound1").GetComponent<AudioSource>().Play();
		}

		else if(_SelectedShape == 1 && _SelectedChildShape == 1 && _CheckShape3 == 1 && _CheckShape4 == 1 && _LevelNumber == 3)
		{
			print("Cake Aproved :");
			ActivePerformancePopUp(1);
			//Call Sound
			GameObject.Find("sound1").GetComponent<AudioSource>().Play();
		}

		else if(_SelectedShape == 1 && _SelectedChildShape == 1 && _CheckShape3 == 2 && _CheckShape4 == 2 && _LevelNumber == 4)
		{
			print("Cake Aproved :");
			ActivePerformancePopUp(1);
			//Call Sound
			GameObject.Find("sound1").GetComponent<AudioSource>().Play();
		}

		else if(_SelectedShape == 1 && _SelectedChildShape == 1 && _CheckShape3 == 1 && _CheckShape4 == 1 && _LevelNumber == 5)
		{
			print("Cake Aproved :");
			ActivePerformancePopUp(1);
			//Call Sound
			GameObject.Find("sound1").GetComponent<AudioSource>().Play();
		}

		else
		{
			print("Cake Rejected : ");
			ActivePerformancePopUp(2);
			//Call Sound
			GameObject.Find("sound3").GetComponent<AudioSource>().Play();
		}
	}

	/// <summary>
	/// Picks the level index used for topping names, on arrival at station 4. Example: cake 2
	/// (_LevelSaver 2) with shape 1 and station 2 pick 2 sets _LevelNumber to 3, and cake 4 with
	/// the same picks sets 1. A station 2 pick of 1 leaves it unchanged. Any shape other than 1,
	/// including no pick (0), sets 1.
	/// </summary>
	void SetTopingOnjValue()
	{
		if(_SelectedShape == 1)
		{
			if(_LevelSaver > 2)
			{
				print("Level greater then 2");
				if(_SelectedChildShape == 2)
				{
					_LevelNumber = 1;
				}
			}

			else
			{
				print("Level Less then 2");
				if(_SelectedChildShape == 2)
				{
					_LevelNumber = 3;
				}
			}
		}

		else
		{
			_LevelNumber = 1;
		}
	}

	/// <summary>
	/// Recomputes whether the station the tray is heading to should open. A station opens only
	/// while its own pick is still 0; from station 2 on, the previous station's flag must also be
	/// set. Example: shape picked but station 2 skipped, so at station 3 _IsDropShape3 is false and
	/// its buttons stay off.
	/// </summary>
	void CheckDropingState()
	{
		_CheckIsForword = false;
		if(_Steps == 1 && _SelectedShape == 0)
		{
			_CheckIsForword = true;
		}

		if(_IsDropShape2 == true && _Steps == 2 && _SelectedChildShape == 0)
		{
			_CheckIsForword = true;
		}

		if(_IsDropShape3 == true && _Steps == 3 && _CheckShape3 == 0)
		{
			_CheckIsForword = true;
		}

		if(_IsDropShape4 == true && _Steps == 4 && _CheckShape4 == 0)
		{
			_CheckIsForword = true;
		}
	}

	/// <summary>
	/// Approval path, reached from MoveBackPerformancePopUp. It restores _LevelNumber so that
	/// CountCake lights the right gift, then sends the robot to checkout over 3 s.
	/// </summary>
	void ActiveRobot()
	{
		_LevelNumber = _LevelSaver;
		//Move Robot To Tray
		iTween.MoveTo(GameObject.Find("Robot"), 
			iTween.Hash("x",  4.22f,
				"y", 0.88f,
				"time", 3f,
				"easetype" , iTween.EaseType.linear,
				"oncomplete", "MoveBackRobot",
				"oncompletetarget", this.gameObject
			));
	}

	/// <summary>
	/// Swaps the packing sprite for the packed one and sends the robot away after 1 s. The cake's
	/// trip starts 0.5 s later, and the tray is destroyed at once; this path next touches CakeTray
	/// when CountCake clones a new one.
	/// </summary>
	void MoveBackRobot()
	{
		GameObject.Find("PakingCake"+_ActiveSampleCake).GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("PakedCake"+_ActiveSampleCake).GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		iTween.MoveTo(GameObject.Find("Robot"), 
			iTween.Hash("x",  2.71f,
				"y", 5.48f,
				"delay", 1f,
				"time", 3f,
				"easetype" , iTween.EaseType.linear,
				"oncomplete", string.Empty,
				"oncompletetarget", this.gameObject
			));

		Invoke("MoveCakeToCotton", 0.5f);
		Destroy(GameObject.Find("CakeTray"));
	}

	/// <summary>
	/// Carries the packed cake for 5 s, then calls CountCake.
	/// </summary>
	void MoveCakeToCotton()
	{
		iTween.MoveTo(GameObject.Find("PakedCake"+_ActiveSampleCake), 
			iTween.Hash("x",  5.940267f,
				"y", 2.601273f,
				"time", 5f,
				"easetype" , iTween.EaseType.linear,
				"oncomplete", "CountCake",
				"oncompletetarget", this.gameObject
			));
	}

	/// <summary>
	/// Lights GiftCount for the finished cake and advances _LevelSaver. After the fifth cake it
	/// reaches 6 and only the LevelComplete panel grows in. Otherwise the next cake's sample and
	/// packing sprites are selected and a fresh tray starts. Example: finishing cake 3 lights
	/// GiftCount3 and makes 4 the active cake.
	/// </summary>
	void CountCake()
	{
		GameObject.Find("GiftCount"+_LevelNumber).GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		_LevelSaver++;
		if(_LevelSaver == 6)
		{
			print("Level Complete : ");
			iTween.ScaleTo(GameObject.Find("LevelComplete"),
				iTween.Hash ("x", 1f ,
					"y", 1f,
					"time", 2f,
					"easetype", iTween.EaseType.easeOutBounce,
					"loopType", iTween.LoopType.none
				));
		}

		else
		{
			_ActiveSampleCake = _LevelSaver;
			_LevelNumber = _LevelSaver;
			print("Cake Count calllllll...:");
			ResetTray();
			StartTray();
		}
	}

	/// <summary>
	/// Leaves for the LevelSelection scene and asks AdsManager for a skippable ad.
	/// </summary>
	void LoadLevel()
	{
		Application.LoadLevel("LevelSelection");
		AdsManager.Instance.Show_Unity_Skippable();
	}
	#endregion

	#region Move_Cake_To_DustBin
	/// <summary>
	/// Rejection path, reached from MoveBackPerformancePopUp. It locks the arrows and swaps
	/// AprovalCover1 for AprovalCover2 just before the tray tips over.
	/// </summary>
	void DisMissCake()
	{
		_IsMoveState = false;
		GameObject.Find("AprovalCover1").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("AprovalCover2").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		Invoke("MoveCakeToDustBin", 0.03f);
	}

	void MoveCakeToDustBin()
	{
		// iTween's RotateBy counts z in full turns, so -3 spins the tray three times over 0.5 s
		// while it slides to x 4.1, y -2.3 over 1 s.
		iTween.RotateBy(GameObject.Find("CakeTray"),
			iTween.Hash("z",-3f,
				"loopType",iTween.LoopType.none,
				"time",0.5f,
				"easeType",iTween.EaseType.linear
			));
		iTween.MoveTo(GameObject.Find("CakeTray"), 
			iTween.Hash("x", 4.1f,
				"y", -2.3f,
				"time", 1f,
				"easetype" , iTween.EaseType.linear,
				"oncomplete", string.Empty,
				"oncompletetarget", this.gameObject

			));

		// Scheduled for when the 1 s slide ends.
		Invoke("ResetDustBin", 1);
	}

	/// <summary>
	/// Restores the covers, destroys the rejected tray and builds a new one for the same cake,
	/// since _LevelSaver was not advanced. StartTray waits 0.5 s, and Unity removes destroyed
	/// objects at the end of the frame, so by then Find("CakeTray") no longer returns the destroyed
	/// tray.
	/// </summary>
	void ResetDustBin()
	{
		GameObject.Find("AprovalCover1").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		GameObject.Find("AprovalCover2").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		Destroy(GameObject.Find("CakeTray"));
		ResetTray();
		Invoke("StartTray", 0.5f);
	}

	/// <summary>
	/// Builds a fresh tray and returns the scene to its state before any pick. SetActive(true)
	/// makes the clone active even if _NewTray itself is inactive. The position set here is where
	/// StartTray's first leg starts from.
	/// </summary>
	void ResetTray()
	{
		GameObject Tray = Instantiate(_NewTray);
		Tray.name = "CakeTray";
		Tray.SetActive(true);
		Tray.transform.position = new Vector3(-4.25f, 2.19f, 0);

		// Clears the per-tray fields before anything below reads them; the round-wide cake fields
		// are kept.
		ResetAllVariable();
		for (int i = 1; i < 6; i++) 
			GameObject.Find("SampleCake"+i).GetComponent<tk2dSprite>().color = new Color(1,1,1,0);

		print("Level Number is : "+_LevelNumber);
		// Shows the sample for _ActiveSampleCake, the cake being made, not for the _LevelNumber
		// logged above.
		GameObject.Find("SampleCake"+_ActiveSampleCake).GetComponent<tk2dSprite>().color = new Color(1,1,1,1);

		//Button Array
		for (int i = 1; i < 5 ; i++) 
		{
			// Same shutdown of all four stations as in DropShapeBtnActive, so no detector is lit
			// or tappable until the tray reaches station 1.
			GameObject.Find("ButtonDetector"+i+"_1").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
			GameObject.Find("ButtonDetector"+i+"_2").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
			GameObject.Find("ButtonDetector"+i+"_1").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find("ButtonDetector"+i+"_2").GetComponent<tk2dButton>().enabled = false;
			iTween.ScaleTo(GameObject.Find("ShapeMachineLite"+i),
				iTween.Hash ("x", 0f ,
					"y", 0f,
					"time", 0f,
					"easetype", iTween.EaseType.linear,
					"loopType", iTween.LoopType.none
				));
		}

		// Shows the packing sprite that MoveBackRobot later swaps for the packed one.
		GameObject.Find("PakingCake"+_ActiveSampleCake).GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
	}

	/// <summary>
	/// Zeroes every per-tray pick and flag and reopens the arrow lock. _LevelNumber, _LevelSaver,
	/// _ActiveSampleCake and _PopUpIndex are left as they are, so progress across cakes survives.
	/// </summary>
	void ResetAllVariable()
	{
		_Steps 				= 0;
		_CakeIndex 			= 0;
		_Shape1_Index = 1;
		_SelectedShape 		= 0;
		_SelectedChildShape = 0;

		_IsMoveState 		= true;

		_CheckShape1 		= 0;
		_CheckShape2 		= 0;
		_CheckShape3 		= 0;
		_CheckShape4 		= 0;

		_CheckIsForword 	= false;
		_CheckTrayHaveSomthing = true;
		_ShapeSelected 		= false;
		_IsDropShape1 		= true;
		_IsDropShape2	 	= false;
		_IsDropShape3 		= false;
		_IsDropShape4 		= false;
	}
	#endregion

	#region Performancepopup
	/// <summary>
	/// Shows the result: index 1 is the approval popup and 2 the rejection popup.
	/// </summary>
	void ActivePerformancePopUp(int index)
	{
		//Appera Girl
		iTween.MoveTo(GameObject.Find("Girl"), 
			iTween.Hash("x", 2.83f,
				"y",-1.11f,
				"time", 2f,
				"easetype" , iTween.EaseType.linear
			));

		//Call Performance Popup
		iTween.MoveTo(GameObject.Find("PopUp"+index), 
			iTween.Hash("x", -1.107054f,
				"y", -2.5f,
				"time", 2f,
				"easetype" , iTween.EaseType.easeOutBounce,
				"oncomplete", "MoveBackPerformancePopUp",
				"oncompletetarget", this.gameObject

			));

		// Stored after the tween starts. MoveBackPerformancePopUp reads it only when the 2 s drop
		// completes.
		_PopUpIndex = index;
	}

	/// <summary>
	/// After 2 s on screen, slides the popup off and branches on the stored result: approval goes
	/// on to ActiveRobot, rejection to DisMissCake. The girl leaves after 3 s in both cases.
	/// </summary>
	void MoveBackPerformancePopUp()
	{
		if(_PopUpIndex == 1)
		{
			iTween.MoveTo(GameObject.Find("PopUp"+_PopUpIndex), 
				iTween.Hash("x", -13.107054f,
					"y", -2f,
					"delay", 2f, 
					"time", 2f,
					"easetype" , iTween.EaseType.easeOutBounce,
					"oncomplete", "ActiveRobot",
					"oncompletetarget", this.gameObject

				));
		}
		else
		{
			iTween.MoveTo(GameObject.Find("PopUp"+_PopUpIndex), 
				iTween.Hash("x", -13.107054f,
					"y", -2f,
					"delay", 2f, 
					"time", 2f,
					"easetype" , iTween.EaseType.easeOutBounce,
					"oncomplete", "DisMissCake",
					"oncompletetarget", this.gameObject

				));
		}

		//Move Back Girl
		iTween.MoveTo(GameObject.Find("Girl"), 
			iTween.Hash("x", 7f,
				"y",-1.11f,
				"time", 2f,
				"delay", 3f,
				"easetype" , iTween.EaseType.linear
			));
	}
	#endregion
}
