/*
 * Runs one cake-assembly round in a Unity scene. A tray prefab is spawned and slides past four
 * stations, where the player drops one of two items at each, and the cake is then judged at a
 * fifth position against the current sample cake. Sequencing is chained through iTween oncomplete
 * callbacks, which are named methods on this object, and through Invoke delays. The order is:
 * welcome popup, tray reset and start, station moves, judgement popup, then either the robot
 * packing path or the dustbin path, and both paths respawn the tray. Shared fields hold the
 * per-cake choices; they build scene object names, feed the correctness check, and
 * ResetAllVariable clears them for each tray. After two approved cakes the level-complete panel
 * appears and a PlayerPrefs flag is set.
 */
using UnityEngine;

public class Level1Manager : MonoBehaviour {

	// 	Cake Disk For Rotet Object
	private int _Steps = 0;
	private int _CakeIndex = 0;
	private int _Shape1_Index =1;
	/// <summary>
	/// First-station choice (1 or 2), 0 until chosen; it is the first number in every later
	/// TrayShape object name.
	/// </summary>
	private int _SelectedShape = 0;
	/// <summary>
	/// Second-station choice, 0 until chosen; DropDoBtn forces it to 1 when the first choice was 2.
	/// </summary>
	private int _SelectedChildShape = 0;
	/// <summary>
	/// Name index for station items and the gift counter. StartTray and ActiveRobot reset it to
	/// _LevelSaver, while DropDoBtn and SetTopingOnjValue may overwrite it mid-round, so it can
	/// differ from the sample cake number.
	/// </summary>
	private int _LevelNumber = 1;
	/// <summary>
	/// One more than the number of approved cakes; CountCake increments it and ends the level when
	/// it reaches 3.
	/// </summary>
	private int _LevelSaver = 1;
	/// <summary>
	/// Selects the SampleCake, PakingCake and PakedCake sprites for the current round; it follows
	/// _LevelSaver after each approval.
	/// </summary>
	private int _ActiveSampleCake = 1;
	/// <summary>
	/// Input lock for the arrow buttons. An accepted press clears it and ActiveMoveState sets it
	/// again one second later; DisMissCake clears it until ResetTray restores it.
	/// </summary>
	private bool _IsMoveState = true;
	/// <summary>
	/// Prefab cloned by ResetTray for every new tray; the clone is renamed CakeTray because every
	/// other method finds the tray by that name.
	/// </summary>
	public GameObject _NewTray;

	// Level 2 Object
	private int _CheckShape1 = 0;
	private int _CheckShape2 = 0;
	/// <summary>
	/// Third-station choice (1 or 2), 0 until chosen; CheckDropingState and CheckCompleteCake read
	/// it.
	/// </summary>
	private int _CheckShape3 = 0;
	/// <summary>
	/// Fourth-station choice, using the same encoding as the third.
	/// </summary>
	private int _CheckShape4 = 0;

	private bool _CheckTrayHaveSomthing = true;
	private bool _IsDropShape1 = true;
	/// <summary>
	/// Decides whether the detector buttons at the station the tray is heading to get enabled.
	/// CheckDropingState recomputes it in the same call that starts the tray tween, so
	/// DropShapeBtnActive reads that value when the tween ends.
	/// </summary>
	private bool _CheckIsForword = false;
	private bool _ShapeSelected = false;
	/// <summary>
	/// Set by DropShapeBtn once a first-station item is dropped; station 2 can unlock only after
	/// that.
	/// </summary>
	private bool _IsDropShape2 = false;
	/// <summary>
	/// Set by DropDoBtn; station 3 can unlock only after it is set.
	/// </summary>
	private bool _IsDropShape3 = false;
	/// <summary>
	/// Set by DropSplashBtn; station 4 can unlock only after it is set.
	/// </summary>
	private bool _IsDropShape4 = false;

	/// <summary>
	/// Remembers which performance popup is showing (1 approved, 2 rejected), so
	/// MoveBackPerformancePopUp moves the same object and picks the matching follow-up.
	/// </summary>
	private int _PopUpIndex = 0;

	// Use this For Welcome PopUp PopUp
	void Start () {

		// i runs 1 and 2 here, so CakeLine1 and CakeLine2 become opaque; the loop below runs 1 to
		// 4.
		for(int i=1;i<3;i++)
		{
			// Cake Line Object
			GameObject.Find("CakeLine"+i).GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
		}

		// All four sample cakes are made transparent first, so only the current one stays visible
		// after the next line; with _LevelNumber starting at 1, that is SampleCake1.
		for(int i=1;i<5;i++)
		{
			GameObject.Find("SampleCake"+i).GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		}

		GameObject.Find("SampleCake"+_LevelNumber).GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);

		// The girl walks in over 2 s, and the popup starts its 2 s bounce only after that delay;
		// its completion hands off to MoveBackWelcomePopUp.
		iTween.MoveTo(GameObject.Find("Girl"),iTween.Hash("x",2.83f,"y",-1.11f,"time",2f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("WelcomePopup"),iTween.Hash("x",-1.107054f,"y",-2.030855f,"delay",2f,"time",2f,"easetype",iTween.EaseType.easeOutBounce,"oncomplete","MoveBackWelcomePopUp","oncompletetarget",gameObject));

	}

	/// <summary>
	/// Both objects leave after a 3 s pause. iTween calls oncomplete methods by name on this
	/// object, so ActiveTray and every other callback string in this class must keep its exact
	/// name.
	/// </summary>
	private void MoveBackWelcomePopUp()
	{
		iTween.MoveTo(GameObject.Find("Girl"),iTween.Hash("x",7f,"y",-1.11f,"time",2f,"delay",3f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("WelcomePopup"),iTween.Hash("x",-13.107054f,"y",-2.030855f,"delay",3f,"time",2f,"easetype",iTween.EaseType.easeOutBounce,"oncomplete","ActiveTray","oncompletetarget",gameObject));
	}

	// Function For Start Game 
	private void ActiveTray()
	{
		// ResetTray must run first because it spawns the CakeTray object that StartTray then looks
		// up and moves.
		ResetTray ();
		StartTray ();
	}

	private void StartTray()
	{
		// Restores the name index in case the previous round changed it.
		_LevelNumber = _LevelSaver;
		// The second tween's 2 s delay matches the first tween's 2 s time, so the tray slides to x
		// -4.45 and then on to -3.92; only the second tween re-enables input, through
		// MoveBtnActive.
		iTween.MoveTo(GameObject.Find("CakeTray"),iTween.Hash("x",-4.45f,"y",-0.49,"time",2f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("CakeTray"),iTween.Hash("x",-3.92f,"y",-0.48,"time",2f,"delay",2f,"easetype",iTween.EaseType.linear,"oncomplete","MoveBtnActive","oncompletetarget",gameObject));
	}

	/// <summary>
	/// The arrow buttons stay disabled until the tray has reached its start position.
	/// </summary>
	private void MoveBtnActive(){
		GameObject.Find("sound2").GetComponent<AudioSource>().Play();
		GameObject.Find ("BtnRight").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("BtnLeft").GetComponent<tk2dButton> ().enabled = true;
	}

	// Right Button Press....
	private void OnRightBtnPressed(int num)
	{
		// num 1 steps forward and num 2 steps back. A press inside the one-second lock leaves
		// _Steps unchanged but still re-issues the tween for the current station below.
		if (_IsMoveState) {

			if (num == 1) {
				_Steps++;
				_CheckIsForword = true;
			}

			if (num == 2) {
				_Steps--;
				_CheckIsForword = false;
			}

			// Blocks further step changes until ActiveMoveState runs one second later, matching
			// the one-second station tweens.
			_IsMoveState = false;
			Invoke ("ActiveMoveState", 1f);
		} 

		// Station x positions are -2.57 for step 1, -1.06 for step 2, 0.68 for step 3 and 2.24 for
		// step 4, and each arrival calls DropShapeBtnActive. Step 0, or any value outside 1 to 5,
		// starts no tween.
		if (_Steps == 1) {

			iTween.MoveTo (GameObject.Find ("CakeTray"), iTween.Hash ("x", -2.57f, "y", -0.48, "time", 1f, "easetype", iTween.EaseType.linear,"oncomplete","DropShapeBtnActive","oncompletetarget",gameObject));

		} else if (_Steps == 2) {
			iTween.MoveTo (GameObject.Find ("CakeTray"), iTween.Hash ("x", -1.06f, "y", -0.48, "time", 1f, "easetype", iTween.EaseType.linear,"oncomplete","DropShapeBtnActive","oncompletetarget",gameObject));
		} else if (_Steps == 3) {
			iTween.MoveTo (GameObject.Find ("CakeTray"), iTween.Hash ("x", 0.68f, "y", -0.48, "time", 1f, "easetype", iTween.EaseType.linear,"oncomplete","DropShapeBtnActive","oncompletetarget",gameObject));
		} else if (_Steps == 4) {
			iTween.MoveTo (GameObject.Find ("CakeTray"), iTween.Hash ("x", 2.24f, "y", -0.48, "time", 1f, "easetype", iTween.EaseType.linear,"oncomplete","DropShapeBtnActive","oncompletetarget",gameObject));
			// Called as the tray heads to station 4, before any topping is dropped, so the topping
			// object names use the adjusted _LevelNumber.
			SetTopingOnjValue ();
		} else if (_Steps == 5) {
			// At step 5 both arrows are disabled, and arrival triggers the judgement instead of a
			// station.
			GameObject.Find ("BtnRight").GetComponent<tk2dButton> ().enabled = false;
			GameObject.Find ("BtnLeft").GetComponent<tk2dButton> ().enabled = false;
			iTween.MoveTo (GameObject.Find ("CakeTray"), iTween.Hash ("x", 4.28f, "y", -0.53f, "time", 1f, "easetype", iTween.EaseType.linear,"oncomplete","CheckCompleteCake","oncompletetarget",gameObject));
		}

		// Runs at once, a second before the tween's oncomplete, so the value it stores in
		// _CheckIsForword replaces the one set by the press above.
		CheckDropingState ();
	}

	// Button Deactive....
	private void DropShapeBtnActive()
	{
		// Clears all four stations first: both detectors are hidden and disabled and each machine
		// light is scaled to zero instantly, so afterwards only the station at _Steps is lit.
		for(int i=1;i<5;i++)
		{
			GameObject.Find("ButtonDetector"+i+"_1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
			GameObject.Find("ButtonDetector"+i+"_2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
			GameObject.Find("ButtonDetector"+i+"_1").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find("ButtonDetector"+i+"_2").GetComponent<tk2dButton>().enabled = false;

			iTween.ScaleTo(GameObject.Find("ShapeMachineLite"+i),iTween.Hash("x",0,"y",0,"time",0f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none));
		}

		GameObject.Find("ButtonDetector"+_Steps+"_1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
		GameObject.Find("ButtonDetector"+_Steps+"_2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
		// The current station's detectors are always shown but are clickable only when
		// CheckDropingState allowed it; for example, backing onto station 1 after a first item was
		// chosen shows them disabled.
		iTween.ScaleTo(GameObject.Find("ShapeMachineLite"+_Steps),iTween.Hash("x",1,"y",1,"time",0f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete",string.Empty,"oncompletetarget",gameObject));
		if (_CheckIsForword) {
			GameObject.Find ("ButtonDetector" + _Steps + "_1").GetComponent<tk2dButton> ().enabled = true;
			GameObject.Find ("ButtonDetector" + _Steps + "_2").GetComponent<tk2dButton> ().enabled = true;
		}
	}

	// Drop Shape Button To Drop object...
	private void DropShapeBtn(int index)
	{
		// Swaps between the two first-station items. If the other item is fully shown, it shrinks
		// and lifts to y 2.43 while the chosen item drops onto the tray at (-2.57, -0.22) and
		// grows; otherwise only the chosen item drops. Picking the same item twice just replays
		// its drop.
		_SelectedShape = index;
		_IsDropShape2 = true;

		if (index == 1) {
			// The equality test is exact, so an item still mid-scale counts as not shown.
			if (GameObject.Find ("TrayShape1_2").transform.localScale.x == 1.0f) {
				iTween.ScaleTo (GameObject.Find("TrayShape1_2"),iTween.Hash("x",0,"y",0,"time",0.25f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none));
				iTween.MoveTo(GameObject.Find ("TrayShape1_2"),iTween.Hash("x",-2.57f,"y",2.43,"time",0.25f,"easetype",iTween.EaseType.linear));
				iTween.MoveTo(GameObject.Find ("TrayShape1_1"),iTween.Hash("x",-2.57f,"y",-0.22,"time",0.25f,"easetype",iTween.EaseType.linear));
				iTween.ScaleTo (GameObject.Find("TrayShape1_1"),iTween.Hash("x",1,"y",1,"time",0.25f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none));
			} else {
				iTween.MoveTo(GameObject.Find ("TrayShape1_1"),iTween.Hash("x",-2.57f,"y",-0.22,"time",0.25f,"easetype",iTween.EaseType.linear));
				iTween.ScaleTo (GameObject.Find("TrayShape1_1"),iTween.Hash("x",1,"y",1,"time",0.25f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none));
			}
		}

		if (index == 2) {
			if (GameObject.Find ("TrayShape1_1").transform.localScale.x == 1.0f) {
				iTween.ScaleTo (GameObject.Find("TrayShape1_1"),iTween.Hash("x",0,"y",0,"time",0.25f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none));
				iTween.MoveTo(GameObject.Find ("TrayShape1_1"),iTween.Hash("x",-2.57f,"y",2.43,"time",0.25f,"easetype",iTween.EaseType.linear));
				iTween.MoveTo(GameObject.Find ("TrayShape1_2"),iTween.Hash("x",-2.57f,"y",-0.22,"time",0.25f,"easetype",iTween.EaseType.linear));
				iTween.ScaleTo (GameObject.Find("TrayShape1_2"),iTween.Hash("x",1,"y",1,"time",0.25f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none));
			} else {
				iTween.MoveTo(GameObject.Find ("TrayShape1_2"),iTween.Hash("x",-2.57f,"y",-0.22,"time",0.25f,"easetype",iTween.EaseType.linear));
				iTween.ScaleTo (GameObject.Find("TrayShape1_2"),iTween.Hash("x",1,"y",1,"time",0.25f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none));
			}
		}
	}

	// Drop Shape Child Button To Drop object...
	private void DropDoBtn(int index)
	{
		// Names follow TrayShape{first choice}_2_{_LevelNumber}_{1 or 2}. For example, first
		// choice 1, _LevelNumber 2 and index 2 show TrayShape1_2_2_2 at x -1.087567 and retract
		// TrayShape1_2_2_1 if it is fully shown.
		_SelectedChildShape = index;
		_IsDropShape3 = true;
		// With first choice 2 the index argument is ignored: the name index and the choice both
		// become 1, so only TrayShape2_2_1_1 is dropped, and CheckCompleteCake later sees second
		// choice 1 with first choice 2.
		if (_SelectedShape == 2) {
			_LevelNumber = 1;
			_SelectedChildShape = 1;
		}
		
		if (_SelectedChildShape == 1) {
			if (GameObject.Find ("TrayShape"+_SelectedShape+"_2_"+_LevelNumber+"_2").transform.localScale.x == 1.0f) {
				iTween.ScaleTo (GameObject.Find("TrayShape"+_SelectedShape+"_2_"+_LevelNumber+"_2"),iTween.Hash("x",0,"y",0,"time",0.25f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none));
				iTween.MoveTo(GameObject.Find ("TrayShape"+_SelectedShape+"_2_"+_LevelNumber+"_2"),iTween.Hash("x",-1.087567,"y",2.43,"time",0.25f,"easetype",iTween.EaseType.linear));
				iTween.MoveTo(GameObject.Find ("TrayShape"+_SelectedShape+"_2_"+_LevelNumber+"_1"),iTween.Hash("x",-1.087567,"y",-0.2f,"time",0.25f,"easetype",iTween.EaseType.linear));
				iTween.ScaleTo (GameObject.Find("TrayShape"+_SelectedShape+"_2_"+_LevelNumber+"_1"),iTween.Hash("x",1,"y",1,"time",0.25f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none));
			} else {
				iTween.MoveTo(GameObject.Find ("TrayShape"+_SelectedShape+"_2_"+_LevelNumber+"_1"),iTween.Hash("x",-1.087567,"y",-0.2f,"time",0.25f,"easetype",iTween.EaseType.linear));
				iTween.ScaleTo (GameObject.Find("TrayShape"+_SelectedShape+"_2_"+_LevelNumber+"_1"),iTween.Hash("x",1,"y",1,"time",0.25f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none));
			}
		}
		
		if (_SelectedChildShape == 2) {
			if (GameObject.Find ("TrayShape"+_SelectedShape+"_2_"+_LevelNumber+"_1").transform.localScale.x == 1.0f) {
				iTween.ScaleTo (GameObject.Find("TrayShape"+_SelectedShape+"_2_"+_LevelNumber+"_1"),iTween.Hash("x",0,"y",0,"time",0.25f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none));
				iTween.MoveTo(GameObject.Find ("TrayShape"+_SelectedShape+"_2_"+_LevelNumber+"_1"),iTween.Hash("x",-1.087567,"y",2.43,"time",0.25f,"easetype",iTween.EaseType.linear));
				iTween.MoveTo(GameObject.Find ("TrayShape"+_SelectedShape+"_2_"+_LevelNumber+"_2"),iTween.Hash("x",-1.087567,"y",-0.22,"time",0.25f,"easetype",iTween.EaseType.linear));
				iTween.ScaleTo (GameObject.Find("TrayShape"+_SelectedShape+"_2_"+_LevelNumber+"_2"),iTween.Hash("x",1,"y",1,"time",0.25f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none));
			} else {
				iTween.MoveTo(GameObject.Find ("TrayShape"+_SelectedShape+"_2_"+_LevelNumber+"_2"),iTween.Hash("x",-1.087567,"y",-0.22,"time",0.25f,"easetype",iTween.EaseType.linear));
				iTween.ScaleTo (GameObject.Find("TrayShape"+_SelectedShape+"_2_"+_LevelNumber+"_2"),iTween.Hash("x",1,"y",1,"time",0.25f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none));
			}
		}	

	}

	// Drop Shape Splash Button To Drop object...
	private void DropSplashBtn(int index)
	{
		// Works like DropShapeBtn one station later, at x 0.66, and the names add the
		// second-station choice. For example, first 1, _LevelNumber 1, second 1 and index 2 give
		// TrayShape1_3_1_1_2, with TrayShape1_3_1_1_1 retracted.
		_IsDropShape4 = true;
		_CheckShape3 = index;
		if (index == 1) {
			if (GameObject.Find ("TrayShape"+_SelectedShape+"_3_"+_LevelNumber+"_"+_SelectedChildShape+"_2").transform.localScale.x == 1.0f) {
				iTween.ScaleTo (GameObject.Find("TrayShape"+_SelectedShape+"_3_"+_LevelNumber+"_"+_SelectedChildShape+"_2"),iTween.Hash("x",0,"y",0,"time",0.25f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none));
				iTween.MoveTo(GameObject.Find ("TrayShape"+_SelectedShape+"_3_"+_LevelNumber+"_"+_SelectedChildShape+"_2"),iTween.Hash("x",0.66f,"y",2.43,"time",0.25f,"easetype",iTween.EaseType.linear));
				iTween.MoveTo(GameObject.Find ("TrayShape"+_SelectedShape+"_3_"+_LevelNumber+"_"+_SelectedChildShape+"_1"),iTween.Hash("x",0.66f,"y",-0.179f,"time",0.25f,"easetype",iTween.EaseType.linear));
				iTween.ScaleTo (GameObject.Find("TrayShape"+_SelectedShape+"_3_"+_LevelNumber+"_"+_SelectedChildShape+"_1"),iTween.Hash("x",1,"y",1,"time",0.25f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none));
			} else {
				iTween.MoveTo(GameObject.Find ("TrayShape"+_SelectedShape+"_3_"+_LevelNumber+"_"+_SelectedChildShape+"_1"),iTween.Hash("x",0.66f,"y",-0.179f,"time",0.25f,"easetype",iTween.EaseType.linear));
				iTween.ScaleTo (GameObject.Find("TrayShape"+_SelectedShape+"_3_"+_LevelNumber+"_"+_SelectedChildShape+"_1"),iTween.Hash("x",1,"y",1,"time",0.25f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none));
			}
		}
		
		if (index == 2) {
			if (GameObject.Find ("TrayShape"+_SelectedShape+"_3_"+_LevelNumber+"_"+_SelectedChildShape+"_1").transform.localScale.x == 1.0f) {
				iTween.ScaleTo (GameObject.Find("TrayShape"+_SelectedShape+"_3_"+_LevelNumber+"_"+_SelectedChildShape+"_1"),iTween.Hash("x",0,"y",0,"time",0.25f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none));
				iTween.MoveTo(GameObject.Find ("TrayShape"+_SelectedShape+"_3_"+_LevelNumber+"_"+_SelectedChildShape+"_1"),iTween.Hash("x",0.66f,"y",2.43,"time",0.25f,"easetype",iTween.EaseType.linear));
				iTween.MoveTo(GameObject.Find ("TrayShape"+_SelectedShape+"_3_"+_LevelNumber+"_"+_SelectedChildShape+"_2"),iTween.Hash("x",0.66f,"y",-0.179f,"time",0.25f,"easetype",iTween.EaseType.linear));
				iTween.ScaleTo (GameObject.Find("TrayShape"+_SelectedShape+"_3_"+_LevelNumber+"_"+_SelectedChildShape+"_2"),iTween.Hash("x",1,"y",1,"time",0.25f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none));
			} else {
				iTween.MoveTo(GameObject.Find ("TrayShape"+_SelectedShape+"_3_"+_LevelNumber+"_"+_SelectedChildShape+"_2"),iTween.Hash("x",0.66f,"y",-0.179f,"time",0.25f,"easetype",iTween.EaseType.linear));
				iTween.ScaleTo (GameObject.Find("TrayShape"+_SelectedShape+"_3_"+_LevelNumber+"_"+_SelectedChildShape+"_2"),iTween.Hash("x",1,"y",1,"time",0.25f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none));
			}
		}	
		
	}

	// Drop Topping Button To Drop object...
	private void DropToppingBtn(int index)
	{
		// Topping names are TrayShape{first}_4_{_LevelNumber}_{1 or 2} at x 2.24, with no
		// second-station part, so SetTopingOnjValue's rewrite of _LevelNumber selects the topping
		// set. For example, _LevelSaver 1, first 1 and second 2 make _LevelNumber 3, and index 1
		// drops TrayShape1_4_3_1. No drop flag is set here because CheckDropingState has no
		// station after 4.
		_CheckShape4 = index;
		if (index == 1) {
			print ("work On : TrayShape" + _SelectedShape + "_4_" + _LevelNumber + "_2");
			if (GameObject.Find ("TrayShape"+_SelectedShape+"_4_"+_LevelNumber+"_2").transform.localScale.x == 1.0f) {
				iTween.ScaleTo (GameObject.Find("TrayShape"+_SelectedShape+"_4_"+_LevelNumber+"_2"),iTween.Hash("x",0,"y",0,"time",0.25f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none));
				iTween.MoveTo(GameObject.Find ("TrayShape"+_SelectedShape+"_4_"+_LevelNumber+"_2"),iTween.Hash("x",2.24f,"y",2.43,"time",0.25f,"easetype",iTween.EaseType.linear));
				iTween.MoveTo(GameObject.Find ("TrayShape"+_SelectedShape+"_4_"+_LevelNumber+"_1"),iTween.Hash("x",2.24f,"y",-0.2f,"time",0.25f,"easetype",iTween.EaseType.linear));
				iTween.ScaleTo (GameObject.Find("TrayShape"+_SelectedShape+"_4_"+_LevelNumber+"_1"),iTween.Hash("x",1,"y",1,"time",0.25f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none));
			} else {
				iTween.MoveTo(GameObject.Find ("TrayShape"+_SelectedShape+"_4_"+_LevelNumber+"_1"),iTween.Hash("x",2.24f,"y",-0.2f,"time",0.25f,"easetype",iTween.EaseType.linear));
				iTween.ScaleTo (GameObject.Find("TrayShape"+_SelectedShape+"_4_"+_LevelNumber+"_1"),iTween.Hash("x",1,"y",1,"time",0.25f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none));
			}
		}
		
		if (index == 2) {
			print ("work On : TrayShape" + _SelectedShape + "_4_" + _LevelNumber + "_1");
			if (GameObject.Find ("TrayShape"+_SelectedShape+"_4_"+_LevelNumber+"_1").transform.localScale.x == 1.0f) {
				iTween.ScaleTo (GameObject.Find("TrayShape"+_SelectedShape+"_4_"+_LevelNumber+"_1"),iTween.Hash("x",0,"y",0,"time",0.25f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none));
				iTween.MoveTo(GameObject.Find ("TrayShape"+_SelectedShape+"_4_"+_LevelNumber+"_1"),iTween.Hash("x",2.24f,"y",2.43,"time",0.25f,"easetype",iTween.EaseType.linear));
				iTween.MoveTo(GameObject.Find ("TrayShape"+_SelectedShape+"_4_"+_LevelNumber+"_2"),iTween.Hash("x",2.24f,"y",-0.22,"time",0.25f,"easetype",iTween.EaseType.linear));
				iTween.ScaleTo (GameObject.Find("TrayShape"+_SelectedShape+"_4_"+_LevelNumber+"_2"),iTween.Hash("x",1,"y",1,"time",0.25f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none));
			} else {
				iTween.MoveTo(GameObject.Find ("TrayShape"+_SelectedShape+"_4_"+_LevelNumber+"_2"),iTween.Hash("x",2.24f,"y",-0.22,"time",0.25f,"easetype",iTween.EaseType.linear));
				iTween.ScaleTo (GameObject.Find("TrayShape"+_SelectedShape+"_4_"+_LevelNumber+"_2"),iTween.Hash("x",1,"y",1,"time",0.25f,"easetype",iTween.EaseType.easeInOutElastic,"loopType",iTween.LoopType.none));
			}
		}	

	}


	/// <summary>
	/// Callback from the Invoke in OnRightBtnPressed; it lets the arrows change the step again.
	/// </summary>
	private void ActiveMoveState()
	{
		_IsMoveState = true;
	}
		
	// Check Cake Correctness
	private void CheckCompleteCake()
	{
		// Approval needs first choice 1, second choice 1 and topping 1, with the third choice
		// equal to the name index (1 for _LevelNumber 1, 2 for _LevelNumber 2). Since first and
		// second choice 1 leave _LevelNumber at _LevelSaver, the first cake needs splash 1 and the
		// second needs splash 2. For example, with _LevelSaver 2, choices 1,1,2,1 pass and 1,1,1,1
		// are rejected; any other combination, including a missing topping, opens PopUp2.
		if (_SelectedShape == 1 && _SelectedChildShape == 1 && _CheckShape3 == 2 && _CheckShape4 == 1 && _LevelNumber == 2) {
			print ("Cake Aproved :" );
			ActivePerformancePopUp (1);
		} else if (_SelectedShape == 1 && _SelectedChildShape == 1 && _CheckShape3 == 1 && _CheckShape4 == 1 && _LevelNumber == 1) {
			print ("Cake Aproved :" );
			ActivePerformancePopUp (1);
		} else {
			print ("Cake Rejected : " );
			ActivePerformancePopUp (2);
		}
	}

	// Topping Countation......
	private void SetTopingOnjValue(){

		// Rewrites _LevelNumber to pick the topping set. First choice 1 with second choice 2 gives
		// 3 while _LevelSaver is at most 2, and 1 above that. First choice 1 with second choice 1
		// keeps the value. Any other first choice, including 0, gives 1.
		if (_SelectedShape == 1) {
			if (_LevelSaver > 2) {
				if (_SelectedChildShape == 2) {
					_LevelNumber = 1;
				}
			} else {
				if (_SelectedChildShape == 2) {
					_LevelNumber = 3;
				}
			}
		} else {
			_LevelNumber = 1;
		}
	}

	// Check Cake Properties
	private void CheckDropingState()
	{
		
		// A station's buttons unlock only when the tray is at it, its own choice is still 0, and
		// the previous station's item was dropped; station 1 needs no earlier drop. Once a
		// station's choice is made, this check never reopens it.
		_CheckIsForword = false;
		if (_Steps == 1 && _SelectedShape == 0) {
			_CheckIsForword = true;
		}

		if (_IsDropShape2 && _Steps == 2 && _SelectedChildShape == 0) {
			_CheckIsForword = true;
		}

		if (_IsDropShape3 && _Steps == 3 && _CheckShape3 == 0) {
			_CheckIsForword = true;
		}

		if (_IsDropShape4 && _Steps == 4 && _CheckShape4 == 0) {
			_CheckIsForword = true;
		}
	}

	// Packing Room.......

	private void ActiveRobot()
	{
		// Restores the name index that DropDoBtn or SetTopingOnjValue may have changed, so
		// CountCake lights the GiftCount sprite for the current cake number.
		_LevelNumber = _LevelSaver;
		iTween.MoveTo(GameObject.Find("Robot"),iTween.Hash("x",4.22f,"y",0.88f,"time",3f,"easetype",iTween.EaseType.linear,"oncomplete","MoveBackRobot","oncompletetarget",gameObject));
	}

	private void MoveBackRobot()
	{
		// Swaps the open box for the closed one when the robot arrives, then sends the robot back
		// out after a 1 s delay.
		GameObject.Find("PakingCake"+_ActiveSampleCake).GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		GameObject.Find("PakedCake"+_ActiveSampleCake).GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
		iTween.MoveTo(GameObject.Find("Robot"),iTween.Hash("x",2.71f,"y",5.48f,"delay",1f,"time",3f,"easetype",iTween.EaseType.linear,"oncomplete",string.Empty,"oncompletetarget",gameObject));
		Invoke ("MoveCakeToCotton", 0.5f);

		// The tray is destroyed here, half a second before the packed cake starts its 5 s move;
		// CountCake spawns the next tray.
		Destroy(GameObject.Find("CakeTray"));
	}

	private void MoveCakeToCotton()
	{
		iTween.MoveTo(GameObject.Find("PakedCake"+_ActiveSampleCake),iTween.Hash("x",5.940267f,"y",2.601273f,"time",5f,"easetype",iTween.EaseType.linear,"oncomplete","CountCake","oncompletetarget",gameObject));
	}
		
	/// <summary>
	/// For example, the first approval lights GiftCount1, raises _LevelSaver to 2 and starts a
	/// fresh tray for sample cake 2; the second lights GiftCount2, _LevelSaver reaches 3, and the
	/// level ends instead.
	/// </summary>
	private void CountCake()
	{
		GameObject.Find("GiftCount"+_LevelNumber).GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
		_LevelSaver++;

		if(_LevelSaver == 3)
		{
			print("Level Complete : ");
			// Writes 1 under the PlayerPrefs key ActiveLevel2; nothing in this class reads it
			// back.
			PlayerPrefs.SetInt("ActiveLevel2",1);
			iTween.MoveTo(GameObject.Find("LevelComplete"), iTween.Hash("x", 0, "y", 0, "delay", 1f,"time", 2f, "easetype", iTween.EaseType.easeOutBounce, "oncomplete",string.Empty, "oncompletetarget", gameObject));
		}else{

			// Both indices must follow _LevelSaver before ResetTray runs, because ResetTray shows
			// SampleCake and PakingCake by _ActiveSampleCake.
			_ActiveSampleCake = _LevelSaver;
			_LevelNumber = _LevelSaver;
			print("Cake Count calllllll...:");
			ResetTray ();
			StartTray ();

		}

	}

	/// <summary>
	/// Loads LastScene, then asks the AdsManager singleton for a skippable ad.
	/// </summary>
	private void LoadLevel()
	{
		Application.LoadLevel("LastScene");
		AdsManager.Instance.Show_Unity_Skippable ();
	}

	/// <summary>
	/// Public entry that returns to LevelSelection, with the same ad call as LoadLevel.
	/// </summary>
	public void GoToSellection()
	{
		Application.LoadLevel("LevelSelection");
		AdsManager.Instance.Show_Unity_Skippable ();
	}

	private void DisMissCake()
	{
		// Locks the arrow buttons during the discard; ResetTray unlocks them again through
		// ResetAllVariable.
		_IsMoveState = false;
		GameObject.Find("AprovalCover1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		GameObject.Find("AprovalCover2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
		// The two cover sprites swap visibility, and the tray starts falling 0.03 s later.
		Invoke ("MoveCakeToDustBin", 0.03f);
	}

	private void MoveCakeToDustBin()
	{
		GameObject.Find("sound3").GetComponent<AudioSource>().Play();
		// Rotating by -3 turns in z gives three full turns during the 0.5 second drop.
		iTween.RotateBy(GameObject.Find("CakeTray"), iTween.Hash("z", -3, "loopType", iTween.LoopType.none,"time",0.5f,"easeType",iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("CakeTray"),iTween.Hash("x",4.1f,"y",-2.3,"time",1f,"easetype",iTween.EaseType.linear,"oncomplete",string.Empty,"oncompletetarget",gameObject));
		// Waits the length of the 1 s fall before the tray is destroyed and replaced.
		Invoke ("ResetDustBin", 1f);
	}

	private void ResetDustBin()
	{
		GameObject.Find("AprovalCover1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
		GameObject.Find("AprovalCover2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		// Unity destroys the object at the end of the frame, so for the rest of this frame a
		// lookup of CakeTray could match either tray. StartTray runs 0.5 s later, when only the
		// new tray remains.
		Destroy(GameObject.Find("CakeTray"));
		ResetTray ();
		Invoke ("StartTray", 0.5f);
	}

	/// <summary>
	/// Spawns a fresh tray above the track at (-4.25, 2.19) and clears per-cake state. It then
	/// shows only the current sample cake and open box, and hides and disables every station's
	/// detectors and light. _LevelNumber, _LevelSaver and _ActiveSampleCake are left as the caller
	/// set them.
	/// </summary>
	private void ResetTray()
	{
		GameObject MyGameObject;
		MyGameObject = Instantiate (_NewTray); 
		MyGameObject.name = "CakeTray"; 
		MyGameObject.SetActive(true);
		MyGameObject.transform.position = new Vector3(-4.25f,2.19f,0f);

		ResetAllVariable ();

		for(int i=1;i<5;i++)
		{
			GameObject.Find("SampleCake"+i).GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		}

		print("Level Number is : "+_LevelNumber);
		GameObject.Find("SampleCake"+_ActiveSampleCake).GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);

		// deactive button
		for(int i=1;i<5;i++)
		{
			GameObject.Find("ButtonDetector"+i+"_1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
			GameObject.Find("ButtonDetector"+i+"_2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
			GameObject.Find("ButtonDetector"+i+"_1").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find("ButtonDetector"+i+"_2").GetComponent<tk2dButton>().enabled = false;
			iTween.ScaleTo(GameObject.Find("ShapeMachineLite"+i),iTween.Hash("x",0,"y",0,"time",0f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none));
		}
		GameObject.Find("PakingCake"+_ActiveSampleCake).GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);

	}


	// Reset All Variable
	private void ResetAllVariable()
	{
		// Clears every per-cake choice and flag and unlocks movement; the level counters,
		// _ActiveSampleCake and _PopUpIndex are kept across cakes.
		_Steps = 0;
		_CakeIndex = 0;
		_Shape1_Index = 1;
		_SelectedShape = 0;
		_SelectedChildShape = 0;
		_IsMoveState = true;
		_CheckShape1 = 0;
		_CheckShape2 = 0;
		_CheckShape3 = 0;
		_CheckShape4 = 0;
		_CheckIsForword = false;
		_CheckTrayHaveSomthing = true;
		_ShapeSelected = false;
		_IsDropShape1 = true;
		_IsDropShape2 = false;
		_IsDropShape3 = false;
		_IsDropShape4 = false;
	}

	/// <summary>
	/// Public hook that only logs a message.
	/// </summary>
	public void ContinueGame()
	{
		print ("Continues Game");
	}

	/// <summary>
	/// Index 1 plays sound1 and shows PopUp1; any other index plays sound3 and shows PopUp{index},
	/// which is PopUp2 when called from CheckCompleteCake.
	/// </summary>
	private void ActivePerformancePopUp(int index)
	{
		
		if (index == 1) {
			GameObject.Find("sound1").GetComponent<AudioSource>().Play();
		}else{
			GameObject.Find("sound3").GetComponent<AudioSource>().Play();
		}

		iTween.MoveTo(GameObject.Find("Girl"),iTween.Hash("x",2.83f,"y",-1.11f,"time",2f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("PopUp"+index),iTween.Hash("x",-1.3f,"y",-2f,"time",2.5f,"easetype",iTween.EaseType.easeOutBounce,"oncomplete","MoveBackPerformancePopUp","oncompletetarget",gameObject));

		// Stored after the tween starts, and read when the 2.5 s tween completes.
		_PopUpIndex = index;
	}

	private void MoveBackPerformancePopUp()
	{

		// After a 3 s pause the popup slides off; an approved cake goes on to ActiveRobot for
		// packing and a rejected one to DisMissCake for the dustbin.
		if (_PopUpIndex == 1) {
			iTween.MoveTo(GameObject.Find("PopUp"+_PopUpIndex),iTween.Hash("x",-13.107054f,"y",-2f,"delay",3f,"time",2f,"easetype",iTween.EaseType.easeOutBounce,"oncomplete","ActiveRobot","oncompletetarget",gameObject));
		}else{
			iTween.MoveTo(GameObject.Find("PopUp"+_PopUpIndex),iTween.Hash("x",-13.107054f,"y",-2f,"delay",3f,"time",2f,"easetype",iTween.EaseType.easeOutBounce,"oncomplete","DisMissCake","oncompletetarget",gameObject));
		}

		iTween.MoveTo(GameObject.Find("Girl"),iTween.Hash("x",7f,"y",-1.11f,"time",2f,"delay",3f,"easetype",iTween.EaseType.linear));
	}

}
