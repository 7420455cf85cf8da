/*
 * Runs a cake-assembly level as chains of iTween tweens whose oncomplete entries name the next
 * method of this component by string, so each step starts when the previous tween ends. A tray
 * passes five stations at fixed x positions (shape -2.57, cream -1.06, splash 0.68, topping 2.11,
 * robot 4.28) as arrow handlers raise or lower _Steps, _CakeSteps or _Square2Steps. At each
 * station a pick shrinks its own sample sprite and regrows the other pick's sample, and the
 * station gates and robot checks read only those scales. CakeTray is judged once; CakeTray2
 * carries a second and then a third order, chosen by _isSecondCakePending.
 */
using UnityEngine;

/// <summary>
/// Apart from Start, Update and the public endscene, its methods are reached by name: iTween's
/// oncomplete with oncompletetarget set to this gameObject delivers the call by SendMessage, and
/// Cake2Restart uses Invoke. Renaming a method without changing its matching string breaks the
/// chain with no compile error. The On...Pressed(int num) handlers are called by nothing in this
/// class, so their num comes from outside. Every object is looked up with GameObject.Find on each
/// use, which only finds active objects, so each name used here must exist and be active when its
/// line runs.
/// </summary>
public class Level2 : MonoBehaviour
{
	/// <summary>
	/// Station counter for CakeTray, shared by OnRightBtnPressed and OnRightBtnPressedC2, so
	/// whichever arrow pair is live continues from the same value. Values 1 to 5 map to the shape,
	/// cream, splash, topping and robot positions; RobotHandleC1 sets it back to 0 on a pass.
	/// Values of 0 or below match no case in either handler, so a press at such a value moves
	/// nothing.
	/// </summary>
	private int _Steps;

	/// <summary>
	/// Station counter for the second and third tray while the cube shape (S2 buttons) is in use.
	/// It takes _CakeSteps' count when that shape is picked, and is reset to 0 together with
	/// _CakeSteps in Cake2Restart.
	/// </summary>
	private int _Square2Steps;

	/// <summary>
	/// Station counter for CakeTray2 while the BtnRight2/BtnLeft2 pair (the cube branch) is in use,
	/// with the same 1 to 5 mapping as _Steps. Cake2OnPressedShapeBtn copies it into _Square2Steps
	/// when the circle is picked, and Cake2Restart clears it for each new order.
	/// </summary>
	private int _CakeSteps;

	private MoveTo moveobj = new MoveTo();

	/// <summary>
	/// Chooses what Cake2RobotHandle judges: true means the second order (Circle2 samples plus
	/// Circle2ShapeSample), false means the third (Cube2 chocolate samples). Only a passed second
	/// cake sets it false, and nothing sets it back, so Cake2Restart keeps the order that was due
	/// and a failed third cake retries the third order.
	/// </summary>
	private bool _isSecondCakePending = true;

	/// <summary>
	/// Unity calls this once when the component starts. It begins the first tray's entry chain
	/// CakeTrayArived1, then CakeTrayArived, then RightBtnActive, so the main arrows are enabled
	/// only after both 2 s moves have finished, about 4 s in.
	/// </summary>
	private void Start()
	{
		CakeTrayArived1();
	}

	/// <summary>
	/// First leg of the first tray's entry: a 2 s linear move to (-4.45, -0.49), whose oncomplete
	/// calls CakeTrayArived on this object. The second tray repeats these coordinates in
	/// Cake2TrayArived1.
	/// </summary>
	private void CakeTrayArived1()
	{
		iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash(
			"x",
			-4.45f,
			"y",
			-0.49f,
			"time",
			2f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"CakeTrayArived",
			"oncompletetarget",
			gameObject
		));
		// Random.Range with int bounds leaves out the upper bound, so this plays one of random1 to
		// random14; every arrow handler and Cake2TrayArived1 repeat this line, so all fourteen
		// objects must exist with an AudioSource.
		GameObject.Find("random" + Random.Range(1, 15)).GetComponent<AudioSource>().Play();
	}

	/// <summary>
	/// Second leg, a short 2 s creep to the loading point (-3.92, -0.48). The jellyeffect
	/// components are attached as the move starts, while the arrows are only enabled by
	/// RightBtnActive when it ends.
	/// </summary>
	private void CakeTrayArived()
	{
		iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash(
			"x",
			-3.92f,
			"y",
			-0.48f,
			"time",
			2f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"RightBtnActive",
			"oncompletetarget",
			gameObject
		));
		// AddComponent attaches a new jellyeffect each time it runs; this method is reached only
		// from CakeTrayArived1, which only Start calls, so it runs once per scene load. The second
		// tray's entry adds none.
		GameObject.Find("BtnRight").AddComponent<jellyeffect>();
		GameObject.Find("BtnLeft").AddComponent<jellyeffect>();
	}

	/// <summary>
	/// Enables the first tray's main arrow pair. Besides ending the entry chain, OnPressedShapeBtn
	/// calls it on the cube pick, which is what unlocks the arrows after step 1 disabled them.
	/// </summary>
	private void RightBtnActive()
	{
		GameObject.Find("BtnRight").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("BtnLeft").GetComponent<tk2dButton>().enabled = true;
	}

	/// <summary>
	/// Disables the main pair. OnRightBtnPressed uses it at step 1, so the tray cannot leave the
	/// shape station before a shape is picked, and at step 5, so nothing moves the tray while
	/// RobotHandleC1 judges it.
	/// </summary>
	private void C1RightBtnDisactive()
	{
		GameObject.Find("BtnRight").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("BtnLeft").GetComponent<tk2dButton>().enabled = false;
	}

	/// <summary>
	/// Arrow pair for the first tray's circle branch, handled by OnRightBtnPressedC2. The only call
	/// that turns it on is the circle pick in OnPressedShapeBtn.
	/// </summary>
	private void C2RightBtnActive()
	{
		GameObject.Find("BtnRightC2").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("BtnLeftC2").GetComponent<tk2dButton>().enabled = true;
	}

	/// <summary>
	/// Switched off by the cube pick, so after any shape pick only one of the two first-tray pairs
	/// is live, and again at step 5 of the circle branch before the robot check.
	/// </summary>
	private void C2RightBtnDisactive()
	{
		GameObject.Find("BtnRightC2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("BtnLeftC2").GetComponent<tk2dButton>().enabled = false;
	}

	/// <summary>
	/// Arrow pair for the second tray's circle branch, handled by OnRightBtnPressedS2. The only
	/// call that turns it on is the circle pick in Cake2OnPressedShapeBtn.
	/// </summary>
	private void S2RightBtnActive()
	{
		GameObject.Find("BtnRightS2").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("BtnLeftS2").GetComponent<tk2dButton>().enabled = true;
	}

	/// <summary>
	/// Switched off by the cube pick in Cake2OnPressedShapeBtn and at step 5 of
	/// OnRightBtnPressedS2, mirroring C2RightBtnDisactive for the first tray.
	/// </summary>
	private void S2RightBtnDisactive()
	{
		GameObject.Find("BtnRightS2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("BtnLeftS2").GetComponent<tk2dButton>().enabled = false;
	}

	/// <summary>
	/// Arrow handler for the first tray once the cube is picked: num 1 advances _Steps, num 2
	/// lowers it, and any other num only plays the sound. Going forward, the tray tween's
	/// oncomplete opens the station the tray arrives at, while the call after the tween closes the
	/// station it leaves, so the old station shuts as the 1 s move starts and the new one opens
	/// only on arrival.
	/// </summary>
	private void OnRightBtnPressed(int num)
	{
		// The clip plays before num is checked, so every press is heard, even one whose counter
		// value matches no case.
		GameObject.Find("random" + Random.Range(1, 15)).GetComponent<AudioSource>().Play();
		if (num == 1)
		{
			// Raised before the checks, so the value tested is the station the tray is heading to:
			// from 0 a press gives 1 and the shape station. Only one of the following cases can
			// match, since none of them changes _Steps.
			_Steps++;
			// Step 1, the shape station. CircleShapeBtnActive opens it when the tray arrives, and
			// the arrows are disabled at once, so a shape must be picked before the tray can go
			// on; OnPressedShapeBtn then re-enables one arrow pair.
			if (_Steps == 1)
			{
				iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash(
					"x",
					-2.57f,
					"y",
					-0.48f,
					"time",
					1f,
					"easetype",
					iTween.EaseType.linear,
					"oncomplete",
					"CircleShapeBtnActive",
					"oncompletetarget",
					gameObject
				));
				C1RightBtnDisactive();
			}
			// Step 2, the cream station. CreamShapeBtnActive opens it on arrival only if
			// CircleShapeSample is at full scale, which the cube pick restores: its 0.25 s rise
			// plus the 0.5 s regrowth end 0.75 s after the pick, before this 1 s move does.
			if (_Steps == 2)
			{
				iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash(
					"x",
					-1.06f,
					"y",
					-0.48f,
					"time",
					1f,
					"easetype",
					iTween.EaseType.linear,
					"oncomplete",
					"CreamShapeBtnActive",
					"oncompletetarget",
					gameObject
				));
				ShapeMachineAndBtnDisactive();
			}
			// Step 3, the splash station. The cream station closes as the tray leaves, and
			// SplashMachineBtnActive opens the splash buttons on arrival if either cream sample is
			// back at full scale.
			if (_Steps == 3)
			{
				iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash(
					"x",
					0.68f,
					"y",
					-0.48f,
					"time",
					1f,
					"easetype",
					iTween.EaseType.linear,
					"oncomplete",
					"SplashMachineBtnActive",
					"oncompletetarget",
					gameObject
				));
				DoMachineAndBtnDisactive();
			}
			// Step 4, the topping station. The splash station closes now, and
			// TopingMachineBtnActive opens ButtonDetector7/8 on arrival if either splash sample is
			// at full scale.
			if (_Steps == 4)
			{
				iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash(
					"x",
					2.11f,
					"y",
					-0.48f,
					"time",
					1f,
					"easetype",
					iTween.EaseType.linear,
					"oncomplete",
					"TopingMachineBtnActive",
					"oncompletetarget",
					gameObject
				));
				SplashMachineAndBtnDisactive();
			}
			// Step 5, the robot spot at (4.28, -0.53), a little lower than the stations' -0.48.
			// RobotHandleC1 judges the cake on arrival, and the arrows are disabled here so no
			// press moves the tray while it is judged.
			if (_Steps == 5)
			{
				iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash(
					"x",
					4.28f,
					"y",
					-0.53f,
					"time",
					1f,
					"easetype",
					iTween.EaseType.linear,
					"oncomplete",
					"RobotHandleC1",
					"oncompletetarget",
					gameObject
				));
				TopingMachineAndBtnDisactive();
				C1RightBtnDisactive();
			}
		}
		// num 2 lowers the counter first, so the case that runs is the station the tray moves back
		// to. Each case closes the station being left, one index higher, and only the case for 4
		// reopens the station it returns to, so backing into the shape, cream or splash station
		// leaves its buttons closed.
		if (num == 2)
		{
			// From 0 the counter goes to -1 and no case matches, so the tray stays put; the next
			// forward press only returns it to 0, and a second one is needed before the tray moves
			// to the shape station.
			_Steps--;
			if (_Steps == 1)
			{
				iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash(
					"x",
					-2.57f,
					"y",
					-0.48f,
					"time",
					1f,
					"easetype",
					iTween.EaseType.linear,
					"oncomplete",
					string.Empty,
					"oncompletetarget",
					gameObject
				));
				DoMachineAndBtnDisactive();
			}
			if (_Steps == 2)
			{
				iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash(
					"x",
					-1.06f,
					"y",
					-0.48f,
					"time",
					1f,
					"easetype",
					iTween.EaseType.linear,
					"oncomplete",
					string.Empty,
					"oncompletetarget",
					gameObject
				));
				SplashMachineAndBtnDisactive();
			}
			if (_Steps == 3)
			{
				iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash(
					"x",
					0.68f,
					"y",
					-0.48f,
					"time",
					1f,
					"easetype",
					iTween.EaseType.linear,
					"oncomplete",
					string.Empty,
					"oncompletetarget",
					gameObject
				));
				TopingMachineAndBtnDisactive();
			}
			// Returning to the topping station is the one backward case that reopens its station:
			// TopingMachineBtnActive runs on arrival under the same splash-sample test as the
			// forward path.
			if (_Steps == 4)
			{
				iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash(
					"x",
					2.11f,
					"y",
					-0.48f,
					"time",
					1f,
					"easetype",
					iTween.EaseType.linear,
					"oncomplete",
					"TopingMachineBtnActive",
					"oncompletetarget",
					gameObject
				));
				SplashMachineAndBtnDisactive();
			}
			if (_Steps == 5)
			{
				iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash(
					"x",
					4.28f,
					"y",
					-0.53f,
					"time",
					1f,
					"easetype",
					iTween.EaseType.linear,
					"oncomplete",
					"RobotHandleC1",
					"oncompletetarget",
					gameObject
				));
				TopingMachineAndBtnDisactive();
			}
		}
	}

	/// <summary>
	/// Opens the shape station for the first tray by showing and enabling ButtonDetector1 and 2 and
	/// bringing ShapeMachineLite to full scale. Unlike the later station gates it tests no sample,
	/// so it always opens. Step 1 of OnRightBtnPressedC2 calls it as well.
	/// </summary>
	private void CircleShapeBtnActive()
	{
		GameObject.Find("ButtonDetector1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
		GameObject.Find("ButtonDetector2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
		GameObject.Find("ButtonDetector1").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("ButtonDetector2").GetComponent<tk2dButton>().enabled = true;
		// A ScaleTo with time 0 is a zero-length tween, so the light appears at once; the same
		// pattern with 0 is used to switch it off in ShapeMachineAndBtnDisactive.
		iTween.ScaleTo(GameObject.Find("ShapeMachineLite"), iTween.Hash(
			"x",
			1f,
			"y",
			1f,
			"time",
			0f,
			"easetype",
			iTween.EaseType.linear,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
	}

	/// <summary>
	/// Shape pick for the first tray: num 1 takes the cube and keeps the main arrows, num 2 takes
	/// the circle and hands control to the C2 arrows. The picked piece rises to (-2.57, 1.43) in
	/// 0.25 s and its sample shrinks to 0; when it arrives, the return callback sends the other
	/// piece home and regrows that piece's sample, so a second pick reverses the first.
	/// </summary>
	private void OnPressedShapeBtn(int num)
	{
		if (num == 1)
		{
			iTween.MoveTo(GameObject.Find("CubeShape"), iTween.Hash(
				"x",
				-2.57f,
				"y",
				1.43f,
				"time",
				0.25f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				"CircleAriveReturnCube",
				"oncompletetarget",
				gameObject
			));
			// The picked piece is made visible and stays raised until ShapeMachineAndBtnDisactive
			// hides it at step 2, while the other piece is returned and hidden by its own callback
			// chain.
			GameObject.Find("CubeShape").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			iTween.ScaleTo(GameObject.Find("CubeShapeSample"), iTween.Hash(
				"x",
				0f,
				"y",
				0f,
				"time",
				0.5f,
				"easetype",
				iTween.EaseType.easeInOutElastic,
				"loopType",
				iTween.LoopType.none,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				gameObject
			));
			// After the cube pick only the main pair is live, so the next press reaches
			// OnRightBtnPressed with _Steps still at 1 and sends the tray to the cream station.
			C2RightBtnDisactive();
			RightBtnActive();
		}
		if (num == 2)
		{
			iTween.MoveTo(GameObject.Find("CircleShape"), iTween.Hash(
				"x",
				-2.57f,
				"y",
				1.43f,
				"time",
				0.25f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				"CubeAriveReturnCircle",
				"oncompletetarget",
				gameObject
			));
			GameObject.Find("CircleShape").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			iTween.ScaleTo(GameObject.Find("CircleShapeSample"), iTween.Hash(
				"x",
				0f,
				"y",
				0f,
				"time",
				0.5f,
				"easetype",
				iTween.EaseType.easeInOutElastic,
				"loopType",
				iTween.LoopType.none,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				gameObject
			));
			// The circle pick moves control to OnRightBtnPressedC2, which shares _Steps: it is
			// still 1 here, so the first press there makes it 2 and heads for the cream station.
			C2RightBtnActive();
			C1RightBtnDisactive();
		}
	}

	/// <summary>
	/// Runs after the circle's 0.25 s rise. It sends the cube piece back to its rest spot (-2.59,
	/// 0.01), hides it on arrival through CubeBtnDetectDisactive, and regrows CubeShapeSample over
	/// 0.5 s, the scale CreamShapeBtnActiveC2 tests later.
	/// </summary>
	private void CubeAriveReturnCircle()
	{
		iTween.MoveTo(GameObject.Find("CubeShape"), iTween.Hash(
			"x",
			-2.59f,
			"y",
			0.01f,
			"time",
			0.25f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"CubeBtnDetectDisactive",
			"oncompletetarget",
			gameObject
		));
		iTween.ScaleTo(GameObject.Find("CubeShapeSample"), iTween.Hash(
			"x",
			1f,
			"y",
			1f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeInOutElastic,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
	}

	/// <summary>
	/// Mirror of CubeAriveReturnCircle for the cube pick: returns and hides the circle piece and
	/// regrows CircleShapeSample, the scale tested by CreamShapeBtnActive and by RobotHandleC1.
	/// </summary>
	private void CircleAriveReturnCube()
	{
		iTween.MoveTo(GameObject.Find("CircleShape"), iTween.Hash(
			"x",
			-2.59f,
			"y",
			0.01f,
			"time",
			0.25f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"CircleBtnDetectDisactive",
			"oncompletetarget",
			gameObject
		));
		iTween.ScaleTo(GameObject.Find("CircleShapeSample"), iTween.Hash(
			"x",
			1f,
			"y",
			1f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeInOutElastic,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
	}

	/// <summary>
	/// Alpha 0 hides the returned piece; its position, scale and buttons are left as they are.
	/// </summary>
	private void CircleBtnDetectDisactive()
	{
		GameObject.Find("CircleShape").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	/// <summary>
	/// Same as CircleBtnDetectDisactive for the cube piece, reached as the oncomplete of its return
	/// in CubeAriveReturnCircle.
	/// </summary>
	private void CubeBtnDetectDisactive()
	{
		GameObject.Find("CubeShape").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	/// <summary>
	/// Arrival gate for step 2 of the cube branch. It opens the cream buttons ButtonDetector3/4 and
	/// CreamMachineLite1 only when CircleShapeSample is at x &gt;= 1; otherwise the station stays
	/// shut, and since the main arrows stay enabled the tray can still be moved on.
	/// </summary>
	private void CreamShapeBtnActive()
	{
		if (GameObject.Find("CircleShapeSample").transform.localScale.x >= 1f || GameObject.Find("CircleShapeSample").transform.localScale.x >= 1f)
		{
			GameObject.Find("ButtonDetector3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("ButtonDetector4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("ButtonDetector3").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("ButtonDetector4").GetComponent<tk2dButton>().enabled = true;
			iTween.ScaleTo(GameObject.Find("CreamMachineLite1"), iTween.Hash(
				"x",
				1f,
				"y",
				1f,
				"time",
				0f,
				"easetype",
				iTween.EaseType.linear,
				"loopType",
				iTween.LoopType.none,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				gameObject
			));
		}
	}

	/// <summary>
	/// Cream pick for the cube branch: num 1 strawberry, num 2 chocolate, both rising to (-1.06,
	/// 1.43). It touches no arrow, so the pick can be changed until the tray leaves; each pick
	/// shrinks its own sample and the return callback regrows the other flavour's.
	/// </summary>
	private void OnPressedCreamShapeBtn(int num)
	{
		if (num == 1)
		{
			iTween.MoveTo(GameObject.Find("CircleStrawberryDo"), iTween.Hash(
				"x",
				-1.06f,
				"y",
				1.43f,
				"time",
				0.25f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				"CircleChoclateAriveReturnStrawberry",
				"oncompletetarget",
				gameObject
			));
			GameObject.Find("CircleStrawberryDo").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			iTween.ScaleTo(GameObject.Find("CircleStrawberryDoShapeSample"), iTween.Hash(
				"x",
				0f,
				"y",
				0f,
				"time",
				0.5f,
				"easetype",
				iTween.EaseType.easeInOutElastic,
				"loopType",
				iTween.LoopType.none,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				gameObject
			));
		}
		// The chocolate pick shrinks CircleChocolateDoShapeSample and, through
		// CircleStrawberryAriveReturnChocolate, regrows CircleStrawberryDoShapeSample, which is
		// one of the scales RobotHandleC1 needs at full size.
		if (num == 2)
		{
			iTween.MoveTo(GameObject.Find("CircleChoclateDo"), iTween.Hash(
				"x",
				-1.06f,
				"y",
				1.43f,
				"time",
				0.25f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				"CircleStrawberryAriveReturnChocolate",
				"oncompletetarget",
				gameObject
			));
			GameObject.Find("CircleChoclateDo").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			iTween.ScaleTo(GameObject.Find("CircleChocolateDoShapeSample"), iTween.Hash(
				"x",
				0f,
				"y",
				0f,
				"time",
				0.5f,
				"easetype",
				iTween.EaseType.easeInOutElastic,
				"loopType",
				iTween.LoopType.none,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				gameObject
			));
		}
	}

	/// <summary>
	/// After a strawberry pick, returns the chocolate piece to (-1.03, 0.01), hides it, and regrows
	/// CircleChocolateDoShapeSample; that scale alone can open the splash station in
	/// SplashMachineBtnActive.
	/// </summary>
	private void CircleChoclateAriveReturnStrawberry()
	{
		iTween.MoveTo(GameObject.Find("CircleChoclateDo"), iTween.Hash(
			"x",
			-1.03f,
			"y",
			0.01f,
			"time",
			0.25f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"CircleChocoDoBtnDetectDisactive",
			"oncompletetarget",
			gameObject
		));
		iTween.ScaleTo(GameObject.Find("CircleChocolateDoShapeSample"), iTween.Hash(
			"x",
			1f,
			"y",
			1f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeInOutElastic,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
	}

	/// <summary>
	/// After a chocolate pick, returns and hides the strawberry piece and regrows
	/// CircleStrawberryDoShapeSample, the cream scale RobotHandleC1 requires at full size.
	/// </summary>
	private void CircleStrawberryAriveReturnChocolate()
	{
		iTween.MoveTo(GameObject.Find("CircleStrawberryDo"), iTween.Hash(
			"x",
			-1.03f,
			"y",
			0.01f,
			"time",
			0.25f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"CircleStrawDoBtnDetectDisactive",
			"oncompletetarget",
			gameObject
		));
		iTween.ScaleTo(GameObject.Find("CircleStrawberryDoShapeSample"), iTween.Hash(
			"x",
			1f,
			"y",
			1f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeInOutElastic,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
	}

	/// <summary>
	/// Oncomplete of the chocolate piece's return; only the sprite's alpha changes.
	/// </summary>
	private void CircleChocoDoBtnDetectDisactive()
	{
		GameObject.Find("CircleChoclateDo").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	private void CircleStrawDoBtnDetectDisactive()
	{
		GameObject.Find("CircleStrawberryDo").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	/// <summary>
	/// Closes the first tray's shape station as the cube branch moves to cream: both detectors are
	/// disabled, both shape pieces and both detector sprites are hidden, and ShapeMachineLite drops
	/// to 0. ShapeMachineAndBtnDisactiveC2 works on the same objects in a different order for the
	/// circle branch.
	/// </summary>
	private void ShapeMachineAndBtnDisactive()
	{
		GameObject.Find("ButtonDetector1").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("ButtonDetector2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("CircleShape").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("ButtonDetector1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		iTween.ScaleTo(GameObject.Find("ShapeMachineLite"), iTween.Hash(
			"x",
			0f,
			"y",
			0f,
			"time",
			0f,
			"easetype",
			iTween.EaseType.linear,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
		GameObject.Find("CubeShape").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("ButtonDetector2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	/// <summary>
	/// Step 3 arrival gate: opens ButtonDetector5/6 when either cream sample is at x &gt;= 1. A
	/// pick regrows the other flavour's sample 0.75 s later (0.25 s rise plus 0.5 s), before a 1 s
	/// tray move ends, so any cream pick opens it; with no pick it depends on the samples' scene
	/// scale. This station has no lite to switch.
	/// </summary>
	private void SplashMachineBtnActive()
	{
		if (GameObject.Find("CircleChocolateDoShapeSample").transform.localScale.x >= 1f || GameObject.Find("CircleStrawberryDoShapeSample").transform.localScale.x >= 1f)
		{
			GameObject.Find("ButtonDetector5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("ButtonDetector6").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("ButtonDetector5").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("ButtonDetector6").GetComponent<tk2dButton>().enabled = true;
		}
	}

	/// <summary>
	/// Splash pick: num 1 raises the strawberry ribbon to (0.67, 1.31), num 2 the chocolate ribbon
	/// to (0.64, 1.32), each in 0.25 s; the picked ribbon's sample shrinks and the other ribbon's
	/// return callback regrows its own sample.
	/// </summary>
	private void OnPressedSplashMachinBtn(int num)
	{
		if (num == 1)
		{
			iTween.MoveTo(GameObject.Find("CircleStrawberrySplashRibbon"), iTween.Hash(
				"x",
				0.67f,
				"y",
				1.31f,
				"time",
				0.25f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				"CircleChoclateSplashAriveReturnStrawberry",
				"oncompletetarget",
				gameObject
			));
			GameObject.Find("CircleStrawberrySplashRibbon").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			iTween.ScaleTo(GameObject.Find("CircleStrawberrySplashSample"), iTween.Hash(
				"x",
				0f,
				"y",
				0f,
				"time",
				0.5f,
				"easetype",
				iTween.EaseType.easeInOutElastic,
				"loopType",
				iTween.LoopType.none,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				gameObject
			));
		}
		if (num == 2)
		{
			iTween.MoveTo(GameObject.Find("CircleChoclateSplashRibbon"), iTween.Hash(
				"x",
				0.64f,
				"y",
				1.32f,
				"time",
				0.25f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				"CircleStrawberrySplashAriveReturnChocolate",
				"oncompletetarget",
				gameObject
			));
			GameObject.Find("CircleChoclateSplashRibbon").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			iTween.ScaleTo(GameObject.Find("CircleChocolateSplashSample"), iTween.Hash(
				"x",
				0f,
				"y",
				0f,
				"time",
				0.5f,
				"easetype",
				iTween.EaseType.easeInOutElastic,
				"loopType",
				iTween.LoopType.none,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				gameObject
			));
		}
	}

	/// <summary>
	/// After a strawberry splash pick, returns the chocolate ribbon to (0.67, -0.18), hides it, and
	/// regrows CircleChocolateSplashSample, which can open the topping station in
	/// TopingMachineBtnActive.
	/// </summary>
	private void CircleChoclateSplashAriveReturnStrawberry()
	{
		iTween.MoveTo(GameObject.Find("CircleChoclateSplashRibbon"), iTween.Hash(
			"x",
			0.67f,
			"y",
			-0.18f,
			"time",
			0.25f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"CircleChocoSplashBtnDetectDisactive",
			"oncompletetarget",
			gameObject
		));
		iTween.ScaleTo(GameObject.Find("CircleChocolateSplashSample"), iTween.Hash(
			"x",
			1f,
			"y",
			1f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeInOutElastic,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
	}

	/// <summary>
	/// After a chocolate splash pick, returns and hides the strawberry ribbon and regrows
	/// CircleStrawberrySplashSample, the splash scale RobotHandleC1 checks.
	/// </summary>
	private void CircleStrawberrySplashAriveReturnChocolate()
	{
		iTween.MoveTo(GameObject.Find("CircleStrawberrySplashRibbon"), iTween.Hash(
			"x",
			0.67f,
			"y",
			-0.18f,
			"time",
			0.25f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"CircleStrawSplashBtnDetectDisactive",
			"oncompletetarget",
			gameObject
		));
		iTween.ScaleTo(GameObject.Find("CircleStrawberrySplashSample"), iTween.Hash(
			"x",
			1f,
			"y",
			1f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeInOutElastic,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
	}

	private void CircleChocoSplashBtnDetectDisactive()
	{
		GameObject.Find("CircleChoclateSplashRibbon").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	private void CircleStrawSplashBtnDetectDisactive()
	{
		GameObject.Find("CircleStrawberrySplashRibbon").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	/// <summary>
	/// Closes the cream station: ButtonDetector3/4 are disabled and hidden and CreamMachineLite1
	/// drops to 0 at once. It runs forward at step 3 and backward at step 1, in both cases as the
	/// tray leaves station 2.
	/// </summary>
	private void DoMachineAndBtnDisactive()
	{
		GameObject.Find("ButtonDetector3").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("ButtonDetector4").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("ButtonDetector3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		iTween.ScaleTo(GameObject.Find("CreamMachineLite1"), iTween.Hash(
			"x",
			0f,
			"y",
			0f,
			"time",
			0f,
			"easetype",
			iTween.EaseType.linear,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
		GameObject.Find("ButtonDetector4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	/// <summary>
	/// Arrival gate for step 4, also used when backing from 5 to 4: opens ButtonDetector7/8 if
	/// either splash sample is at x &gt;= 1, following the same regrow timing as the splash gate.
	/// </summary>
	private void TopingMachineBtnActive()
	{
		if (GameObject.Find("CircleChocolateSplashSample").transform.localScale.x >= 1f || GameObject.Find("CircleStrawberrySplashSample").transform.localScale.x >= 1f)
		{
			GameObject.Find("ButtonDetector7").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("ButtonDetector8").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("ButtonDetector7").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("ButtonDetector8").GetComponent<tk2dButton>().enabled = true;
		}
	}

	/// <summary>
	/// Topping pick: both pieces rise to (2.27, 1.89) and later return to (2.22, -0.18). num 1
	/// shrinks CircleStrawberryTopingSample, the last scale RobotHandleC1 checks, while num 2
	/// regrows it through its return callback.
	/// </summary>
	private void OnPressedTopingMachinBtn(int num)
	{
		if (num == 1)
		{
			iTween.MoveTo(GameObject.Find("CircleStrawberryToping"), iTween.Hash(
				"x",
				2.27f,
				"y",
				1.89f,
				"time",
				0.25f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				"CircleChoclateTopingAriveReturnStrawberry",
				"oncompletetarget",
				gameObject
			));
			GameObject.Find("CircleStrawberryToping").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			iTween.ScaleTo(GameObject.Find("CircleStrawberryTopingSample"), iTween.Hash(
				"x",
				0f,
				"y",
				0f,
				"time",
				0.5f,
				"easetype",
				iTween.EaseType.easeInOutElastic,
				"loopType",
				iTween.LoopType.none,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				gameObject
			));
		}
		if (num == 2)
		{
			iTween.MoveTo(GameObject.Find("CircleChocolateToping"), iTween.Hash(
				"x",
				2.27f,
				"y",
				1.89f,
				"time",
				0.25f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				"CircleStrawberryTopingAriveReturnChocolate",
				"oncompletetarget",
				gameObject
			));
			GameObject.Find("CircleChocolateToping").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			iTween.ScaleTo(GameObject.Find("CircleChocolateTopingSample"), iTween.Hash(
				"x",
				0f,
				"y",
				0f,
				"time",
				0.5f,
				"easetype",
				iTween.EaseType.easeInOutElastic,
				"loopType",
				iTween.LoopType.none,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				gameObject
			));
		}
	}

	/// <summary>
	/// After a strawberry topping pick, returns and hides the chocolate piece and regrows
	/// CircleChocolateTopingSample over 0.5 s.
	/// </summary>
	private void CircleChoclateTopingAriveReturnStrawberry()
	{
		iTween.MoveTo(GameObject.Find("CircleChocolateToping"), iTween.Hash(
			"x",
			2.22f,
			"y",
			-0.18f,
			"time",
			0.25f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"CircleChocoTopingBtnDetectDisactive",
			"oncompletetarget",
			gameObject
		));
		iTween.ScaleTo(GameObject.Find("CircleChocolateTopingSample"), iTween.Hash(
			"x",
			1f,
			"y",
			1f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeInOutElastic,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
	}

	/// <summary>
	/// After a chocolate topping pick, returns and hides the strawberry piece and regrows
	/// CircleStrawberryTopingSample, which RobotHandleC1 needs at full scale.
	/// </summary>
	private void CircleStrawberryTopingAriveReturnChocolate()
	{
		iTween.MoveTo(GameObject.Find("CircleStrawberryToping"), iTween.Hash(
			"x",
			2.22f,
			"y",
			-0.18f,
			"time",
			0.25f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"CircleStrawTopingBtnDetectDisactive",
			"oncompletetarget",
			gameObject
		));
		iTween.ScaleTo(GameObject.Find("CircleStrawberryTopingSample"), iTween.Hash(
			"x",
			1f,
			"y",
			1f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeInOutElastic,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
	}

	/// <summary>
	/// Oncomplete of the chocolate topping's return; hides it by alpha only.
	/// </summary>
	private void CircleChocoTopingBtnDetectDisactive()
	{
		GameObject.Find("CircleChocolateToping").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	private void CircleStrawTopingBtnDetectDisactive()
	{
		GameObject.Find("CircleStrawberryToping").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	/// <summary>
	/// Closes the splash station; with no lite here only the buttons and their sprites change.
	/// Called forward at step 4 and backward at steps 2 and 4 of OnRightBtnPressed.
	/// </summary>
	private void SplashMachineAndBtnDisactive()
	{
		GameObject.Find("ButtonDetector5").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("ButtonDetector6").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("ButtonDetector5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("ButtonDetector6").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	/// <summary>
	/// Closes the topping station. Called forward at step 5 and backward at steps 3 and 5 of
	/// OnRightBtnPressed.
	/// </summary>
	private void TopingMachineAndBtnDisactive()
	{
		GameObject.Find("ButtonDetector7").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("ButtonDetector8").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("ButtonDetector7").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("ButtonDetector8").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	/// <summary>
	/// Judges the first cake by sample scale alone. All three strawberry samples (cream, splash,
	/// topping) must be at full scale, or x &gt;= 1, and so must the circle's shape sample, which
	/// the shape choice of the C2 path shrinks. If they are, the robot takes the cake.
	/// Otherwise the tray drops into the discard spot at (3.99, -2.22) while shrinking.
	/// </summary>
	private void RobotHandleC1()
	{
		// The nested ifs act as one AND over four scales, and any miss falls through to the
		// discard code. Worked case: cube, then chocolate at cream, splash and topping; each
		// chocolate pick regrows its strawberry sample and the cube pick regrows
		// CircleShapeSample, so all four read 1 and the robot takes the cake. One strawberry pick
		// leaves its sample at 0 and the tray is discarded.
		if (GameObject.Find("CircleStrawberryDoShapeSample").transform.localScale.x >= 1f && GameObject.Find("CircleShapeSample").transform.localScale.x >= 1f)
		{
			if (GameObject.Find("CircleStrawberrySplashSample").transform.localScale.x >= 1f)
			{
				if (GameObject.Find("CircleStrawberryTopingSample").transform.localScale.x >= 1f)
				{
					print("cake1 if");
					// The robot flies 3 s to (4.15, 0.87); its oncomplete RobotBack flies it back
					// for another 3 s and only then brings in the second tray.
					iTween.MoveTo(GameObject.Find("Robot"), iTween.Hash(
						"x",
						4.15f,
						"y",
						0.87f,
						"time",
						3f,
						"easetype",
						iTween.EaseType.linear,
						"oncomplete",
						"RobotBack",
						"oncompletetarget",
						gameObject
					));
					// GiftCount1 becomes visible as the first pass is recorded; GiftCount2 and
					// GiftCount3 follow in Cake2RobotHandle.
					GameObject.Find("GiftCount1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
					// _Steps returns to 0 and the method returns before the discard code, while
					// the first tray's arrows stay disabled from step 5.
					_Steps = 0;
					return;
				}
			}
		}
		print("Cake1 in else ");
		// Failure: the tray slides 1 s to (3.99, -2.22) while a parallel 1 s ScaleTo shrinks it to
		// 0; InBsiktComplete runs when the move ends and reloads the level.
		iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash(
			"x",
			3.99f,
			"y",
			-2.22f,
			"time",
			1f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"InBsiktComplete",
			"oncompletetarget",
			gameObject
		));
		iTween.ScaleTo(GameObject.Find("CakeTray"), iTween.Hash(
			"x",
			0f,
			"y",
			0f,
			"time",
			1f,
			"easetype",
			iTween.EaseType.linear,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
		// AprovalCover2 is shown in place of AprovalCover1 for the length of the discard, and
		// InBsiktComplete swaps them back.
		GameObject.Find("AprovalCover2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
		GameObject.Find("AprovalCover1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	/// <summary>
	/// Second half of a first-cake pass: the robot leaves for (2.71, 5.48) over 3 s and on arrival
	/// Cake2TrayArived1 starts the second tray. Meanwhile the first tray vanishes at once and the
	/// order sprite changes.
	/// </summary>
	private void RobotBack()
	{
		iTween.MoveTo(GameObject.Find("Robot"), iTween.Hash(
			"x",
			2.71f,
			"y",
			5.48f,
			"time",
			3f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"Cake2TrayArived1",
			"oncompletetarget",
			gameObject
		));
		iTween.ScaleTo(GameObject.Find("CakeTray"), iTween.Hash(
			"x",
			0f,
			"y",
			0f,
			"time",
			0f,
			"easetype",
			iTween.EaseType.linear,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
		// The circle cake's three chocolate samples snap to 0 here; the strawberry samples and
		// both shape samples keep their scale.
		iTween.ScaleTo(GameObject.Find("CircleChocolateDoShapeSample"), iTween.Hash(
			"x",
			0f,
			"y",
			0f,
			"time",
			0f,
			"easetype",
			iTween.EaseType.linear,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
		iTween.ScaleTo(GameObject.Find("CircleChocolateSplashSample"), iTween.Hash(
			"x",
			0f,
			"y",
			0f,
			"time",
			0f,
			"easetype",
			iTween.EaseType.linear,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
		iTween.ScaleTo(GameObject.Find("CircleChocolateTopingSample"), iTween.Hash(
			"x",
			0f,
			"y",
			0f,
			"time",
			0f,
			"easetype",
			iTween.EaseType.linear,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
		// SampleCake2 replaces SampleCake1 at the start of the robot's return, about 3 s before
		// the second tray starts moving.
		GameObject.Find("SampleCake2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
		GameObject.Find("SampleCake1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	/// <summary>
	/// Ends a failed first cake: restores the covers, starts regrowing the tray, then reloads the
	/// current scene by name. The reload creates this component again, so every counter and
	/// _isSecondCakePending start from their initial values.
	/// </summary>
	private void InBsiktComplete()
	{
		GameObject.Find("AprovalCover2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("AprovalCover1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
		iTween.ScaleTo(GameObject.Find("CakeTray"), iTween.Hash(
			"x",
			1f,
			"y",
			1f,
			"time",
			1f,
			"easetype",
			iTween.EaseType.linear,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
		Application.LoadLevel(Application.loadedLevelName);
	}

	/// <summary>
	/// Arrow handler for the first tray after the circle pick. It moves the same CakeTray through
	/// the same positions and shares _Steps with OnRightBtnPressed, but opens and closes the
	/// C-suffixed cream, splash and topping stations (ButtonDetectorC3 to C8) and still ends in
	/// RobotHandleC1.
	/// </summary>
	private void OnRightBtnPressedC2(int num)
	{
		GameObject.Find("random" + Random.Range(1, 15)).GetComponent<AudioSource>().Play();
		if (num == 1)
		{
			_Steps++;
			// Unlike OnRightBtnPressed, step 1 here leaves the arrows enabled after sending the
			// tray to the shape station.
			if (_Steps == 1)
			{
				iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash(
					"x",
					-2.57f,
					"y",
					-0.48f,
					"time",
					1f,
					"easetype",
					iTween.EaseType.linear,
					"oncomplete",
					"CircleShapeBtnActive",
					"oncompletetarget",
					gameObject
				));
			}
			// Step 2 of the circle branch: CreamShapeBtnActiveC2 opens the C3/C4 cream buttons on
			// arrival, and the shape station closes now through the C2 variant.
			if (_Steps == 2)
			{
				iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash(
					"x",
					-1.06f,
					"y",
					-0.48f,
					"time",
					1f,
					"easetype",
					iTween.EaseType.linear,
					"oncomplete",
					"CreamShapeBtnActiveC2",
					"oncompletetarget",
					gameObject
				));
				ShapeMachineAndBtnDisactiveC2();
			}
			if (_Steps == 3)
			{
				iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash(
					"x",
					0.68f,
					"y",
					-0.48f,
					"time",
					1f,
					"easetype",
					iTween.EaseType.linear,
					"oncomplete",
					"SplashMachineBtnActiveC2",
					"oncompletetarget",
					gameObject
				));
				DoMachineAndBtnDisactiveC2();
			}
			if (_Steps == 4)
			{
				iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash(
					"x",
					2.11f,
					"y",
					-0.48f,
					"time",
					1f,
					"easetype",
					iTween.EaseType.linear,
					"oncomplete",
					"TopingMachineBtnActiveC2",
					"oncompletetarget",
					gameObject
				));
				SplashMachineAndBtnDisactiveC2();
			}
			// Step 5: the tray goes to the robot spot, RobotHandleC1 runs on arrival, and the C2
			// pair is disabled so the tray cannot be moved during the check.
			if (_Steps == 5)
			{
				iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash(
					"x",
					4.28f,
					"y",
					-0.53f,
					"time",
					1f,
					"easetype",
					iTween.EaseType.linear,
					"oncomplete",
					"RobotHandleC1",
					"oncompletetarget",
					gameObject
				));
				TopingMachineAndBtnDisactiveC2();
				C2RightBtnDisactive();
			}
		}
		// Any num other than 2 returns here; the backward cases below follow the same pattern as
		// in OnRightBtnPressed, closing the C-suffixed station being left.
		if (num != 2)
		{
			return;
		}
		_Steps--;
		if (_Steps == 1)
		{
			iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash(
				"x",
				-2.57f,
				"y",
				-0.48f,
				"time",
				1f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				gameObject
			));
			DoMachineAndBtnDisactiveC2();
		}
		if (_Steps == 2)
		{
			iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash(
				"x",
				-1.06f,
				"y",
				-0.48f,
				"time",
				1f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				gameObject
			));
			SplashMachineAndBtnDisactiveC2();
		}
		if (_Steps == 3)
		{
			iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash(
				"x",
				0.68f,
				"y",
				-0.48f,
				"time",
				1f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				gameObject
			));
			TopingMachineAndBtnDisactiveC2();
		}
		// Backing to 4 reopens the C7/C8 topping buttons through TopingMachineBtnActiveC2, the one
		// backward case that does so.
		if (_Steps == 4)
		{
			iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash(
				"x",
				2.11f,
				"y",
				-0.48f,
				"time",
				1f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				"TopingMachineBtnActiveC2",
				"oncompletetarget",
				gameObject
			));
			SplashMachineAndBtnDisactiveC2();
		}
		if (_Steps == 5)
		{
			iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash(
				"x",
				4.28f,
				"y",
				-0.53f,
				"time",
				1f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				"RobotHandleC1",
				"oncompletetarget",
				gameObject
			));
			TopingMachineAndBtnDisactiveC2();
		}
	}

	/// <summary>
	/// Cream gate for the circle branch: opens ButtonDetectorC3/C4 and CreamMachineLite1, the same
	/// light the cube branch uses, when CubeShapeSample is at x &gt;= 1, which the circle pick's
	/// return chain restores.
	/// </summary>
	private void CreamShapeBtnActiveC2()
	{
		if (GameObject.Find("CubeShapeSample").transform.localScale.x >= 1f || GameObject.Find("CubeShapeSample").transform.localScale.x >= 1f)
		{
			GameObject.Find("ButtonDetectorC3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("ButtonDetectorC4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("ButtonDetectorC3").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("ButtonDetectorC4").GetComponent<tk2dButton>().enabled = true;
			iTween.ScaleTo(GameObject.Find("CreamMachineLite1"), iTween.Hash(
				"x",
				1f,
				"y",
				1f,
				"time",
				0f,
				"easetype",
				iTween.EaseType.linear,
				"loopType",
				iTween.LoopType.none,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				gameObject
			));
		}
	}

	/// <summary>
	/// Cream pick for the circle branch. It works on the Cube-prefixed pieces and samples,
	/// CubeStrawberryDo with CubeStrawberryDoShapeSample and CubeChoclateDo with
	/// CubeChocolateDoShapeSample, and the callback it names returns the other Cube-prefixed piece.
	/// </summary>
	private void OnPressedCreamShapeBtnC2(int num)
	{
		if (num == 1)
		{
			iTween.MoveTo(GameObject.Find("CubeStrawberryDo"), iTween.Hash(
				"x",
				-1.06f,
				"y",
				1.43f,
				"time",
				0.25f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				"CircleChoclateAriveReturnStrawberryC2",
				"oncompletetarget",
				gameObject
			));
			GameObject.Find("CubeStrawberryDo").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			iTween.ScaleTo(GameObject.Find("CubeStrawberryDoShapeSample"), iTween.Hash(
				"x",
				0f,
				"y",
				0f,
				"time",
				0.5f,
				"easetype",
				iTween.EaseType.easeInOutElastic,
				"loopType",
				iTween.LoopType.none,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				gameObject
			));
		}
		if (num == 2)
		{
			iTween.MoveTo(GameObject.Find("CubeChoclateDo"), iTween.Hash(
				"x",
				-1.06f,
				"y",
				1.43f,
				"time",
				0.25f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				"CircleStrawberryAriveReturnChocolateC2",
				"oncompletetarget",
				gameObject
			));
			GameObject.Find("CubeChoclateDo").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			iTween.ScaleTo(GameObject.Find("CubeChocolateDoShapeSample"), iTween.Hash(
				"x",
				0f,
				"y",
				0f,
				"time",
				0.5f,
				"easetype",
				iTween.EaseType.easeInOutElastic,
				"loopType",
				iTween.LoopType.none,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				gameObject
			));
		}
	}

	/// <summary>
	/// After a strawberry pick on the circle branch, returns CubeChoclateDo to (-1.03, 0.01), hides
	/// it, and regrows CubeChocolateDoShapeSample, one of the two scales SplashMachineBtnActiveC2
	/// tests.
	/// </summary>
	private void CircleChoclateAriveReturnStrawberryC2()
	{
		iTween.MoveTo(GameObject.Find("CubeChoclateDo"), iTween.Hash(
			"x",
			-1.03f,
			"y",
			0.01f,
			"time",
			0.25f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"CircleChocoDoBtnDetectDisactiveC2",
			"oncompletetarget",
			gameObject
		));
		iTween.ScaleTo(GameObject.Find("CubeChocolateDoShapeSample"), iTween.Hash(
			"x",
			1f,
			"y",
			1f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeInOutElastic,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
	}

	/// <summary>
	/// After a chocolate pick on the circle branch, returns and hides CubeStrawberryDo and regrows
	/// CubeStrawberryDoShapeSample.
	/// </summary>
	private void CircleStrawberryAriveReturnChocolateC2()
	{
		iTween.MoveTo(GameObject.Find("CubeStrawberryDo"), iTween.Hash(
			"x",
			-1.03f,
			"y",
			0.01f,
			"time",
			0.25f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"CircleStrawDoBtnDetectDisactiveC2",
			"oncompletetarget",
			gameObject
		));
		iTween.ScaleTo(GameObject.Find("CubeStrawberryDoShapeSample"), iTween.Hash(
			"x",
			1f,
			"y",
			1f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeInOutElastic,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
	}

	private void CircleChocoDoBtnDetectDisactiveC2()
	{
		GameObject.Find("CubeChoclateDo").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	private void CircleStrawDoBtnDetectDisactiveC2()
	{
		GameObject.Find("CubeStrawberryDo").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	/// <summary>
	/// Closes the shape station for the circle branch; it disables and hides the same detectors,
	/// pieces and lite as ShapeMachineAndBtnDisactive.
	/// </summary>
	private void ShapeMachineAndBtnDisactiveC2()
	{
		GameObject.Find("ButtonDetector1").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("ButtonDetector2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("CubeShape").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("ButtonDetector1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		iTween.ScaleTo(GameObject.Find("ShapeMachineLite"), iTween.Hash(
			"x",
			0f,
			"y",
			0f,
			"time",
			0f,
			"easetype",
			iTween.EaseType.linear,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
		GameObject.Find("CircleShape").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("ButtonDetector2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	/// <summary>
	/// Step 3 gate for the circle branch: opens ButtonDetectorC5/C6 if either Cube-prefixed cream
	/// sample is at x &gt;= 1.
	/// </summary>
	private void SplashMachineBtnActiveC2()
	{
		if (GameObject.Find("CubeChocolateDoShapeSample").transform.localScale.x >= 1f || GameObject.Find("CubeStrawberryDoShapeSample").transform.localScale.x >= 1f)
		{
			GameObject.Find("ButtonDetectorC5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("ButtonDetectorC6").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("ButtonDetectorC5").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("ButtonDetectorC6").GetComponent<tk2dButton>().enabled = true;
		}
	}

	/// <summary>
	/// Splash pick for the circle branch, on CubeStrawberrySplashRibbon and
	/// CubeChoclateSplashRibbon, with the same rise positions and 0.25 s timing as the cube branch.
	/// </summary>
	private void OnPressedSplashMachinBtnC2(int num)
	{
		if (num == 1)
		{
			iTween.MoveTo(GameObject.Find("CubeStrawberrySplashRibbon"), iTween.Hash(
				"x",
				0.67f,
				"y",
				1.31f,
				"time",
				0.25f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				"CircleChoclateSplashAriveReturnStrawberryC2",
				"oncompletetarget",
				gameObject
			));
			GameObject.Find("CubeStrawberrySplashRibbon").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			iTween.ScaleTo(GameObject.Find("CubeStrawberrySplashSample"), iTween.Hash(
				"x",
				0f,
				"y",
				0f,
				"time",
				0.5f,
				"easetype",
				iTween.EaseType.easeInOutElastic,
				"loopType",
				iTween.LoopType.none,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				gameObject
			));
		}
		if (num == 2)
		{
			iTween.MoveTo(GameObject.Find("CubeChoclateSplashRibbon"), iTween.Hash(
				"x",
				0.64f,
				"y",
				1.32f,
				"time",
				0.25f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				"CircleStrawberrySplashAriveReturnChocolateC2",
				"oncompletetarget",
				gameObject
			));
			GameObject.Find("CubeChoclateSplashRibbon").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			iTween.ScaleTo(GameObject.Find("CubeChocolateSplashSample"), iTween.Hash(
				"x",
				0f,
				"y",
				0f,
				"time",
				0.5f,
				"easetype",
				iTween.EaseType.easeInOutElastic,
				"loopType",
				iTween.LoopType.none,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				gameObject
			));
		}
	}

	/// <summary>
	/// After a strawberry splash pick, returns and hides CubeChoclateSplashRibbon and regrows
	/// CubeChocolateSplashSample, which can open the C7/C8 topping buttons.
	/// </summary>
	private void CircleChoclateSplashAriveReturnStrawberryC2()
	{
		iTween.MoveTo(GameObject.Find("CubeChoclateSplashRibbon"), iTween.Hash(
			"x",
			0.67f,
			"y",
			-0.18f,
			"time",
			0.25f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"CircleChocoSplashBtnDetectDisactiveC2",
			"oncompletetarget",
			gameObject
		));
		iTween.ScaleTo(GameObject.Find("CubeChocolateSplashSample"), iTween.Hash(
			"x",
			1f,
			"y",
			1f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeInOutElastic,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
	}

	/// <summary>
	/// After a chocolate splash pick, returns and hides CubeStrawberrySplashRibbon and regrows
	/// CubeStrawberrySplashSample.
	/// </summary>
	private void CircleStrawberrySplashAriveReturnChocolateC2()
	{
		iTween.MoveTo(GameObject.Find("CubeStrawberrySplashRibbon"), iTween.Hash(
			"x",
			0.67f,
			"y",
			-0.18f,
			"time",
			0.25f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"CircleStrawSplashBtnDetectDisactiveC2",
			"oncompletetarget",
			gameObject
		));
		iTween.ScaleTo(GameObject.Find("CubeStrawberrySplashSample"), iTween.Hash(
			"x",
			1f,
			"y",
			1f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeInOutElastic,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
	}

	private void CircleChocoSplashBtnDetectDisactiveC2()
	{
		GameObject.Find("CubeChoclateSplashRibbon").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	private void CircleStrawSplashBtnDetectDisactiveC2()
	{
		GameObject.Find("CubeStrawberrySplashRibbon").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	/// <summary>
	/// Closes the circle branch's cream station; CreamMachineLite1 is the same object every path
	/// switches, so this also turns off a light another path turned on.
	/// </summary>
	private void DoMachineAndBtnDisactiveC2()
	{
		GameObject.Find("ButtonDetectorC3").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("ButtonDetectorC4").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("ButtonDetectorC3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		iTween.ScaleTo(GameObject.Find("CreamMachineLite1"), iTween.Hash(
			"x",
			0f,
			"y",
			0f,
			"time",
			0f,
			"easetype",
			iTween.EaseType.linear,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
		GameObject.Find("ButtonDetectorC4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	/// <summary>
	/// Step 4 gate for the circle branch, also used backing from 5 to 4: opens ButtonDetectorC7/C8
	/// if either Cube-prefixed splash sample is at x &gt;= 1.
	/// </summary>
	private void TopingMachineBtnActiveC2()
	{
		if (GameObject.Find("CubeChocolateSplashSample").transform.localScale.x >= 1f || GameObject.Find("CubeStrawberrySplashSample").transform.localScale.x >= 1f)
		{
			GameObject.Find("ButtonDetectorC7").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("ButtonDetectorC8").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("ButtonDetectorC7").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("ButtonDetectorC8").GetComponent<tk2dButton>().enabled = true;
		}
	}

	/// <summary>
	/// Topping pick for the circle branch on CubeStrawberryToping and CubeChocolateToping, rising
	/// to (2.27, 1.89); the return callbacks regrow the other flavour's Cube-prefixed topping
	/// sample.
	/// </summary>
	private void OnPressedTopingMachinBtnC2(int num)
	{
		if (num == 1)
		{
			iTween.MoveTo(GameObject.Find("CubeStrawberryToping"), iTween.Hash(
				"x",
				2.27f,
				"y",
				1.89f,
				"time",
				0.25f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				"CircleChoclateTopingAriveReturnStrawberryC2",
				"oncompletetarget",
				gameObject
			));
			GameObject.Find("CubeStrawberryToping").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			iTween.ScaleTo(GameObject.Find("CubeStrawberryTopingSample"), iTween.Hash(
				"x",
				0f,
				"y",
				0f,
				"time",
				0.5f,
				"easetype",
				iTween.EaseType.easeInOutElastic,
				"loopType",
				iTween.LoopType.none,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				gameObject
			));
		}
		if (num == 2)
		{
			iTween.MoveTo(GameObject.Find("CubeChocolateToping"), iTween.Hash(
				"x",
				2.27f,
				"y",
				1.89f,
				"time",
				0.25f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				"CircleStrawberryTopingAriveReturnChocolateC2",
				"oncompletetarget",
				gameObject
			));
			GameObject.Find("CubeChocolateToping").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			iTween.ScaleTo(GameObject.Find("CubeChocolateTopingSample"), iTween.Hash(
				"x",
				0f,
				"y",
				0f,
				"time",
				0.5f,
				"easetype",
				iTween.EaseType.easeInOutElastic,
				"loopType",
				iTween.LoopType.none,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				gameObject
			));
		}
	}

	/// <summary>
	/// After a strawberry topping pick, returns CubeChocolateToping to (2.22, -0.18), hides it, and
	/// regrows CubeChocolateTopingSample.
	/// </summary>
	private void CircleChoclateTopingAriveReturnStrawberryC2()
	{
		iTween.MoveTo(GameObject.Find("CubeChocolateToping"), iTween.Hash(
			"x",
			2.22f,
			"y",
			-0.18f,
			"time",
			0.25f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"CircleChocoTopingBtnDetectDisactiveC2",
			"oncompletetarget",
			gameObject
		));
		iTween.ScaleTo(GameObject.Find("CubeChocolateTopingSample"), iTween.Hash(
			"x",
			1f,
			"y",
			1f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeInOutElastic,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
	}

	/// <summary>
	/// After a chocolate topping pick, returns and hides CubeStrawberryToping and regrows
	/// CubeStrawberryTopingSample.
	/// </summary>
	private void CircleStrawberryTopingAriveReturnChocolateC2()
	{
		iTween.MoveTo(GameObject.Find("CubeStrawberryToping"), iTween.Hash(
			"x",
			2.22f,
			"y",
			-0.18f,
			"time",
			0.25f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"CircleStrawTopingBtnDetectDisactiveC2",
			"oncompletetarget",
			gameObject
		));
		iTween.ScaleTo(GameObject.Find("CubeStrawberryTopingSample"), iTween.Hash(
			"x",
			1f,
			"y",
			1f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeInOutElastic,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
	}

	private void CircleChocoTopingBtnDetectDisactiveC2()
	{
		GameObject.Find("CubeChocolateToping").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	private void CircleStrawTopingBtnDetectDisactiveC2()
	{
		GameObject.Find("CubeStrawberryToping").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	/// <summary>
	/// Closes the circle branch's splash station (C5/C6); called forward at step 4 and backward at
	/// steps 2 and 4.
	/// </summary>
	private void SplashMachineAndBtnDisactiveC2()
	{
		GameObject.Find("ButtonDetectorC5").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("ButtonDetectorC6").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("ButtonDetectorC5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("ButtonDetectorC6").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	/// <summary>
	/// Closes the circle branch's topping station (C7/C8); called forward at step 5 and backward at
	/// steps 3 and 5.
	/// </summary>
	private void TopingMachineAndBtnDisactiveC2()
	{
		GameObject.Find("ButtonDetectorC7").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("ButtonDetectorC8").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("ButtonDetectorC7").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("ButtonDetectorC8").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	/// <summary>
	/// Start of the second tray's entry, reached from RobotBack after a first-cake pass and from
	/// the Invoke in Cake2Restart 1 s after each reset. It uses the first tray's two legs and
	/// coordinates, then Cake2TrayArived and Cake2RightBtnActive.
	/// </summary>
	private void Cake2TrayArived1()
	{
		print("2nd cake tray ");
		iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash(
			"x",
			-4.45f,
			"y",
			-0.49f,
			"time",
			2f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"Cake2TrayArived",
			"oncompletetarget",
			gameObject
		));
		GameObject.Find("random" + Random.Range(1, 15)).GetComponent<AudioSource>().Play();
		// The packing sprite switches from PakingCake1 to PakingCake2 as the tray starts in; after
		// a Cake2Restart this repeats with the same values.
		GameObject.Find("PakingCake1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("PakingCake2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
	}

	/// <summary>
	/// Second leg to the loading point; unlike CakeTrayArived it adds no jellyeffect, and its
	/// oncomplete enables the BtnRight2/BtnLeft2 pair.
	/// </summary>
	private void Cake2TrayArived()
	{
		iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash(
			"x",
			-3.92f,
			"y",
			-0.48f,
			"time",
			2f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"Cake2RightBtnActive",
			"oncompletetarget",
			gameObject
		));
	}

	/// <summary>
	/// Enables the second tray's main pair; also called by the cube pick in Cake2OnPressedShapeBtn,
	/// which unlocks the arrows after step 1 disabled them.
	/// </summary>
	private void Cake2RightBtnActive()
	{
		GameObject.Find("BtnRight2").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("BtnLeft2").GetComponent<tk2dButton>().enabled = true;
	}

	/// <summary>
	/// Disables that pair at step 1 until a shape is picked, at step 5 during the robot check, and
	/// when the circle pick hands control to the S2 pair.
	/// </summary>
	private void Cake2RightBtnDisactive()
	{
		GameObject.Find("BtnRight2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("BtnLeft2").GetComponent<tk2dButton>().enabled = false;
	}

	/// <summary>
	/// Arrow handler for CakeTray2 on the cube branch, counting in _CakeSteps and using the
	/// C2ButtonDetector stations with the Circle2 pieces. It mirrors OnRightBtnPressed, forward
	/// presses closing the station left and opening the one reached, and step 5 leads to
	/// Cake2RobotHandle.
	/// </summary>
	private void Cake2OnRightBtnPressed(int num)
	{
		GameObject.Find("random" + Random.Range(1, 15)).GetComponent<AudioSource>().Play();
		if (num == 1)
		{
			// _CakeSteps is 0 at each tray arrival, since Cake2Restart clears it, so the first
			// press after an arrival sends the tray to the shape station.
			_CakeSteps++;
			if (_CakeSteps == 1)
			{
				iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash(
					"x",
					-2.57f,
					"y",
					-0.48f,
					"time",
					1f,
					"easetype",
					iTween.EaseType.linear,
					"oncomplete",
					"Cake2ShapeBtnActive",
					"oncompletetarget",
					gameObject
				));
				Cake2RightBtnDisactive();
			}
			if (_CakeSteps == 2)
			{
				iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash(
					"x",
					-1.06f,
					"y",
					-0.48f,
					"time",
					1f,
					"easetype",
					iTween.EaseType.linear,
					"oncomplete",
					"Cake2CreamShapeBtnActive",
					"oncompletetarget",
					gameObject
				));
				Cake2ShapeMachineAndBtnDisactive();
			}
			if (_CakeSteps == 3)
			{
				iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash(
					"x",
					0.68f,
					"y",
					-0.48f,
					"time",
					1f,
					"easetype",
					iTween.EaseType.linear,
					"oncomplete",
					"Cake2SplashMachineBtnActive",
					"oncompletetarget",
					gameObject
				));
				Cake2DoMachineAndBtnDisactive();
			}
			if (_CakeSteps == 4)
			{
				iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash(
					"x",
					2.11f,
					"y",
					-0.48f,
					"time",
					1f,
					"easetype",
					iTween.EaseType.linear,
					"oncomplete",
					"Cake2TopingMachineBtnActive",
					"oncompletetarget",
					gameObject
				));
				Cake2SplashMachineAndBtnDisactive();
			}
			// Step 5: Cake2RobotHandle judges the tray on arrival, and the pair is disabled so the
			// tray stays put during the check.
			if (_CakeSteps == 5)
			{
				iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash(
					"x",
					4.28f,
					"y",
					-0.53f,
					"time",
					1f,
					"easetype",
					iTween.EaseType.linear,
					"oncomplete",
					"Cake2RobotHandle",
					"oncompletetarget",
					gameObject
				));
				Cake2TopingMachineAndBtnDisactive();
				Cake2RightBtnDisactive();
			}
		}
		// Any num other than 2 returns; the backward cases below lower _CakeSteps and close the
		// station being left, as in OnRightBtnPressed, with only the case for 4 reopening its
		// station.
		if (num != 2)
		{
			return;
		}
		_CakeSteps--;
		if (_CakeSteps == 1)
		{
			iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash(
				"x",
				-2.57f,
				"y",
				-0.48f,
				"time",
				1f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				gameObject
			));
			Cake2DoMachineAndBtnDisactive();
		}
		if (_CakeSteps == 2)
		{
			iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash(
				"x",
				-1.06f,
				"y",
				-0.48f,
				"time",
				1f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				gameObject
			));
			Cake2SplashMachineAndBtnDisactive();
		}
		if (_CakeSteps == 3)
		{
			iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash(
				"x",
				0.68f,
				"y",
				-0.48f,
				"time",
				1f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				gameObject
			));
			Cake2TopingMachineAndBtnDisactive();
		}
		if (_CakeSteps == 4)
		{
			iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash(
				"x",
				2.11f,
				"y",
				-0.48f,
				"time",
				1f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				"Cake2TopingMachineBtnActive",
				"oncompletetarget",
				gameObject
			));
			Cake2SplashMachineAndBtnDisactive();
		}
		if (_CakeSteps == 5)
		{
			iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash(
				"x",
				4.28f,
				"y",
				-0.53f,
				"time",
				1f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				gameObject
			));
			Cake2TopingMachineAndBtnDisactive();
		}
	}

	/// <summary>
	/// Opens the second tray's shape station (C2ButtonDetector1/2) with no sample test;
	/// ShapeMachineLite is the same object the first tray's shape station used.
	/// </summary>
	private void Cake2ShapeBtnActive()
	{
		GameObject.Find("C2ButtonDetector1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
		GameObject.Find("C2ButtonDetector2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
		GameObject.Find("C2ButtonDetector1").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("C2ButtonDetector2").GetComponent<tk2dButton>().enabled = true;
		iTween.ScaleTo(GameObject.Find("ShapeMachineLite"), iTween.Hash(
			"x",
			1f,
			"y",
			1f,
			"time",
			0f,
			"easetype",
			iTween.EaseType.linear,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
	}

	/// <summary>
	/// Shape pick for CakeTray2: num 1 takes Cube2Shape and keeps the main pair with _CakeSteps;
	/// num 2 takes Circle2Shape and hands control to the S2 pair. Each pick shrinks its own sample,
	/// and the return callback regrows the other shape's sample.
	/// </summary>
	private void Cake2OnPressedShapeBtn(int num)
	{
		if (num == 1)
		{
			iTween.MoveTo(GameObject.Find("Cube2Shape"), iTween.Hash(
				"x",
				-2.57f,
				"y",
				1.43f,
				"time",
				0.25f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				"Cake2AriveReturnCube",
				"oncompletetarget",
				gameObject
			));
			GameObject.Find("Cube2Shape").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			iTween.ScaleTo(GameObject.Find("Cube2ShapeSample"), iTween.Hash(
				"x",
				0f,
				"y",
				0f,
				"time",
				0.5f,
				"easetype",
				iTween.EaseType.easeInOutElastic,
				"loopType",
				iTween.LoopType.none,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				gameObject
			));
			// After the cube pick only the main pair is live, so _CakeSteps, still 1, continues in
			// Cake2OnRightBtnPressed.
			Cake2RightBtnActive();
			S2RightBtnDisactive();
		}
		if (num == 2)
		{
			iTween.MoveTo(GameObject.Find("Circle2Shape"), iTween.Hash(
				"x",
				-2.57f,
				"y",
				1.43f,
				"time",
				0.25f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				"Cake2CubeAriveReturnCircle",
				"oncompletetarget",
				gameObject
			));
			GameObject.Find("Circle2Shape").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			iTween.ScaleTo(GameObject.Find("Circle2ShapeSample"), iTween.Hash(
				"x",
				0f,
				"y",
				0f,
				"time",
				0.5f,
				"easetype",
				iTween.EaseType.easeInOutElastic,
				"loopType",
				iTween.LoopType.none,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				gameObject
			));
			// After the circle pick only the S2 pair is live, and OnRightBtnPressedS2 drives the
			// Cube2 pieces at the later stations.
			S2RightBtnActive();
			Cake2RightBtnDisactive();
			// _Square2Steps takes the current station so OnRightBtnPressedS2 continues from it:
			// picked at the shape station, _CakeSteps is 1, so the first S2 press makes 2 and
			// heads for the cream station.
			_Square2Steps = _CakeSteps;
		}
	}

	/// <summary>
	/// After the circle pick, returns Cube2Shape to (-2.59, 0.01), hides it, and regrows
	/// Cube2ShapeSample, which CreamShapeBtnActiveS2 tests.
	/// </summary>
	private void Cake2CubeAriveReturnCircle()
	{
		iTween.MoveTo(GameObject.Find("Cube2Shape"), iTween.Hash(
			"x",
			-2.59f,
			"y",
			0.01f,
			"time",
			0.25f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"Cake2CubeBtnDetectDisactive",
			"oncompletetarget",
			gameObject
		));
		iTween.ScaleTo(GameObject.Find("Cube2ShapeSample"), iTween.Hash(
			"x",
			1f,
			"y",
			1f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeInOutElastic,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
	}

	/// <summary>
	/// After the cube pick, returns and hides Circle2Shape and regrows Circle2ShapeSample, the
	/// scale tested by Cake2CreamShapeBtnActive and required by Cake2RobotHandle for the second
	/// order.
	/// </summary>
	private void Cake2AriveReturnCube()
	{
		iTween.MoveTo(GameObject.Find("Circle2Shape"), iTween.Hash(
			"x",
			-2.59f,
			"y",
			0.01f,
			"time",
			0.25f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"Cake2BtnDetectDisactive",
			"oncompletetarget",
			gameObject
		));
		iTween.ScaleTo(GameObject.Find("Circle2ShapeSample"), iTween.Hash(
			"x",
			1f,
			"y",
			1f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeInOutElastic,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
	}

	private void Cake2BtnDetectDisactive()
	{
		GameObject.Find("Circle2Shape").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	private void Cake2CubeBtnDetectDisactive()
	{
		GameObject.Find("Cube2Shape").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	/// <summary>
	/// Step 2 gate for the second tray's cube branch: opens C2ButtonDetector3/4 and
	/// CreamMachineLite1 only if Circle2ShapeSample is at x &gt;= 1.
	/// </summary>
	private void Cake2CreamShapeBtnActive()
	{
		if (GameObject.Find("Circle2ShapeSample").transform.localScale.x >= 1f)
		{
			GameObject.Find("C2ButtonDetector3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("C2ButtonDetector4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("C2ButtonDetector3").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("C2ButtonDetector4").GetComponent<tk2dButton>().enabled = true;
			iTween.ScaleTo(GameObject.Find("CreamMachineLite1"), iTween.Hash(
				"x",
				1f,
				"y",
				1f,
				"time",
				0f,
				"easetype",
				iTween.EaseType.linear,
				"loopType",
				iTween.LoopType.none,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				gameObject
			));
		}
	}

	/// <summary>
	/// Cream pick for the cube branch of CakeTray2, on Circle2StrawberryDo and Circle2ChoclateDo;
	/// it touches no arrow, so the pick can change until the tray leaves.
	/// </summary>
	private void Cake2OnPressedCreamShapeBtn(int num)
	{
		if (num == 1)
		{
			iTween.MoveTo(GameObject.Find("Circle2StrawberryDo"), iTween.Hash(
				"x",
				-1.06f,
				"y",
				1.43f,
				"time",
				0.25f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				"Cake2ChoclateAriveReturnStrawberry",
				"oncompletetarget",
				gameObject
			));
			GameObject.Find("Circle2StrawberryDo").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			iTween.ScaleTo(GameObject.Find("Circle2StrawberryDoShapeSample"), iTween.Hash(
				"x",
				0f,
				"y",
				0f,
				"time",
				0.5f,
				"easetype",
				iTween.EaseType.easeInOutElastic,
				"loopType",
				iTween.LoopType.none,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				gameObject
			));
		}
		if (num == 2)
		{
			iTween.MoveTo(GameObject.Find("Circle2ChoclateDo"), iTween.Hash(
				"x",
				-1.06f,
				"y",
				1.43f,
				"time",
				0.25f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				"Cake2StrawberryAriveReturnChocolate",
				"oncompletetarget",
				gameObject
			));
			GameObject.Find("Circle2ChoclateDo").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			iTween.ScaleTo(GameObject.Find("Circle2ChocolateDoShapeSample"), iTween.Hash(
				"x",
				0f,
				"y",
				0f,
				"time",
				0.5f,
				"easetype",
				iTween.EaseType.easeInOutElastic,
				"loopType",
				iTween.LoopType.none,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				gameObject
			));
		}
	}

	/// <summary>
	/// After a strawberry pick, returns and hides Circle2ChoclateDo and regrows
	/// Circle2ChocolateDoShapeSample, the cream scale Cake2RobotHandle requires for the second
	/// order, so a strawberry pick here is what satisfies that check after a reset.
	/// </summary>
	private void Cake2ChoclateAriveReturnStrawberry()
	{
		iTween.MoveTo(GameObject.Find("Circle2ChoclateDo"), iTween.Hash(
			"x",
			-1.03f,
			"y",
			0.01f,
			"time",
			0.25f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"Cake2ChocoDoBtnDetectDisactive",
			"oncompletetarget",
			gameObject
		));
		iTween.ScaleTo(GameObject.Find("Circle2ChocolateDoShapeSample"), iTween.Hash(
			"x",
			1f,
			"y",
			1f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeInOutElastic,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
	}

	/// <summary>
	/// After a chocolate pick, returns and hides Circle2StrawberryDo and regrows
	/// Circle2StrawberryDoShapeSample, leaving the chocolate sample at whatever scale the pick
	/// shrank it to.
	/// </summary>
	private void Cake2StrawberryAriveReturnChocolate()
	{
		iTween.MoveTo(GameObject.Find("Circle2StrawberryDo"), iTween.Hash(
			"x",
			-1.03f,
			"y",
			0.01f,
			"time",
			0.25f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"Cake2StrawDoBtnDetectDisactive",
			"oncompletetarget",
			gameObject
		));
		iTween.ScaleTo(GameObject.Find("Circle2StrawberryDoShapeSample"), iTween.Hash(
			"x",
			1f,
			"y",
			1f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeInOutElastic,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
	}

	private void Cake2ChocoDoBtnDetectDisactive()
	{
		GameObject.Find("Circle2ChoclateDo").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	private void Cake2StrawDoBtnDetectDisactive()
	{
		GameObject.Find("Circle2StrawberryDo").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	/// <summary>
	/// Closes the shape machine for the second tray and hides its Circle2 and Cube2 pieces.
	/// </summary>
	private void Cake2ShapeMachineAndBtnDisactive()
	{
		GameObject.Find("C2ButtonDetector1").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("C2ButtonDetector2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("Circle2Shape").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("C2ButtonDetector1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		// ShapeMachineLite is shared with the first tray, so this turns off the same light that
		// CircleShapeBtnActive and Cake2ShapeBtnActive turn on.
		iTween.ScaleTo(GameObject.Find("ShapeMachineLite"), iTween.Hash(
			"x",
			0f,
			"y",
			0f,
			"time",
			0f,
			"easetype",
			iTween.EaseType.linear,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
		GameObject.Find("Cube2Shape").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("C2ButtonDetector2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	/// <summary>
	/// Step 3 gate for the cube branch of CakeTray2: opens C2ButtonDetector5/6 if either Circle2
	/// cream sample is at x &gt;= 1.
	/// </summary>
	private void Cake2SplashMachineBtnActive()
	{
		if (GameObject.Find("Circle2ChocolateDoShapeSample").transform.localScale.x >= 1f || GameObject.Find("Circle2StrawberryDoShapeSample").transform.localScale.x >= 1f)
		{
			GameObject.Find("C2ButtonDetector5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("C2ButtonDetector6").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("C2ButtonDetector5").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("C2ButtonDetector6").GetComponent<tk2dButton>().enabled = true;
		}
	}

	/// <summary>
	/// Splash pick for the cube branch of CakeTray2 on the Circle2 ribbons; each pick shrinks its
	/// own sample and the other ribbon's return regrows its sample.
	/// </summary>
	private void Cake2OnPressedSplashMachinBtn(int num)
	{
		if (num == 1)
		{
			iTween.MoveTo(GameObject.Find("Circle2StrawberrySplashRibbon"), iTween.Hash(
				"x",
				0.67f,
				"y",
				1.31f,
				"time",
				0.25f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				"Cake2ChoclateSplashAriveReturnStrawberry",
				"oncompletetarget",
				gameObject
			));
			GameObject.Find("Circle2StrawberrySplashRibbon").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			iTween.ScaleTo(GameObject.Find("Circle2StrawberrySplashSample"), iTween.Hash(
				"x",
				0f,
				"y",
				0f,
				"time",
				0.5f,
				"easetype",
				iTween.EaseType.easeInOutElastic,
				"loopType",
				iTween.LoopType.none,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				gameObject
			));
		}
		if (num == 2)
		{
			iTween.MoveTo(GameObject.Find("Circle2ChoclateSplashRibbon"), iTween.Hash(
				"x",
				0.64f,
				"y",
				1.32f,
				"time",
				0.25f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				"Cake2StrawberrySplashAriveReturnChocolate",
				"oncompletetarget",
				gameObject
			));
			GameObject.Find("Circle2ChoclateSplashRibbon").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			iTween.ScaleTo(GameObject.Find("Circle2ChocolateSplashSample"), iTween.Hash(
				"x",
				0f,
				"y",
				0f,
				"time",
				0.5f,
				"easetype",
				iTween.EaseType.easeInOutElastic,
				"loopType",
				iTween.LoopType.none,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				gameObject
			));
		}
	}

	/// <summary>
	/// After a strawberry splash pick, returns and hides Circle2ChoclateSplashRibbon and regrows
	/// Circle2ChocolateSplashSample, the splash scale Cake2RobotHandle checks for the second order.
	/// </summary>
	private void Cake2ChoclateSplashAriveReturnStrawberry()
	{
		iTween.MoveTo(GameObject.Find("Circle2ChoclateSplashRibbon"), iTween.Hash(
			"x",
			0.67f,
			"y",
			-0.18f,
			"time",
			0.25f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"Cake2ChocoSplashBtnDetectDisactive",
			"oncompletetarget",
			gameObject
		));
		iTween.ScaleTo(GameObject.Find("Circle2ChocolateSplashSample"), iTween.Hash(
			"x",
			1f,
			"y",
			1f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeInOutElastic,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
	}

	/// <summary>
	/// After a chocolate splash pick, returns and hides Circle2StrawberrySplashRibbon and regrows
	/// Circle2StrawberrySplashSample.
	/// </summary>
	private void Cake2StrawberrySplashAriveReturnChocolate()
	{
		iTween.MoveTo(GameObject.Find("Circle2StrawberrySplashRibbon"), iTween.Hash(
			"x",
			0.67f,
			"y",
			-0.18f,
			"time",
			0.25f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"Cake2StrawSplashBtnDetectDisactive",
			"oncompletetarget",
			gameObject
		));
		iTween.ScaleTo(GameObject.Find("Circle2StrawberrySplashSample"), iTween.Hash(
			"x",
			1f,
			"y",
			1f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeInOutElastic,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
	}

	private void Cake2ChocoSplashBtnDetectDisactive()
	{
		GameObject.Find("Circle2ChoclateSplashRibbon").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	private void Cake2StrawSplashBtnDetectDisactive()
	{
		GameObject.Find("Circle2StrawberrySplashRibbon").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	/// <summary>
	/// Closes the cream station of the cube branch: C2ButtonDetector3/4 off and hidden,
	/// CreamMachineLite1 to 0; called forward at step 3 and backward at step 1.
	/// </summary>
	private void Cake2DoMachineAndBtnDisactive()
	{
		GameObject.Find("C2ButtonDetector3").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("C2ButtonDetector4").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("C2ButtonDetector3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		iTween.ScaleTo(GameObject.Find("CreamMachineLite1"), iTween.Hash(
			"x",
			0f,
			"y",
			0f,
			"time",
			0f,
			"easetype",
			iTween.EaseType.linear,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
		GameObject.Find("C2ButtonDetector4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	/// <summary>
	/// Step 4 gate for the cube branch, also used backing from 5 to 4: opens C2ButtonDetector7/8 if
	/// either Circle2 splash sample is at x &gt;= 1.
	/// </summary>
	private void Cake2TopingMachineBtnActive()
	{
		if (GameObject.Find("Circle2ChocolateSplashSample").transform.localScale.x >= 1f || GameObject.Find("Circle2StrawberrySplashSample").transform.localScale.x >= 1f)
		{
			GameObject.Find("C2ButtonDetector7").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("C2ButtonDetector8").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("C2ButtonDetector7").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("C2ButtonDetector8").GetComponent<tk2dButton>().enabled = true;
		}
	}

	/// <summary>
	/// Topping pick for the cube branch of CakeTray2 on Circle2StrawberryToping and
	/// Circle2ChocolateToping; each pick shrinks its own sample and the other piece's return
	/// regrows its sample.
	/// </summary>
	private void Cake2OnPressedTopingMachinBtn(int num)
	{
		if (num == 1)
		{
			iTween.MoveTo(GameObject.Find("Circle2StrawberryToping"), iTween.Hash(
				"x",
				2.27f,
				"y",
				1.89f,
				"time",
				0.25f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				"Cake2ChoclateTopingAriveReturnStrawberry",
				"oncompletetarget",
				gameObject
			));
			GameObject.Find("Circle2StrawberryToping").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			iTween.ScaleTo(GameObject.Find("Circle2StrawberryTopingSample"), iTween.Hash(
				"x",
				0f,
				"y",
				0f,
				"time",
				0.5f,
				"easetype",
				iTween.EaseType.easeInOutElastic,
				"loopType",
				iTween.LoopType.none,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				gameObject
			));
		}
		if (num == 2)
		{
			iTween.MoveTo(GameObject.Find("Circle2ChocolateToping"), iTween.Hash(
				"x",
				2.27f,
				"y",
				1.89f,
				"time",
				0.25f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				"Cake2StrawberryTopingAriveReturnChocolate",
				"oncompletetarget",
				gameObject
			));
			GameObject.Find("Circle2ChocolateToping").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			iTween.ScaleTo(GameObject.Find("Circle2ChocolateTopingSample"), iTween.Hash(
				"x",
				0f,
				"y",
				0f,
				"time",
				0.5f,
				"easetype",
				iTween.EaseType.easeInOutElastic,
				"loopType",
				iTween.LoopType.none,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				gameObject
			));
		}
	}

	/// <summary>
	/// After a strawberry topping pick, returns and hides the chocolate piece and regrows
	/// Circle2ChocolateTopingSample, the last scale checked for the second order.
	/// </summary>
	private void Cake2ChoclateTopingAriveReturnStrawberry()
	{
		iTween.MoveTo(GameObject.Find("Circle2ChocolateToping"), iTween.Hash(
			"x",
			2.22f,
			"y",
			-0.18f,
			"time",
			0.25f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"Cake2ChocoTopingBtnDetectDisactive",
			"oncompletetarget",
			gameObject
		));
		iTween.ScaleTo(GameObject.Find("Circle2ChocolateTopingSample"), iTween.Hash(
			"x",
			1f,
			"y",
			1f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeInOutElastic,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
	}

	/// <summary>
	/// After a chocolate topping pick, returns and hides the strawberry piece and regrows
	/// Circle2StrawberryTopingSample.
	/// </summary>
	private void Cake2StrawberryTopingAriveReturnChocolate()
	{
		iTween.MoveTo(GameObject.Find("Circle2StrawberryToping"), iTween.Hash(
			"x",
			2.22f,
			"y",
			-0.18f,
			"time",
			0.25f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"Cake2StrawTopingBtnDetectDisactive",
			"oncompletetarget",
			gameObject
		));
		iTween.ScaleTo(GameObject.Find("Circle2StrawberryTopingSample"), iTween.Hash(
			"x",
			1f,
			"y",
			1f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeInOutElastic,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
	}

	private void Cake2ChocoTopingBtnDetectDisactive()
	{
		GameObject.Find("Circle2ChocolateToping").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	private void Cake2StrawTopingBtnDetectDisactive()
	{
		GameObject.Find("Circle2StrawberryToping").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	/// <summary>
	/// Closes C2ButtonDetector5/6; called forward at step 4 and backward at steps 2 and 4 of
	/// Cake2OnRightBtnPressed.
	/// </summary>
	private void Cake2SplashMachineAndBtnDisactive()
	{
		GameObject.Find("C2ButtonDetector5").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("C2ButtonDetector6").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("C2ButtonDetector5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("C2ButtonDetector6").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	/// <summary>
	/// Closes C2ButtonDetector7/8; called forward at step 5 and backward at step 3 and at the
	/// backward case for 5.
	/// </summary>
	private void Cake2TopingMachineAndBtnDisactive()
	{
		GameObject.Find("C2ButtonDetector7").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("C2ButtonDetector8").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("C2ButtonDetector7").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("C2ButtonDetector8").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	/// <summary>
	/// Judges CakeTray2. While _isSecondCakePending is true it checks the second cake's Circle2
	/// chocolate samples and its Circle2 shape sample, which the S2 path's shape shrinks, and
	/// afterwards it checks the third cake's Cube2 chocolate samples. All the samples it checks
	/// must be at full scale. A failure sends the tray to the discard spot and,
	/// through Cake2InBsiktComplete, resets it for another try on the same order.
	/// </summary>
	private void Cake2RobotHandle()
	{
		if (_isSecondCakePending)
		{
			// Worked case after a Cake2Restart, which zeroes every sample: picking the cube
			// regrows Circle2ShapeSample, and picking strawberry at cream, splash and topping
			// regrows each Circle2 chocolate sample, so all four read 1 and the robot takes the
			// cake. A chocolate pick at any of those stations leaves its own chocolate sample at 0
			// and sends the tray to the discard spot.
			if (GameObject.Find("Circle2ChocolateDoShapeSample").transform.localScale.x >= 1f && GameObject.Find("Circle2ShapeSample").transform.localScale.x >= 1f)
			{
				if (GameObject.Find("Circle2ChocolateSplashSample").transform.localScale.x >= 1f)
				{
					if (GameObject.Find("Circle2ChocolateTopingSample").transform.localScale.x >= 1f)
					{
						print("cake2 if");
						GameObject.Find("GiftCount2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
						iTween.MoveTo(GameObject.Find("Robot"), iTween.Hash(
							"x",
							4.15f,
							"y",
							0.87f,
							"time",
							3f,
							"easetype",
							iTween.EaseType.linear,
							"oncomplete",
							"Cake2RobotBack",
							"oncompletetarget",
							gameObject
						));
						// Cleared only here, so the next time this tray is judged, after
						// Cake2RobotBack's Cake2Restart, the third-order branch runs.
						_isSecondCakePending = false;
						return;
					}
				}
			}
			print("Cake2 else ");
			// Same discard path and timing as the first tray's failure, but Cake2InBsiktComplete
			// resets CakeTray2 in place instead of reloading the scene.
			iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash(
				"x",
				3.99f,
				"y",
				-2.22f,
				"time",
				1f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				"Cake2InBsiktComplete",
				"oncompletetarget",
				gameObject
			));
			iTween.ScaleTo(GameObject.Find("CakeTray2"), iTween.Hash(
				"x",
				0f,
				"y",
				0f,
				"time",
				1f,
				"easetype",
				iTween.EaseType.linear,
				"loopType",
				iTween.LoopType.none,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				gameObject
			));
			// The covers swap for the length of the discard, and Cake2InBsiktComplete swaps them
			// back.
			GameObject.Find("AprovalCover2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("AprovalCover1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		}
		else
		{
			// Only the three Cube2 chocolate samples are read, and no shape sample. After
			// Cake2Restart zeroed them, each reaches 1 only when strawberry is picked at that
			// station on the S2 branch, whose return callbacks regrow the Cube2 chocolate samples;
			// the cube branch works on the Circle2 pieces, so there they stay at 0.
			if (GameObject.Find("Cube2ChocolateDoShapeSample").transform.localScale.x >= 1f)
			{
				if (GameObject.Find("Cube2ChocolateSplashSample").transform.localScale.x >= 1f)
				{
					if (GameObject.Find("Cube2ChocolateTopingSample").transform.localScale.x >= 1f)
					{
						print("cake3 if");
						GameObject.Find("GiftCount3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
						iTween.MoveTo(GameObject.Find("Robot"), iTween.Hash(
							"x",
							4.15f,
							"y",
							0.87f,
							"time",
							3f,
							"easetype",
							iTween.EaseType.linear,
							"oncomplete",
							"Cake3RobotBack",
							"oncompletetarget",
							gameObject
						));
						return;
					}
				}
			}
			print("Cake3 else ");
			// The failed third order takes the same discard as the second; because
			// _isSecondCakePending stays false, the reset tray is judged as the third order again.
			iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash(
				"x",
				3.99f,
				"y",
				-2.22f,
				"time",
				1f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				"Cake2InBsiktComplete",
				"oncompletetarget",
				gameObject
			));
			iTween.ScaleTo(GameObject.Find("CakeTray2"), iTween.Hash(
				"x",
				0f,
				"y",
				0f,
				"time",
				1f,
				"easetype",
				iTween.EaseType.linear,
				"loopType",
				iTween.LoopType.none,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				gameObject
			));
			GameObject.Find("AprovalCover2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("AprovalCover1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		}
	}

	/// <summary>
	/// After a second-order pass the robot returns over 3 s and then Cake2Restart resets CakeTray2
	/// for the third order; the tray vanishes at once and SampleCake3 replaces SampleCake2.
	/// </summary>
	private void Cake2RobotBack()
	{
		iTween.MoveTo(GameObject.Find("Robot"), iTween.Hash(
			"x",
			2.71f,
			"y",
			5.48f,
			"time",
			3f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"Cake2Restart",
			"oncompletetarget",
			gameObject
		));
		iTween.ScaleTo(GameObject.Find("CakeTray2"), iTween.Hash(
			"x",
			0f,
			"y",
			0f,
			"time",
			0f,
			"easetype",
			iTween.EaseType.linear,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
		GameObject.Find("SampleCake3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
		GameObject.Find("SampleCake2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	/// <summary>
	/// After a third-order pass the robot's return ends in next, which loads LastScene; CakeTray2
	/// is not reset, since the scene changes.
	/// </summary>
	private void Cake3RobotBack()
	{
		iTween.MoveTo(GameObject.Find("Robot"), iTween.Hash(
			"x",
			2.71f,
			"y",
			5.48f,
			"time",
			3f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"next",
			"oncompletetarget",
			gameObject
		));
		// The tray vanishes at once, as in Cake2RobotBack, while the robot is still flying away.
		iTween.ScaleTo(GameObject.Find("CakeTray2"), iTween.Hash(
			"x",
			0f,
			"y",
			0f,
			"time",
			0f,
			"easetype",
			iTween.EaseType.linear,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
		GameObject.Find("SampleCake3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
		GameObject.Find("SampleCake2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	/// <summary>
	/// Ends a failed CakeTray2 order: Cake2Restart resets the samples, counters and tray and
	/// schedules its re-entry, then the approval covers swap back.
	/// </summary>
	private void Cake2InBsiktComplete()
	{
		Cake2Restart();
		GameObject.Find("AprovalCover2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("AprovalCover1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
	}

	/// <summary>
	/// Resets CakeTray2 for another order: every Circle2 and Cube2 sample snaps to 0, so afterwards
	/// a sample reaches full scale only when the other piece at its station is picked. The tray is
	/// put back at its start position at full scale and Cake2TrayArived1 runs 1 s later.
	/// </summary>
	private void Cake2Restart()
	{
		iTween.ScaleTo(GameObject.Find("Circle2StrawberryDoShapeSample"), iTween.Hash(
			"x",
			0f,
			"y",
			0f,
			"time",
			0f,
			"easetype",
			iTween.EaseType.linear,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
		iTween.ScaleTo(GameObject.Find("Circle2StrawberrySplashSample"), iTween.Hash(
			"x",
			0f,
			"y",
			0f,
			"time",
			0f,
			"easetype",
			iTween.EaseType.linear,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
		iTween.ScaleTo(GameObject.Find("Circle2StrawberryTopingSample"), iTween.Hash(
			"x",
			0f,
			"y",
			0f,
			"time",
			0f,
			"easetype",
			iTween.EaseType.linear,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
		iTween.ScaleTo(GameObject.Find("Circle2ShapeSample"), iTween.Hash(
			"x",
			0f,
			"y",
			0f,
			"time",
			0f,
			"easetype",
			iTween.EaseType.linear,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
		iTween.ScaleTo(GameObject.Find("Circle2ChocolateDoShapeSample"), iTween.Hash(
			"x",
			0f,
			"y",
			0f,
			"time",
			0f,
			"easetype",
			iTween.EaseType.linear,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
		iTween.ScaleTo(GameObject.Find("Circle2ChocolateSplashSample"), iTween.Hash(
			"x",
			0f,
			"y",
			0f,
			"time",
			0f,
			"easetype",
			iTween.EaseType.linear,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
		iTween.ScaleTo(GameObject.Find("Circle2ChocolateTopingSample"), iTween.Hash(
			"x",
			0f,
			"y",
			0f,
			"time",
			0f,
			"easetype",
			iTween.EaseType.linear,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
		iTween.ScaleTo(GameObject.Find("Cube2StrawberryDoShapeSample"), iTween.Hash(
			"x",
			0f,
			"y",
			0f,
			"time",
			0f,
			"easetype",
			iTween.EaseType.linear,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
		iTween.ScaleTo(GameObject.Find("Cube2StrawberrySplashSample"), iTween.Hash(
			"x",
			0f,
			"y",
			0f,
			"time",
			0f,
			"easetype",
			iTween.EaseType.linear,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
		iTween.ScaleTo(GameObject.Find("Cube2StrawberryTopingSample"), iTween.Hash(
			"x",
			0f,
			"y",
			0f,
			"time",
			0f,
			"easetype",
			iTween.EaseType.linear,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
		iTween.ScaleTo(GameObject.Find("Cube2ShapeSample"), iTween.Hash(
			"x",
			0f,
			"y",
			0f,
			"time",
			0f,
			"easetype",
			iTween.EaseType.linear,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
		iTween.ScaleTo(GameObject.Find("Cube2ChocolateDoShapeSample"), iTween.Hash(
			"x",
			0f,
			"y",
			0f,
			"time",
			0f,
			"easetype",
			iTween.EaseType.linear,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
		iTween.ScaleTo(GameObject.Find("Cube2ChocolateSplashSample"), iTween.Hash(
			"x",
			0f,
			"y",
			0f,
			"time",
			0f,
			"easetype",
			iTween.EaseType.linear,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
		iTween.ScaleTo(GameObject.Find("Cube2ChocolateTopingSample"), iTween.Hash(
			"x",
			0f,
			"y",
			0f,
			"time",
			0f,
			"easetype",
			iTween.EaseType.linear,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
		// The Vector2 converts to a Vector3 with z set to 0, and localPosition is relative to the
		// tray's parent.
		GameObject.Find("CakeTray2").transform.localPosition = new Vector2(-4.55f, 1.18f);
		// The tray returns to full scale at once, undoing the shrink to 0 from the discard or from
		// Cake2RobotBack.
		iTween.ScaleTo(GameObject.Find("CakeTray2"), iTween.Hash(
			"x",
			1f,
			"y",
			1f,
			"time",
			0f,
			"easetype",
			iTween.EaseType.linear,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
		// Invoke calls Cake2TrayArived1 by name after 1 s; the counters below are cleared in this
		// same call, well before the tray moves.
		Invoke("Cake2TrayArived1", 1f);
		// Both CakeTray2 counters start from 0 for the next order, while _isSecondCakePending is
		// left as it is.
		_CakeSteps = 0;
		_Square2Steps = 0;
	}

	/// <summary>
	/// Arrow handler for CakeTray2 after the circle pick, counting in _Square2Steps seeded from
	/// _CakeSteps at the pick. It drives the S-suffixed stations (ButtonDetectorS3 to S8) with the
	/// Cube2 pieces and, like the cube branch, ends in Cake2RobotHandle.
	/// </summary>
	private void OnRightBtnPressedS2(int num)
	{
		GameObject.Find("random" + Random.Range(1, 15)).GetComponent<AudioSource>().Play();
		if (num == 1)
		{
			// Raised before the checks, so from the seeded value of 1 the first press gives 2 and
			// the cream station.
			_Square2Steps++;
			// Step 1 sends the tray to the shape station but neither reopens that station nor
			// disables the S2 pair.
			if (_Square2Steps == 1)
			{
				iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash(
					"x",
					-2.57f,
					"y",
					-0.48f,
					"time",
					1f,
					"easetype",
					iTween.EaseType.linear,
					"oncomplete",
					string.Empty,
					"oncompletetarget",
					gameObject
				));
			}
			// Step 2: CreamShapeBtnActiveS2 opens the S3/S4 cream buttons on arrival, and the
			// shape station closes now through ShapeMachineAndBtnDisactiveS2.
			if (_Square2Steps == 2)
			{
				iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash(
					"x",
					-1.06f,
					"y",
					-0.48f,
					"time",
					1f,
					"easetype",
					iTween.EaseType.linear,
					"oncomplete",
					"CreamShapeBtnActiveS2",
					"oncompletetarget",
					gameObject
				));
				ShapeMachineAndBtnDisactiveS2();
			}
			if (_Square2Steps == 3)
			{
				iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash(
					"x",
					0.68f,
					"y",
					-0.48f,
					"time",
					1f,
					"easetype",
					iTween.EaseType.linear,
					"oncomplete",
					"SplashMachineBtnActiveS2",
					"oncompletetarget",
					gameObject
				));
				DoMachineAndBtnDisactiveS2();
			}
			if (_Square2Steps == 4)
			{
				iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash(
					"x",
					2.11f,
					"y",
					-0.48f,
					"time",
					1f,
					"easetype",
					iTween.EaseType.linear,
					"oncomplete",
					"TopingMachineBtnActiveS2",
					"oncompletetarget",
					gameObject
				));
				SplashMachineAndBtnDisactiveS2();
			}
			// Step 5: Cake2RobotHandle judges the tray on arrival and the S2 pair is disabled for
			// the check.
			if (_Square2Steps == 5)
			{
				iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash(
					"x",
					4.28f,
					"y",
					-0.53f,
					"time",
					1f,
					"easetype",
					iTween.EaseType.linear,
					"oncomplete",
					"Cake2RobotHandle",
					"oncompletetarget",
					gameObject
				));
				TopingMachineAndBtnDisactiveS2();
				S2RightBtnDisactive();
			}
		}
		// Any num other than 2 returns; the backward cases lower _Square2Steps and close the
		// S-suffixed station being left, with only the case for 4 reopening its station.
		if (num != 2)
		{
			return;
		}
		_Square2Steps--;
		if (_Square2Steps == 1)
		{
			iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash(
				"x",
				-2.57f,
				"y",
				-0.48f,
				"time",
				1f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				gameObject
			));
			DoMachineAndBtnDisactiveS2();
		}
		if (_Square2Steps == 2)
		{
			iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash(
				"x",
				-1.06f,
				"y",
				-0.48f,
				"time",
				1f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				gameObject
			));
			SplashMachineAndBtnDisactiveS2();
		}
		if (_Square2Steps == 3)
		{
			iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash(
				"x",
				0.68f,
				"y",
				-0.48f,
				"time",
				1f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				gameObject
			));
			TopingMachineAndBtnDisactiveS2();
		}
		if (_Square2Steps == 4)
		{
			iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash(
				"x",
				2.11f,
				"y",
				-0.48f,
				"time",
				1f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				"TopingMachineBtnActiveS2",
				"oncompletetarget",
				gameObject
			));
			SplashMachineAndBtnDisactiveS2();
		}
		if (_Square2Steps == 5)
		{
			iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash(
				"x",
				4.28f,
				"y",
				-0.53f,
				"time",
				1f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				"Cake2RobotHandle",
				"oncompletetarget",
				gameObject
			));
			TopingMachineAndBtnDisactiveS2();
		}
	}

	/// <summary>
	/// Step 2 gate for the circle branch of CakeTray2: opens ButtonDetectorS3/S4 and
	/// CreamMachineLite1 when Cube2ShapeSample is at x &gt;= 1, which the circle pick's return
	/// chain restores.
	/// </summary>
	private void CreamShapeBtnActiveS2()
	{
		if (GameObject.Find("Cube2ShapeSample").transform.localScale.x >= 1f || GameObject.Find("Cube2ShapeSample").transform.localScale.x >= 1f)
		{
			GameObject.Find("ButtonDetectorS3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("ButtonDetectorS4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("ButtonDetectorS3").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("ButtonDetectorS4").GetComponent<tk2dButton>().enabled = true;
			iTween.ScaleTo(GameObject.Find("CreamMachineLite1"), iTween.Hash(
				"x",
				1f,
				"y",
				1f,
				"time",
				0f,
				"easetype",
				iTween.EaseType.linear,
				"loopType",
				iTween.LoopType.none,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				gameObject
			));
		}
	}

	/// <summary>
	/// The strawberry choice here shrinks Cube2StrawberryDoShapeSample, which the return and the
	/// Cake2Restart reset use too.
	/// </summary>
	private void OnPressedCreamShapeBtnS2(int num)
	{
		if (num == 1)
		{
			iTween.MoveTo(GameObject.Find("Cube2StrawberryDo"), iTween.Hash(
				"x",
				-1.06f,
				"y",
				1.43f,
				"time",
				0.25f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				"CircleChoclateAriveReturnStrawberryS2",
				"oncompletetarget",
				gameObject
			));
			GameObject.Find("Cube2StrawberryDo").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			iTween.ScaleTo(GameObject.Find("Cube2StrawberryDoShapeSample"), iTween.Hash(
				"x",
				0f,
				"y",
				0f,
				"time",
				0.5f,
				"easetype",
				iTween.EaseType.easeInOutElastic,
				"loopType",
				iTween.LoopType.none,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				gameObject
			));
		}
		// num 2 shrinks Cube2ChocolateDoShapeSample, which Cake2RobotHandle requires at full scale
		// for the third order, so a chocolate pick here leaves that check failing unless a later
		// strawberry pick regrows it.
		if (num == 2)
		{
			iTween.MoveTo(GameObject.Find("Cube2ChoclateDo"), iTween.Hash(
				"x",
				-1.06f,
				"y",
				1.43f,
				"time",
				0.25f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				"CircleStrawberryAriveReturnChocolateS2",
				"oncompletetarget",
				gameObject
			));
			GameObject.Find("Cube2ChoclateDo").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			iTween.ScaleTo(GameObject.Find("Cube2ChocolateDoShapeSample"), iTween.Hash(
				"x",
				0f,
				"y",
				0f,
				"time",
				0.5f,
				"easetype",
				iTween.EaseType.easeInOutElastic,
				"loopType",
				iTween.LoopType.none,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				gameObject
			));
		}
	}

	/// <summary>
	/// After a strawberry pick on the S2 branch, returns and hides Cube2ChoclateDo and regrows
	/// Cube2ChocolateDoShapeSample, one of the third order's required scales.
	/// </summary>
	private void CircleChoclateAriveReturnStrawberryS2()
	{
		iTween.MoveTo(GameObject.Find("Cube2ChoclateDo"), iTween.Hash(
			"x",
			-1.03f,
			"y",
			0.01f,
			"time",
			0.25f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"CircleChocoDoBtnDetectDisactiveS2",
			"oncompletetarget",
			gameObject
		));
		iTween.ScaleTo(GameObject.Find("Cube2ChocolateDoShapeSample"), iTween.Hash(
			"x",
			1f,
			"y",
			1f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeInOutElastic,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
	}

	/// <summary>
	/// After a chocolate pick on the S2 branch, returns and hides Cube2StrawberryDo and regrows
	/// Cube2StrawberryDoShapeSample.
	/// </summary>
	private void CircleStrawberryAriveReturnChocolateS2()
	{
		iTween.MoveTo(GameObject.Find("Cube2StrawberryDo"), iTween.Hash(
			"x",
			-1.03f,
			"y",
			0.01f,
			"time",
			0.25f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"CircleStrawDoBtnDetectDisactiveS2",
			"oncompletetarget",
			gameObject
		));
		iTween.ScaleTo(GameObject.Find("Cube2StrawberryDoShapeSample"), iTween.Hash(
			"x",
			1f,
			"y",
			1f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeInOutElastic,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
	}

	private void CircleChocoDoBtnDetectDisactiveS2()
	{
		GameObject.Find("Cube2ChoclateDo").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	private void CircleStrawDoBtnDetectDisactiveS2()
	{
		GameObject.Find("Cube2StrawberryDo").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	/// <summary>
	/// Closes the second tray's shape station for the S2 branch, on the same detectors, pieces and
	/// lite as Cake2ShapeMachineAndBtnDisactive.
	/// </summary>
	private void ShapeMachineAndBtnDisactiveS2()
	{
		GameObject.Find("C2ButtonDetector1").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("C2ButtonDetector2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("Cube2Shape").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("C2ButtonDetector1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		iTween.ScaleTo(GameObject.Find("ShapeMachineLite"), iTween.Hash(
			"x",
			0f,
			"y",
			0f,
			"time",
			0f,
			"easetype",
			iTween.EaseType.linear,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
		GameObject.Find("Circle2Shape").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("C2ButtonDetector2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	/// <summary>
	/// Step 3 gate for the S2 branch: opens ButtonDetectorS5/S6 if either Cube2 cream sample is at
	/// x &gt;= 1.
	/// </summary>
	private void SplashMachineBtnActiveS2()
	{
		if (GameObject.Find("Cube2ChocolateDoShapeSample").transform.localScale.x >= 1f || GameObject.Find("Cube2StrawberryDoShapeSample").transform.localScale.x >= 1f)
		{
			GameObject.Find("ButtonDetectorS5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("ButtonDetectorS6").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("ButtonDetectorS5").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("ButtonDetectorS6").GetComponent<tk2dButton>().enabled = true;
		}
	}

	/// <summary>
	/// The strawberry choice shrinks Cube2StrawberrySplashSample, which its return regrows.
	/// </summary>
	private void OnPressedSplashMachinBtnS2(int num)
	{
		if (num == 1)
		{
			iTween.MoveTo(GameObject.Find("Cube2StrawberrySplashRibbon"), iTween.Hash(
				"x",
				0.67f,
				"y",
				1.31f,
				"time",
				0.25f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				"CircleChoclateSplashAriveReturnStrawberryS2",
				"oncompletetarget",
				gameObject
			));
			GameObject.Find("Cube2StrawberrySplashRibbon").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			iTween.ScaleTo(GameObject.Find("Cube2StrawberrySplashSample"), iTween.Hash(
				"x",
				0f,
				"y",
				0f,
				"time",
				0.5f,
				"easetype",
				iTween.EaseType.easeInOutElastic,
				"loopType",
				iTween.LoopType.none,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				gameObject
			));
		}
		// num 2 raises Cube2ChoclateSplashRibbon and shrinks Cube2ChocolateSplashSample, another
		// scale the third order needs at full size.
		if (num == 2)
		{
			iTween.MoveTo(GameObject.Find("Cube2ChoclateSplashRibbon"), iTween.Hash(
				"x",
				0.64f,
				"y",
				1.32f,
				"time",
				0.25f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				"CircleStrawberrySplashAriveReturnChocolateS2",
				"oncompletetarget",
				gameObject
			));
			GameObject.Find("Cube2ChoclateSplashRibbon").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			iTween.ScaleTo(GameObject.Find("Cube2ChocolateSplashSample"), iTween.Hash(
				"x",
				0f,
				"y",
				0f,
				"time",
				0.5f,
				"easetype",
				iTween.EaseType.easeInOutElastic,
				"loopType",
				iTween.LoopType.none,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				gameObject
			));
		}
	}

	/// <summary>
	/// After a strawberry splash pick, returns and hides Cube2ChoclateSplashRibbon and regrows
	/// Cube2ChocolateSplashSample for the third-order check.
	/// </summary>
	private void CircleChoclateSplashAriveReturnStrawberryS2()
	{
		iTween.MoveTo(GameObject.Find("Cube2ChoclateSplashRibbon"), iTween.Hash(
			"x",
			0.67f,
			"y",
			-0.18f,
			"time",
			0.25f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"CircleChocoSplashBtnDetectDisactiveS2",
			"oncompletetarget",
			gameObject
		));
		iTween.ScaleTo(GameObject.Find("Cube2ChocolateSplashSample"), iTween.Hash(
			"x",
			1f,
			"y",
			1f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeInOutElastic,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
	}

	/// <summary>
	/// After a chocolate splash pick, returns and hides Cube2StrawberrySplashRibbon and regrows
	/// Cube2StrawberrySplashSample.
	/// </summary>
	private void CircleStrawberrySplashAriveReturnChocolateS2()
	{
		iTween.MoveTo(GameObject.Find("Cube2StrawberrySplashRibbon"), iTween.Hash(
			"x",
			0.67f,
			"y",
			-0.18f,
			"time",
			0.25f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"CircleStrawSplashBtnDetectDisactiveS2",
			"oncompletetarget",
			gameObject
		));
		iTween.ScaleTo(GameObject.Find("Cube2StrawberrySplashSample"), iTween.Hash(
			"x",
			1f,
			"y",
			1f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeInOutElastic,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
	}

	private void CircleChocoSplashBtnDetectDisactiveS2()
	{
		GameObject.Find("Cube2ChoclateSplashRibbon").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	private void CircleStrawSplashBtnDetectDisactiveS2()
	{
		GameObject.Find("Cube2StrawberrySplashRibbon").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	/// <summary>
	/// Closes the S2 cream station (ButtonDetectorS3/S4 and the shared CreamMachineLite1); called
	/// forward at step 3 and backward at step 1.
	/// </summary>
	private void DoMachineAndBtnDisactiveS2()
	{
		GameObject.Find("ButtonDetectorS3").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("ButtonDetectorS4").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("ButtonDetectorS3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		iTween.ScaleTo(GameObject.Find("CreamMachineLite1"), iTween.Hash(
			"x",
			0f,
			"y",
			0f,
			"time",
			0f,
			"easetype",
			iTween.EaseType.linear,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
		GameObject.Find("ButtonDetectorS4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	/// <summary>
	/// Step 4 gate for the S2 branch, also used backing from 5 to 4: opens ButtonDetectorS7/S8 if
	/// either Cube2 splash sample is at x &gt;= 1.
	/// </summary>
	private void TopingMachineBtnActiveS2()
	{
		if (GameObject.Find("Cube2ChocolateSplashSample").transform.localScale.x >= 1f || GameObject.Find("Cube2StrawberrySplashSample").transform.localScale.x >= 1f)
		{
			GameObject.Find("ButtonDetectorS7").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("ButtonDetectorS8").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("ButtonDetectorS7").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("ButtonDetectorS8").GetComponent<tk2dButton>().enabled = true;
		}
	}

	/// <summary>
	/// Topping pick for the S2 branch: num 1 shrinks Cube2StrawberryTopingSample and, through its
	/// return, regrows Cube2ChocolateTopingSample, the last scale the third order checks; num 2
	/// shrinks that chocolate sample instead.
	/// </summary>
	private void OnPressedTopingMachinBtnS2(int num)
	{
		if (num == 1)
		{
			iTween.MoveTo(GameObject.Find("Cube2StrawberryToping"), iTween.Hash(
				"x",
				2.27f,
				"y",
				1.89f,
				"time",
				0.25f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				"CircleChoclateTopingAriveReturnStrawberryS2",
				"oncompletetarget",
				gameObject
			));
			GameObject.Find("Cube2StrawberryToping").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			iTween.ScaleTo(GameObject.Find("Cube2StrawberryTopingSample"), iTween.Hash(
				"x",
				0f,
				"y",
				0f,
				"time",
				0.5f,
				"easetype",
				iTween.EaseType.easeInOutElastic,
				"loopType",
				iTween.LoopType.none,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				gameObject
			));
		}
		if (num == 2)
		{
			iTween.MoveTo(GameObject.Find("Cube2ChocolateToping"), iTween.Hash(
				"x",
				2.27f,
				"y",
				1.89f,
				"time",
				0.25f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				"CircleStrawberryTopingAriveReturnChocolateS2",
				"oncompletetarget",
				gameObject
			));
			GameObject.Find("Cube2ChocolateToping").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			iTween.ScaleTo(GameObject.Find("Cube2ChocolateTopingSample"), iTween.Hash(
				"x",
				0f,
				"y",
				0f,
				"time",
				0.5f,
				"easetype",
				iTween.EaseType.easeInOutElastic,
				"loopType",
				iTween.LoopType.none,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				gameObject
			));
		}
	}

	/// <summary>
	/// After a strawberry topping pick, returns and hides Cube2ChocolateToping and regrows
	/// Cube2ChocolateTopingSample.
	/// </summary>
	private void CircleChoclateTopingAriveReturnStrawberryS2()
	{
		iTween.MoveTo(GameObject.Find("Cube2ChocolateToping"), iTween.Hash(
			"x",
			2.22f,
			"y",
			-0.18f,
			"time",
			0.25f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"CircleChocoTopingBtnDetectDisactiveS2",
			"oncompletetarget",
			gameObject
		));
		iTween.ScaleTo(GameObject.Find("Cube2ChocolateTopingSample"), iTween.Hash(
			"x",
			1f,
			"y",
			1f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeInOutElastic,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
	}

	/// <summary>
	/// After a chocolate topping pick, returns and hides Cube2StrawberryToping and regrows
	/// Cube2StrawberryTopingSample.
	/// </summary>
	private void CircleStrawberryTopingAriveReturnChocolateS2()
	{
		iTween.MoveTo(GameObject.Find("Cube2StrawberryToping"), iTween.Hash(
			"x",
			2.22f,
			"y",
			-0.18f,
			"time",
			0.25f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"CircleStrawTopingBtnDetectDisactiveS2",
			"oncompletetarget",
			gameObject
		));
		iTween.ScaleTo(GameObject.Find("Cube2StrawberryTopingSample"), iTween.Hash(
			"x",
			1f,
			"y",
			1f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeInOutElastic,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		));
	}

	private void CircleChocoTopingBtnDetectDisactiveS2()
	{
		GameObject.Find("Cube2ChocolateToping").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	private void CircleStrawTopingBtnDetectDisactiveS2()
	{
		GameObject.Find("Cube2StrawberryToping").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	/// <summary>
	/// Closes ButtonDetectorS5/S6; called forward at step 4 and backward at steps 2 and 4 of
	/// OnRightBtnPressedS2.
	/// </summary>
	private void SplashMachineAndBtnDisactiveS2()
	{
		GameObject.Find("ButtonDetectorS5").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("ButtonDetectorS6").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("ButtonDetectorS5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("ButtonDetectorS6").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	/// <summary>
	/// Closes ButtonDetectorS7/S8; called forward at step 5 and backward at step 3 and at the
	/// backward case for 5.
	/// </summary>
	private void TopingMachineAndBtnDisactiveS2()
	{
		GameObject.Find("ButtonDetectorS7").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("ButtonDetectorS8").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("ButtonDetectorS7").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("ButtonDetectorS8").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	/// <summary>
	/// Public, and called by no method in this class: slides the next object to (8.91, -1.14) with
	/// a 1 s bounce, adds LeftArrowEffect when it lands through nexteffect, plays two particle
	/// systems and the task5 and task4 clips.
	/// </summary>
	public void endscene()
	{
		iTween.MoveTo(GameObject.Find("next"), iTween.Hash(
			"x",
			8.91f,
			"y",
			-1.14f,
			"time",
			1f,
			"easetype",
			iTween.EaseType.easeOutBounce,
			"oncomplete",
			"nexteffect",
			"oncompletetarget",
			gameObject
		));
		// i takes the values 1 and 2, so subpar1 and subpar2 must both exist with a
		// ParticleSystem.
		for (int i = 1; i <= 2; i++)
		{
			GameObject.Find("subpar" + i).GetComponent<ParticleSystem>().Play();
		}
		// Both clips start in the same frame, so they overlap.
		GameObject.Find("task5").GetComponent<AudioSource>().Play();
		GameObject.Find("task4").GetComponent<AudioSource>().Play();
	}

	/// <summary>
	/// Oncomplete of the bounce in endscene; AddComponent attaches a new LeftArrowEffect each time
	/// endscene's tween completes.
	/// </summary>
	private void nexteffect()
	{
		GameObject.Find("next").AddComponent<LeftArrowEffect>();
	}

	/// <summary>
	/// Oncomplete of the robot's return in Cake3RobotBack; loads LastScene by name, so that scene
	/// must be in the build's scene list.
	/// </summary>
	private void next()
	{
		Application.LoadLevel("LastScene");
	}

	private void Update()
	{
	}
}
