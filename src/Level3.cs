/*
 * Steps two trays, CakeTray and then CakeTray2, left and right through five stations with arrow
 * buttons, and chains each stage to the next through iTween oncomplete method names. At the shape,
 * cream, splash and topping stations a pick raises one option's piece and shrinks its sample to 0,
 * then returns the other option and grows that sample to 1. Station gates and the robot station
 * test whether a sample's x scale is at least 1. The shape pick decides which button family,
 * counter and handler set moves the tray on. A passed tray lights a gift counter, a failed one
 * goes to the bin, and the third accepted cake loads LastScene.
 */
using UnityEngine;

/// <summary>
/// Every scene object is reached through GameObject.Find by its exact name. Every iTween oncomplete
/// names a method of this class as a string sent to this.gameObject. Renaming a scene object or one
/// of these methods therefore breaks the chain without a compile error. Several objects are used by
/// both trays: ShapeMachineLite, CreamMachineLite1, Robot, AprovalCover1 and AprovalCover2.
/// </summary>
public class Level3 : MonoBehaviour
{

    /// <summary>
    /// Station index of the first tray, from 0 at the entry point up to 5 at the robot.
    /// OnRightBtnPressed and OnRightBtnPressedC2 both change it, so the tray keeps its place when
    /// the shape pick swaps button families. For example, picking the circle at station 1 leaves it
    /// at 1, and the next C2 forward press makes it 2. RobotHandleC1 sets it back to 0, and only on
    /// acceptance.
    /// </summary>
    private int _Steps = 0;
    /// <summary>
    /// Station index of the second tray while it is on the S2 button path. It takes _CakeSteps'
    /// index when that path is picked, and Cake2Restart sets it back to 0.
    /// </summary>
    private int _Square2Steps = 0;
    /// <summary>
    /// Station index of the second tray on the Cake2 button path, 0 to 5 like _Steps. Cake2Restart
    /// resets it to 0 after an acceptance of the second cake and after any bin drop.
    /// Cake2OnPressedShapeBtn copies it into _Square2Steps when the S2 path is chosen.
    /// </summary>
    private int _CakeSteps = 0;
    private MoveTo moveobj = new MoveTo();
    /// <summary>
    /// Chooses what Cake2RobotHandle checks. While it is true the Circle2 chocolate samples are
    /// tested. The second acceptance sets it to false, and from then on the Cube2 chocolate samples
    /// are tested as the third cake. Cake2InBsiktComplete does not touch it.
    /// </summary>
    private bool _isSecondCakePending = true;
    /// <summary>
    /// Starts the first tray's entry as soon as the component starts; no button responds until
    /// RightBtnActive runs at the end of the two-leg move.
    /// </summary>
    void Start()
    {
        CakeTrayArived1();
    }
    /// <summary>
    /// First leg of the first tray's entry, a 2 s linear move to (-4.45, -0.49) that hands off to
    /// CakeTrayArived. A random clip plays at the same time. Random.Range with int bounds excludes
    /// its maximum, so the object looked up is one of random1 to random14.
    /// </summary>
    void CakeTrayArived1()
    {
        iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash("x", -4.45f, "y", -0.49f, "time", 2f, "easetype", iTween.EaseType.linear, "oncomplete", "CakeTrayArived", "oncompletetarget", this.gameObject));
        GameObject.Find("random" + Random.Range(1, 15)).GetComponent<AudioSource>().Play();
    }

    /// <summary>
    /// Second 2 s leg to (-3.92, -0.48), the tray's resting place before station 1. Its completion
    /// turns the first family of arrows on, so those arrows stay off for the whole entry.
    /// </summary>
    void CakeTrayArived()
    {
        iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash("x", -3.92f, "y", -0.48f, "time", 2f, "easetype", iTween.EaseType.linear, "oncomplete", "RightBtnActive", "oncompletetarget", this.gameObject));
        
    }
    /// <summary>
    /// Enables BtnRight and BtnLeft, the arrows that drive OnRightBtnPressed. Besides ending the
    /// entry, it is called by OnPressedShapeBtn when the cube is picked at station 1.
    /// </summary>
    void RightBtnActive()
    {
        GameObject.Find("BtnRight").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("BtnLeft").GetComponent<tk2dButton>().enabled = true;
    }
    /// <summary>
    /// Disables the same pair. Station 1 calls it so the tray cannot leave before a shape is
    /// picked. Station 5 calls it so no press moves the tray while the robot judges it.
    /// </summary>
    void C1RightBtnDisactive()
    {
        GameObject.Find("BtnRight").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("BtnLeft").GetComponent<tk2dButton>().enabled = false;
    }

    /// <summary>
    /// Enables the C2 arrows, which drive OnRightBtnPressedC2. Only the circle pick at station 1
    /// turns them on. C2RightBtnDisactive runs on the cube pick and at station 5 of the C2 path.
    /// </summary>
    void C2RightBtnActive()
    {
        GameObject.Find("BtnRightC2").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("BtnLeftC2").GetComponent<tk2dButton>().enabled = true;
    }
    void C2RightBtnDisactive()
    {
        GameObject.Find("BtnRightC2").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("BtnLeftC2").GetComponent<tk2dButton>().enabled = false;
    }
    /// <summary>
    /// Arrows of the S2 path for the second tray, which drive OnRightBtnPressedS2. The Circle2 pick
    /// turns them on; the Cube2 pick and station 5 of the S2 path turn them off.
    /// </summary>
    void S2RightBtnActive()
    {
        GameObject.Find("BtnRightS2").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("BtnLeftS2").GetComponent<tk2dButton>().enabled = true;
    }
    void S2RightBtnDisactive()
    {
        GameObject.Find("BtnRightS2").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("BtnLeftS2").GetComponent<tk2dButton>().enabled = false;
    }
    /// <summary>
    /// num 1 steps the first tray forward and num 2 steps it back; every press first plays a random
    /// clip, whatever num is. Going forward, each index moves the tray to its station, closes the
    /// station behind it and, on arrival, opens the station reached. The cases are separate ifs,
    /// but only one matches per press because no branch changes _Steps.
    /// </summary>
    void OnRightBtnPressed(int num)
    {
        GameObject.Find("random" + Random.Range(1, 15)).GetComponent<AudioSource>().Play();
        if (num == 1)
        {
            // The counter changes before the cases test it, so from 0 a forward press lands on
            // case 1, the shape station at x -2.57.
            _Steps++;
            if (_Steps == 1)
            {
                // Turning the arrows off here means the tray can only move on once the shape pick
                // enables one of the two arrow families again.
                iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash("x", -2.57f, "y", -0.48f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "CircleShapeBtnActive", "oncompletetarget", this.gameObject));
                C1RightBtnDisactive();
            }
            if (_Steps == 2)
            {
                // Station 2 at x -1.06, the cream station. Leaving station 1 hides both shape
                // pieces and their detectors. On arrival CreamShapeBtnActive opens the cream
                // buttons only if CircleShapeSample reads 1 or more.
                iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash("x", -1.06f, "y", -0.48f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "CreamShapeBtnActive", "oncompletetarget", this.gameObject));
                ShapeMachineAndBtnDisactive();
            }
            if (_Steps == 3)
            {
                // Station 3 at x 0.68, the splash station. The cream detectors behind it close,
                // and SplashMachineBtnActive opens the splash pair only if either cream sample has
                // grown back to 1.
                iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash("x", 0.68f, "y", -0.48f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "SplashMachineBtnActive", "oncompletetarget", this.gameObject));
                DoMachineAndBtnDisactive();
            }
            if (_Steps == 4)
            {
                // Station 4 at x 2.11, the topping station, gated the same way on the two splash
                // samples.
                iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash("x", 2.11f, "y", -0.48f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "TopingMachineBtnActive", "oncompletetarget", this.gameObject));
                SplashMachineAndBtnDisactive();
            }
            if (_Steps == 5)
            {
                // Station 5 is the robot position at (4.28, -0.53). The topping detectors and the
                // arrows both go off, so the player has no input until RobotHandleC1 ends in a
                // pass or a bin drop.
                iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash("x", 4.28f, "y", -0.53f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "RobotHandleC1", "oncompletetarget", this.gameObject));
                TopingMachineAndBtnDisactive();
                C1RightBtnDisactive();
            }
        }
        if (num == 2)
        {
            // Back presses decrement first and then reuse the forward positions. For indexes 1 to
            // 3 each closes the station just left, and the move names none of the opening
            // handlers, so returning to a station does not reopen its buttons.
            _Steps--;

            if (_Steps == 1)
            {
                iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash("x", -2.57f, "y", -0.48f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", this.gameObject));
                DoMachineAndBtnDisactive();
            }
            if (_Steps == 2)
            {
                iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash("x", -1.06f, "y", -0.48f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", this.gameObject));
                SplashMachineAndBtnDisactive();
            }
            if (_Steps == 3)
            {
                iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash("x", 0.68f, "y", -0.48f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", this.gameObject));
                TopingMachineAndBtnDisactive();
            }
            if (_Steps == 4)
            {
                iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash("x", 2.11f, "y", -0.48f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "TopingMachineBtnActive", "oncompletetarget", this.gameObject));
                SplashMachineAndBtnDisactive();
            }
            if (_Steps == 5)
            {
                iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash("x", 4.28f, "y", -0.53f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "RobotHandleC1", "oncompletetarget", this.gameObject));
                TopingMachineAndBtnDisactive();
            }
        }
    }
    /// <summary>
    /// Opens the shape station: both detectors become opaque (alpha 1) and clickable.
    /// OnRightBtnPressed and OnRightBtnPressedC2 both use it as the arrival handler for station 1.
    /// </summary>
    void CircleShapeBtnActive()
    {
        GameObject.Find("ButtonDetector1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("ButtonDetector2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("ButtonDetector1").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("ButtonDetector2").GetComponent<tk2dButton>().enabled = true;
        // A ScaleTo with a time of 0 works as a switch here. ShapeMachineLite goes to 1 now, and a
        // shape closer sends it back to 0 when the tray moves on.
        iTween.ScaleTo(GameObject.Find("ShapeMachineLite"), iTween.Hash("x", 1f, "y",1f, "time", 0f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// num 1 picks the cube for the first tray and num 2 the circle. The pick slides the chosen
    /// piece to (-2.57, 1.43), makes it visible, shrinks its sample to 0 over 0.5 s and swaps the
    /// arrow family. Cube keeps the C1 arrows, while circle hands control to the C2 arrows. Picking
    /// the other shape switches back, because each branch turns the other family off.
    /// </summary>
    void OnPressedShapeBtn(int num)
    {
        if (num == 1)
        {
            // CircleAriveReturnCube runs when the cube lands. It sends the circle piece home and
            // grows CircleShapeSample back to 1, which is the value CreamShapeBtnActive later
            // tests.
            iTween.MoveTo(GameObject.Find("CubeShape"), iTween.Hash("x", -2.57f, "y", 1.43f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "CircleAriveReturnCube", "oncompletetarget", this.gameObject));
            // The raised piece is made opaque and stays raised until the station closer hides it.
            GameObject.Find("CubeShape").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            iTween.ScaleTo(GameObject.Find("CubeShapeSample"), iTween.Hash("x", 0f, "y", 0f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
            C2RightBtnDisactive();
            RightBtnActive();
        }
        if (num == 2)
        {
            // Mirror of the cube branch. After the circle lands, CubeAriveReturnCircle grows
            // CubeShapeSample back to 1, the value CreamShapeBtnActiveC2 tests.
            iTween.MoveTo(GameObject.Find("CircleShape"), iTween.Hash("x", -2.57f, "y", 1.43f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "CubeAriveReturnCircle", "oncompletetarget", this.gameObject));
            GameObject.Find("CircleShape").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            iTween.ScaleTo(GameObject.Find("CircleShapeSample"), iTween.Hash("x", 0f, "y", 0f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
            C2RightBtnActive();
            C1RightBtnDisactive();
        }
    }
    /// <summary>
    /// Landing handler of the circle pick. It returns CubeShape to its rest spot at (-2.59, 0.01)
    /// and, once it is there, fades it out through CubeBtnDetectDisactive.
    /// </summary>
    void CubeAriveReturnCircle()
    {
        iTween.MoveTo(GameObject.Find("CubeShape"), iTween.Hash("x", -2.59f, "y", 0.01f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "CubeBtnDetectDisactive", "oncompletetarget", this.gameObject));
        iTween.ScaleTo(GameObject.Find("CubeShapeSample"), iTween.Hash("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Landing handler of the cube pick. It returns CircleShape to (-2.59, 0.01), regrows
    /// CircleShapeSample and then fades the circle piece out.
    /// </summary>
    void CircleAriveReturnCube()
    {
        iTween.MoveTo(GameObject.Find("CircleShape"), iTween.Hash("x", -2.59f, "y", 0.01f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "CircleBtnDetectDisactive", "oncompletetarget", this.gameObject));
        iTween.ScaleTo(GameObject.Find("CircleShapeSample"), iTween.Hash("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Sets the circle piece's alpha to 0 once it is back at rest; its position is left as it is.
    /// </summary>
    void CircleBtnDetectDisactive()
    {
        GameObject.Find("CircleShape").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
    void CubeBtnDetectDisactive()
    {
        GameObject.Find("CubeShape").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
    /// <summary>
    /// Arrival handler for station 2 on the C1 path. The cream pair ButtonDetector3 and
    /// ButtonDetector4 opens only when CircleShapeSample's x scale is at least 1. After a cube pick
    /// this holds once CircleAriveReturnCube has grown it. Otherwise the tray waits at the station
    /// with only the arrows active.
    /// </summary>
    void CreamShapeBtnActive()
    {
        if (GameObject.Find("CircleShapeSample").transform.localScale.x >= 1 || GameObject.Find("CircleShapeSample").transform.localScale.x >= 1)
        {
            GameObject.Find("ButtonDetector3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            GameObject.Find("ButtonDetector4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            GameObject.Find("ButtonDetector3").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("ButtonDetector4").GetComponent<tk2dButton>().enabled = true;
            iTween.ScaleTo(GameObject.Find("CreamMachineLite1"), iTween.Hash("x", 1f, "y", 1f, "time", 0f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        }
    }
    /// <summary>
    /// Cream pick for the first tray: num 1 raises CircleStrawberryDo and shrinks its sample, and
    /// num 2 does the same for CircleChoclateDo. The handler fired on landing returns the other
    /// option and regrows its sample. Worked case: num 1 sends CircleStrawberryDoShapeSample to 0,
    /// and then CircleChocolateDoShapeSample to 1.
    /// </summary>
    void OnPressedCreamShapeBtn(int num)
    {
        if (num == 1)
        {
            iTween.MoveTo(GameObject.Find("CircleStrawberryDo"), iTween.Hash("x", -1.06f, "y", 1.43f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "CircleChoclateAriveReturnStrawberry", "oncompletetarget", this.gameObject));
            GameObject.Find("CircleStrawberryDo").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            iTween.ScaleTo(GameObject.Find("CircleStrawberryDoShapeSample"), iTween.Hash("x", 0f, "y", 0f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        }
        if (num == 2)
        {
            iTween.MoveTo(GameObject.Find("CircleChoclateDo"), iTween.Hash("x", -1.06f, "y", 1.43f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "CircleStrawberryAriveReturnChocolate", "oncompletetarget", this.gameObject));
            GameObject.Find("CircleChoclateDo").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            iTween.ScaleTo(GameObject.Find("CircleChocolateDoShapeSample"), iTween.Hash("x", 0f, "y", 0f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        }
    }
    /// <summary>
    /// Landing handler of the strawberry cream pick. It returns CircleChoclateDo to (-1.03, 0.01),
    /// regrows CircleChocolateDoShapeSample to 1, then fades the piece out.
    /// </summary>
    void CircleChoclateAriveReturnStrawberry()
    {
        iTween.MoveTo(GameObject.Find("CircleChoclateDo"), iTween.Hash("x", -1.03f, "y", 0.01f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "CircleChocoDoBtnDetectDisactive", "oncompletetarget", this.gameObject));
        iTween.ScaleTo(GameObject.Find("CircleChocolateDoShapeSample"), iTween.Hash("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Landing handler of the chocolate cream pick. It returns CircleStrawberryDo and regrows
    /// CircleStrawberryDoShapeSample, the sample RobotHandleC1 tests first.
    /// </summary>
    void CircleStrawberryAriveReturnChocolate()
    {
        iTween.MoveTo(GameObject.Find("CircleStrawberryDo"), iTween.Hash("x", -1.03f, "y", 0.01f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "CircleStrawDoBtnDetectDisactive", "oncompletetarget", this.gameObject));
        iTween.ScaleTo(GameObject.Find("CircleStrawberryDoShapeSample"), iTween.Hash("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Hides the chocolate cream piece at its rest spot by setting its alpha to 0.
    /// </summary>
    void CircleChocoDoBtnDetectDisactive()
    {
        GameObject.Find("CircleChoclateDo").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
    void CircleStrawDoBtnDetectDisactive()
    {
        GameObject.Find("CircleStrawberryDo").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
    /// <summary>
    /// Closes the shape station when the first tray leaves it. Both detectors stop taking clicks
    /// and turn transparent, both shape pieces are hidden, and ShapeMachineLite collapses to scale
    /// 0. The pieces are hidden where they stand, so a raised piece keeps its raised position.
    /// </summary>
    void ShapeMachineAndBtnDisactive()
    {
        GameObject.Find("ButtonDetector1").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("ButtonDetector2").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("CircleShape").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("ButtonDetector1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        iTween.ScaleTo(GameObject.Find("ShapeMachineLite"), iTween.Hash("x", 0f, "y", 0f, "time", 0f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        GameObject.Find("CubeShape").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("ButtonDetector2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
    /// <summary>
    /// Arrival handler for station 3. It opens ButtonDetector5 and ButtonDetector6 when either
    /// cream sample reads 1 or more, so one cream pick is enough. If no pick was made, the result
    /// depends on the samples' starting scales.
    /// </summary>
    void SplashMachineBtnActive()
    {
        if (GameObject.Find("CircleChocolateDoShapeSample").transform.localScale.x >= 1 || GameObject.Find("CircleStrawberryDoShapeSample").transform.localScale.x >= 1)
        {
            GameObject.Find("ButtonDetector5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            GameObject.Find("ButtonDetector6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            GameObject.Find("ButtonDetector5").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("ButtonDetector6").GetComponent<tk2dButton>().enabled = true;
        }
    }
    /// <summary>
    /// Splash pick, with the same pattern as the cream pick. The raised ribbons stop at slightly
    /// different spots: strawberry at (0.67, 1.31) and chocolate at (0.64, 1.32). The landing
    /// handler returns the other ribbon to (0.67, -0.18) and regrows its sample.
    /// </summary>
    void OnPressedSplashMachinBtn(int num)
    {
        if (num == 1)
        {
            iTween.MoveTo(GameObject.Find("CircleStrawberrySplashRibbon"), iTween.Hash("x", 0.67f, "y", 1.31f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "CircleChoclateSplashAriveReturnStrawberry", "oncompletetarget", this.gameObject));
            GameObject.Find("CircleStrawberrySplashRibbon").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            iTween.ScaleTo(GameObject.Find("CircleStrawberrySplashSample"), iTween.Hash("x", 0f, "y", 0f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        }
        if (num == 2)
        {
            iTween.MoveTo(GameObject.Find("CircleChoclateSplashRibbon"), iTween.Hash("x", 0.64f, "y", 1.32f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "CircleStrawberrySplashAriveReturnChocolate", "oncompletetarget", this.gameObject));
            GameObject.Find("CircleChoclateSplashRibbon").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            iTween.ScaleTo(GameObject.Find("CircleChocolateSplashSample"), iTween.Hash("x", 0f, "y", 0f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        }
    }
    /// <summary>
    /// Landing handler of the strawberry splash pick. The chocolate ribbon goes home, its sample
    /// grows to 1, and the ribbon fades out on arrival.
    /// </summary>
    void CircleChoclateSplashAriveReturnStrawberry()
    {
        iTween.MoveTo(GameObject.Find("CircleChoclateSplashRibbon"), iTween.Hash("x", 0.67f, "y", -0.18f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "CircleChocoSplashBtnDetectDisactive", "oncompletetarget", this.gameObject));
        iTween.ScaleTo(GameObject.Find("CircleChocolateSplashSample"), iTween.Hash("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
    }
    void CircleStrawberrySplashAriveReturnChocolate()
    {
        iTween.MoveTo(GameObject.Find("CircleStrawberrySplashRibbon"), iTween.Hash("x", 0.67f, "y", -0.18f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "CircleStrawSplashBtnDetectDisactive", "oncompletetarget", this.gameObject));
        iTween.ScaleTo(GameObject.Find("CircleStrawberrySplashSample"), iTween.Hash("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
    }
    void CircleChocoSplashBtnDetectDisactive()
    {
        GameObject.Find("CircleChoclateSplashRibbon").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
    void CircleStrawSplashBtnDetectDisactive()
    {
        GameObject.Find("CircleStrawberrySplashRibbon").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
    /// <summary>
    /// Closes the cream station. Both detectors stop and fade, and CreamMachineLite1, the light all
    /// three button paths use, collapses to 0. The cream pieces themselves are not touched.
    /// </summary>
    void DoMachineAndBtnDisactive()
    {
        GameObject.Find("ButtonDetector3").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("ButtonDetector4").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("ButtonDetector3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        iTween.ScaleTo(GameObject.Find("CreamMachineLite1"), iTween.Hash("x", 0f, "y", 0f, "time", 0f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        GameObject.Find("ButtonDetector4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
    /// <summary>
    /// Arrival handler for station 4. It opens ButtonDetector7 and ButtonDetector8 if either splash
    /// sample reads at least 1.
    /// </summary>
    void TopingMachineBtnActive()
    {
        if (GameObject.Find("CircleChocolateSplashSample").transform.localScale.x >= 1 || GameObject.Find("CircleStrawberrySplashSample").transform.localScale.x >= 1)
        {
            GameObject.Find("ButtonDetector7").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            GameObject.Find("ButtonDetector8").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            GameObject.Find("ButtonDetector7").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("ButtonDetector8").GetComponent<tk2dButton>().enabled = true;
        }
    }
    /// <summary>
    /// Topping pick: the chosen piece rises to (2.27, 1.89). The landing handler brings the other
    /// piece to (2.22, -0.18) and regrows its sample to 1.
    /// </summary>
    void OnPressedTopingMachinBtn(int num)
    {
        if (num == 1)
        {
            iTween.MoveTo(GameObject.Find("CircleStrawberryToping"), iTween.Hash("x", 2.27f, "y", 1.89f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "CircleChoclateTopingAriveReturnStrawberry", "oncompletetarget", this.gameObject));
            GameObject.Find("CircleStrawberryToping").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            iTween.ScaleTo(GameObject.Find("CircleStrawberryTopingSample"), iTween.Hash("x", 0f, "y", 0f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        }
        if (num == 2)
        {
            iTween.MoveTo(GameObject.Find("CircleChocolateToping"), iTween.Hash("x", 2.27f, "y", 1.89f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "CircleStrawberryTopingAriveReturnChocolate", "oncompletetarget", this.gameObject));
            GameObject.Find("CircleChocolateToping").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            iTween.ScaleTo(GameObject.Find("CircleChocolateTopingSample"), iTween.Hash("x", 0f, "y", 0f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        }
    }
    void CircleChoclateTopingAriveReturnStrawberry()
    {
        iTween.MoveTo(GameObject.Find("CircleChocolateToping"), iTween.Hash("x", 2.22f, "y", -0.18f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "CircleChocoTopingBtnDetectDisactive", "oncompletetarget", this.gameObject));
        iTween.ScaleTo(GameObject.Find("CircleChocolateTopingSample"), iTween.Hash("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
    }
    void CircleStrawberryTopingAriveReturnChocolate()
    {
        iTween.MoveTo(GameObject.Find("CircleStrawberryToping"), iTween.Hash("x", 2.22f, "y", -0.18f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "CircleStrawTopingBtnDetectDisactive", "oncompletetarget", this.gameObject));
        iTween.ScaleTo(GameObject.Find("CircleStrawberryTopingSample"), iTween.Hash("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
    }
    void CircleChocoTopingBtnDetectDisactive()
    {
        GameObject.Find("CircleChocolateToping").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
    void CircleStrawTopingBtnDetectDisactive()
    {
        GameObject.Find("CircleStrawberryToping").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
    /// <summary>
    /// Closes the splash station's detectors. Unlike the shape and cream closers, it has no light
    /// to collapse.
    /// </summary>
    void SplashMachineAndBtnDisactive()
    {
        GameObject.Find("ButtonDetector5").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("ButtonDetector6").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("ButtonDetector5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("ButtonDetector6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
    /// <summary>
    /// Closes the topping station's detectors. Station 5 calls it as the tray heads for the robot.
    /// </summary>
    void TopingMachineAndBtnDisactive()
    {
        GameObject.Find("ButtonDetector7").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("ButtonDetector8").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("ButtonDetector7").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("ButtonDetector8").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
    /// <summary>
    /// Judges the first tray at the robot station. It accepts only when the strawberry cream,
    /// splash and topping samples all read at least 1, and the circle's shape sample too, which
    /// the shape pick of the C2 path shrinks. Any failed test sends the tray to the bin.
    /// The three bin branches are identical, so a change to one needs to be made in all three.
    /// </summary>
    void RobotHandleC1()
    {
       // Worked case: a cream pick of num 2 shrinks CircleChocolateDoShapeSample and, on landing,
       // grows CircleStrawberryDoShapeSample to 1, which this test needs. A cube pick likewise
       // regrows CircleShapeSample. A num 1 cream pick leaves the strawberry sample at 0 and sends
       // the tray to the bin.
       if(GameObject.Find("CircleStrawberryDoShapeSample").transform.localScale.x >=1 && GameObject.Find("CircleShapeSample").transform.localScale.x >= 1)
        {
            if (GameObject.Find("CircleStrawberrySplashSample").transform.localScale.x >= 1)
            {
                if (GameObject.Find("CircleStrawberryTopingSample").transform.localScale.x >= 1)
                {

                    print("cake1 if");
                    // Pass: the robot travels for 3 s to (4.15, 0.87) and then RobotBack takes
                    // over. GiftCount1 becomes opaque, and _Steps returns to 0.
                    iTween.MoveTo(GameObject.Find("Robot"), iTween.Hash("x", 4.15f, "y", 0.87f, "time", 3f, "easetype", iTween.EaseType.linear, "oncomplete", "RobotBack", "oncompletetarget", this.gameObject));
                    GameObject.Find("GiftCount1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                    _Steps = 0;
                }
                else
                {
                    print("Cake1 in else ");
					// Fail: the tray drops to (3.99, -2.22) while shrinking to 0, both over 1 s.
					// AprovalCover2 is shown in place of AprovalCover1 until InBsiktComplete swaps
					// them back.
					iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash("x", 3.99f, "y", -2.22f, "time",1f, "easetype", iTween.EaseType.linear, "oncomplete","InBsiktComplete", "oncompletetarget", this.gameObject));
					iTween.ScaleTo(GameObject.Find("CakeTray"), iTween.Hash("x", 0f, "y", 0f, "time", 1f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
					GameObject.Find("AprovalCover2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
					GameObject.Find("AprovalCover1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                }
            }
            else
            {
				print("Cake1 in else ");
				iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash("x", 3.99f, "y", -2.22f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "InBsiktComplete", "oncompletetarget", this.gameObject));
				iTween.ScaleTo(GameObject.Find("CakeTray"), iTween.Hash("x", 0f, "y", 0f, "time", 1f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
				GameObject.Find("AprovalCover2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
				GameObject.Find("AprovalCover1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
            }
        }
       else
        {
			print("Cake1 in else ");
			iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash("x", 3.99f, "y", -2.22f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "InBsiktComplete", "oncompletetarget", this.gameObject));
			iTween.ScaleTo(GameObject.Find("CakeTray"), iTween.Hash("x", 0f, "y", 0f, "time", 1f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
			GameObject.Find("AprovalCover2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
			GameObject.Find("AprovalCover1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
		}
    }

    /// <summary>
    /// Runs when the robot reaches the accepted tray. The robot leaves for (2.71, 5.48) over 3 s
    /// and then calls Cake2TrayArived1, so the second tray enters only after that return.
    /// </summary>
    void RobotBack()
    {
        iTween.MoveTo(GameObject.Find("Robot"), iTween.Hash("x", 2.71f, "y", 5.48f, "time", 3f, "easetype", iTween.EaseType.linear, "oncomplete", "Cake2TrayArived1", "oncompletetarget", this.gameObject));
        // Scaling CakeTray to 0 over zero seconds hides the accepted tray while the robot leaves.
        iTween.ScaleTo(GameObject.Find("CakeTray"), iTween.Hash("x",0f, "y", 0f, "time", 0f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        // Only the first cake's three chocolate samples are zeroed here; the strawberry samples
        // keep their last scale.
        iTween.ScaleTo(GameObject.Find("CircleChocolateDoShapeSample"), iTween.Hash("x", 0f, "y", 0f, "time", 0f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        iTween.ScaleTo(GameObject.Find("CircleChocolateSplashSample"), iTween.Hash("x", 0f, "y", 0f, "time", 0f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        iTween.ScaleTo(GameObject.Find("CircleChocolateTopingSample"), iTween.Hash("x", 0f, "y", 0f, "time", 0f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        // SampleCake2 is shown and SampleCake1 hidden.
        GameObject.Find("SampleCake2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("SampleCake1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
    /// <summary>
    /// Bin handler for the first tray. It restores the covers and regrows the tray, then loads the
    /// running scene again by name, so the level starts over from its first tray.
    /// </summary>
    void InBsiktComplete()
    {
        GameObject.Find("AprovalCover2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("AprovalCover1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        iTween.ScaleTo(GameObject.Find("CakeTray"), iTween.Hash("x", 1f, "y", 1f, "time", 1f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        Application.LoadLevel(Application.loadedLevelName);
    }

    /// <summary>
    /// C2 twin of OnRightBtnPressed for a first tray whose circle shape was picked, and it shares
    /// _Steps. It moves the same CakeTray through the same stations but opens and closes the
    /// ButtonDetectorC pairs. Its station 1 case, unlike the C1 one, leaves its arrows on.
    /// </summary>
    void OnRightBtnPressedC2(int num)
    {
        GameObject.Find("random" + Random.Range(1, 15)).GetComponent<AudioSource>().Play();
        if (num == 1)
        {
            _Steps++;
            if (_Steps == 1)
            {
                // Reuses CircleShapeBtnActive, so arriving here opens the shape detectors
                // ButtonDetector1 and ButtonDetector2 that the C1 path also uses.
                iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash("x", -2.57f, "y", -0.48f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "CircleShapeBtnActive", "oncompletetarget", this.gameObject));
            }
            if (_Steps == 2)
            {
                // Station 2 opens the C-prefixed cream pair through CreamShapeBtnActiveC2, which
                // tests CubeShapeSample instead of CircleShapeSample.
                iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash("x", -1.06f, "y", -0.48f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "CreamShapeBtnActiveC2", "oncompletetarget", this.gameObject));
                ShapeMachineAndBtnDisactiveC2();
            }
            if (_Steps == 3)
            {
                iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash("x", 0.68f, "y", -0.48f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "SplashMachineBtnActiveC2", "oncompletetarget", this.gameObject));
                DoMachineAndBtnDisactiveC2();
            }
            if (_Steps == 4)
            {
                iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash("x", 2.11f, "y", -0.48f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "TopingMachineBtnActiveC2", "oncompletetarget", this.gameObject));
                SplashMachineAndBtnDisactiveC2();
            }
            if (_Steps == 5)
            {
                // Station 5 hands the tray to RobotHandleC1, the same judge the C1 path uses.
                iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash("x", 4.28f, "y", -0.53f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "RobotHandleC1", "oncompletetarget", this.gameObject));
                TopingMachineAndBtnDisactiveC2();
                C2RightBtnDisactive();
            }
        }
        if (num == 2)
        {
            _Steps--;
            if (_Steps == 1)
            {
                iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash("x", -2.57f, "y", -0.48f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", this.gameObject));
                DoMachineAndBtnDisactiveC2();
            }
            if (_Steps == 2)
            {
                iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash("x", -1.06f, "y", -0.48f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", this.gameObject));
                SplashMachineAndBtnDisactiveC2();
            }
            if (_Steps == 3)
            {
                iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash("x", 0.68f, "y", -0.48f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", this.gameObject));
                TopingMachineAndBtnDisactiveC2();
            }
            if (_Steps == 4)
            {
                iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash("x", 2.11f, "y", -0.48f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "TopingMachineBtnActiveC2", "oncompletetarget", this.gameObject));
                SplashMachineAndBtnDisactiveC2();
            }
            if (_Steps == 5)
            {
                iTween.MoveTo(GameObject.Find("CakeTray"), iTween.Hash("x", 4.28f, "y", -0.53f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "RobotHandleC1", "oncompletetarget", this.gameObject));
                TopingMachineAndBtnDisactiveC2();
            }
        }
    }
    /// <summary>
    /// Arrival handler for station 2 on the C2 path. It opens ButtonDetectorC3 and ButtonDetectorC4
    /// and lights CreamMachineLite1 when CubeShapeSample reads at least 1. The circle pick brings
    /// that about through CubeAriveReturnCircle.
    /// </summary>
    void CreamShapeBtnActiveC2()
    {
        if (GameObject.Find("CubeShapeSample").transform.localScale.x >= 1 || GameObject.Find("CubeShapeSample").transform.localScale.x >= 1)
        {
            GameObject.Find("ButtonDetectorC3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            GameObject.Find("ButtonDetectorC4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            GameObject.Find("ButtonDetectorC3").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("ButtonDetectorC4").GetComponent<tk2dButton>().enabled = true;
            iTween.ScaleTo(GameObject.Find("CreamMachineLite1"), iTween.Hash("x", 1f, "y", 1f, "time", 0f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        }
    }
    /// <summary>
    /// Cream pick on the C2 path: num 1 raises CubeStrawberryDo and num 2 raises CubeChoclateDo,
    /// with the same positions and timing as the C1 pick. The landing handlers move the Cube pieces
    /// and regrow the Cube cream samples.
    /// </summary>
    void OnPressedCreamShapeBtnC2(int num)
    {
        if (num == 1)
        {
            iTween.MoveTo(GameObject.Find("CubeStrawberryDo"), iTween.Hash("x", -1.06f, "y", 1.43f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "CircleChoclateAriveReturnStrawberryC2", "oncompletetarget", this.gameObject));
            GameObject.Find("CubeStrawberryDo").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            iTween.ScaleTo(GameObject.Find("CubeStrawberryDoShapeSample"), iTween.Hash("x", 0f, "y", 0f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        }
        if (num == 2)
        {
            iTween.MoveTo(GameObject.Find("CubeChoclateDo"), iTween.Hash("x", -1.06f, "y", 1.43f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "CircleStrawberryAriveReturnChocolateC2", "oncompletetarget", this.gameObject));
            GameObject.Find("CubeChoclateDo").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            iTween.ScaleTo(GameObject.Find("CubeChocolateDoShapeSample"), iTween.Hash("x", 0f, "y", 0f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        }
    }
    /// <summary>
    /// Landing handler of the strawberry pick on the C2 path. It returns CubeChoclateDo to (-1.03,
    /// 0.01), regrows CubeChocolateDoShapeSample and fades the piece out.
    /// </summary>
    void CircleChoclateAriveReturnStrawberryC2()
    {
        iTween.MoveTo(GameObject.Find("CubeChoclateDo"), iTween.Hash("x", -1.03f, "y", 0.01f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "CircleChocoDoBtnDetectDisactiveC2", "oncompletetarget", this.gameObject));
        iTween.ScaleTo(GameObject.Find("CubeChocolateDoShapeSample"), iTween.Hash("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Landing handler of the chocolate pick on the C2 path. It returns CubeStrawberryDo and
    /// regrows CubeStrawberryDoShapeSample.
    /// </summary>
    void CircleStrawberryAriveReturnChocolateC2()
    {
        iTween.MoveTo(GameObject.Find("CubeStrawberryDo"), iTween.Hash("x", -1.03f, "y", 0.01f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "CircleStrawDoBtnDetectDisactiveC2", "oncompletetarget", this.gameObject));
        iTween.ScaleTo(GameObject.Find("CubeStrawberryDoShapeSample"), iTween.Hash("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
    }
    void CircleChocoDoBtnDetectDisactiveC2()
    {
        GameObject.Find("CubeChoclateDo").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
    void CircleStrawDoBtnDetectDisactiveC2()
    {
        GameObject.Find("CubeStrawberryDo").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
    /// <summary>
    /// Closes the shape station on the C2 path. It changes the same detectors, pieces and light as
    /// ShapeMachineAndBtnDisactive, in a different order.
    /// </summary>
    void ShapeMachineAndBtnDisactiveC2()
    {
        GameObject.Find("ButtonDetector1").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("ButtonDetector2").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("CubeShape").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("ButtonDetector1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        iTween.ScaleTo(GameObject.Find("ShapeMachineLite"), iTween.Hash("x", 0f, "y", 0f, "time", 0f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        GameObject.Find("CircleShape").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("ButtonDetector2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
    /// <summary>
    /// Station 3 gate on the C2 path. It passes if either Cube cream sample reads 1 or more, and
    /// then opens ButtonDetectorC5 and ButtonDetectorC6.
    /// </summary>
    void SplashMachineBtnActiveC2()
    {
        if (GameObject.Find("CubeChocolateDoShapeSample").transform.localScale.x >= 1 || GameObject.Find("CubeStrawberryDoShapeSample").transform.localScale.x >= 1)
        {
            GameObject.Find("ButtonDetectorC5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            GameObject.Find("ButtonDetectorC6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            GameObject.Find("ButtonDetectorC5").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("ButtonDetectorC6").GetComponent<tk2dButton>().enabled = true;
        }
    }
    /// <summary>
    /// Splash pick on the C2 path over the Cube ribbons, using the same raised and rest positions
    /// as the C1 splash pick.
    /// </summary>
    void OnPressedSplashMachinBtnC2(int num)
    {
        if (num == 1)
        {
            iTween.MoveTo(GameObject.Find("CubeStrawberrySplashRibbon"), iTween.Hash("x", 0.67f, "y", 1.31f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "CircleChoclateSplashAriveReturnStrawberryC2", "oncompletetarget", this.gameObject));
            GameObject.Find("CubeStrawberrySplashRibbon").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            iTween.ScaleTo(GameObject.Find("CubeStrawberrySplashSample"), iTween.Hash("x", 0f, "y", 0f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        }
        if (num == 2)
        {
            iTween.MoveTo(GameObject.Find("CubeChoclateSplashRibbon"), iTween.Hash("x", 0.64f, "y", 1.32f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "CircleStrawberrySplashAriveReturnChocolateC2", "oncompletetarget", this.gameObject));
            GameObject.Find("CubeChoclateSplashRibbon").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            iTween.ScaleTo(GameObject.Find("CubeChocolateSplashSample"), iTween.Hash("x", 0f, "y", 0f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        }
    }
    void CircleChoclateSplashAriveReturnStrawberryC2()
    {
        iTween.MoveTo(GameObject.Find("CubeChoclateSplashRibbon"), iTween.Hash("x", 0.67f, "y", -0.18f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "CircleChocoSplashBtnDetectDisactiveC2", "oncompletetarget", this.gameObject));
        iTween.ScaleTo(GameObject.Find("CubeChocolateSplashSample"), iTween.Hash("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
    }
    void CircleStrawberrySplashAriveReturnChocolateC2()
    {
        iTween.MoveTo(GameObject.Find("CubeStrawberrySplashRibbon"), iTween.Hash("x", 0.67f, "y", -0.18f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "CircleStrawSplashBtnDetectDisactiveC2", "oncompletetarget", this.gameObject));
        iTween.ScaleTo(GameObject.Find("CubeStrawberrySplashSample"), iTween.Hash("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
    }
    void CircleChocoSplashBtnDetectDisactiveC2()
    {
        GameObject.Find("CubeChoclateSplashRibbon").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
    void CircleStrawSplashBtnDetectDisactiveC2()
    {
        GameObject.Find("CubeStrawberrySplashRibbon").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
    /// <summary>
    /// Closes the C2 cream detectors and collapses CreamMachineLite1.
    /// </summary>
    void DoMachineAndBtnDisactiveC2()
    {
        GameObject.Find("ButtonDetectorC3").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("ButtonDetectorC4").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("ButtonDetectorC3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        iTween.ScaleTo(GameObject.Find("CreamMachineLite1"), iTween.Hash("x", 0f, "y", 0f, "time", 0f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        GameObject.Find("ButtonDetectorC4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
    /// <summary>
    /// Station 4 gate on the C2 path over the Cube splash samples, opening ButtonDetectorC7 and
    /// ButtonDetectorC8.
    /// </summary>
    void TopingMachineBtnActiveC2()
    {
        if (GameObject.Find("CubeChocolateSplashSample").transform.localScale.x >= 1 || GameObject.Find("CubeStrawberrySplashSample").transform.localScale.x >= 1)
        {
            GameObject.Find("ButtonDetectorC7").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            GameObject.Find("ButtonDetectorC8").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            GameObject.Find("ButtonDetectorC7").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("ButtonDetectorC8").GetComponent<tk2dButton>().enabled = true;
        }
    }
    /// <summary>
    /// Topping pick on the C2 path over the Cube topping pieces. The landing handler returns the
    /// other piece and regrows its sample.
    /// </summary>
    void OnPressedTopingMachinBtnC2(int num)
    {
        if (num == 1)
        {
            iTween.MoveTo(GameObject.Find("CubeStrawberryToping"), iTween.Hash("x", 2.27f, "y", 1.89f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "CircleChoclateTopingAriveReturnStrawberryC2", "oncompletetarget", this.gameObject));
            GameObject.Find("CubeStrawberryToping").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            iTween.ScaleTo(GameObject.Find("CubeStrawberryTopingSample"), iTween.Hash("x", 0f, "y", 0f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        }
        if (num == 2)
        {
            iTween.MoveTo(GameObject.Find("CubeChocolateToping"), iTween.Hash("x", 2.27f, "y", 1.89f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "CircleStrawberryTopingAriveReturnChocolateC2", "oncompletetarget", this.gameObject));
            GameObject.Find("CubeChocolateToping").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            iTween.ScaleTo(GameObject.Find("CubeChocolateTopingSample"), iTween.Hash("x", 0f, "y", 0f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        }
    }
    void CircleChoclateTopingAriveReturnStrawberryC2()
    {
        iTween.MoveTo(GameObject.Find("CubeChocolateToping"), iTween.Hash("x", 2.22f, "y", -0.18f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "CircleChocoTopingBtnDetectDisactiveC2", "oncompletetarget", this.gameObject));
        iTween.ScaleTo(GameObject.Find("CubeChocolateTopingSample"), iTween.Hash("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
    }
    void CircleStrawberryTopingAriveReturnChocolateC2()
    {
        iTween.MoveTo(GameObject.Find("CubeStrawberryToping"), iTween.Hash("x", 2.22f, "y", -0.18f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "CircleStrawTopingBtnDetectDisactiveC2", "oncompletetarget", this.gameObject));
        iTween.ScaleTo(GameObject.Find("CubeStrawberryTopingSample"), iTween.Hash("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
    }
    void CircleChocoTopingBtnDetectDisactiveC2()
    {
        GameObject.Find("CubeChocolateToping").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
    void CircleStrawTopingBtnDetectDisactiveC2()
    {
        GameObject.Find("CubeStrawberryToping").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
    /// <summary>
    /// Closes the C2 splash detectors as the tray leaves station 3 or steps back from it.
    /// </summary>
    void SplashMachineAndBtnDisactiveC2()
    {
        GameObject.Find("ButtonDetectorC5").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("ButtonDetectorC6").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("ButtonDetectorC5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("ButtonDetectorC6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
    /// <summary>
    /// Closes the C2 topping detectors, including at station 5 before the robot judges the tray.
    /// </summary>
    void TopingMachineAndBtnDisactiveC2()
    {
        GameObject.Find("ButtonDetectorC7").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("ButtonDetectorC8").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("ButtonDetectorC7").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("ButtonDetectorC8").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
    /// <summary>
    /// Entry of the second tray. It is reached from RobotBack after the first acceptance, and from
    /// Cake2Restart one second after a reset. Like the first entry it runs two 2 s legs and plays a
    /// random clip. It also hides PakingCake1 and shows PakingCake2.
    /// </summary>
    void Cake2TrayArived1()
    {
        print("2nd cake tray ");
        iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash("x", -4.45f, "y", -0.49f, "time",2f, "easetype", iTween.EaseType.linear, "oncomplete", "Cake2TrayArived", "oncompletetarget", this.gameObject));
        GameObject.Find("random" + Random.Range(1, 15)).GetComponent<AudioSource>().Play();
        GameObject.Find("PakingCake1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("PakingCake2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);

    }

    /// <summary>
    /// Second leg to (-3.92, -0.48). Its completion enables the Cake2 arrows.
    /// </summary>
    void Cake2TrayArived()
    {
		iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash("x", -3.92f, "y", -0.48f, "time", 2f, "easetype", iTween.EaseType.linear, "oncomplete", "Cake2RightBtnActive", "oncompletetarget", this.gameObject));

    }

    /// <summary>
    /// Enables BtnRight2 and BtnLeft2, the arrows that drive Cake2OnRightBtnPressed. The Cube2 pick
    /// at station 1 also calls it.
    /// </summary>
    void Cake2RightBtnActive()
    {
        GameObject.Find("BtnRight2").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("BtnLeft2").GetComponent<tk2dButton>().enabled = true;
    }
    void Cake2RightBtnDisactive()
    {
        GameObject.Find("BtnRight2").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("BtnLeft2").GetComponent<tk2dButton>().enabled = false;
    }
    /// <summary>
    /// Forward and back steps for the second tray on its Cake2 path, counted in _CakeSteps and laid
    /// out like OnRightBtnPressed with the C2ButtonDetector stations. Both the second and third
    /// cakes use it, because Cake2Restart returns the counter to 0 between them.
    /// </summary>
    void Cake2OnRightBtnPressed(int num)
    {
        GameObject.Find("random" + Random.Range(1, 15)).GetComponent<AudioSource>().Play();
        if (num == 1)
        {
            _CakeSteps++;
            if (_CakeSteps == 1)
            {
                // Station 1 turns the Cake2 arrows off until Cake2OnPressedShapeBtn picks a shape.
                iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash("x", -2.57f, "y", -0.48f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Cake2ShapeBtnActive", "oncompletetarget", this.gameObject));
                Cake2RightBtnDisactive();
            }
            if (_CakeSteps == 2)
            {
                // Station 2: Cake2CreamShapeBtnActive opens the cream pair if Circle2ShapeSample
                // reads 1 or more. The Cube2 pick brings that about through Cake2AriveReturnCube.
                iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash("x", -1.06f, "y", -0.48f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Cake2CreamShapeBtnActive", "oncompletetarget", this.gameObject));
                Cake2ShapeMachineAndBtnDisactive();
            }
            if (_CakeSteps == 3)
            {
                iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash("x", 0.68f, "y", -0.48f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Cake2SplashMachineBtnActive", "oncompletetarget", this.gameObject));
                Cake2DoMachineAndBtnDisactive();
            }
            if (_CakeSteps == 4)
            {
                iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash("x", 2.11f, "y", -0.48f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Cake2TopingMachineBtnActive", "oncompletetarget", this.gameObject));
                Cake2SplashMachineAndBtnDisactive();
            }
            if (_CakeSteps == 5)
            {
                // The last forward step hands the tray to Cake2RobotHandle, which judges it as the
                // second or third cake depending on _isSecondCakePending.
                iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash("x", 4.28f, "y", -0.53f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Cake2RobotHandle", "oncompletetarget", this.gameObject));
                Cake2TopingMachineAndBtnDisactive();
                Cake2RightBtnDisactive();
            }
        }
        if (num == 2)
        {
            // As with the first tray, the counter drops before the cases are tested, and each back
            // case closes only the station just left.
            _CakeSteps--;

            if (_CakeSteps == 1)
            {
                iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash("x", -2.57f, "y", -0.48f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", this.gameObject));
                Cake2DoMachineAndBtnDisactive();
            }
            if (_CakeSteps == 2)
            {
                iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash("x", -1.06f, "y", -0.48f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", this.gameObject));
                Cake2SplashMachineAndBtnDisactive();
            }
            if (_CakeSteps == 3)
            {
                iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash("x", 0.68f, "y", -0.48f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", this.gameObject));
                Cake2TopingMachineAndBtnDisactive();
            }
            if (_CakeSteps == 4)
            {
                iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash("x", 2.11f, "y", -0.48f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Cake2TopingMachineBtnActive", "oncompletetarget", this.gameObject));
                Cake2SplashMachineAndBtnDisactive();
            }
            if (_CakeSteps == 5)
            {
                iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash("x", 4.28f, "y", -0.53f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", this.gameObject));
                Cake2TopingMachineAndBtnDisactive();
            }
        }
    }
    /// <summary>
    /// Opens C2ButtonDetector1 and C2ButtonDetector2 and lights ShapeMachineLite, the same light
    /// the first tray used.
    /// </summary>
    void Cake2ShapeBtnActive()
    {
        GameObject.Find("C2ButtonDetector1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("C2ButtonDetector2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("C2ButtonDetector1").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("C2ButtonDetector2").GetComponent<tk2dButton>().enabled = true;
        iTween.ScaleTo(GameObject.Find("ShapeMachineLite"), iTween.Hash("x", 1f, "y", 1f, "time", 0f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Shape pick for the second tray and the switch between its two button paths. num 1 raises
    /// Cube2Shape and keeps the Cake2 arrows. num 2 raises Circle2Shape, turns the S2 arrows on
    /// instead and copies _CakeSteps into _Square2Steps. Worked case: at station 1 _CakeSteps is 1,
    /// so the first S2 forward press makes _Square2Steps 2 and moves to the cream station.
    /// </summary>
    void Cake2OnPressedShapeBtn(int num)
    {
        if (num == 1)
        {
            iTween.MoveTo(GameObject.Find("Cube2Shape"), iTween.Hash("x", -2.57f, "y", 1.43f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "Cake2AriveReturnCube", "oncompletetarget", this.gameObject));
            GameObject.Find("Cube2Shape").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            iTween.ScaleTo(GameObject.Find("Cube2ShapeSample"), iTween.Hash("x", 0f, "y", 0f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
            Cake2RightBtnActive();
            S2RightBtnDisactive();
        }
        if (num == 2)
        {
            iTween.MoveTo(GameObject.Find("Circle2Shape"), iTween.Hash("x", -2.57f, "y", 1.43f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "Cake2CubeAriveReturnCircle", "oncompletetarget", this.gameObject));
            GameObject.Find("Circle2Shape").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            iTween.ScaleTo(GameObject.Find("Circle2ShapeSample"), iTween.Hash("x", 0f, "y", 0f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
            S2RightBtnActive();
            Cake2RightBtnDisactive();
            _Square2Steps = _CakeSteps;
        }
    }
    /// <summary>
    /// Landing handler of the Circle2 pick. It sends Cube2Shape home to (-2.59, 0.01) and regrows
    /// Cube2ShapeSample, the value CreamShapeBtnActiveS2 tests.
    /// </summary>
    void Cake2CubeAriveReturnCircle()
    {
        iTween.MoveTo(GameObject.Find("Cube2Shape"), iTween.Hash("x", -2.59f, "y", 0.01f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "Cake2CubeBtnDetectDisactive", "oncompletetarget", this.gameObject));
        iTween.ScaleTo(GameObject.Find("Cube2ShapeSample"), iTween.Hash("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Landing handler of the Cube2 pick. It sends Circle2Shape home and regrows
    /// Circle2ShapeSample, which Cake2CreamShapeBtnActive and the second-cake test both read.
    /// </summary>
    void Cake2AriveReturnCube()
    {
        iTween.MoveTo(GameObject.Find("Circle2Shape"), iTween.Hash("x", -2.59f, "y", 0.01f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "Cake2BtnDetectDisactive", "oncompletetarget", this.gameObject));
        iTween.ScaleTo(GameObject.Find("Circle2ShapeSample"), iTween.Hash("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
    }
    void Cake2BtnDetectDisactive()
    {
        GameObject.Find("Circle2Shape").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
    void Cake2CubeBtnDetectDisactive()
    {
        GameObject.Find("Cube2Shape").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
    /// <summary>
    /// Tests Circle2ShapeSample alone. On success it opens C2ButtonDetector3 and C2ButtonDetector4
    /// and lights CreamMachineLite1.
    /// </summary>
    void Cake2CreamShapeBtnActive()
    {
        if (GameObject.Find("Circle2ShapeSample").transform.localScale.x >= 1)
        {
            GameObject.Find("C2ButtonDetector3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            GameObject.Find("C2ButtonDetector4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            GameObject.Find("C2ButtonDetector3").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("C2ButtonDetector4").GetComponent<tk2dButton>().enabled = true;
            iTween.ScaleTo(GameObject.Find("CreamMachineLite1"), iTween.Hash("x", 1f, "y", 1f, "time", 0f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        }
    }
    /// <summary>
    /// Cream pick for the second tray over the Circle2 pieces. Worked case: num 1 shrinks
    /// Circle2StrawberryDoShapeSample to 0. On landing, Cake2ChoclateAriveReturnStrawberry grows
    /// Circle2ChocolateDoShapeSample to 1, the first sample the second-cake test reads.
    /// </summary>
    void Cake2OnPressedCreamShapeBtn(int num)
    {
        if (num == 1)
        {
            iTween.MoveTo(GameObject.Find("Circle2StrawberryDo"), iTween.Hash("x", -1.06f, "y", 1.43f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "Cake2ChoclateAriveReturnStrawberry", "oncompletetarget", this.gameObject));
            GameObject.Find("Circle2StrawberryDo").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            iTween.ScaleTo(GameObject.Find("Circle2StrawberryDoShapeSample"), iTween.Hash("x", 0f, "y", 0f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        }
        if (num == 2)
        {
            iTween.MoveTo(GameObject.Find("Circle2ChoclateDo"), iTween.Hash("x", -1.06f, "y", 1.43f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "Cake2StrawberryAriveReturnChocolate", "oncompletetarget", this.gameObject));
            GameObject.Find("Circle2ChoclateDo").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            iTween.ScaleTo(GameObject.Find("Circle2ChocolateDoShapeSample"), iTween.Hash("x", 0f, "y", 0f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        }
    }
    /// <summary>
    /// Returns Circle2ChoclateDo to (-1.03, 0.01), regrows its sample and then fades the piece out.
    /// </summary>
    void Cake2ChoclateAriveReturnStrawberry()
    {
        iTween.MoveTo(GameObject.Find("Circle2ChoclateDo"), iTween.Hash("x", -1.03f, "y", 0.01f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "Cake2ChocoDoBtnDetectDisactive", "oncompletetarget", this.gameObject));
        iTween.ScaleTo(GameObject.Find("Circle2ChocolateDoShapeSample"), iTween.Hash("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
    }
    void Cake2StrawberryAriveReturnChocolate()
    {
        iTween.MoveTo(GameObject.Find("Circle2StrawberryDo"), iTween.Hash("x", -1.03f, "y", 0.01f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "Cake2StrawDoBtnDetectDisactive", "oncompletetarget", this.gameObject));
        iTween.ScaleTo(GameObject.Find("Circle2StrawberryDoShapeSample"), iTween.Hash("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
    }
    void Cake2ChocoDoBtnDetectDisactive()
    {
        GameObject.Find("Circle2ChoclateDo").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
    void Cake2StrawDoBtnDetectDisactive()
    {
        GameObject.Find("Circle2StrawberryDo").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
    /// <summary>
    /// Shuts the second tray's shape station and hides its Circle2 and Cube2 shapes.
    /// </summary>
    void Cake2ShapeMachineAndBtnDisactive()
    {
        GameObject.Find("C2ButtonDetector1").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("C2ButtonDetector2").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("Circle2Shape").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("C2ButtonDetector1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        iTween.ScaleTo(GameObject.Find("ShapeMachineLite"), iTween.Hash("x", 0f, "y", 0f, "time", 0f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        GameObject.Find("Cube2Shape").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("C2ButtonDetector2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
    /// <summary>
    /// Station 3 gate: either Circle2 cream sample at 1 or more opens C2ButtonDetector5 and
    /// C2ButtonDetector6.
    /// </summary>
    void Cake2SplashMachineBtnActive()
    {
        if (GameObject.Find("Circle2ChocolateDoShapeSample").transform.localScale.x >= 1 || GameObject.Find("Circle2StrawberryDoShapeSample").transform.localScale.x >= 1)
        {
            GameObject.Find("C2ButtonDetector5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            GameObject.Find("C2ButtonDetector6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            GameObject.Find("C2ButtonDetector5").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("C2ButtonDetector6").GetComponent<tk2dButton>().enabled = true;
        }
    }
    /// <summary>
    /// Splash pick over the Circle2 ribbons. As with the cream, num 1 is the pick that regrows
    /// Circle2ChocolateSplashSample, which Cake2RobotHandle tests.
    /// </summary>
    void Cake2OnPressedSplashMachinBtn(int num)
    {
        if (num == 1)
        {
            iTween.MoveTo(GameObject.Find("Circle2StrawberrySplashRibbon"), iTween.Hash("x", 0.67f, "y", 1.31f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "Cake2ChoclateSplashAriveReturnStrawberry", "oncompletetarget", this.gameObject));
            GameObject.Find("Circle2StrawberrySplashRibbon").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            iTween.ScaleTo(GameObject.Find("Circle2StrawberrySplashSample"), iTween.Hash("x", 0f, "y", 0f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        }
        if (num == 2)
        {
            iTween.MoveTo(GameObject.Find("Circle2ChoclateSplashRibbon"), iTween.Hash("x", 0.64f, "y", 1.32f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "Cake2StrawberrySplashAriveReturnChocolate", "oncompletetarget", this.gameObject));
            GameObject.Find("Circle2ChoclateSplashRibbon").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            iTween.ScaleTo(GameObject.Find("Circle2ChocolateSplashSample"), iTween.Hash("x", 0f, "y", 0f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        }
    }
    void Cake2ChoclateSplashAriveReturnStrawberry()
    {
        iTween.MoveTo(GameObject.Find("Circle2ChoclateSplashRibbon"), iTween.Hash("x", 0.67f, "y", -0.18f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "Cake2ChocoSplashBtnDetectDisactive", "oncompletetarget", this.gameObject));
        iTween.ScaleTo(GameObject.Find("Circle2ChocolateSplashSample"), iTween.Hash("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
    }
    void Cake2StrawberrySplashAriveReturnChocolate()
    {
        iTween.MoveTo(GameObject.Find("Circle2StrawberrySplashRibbon"), iTween.Hash("x", 0.67f, "y", -0.18f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "Cake2StrawSplashBtnDetectDisactive", "oncompletetarget", this.gameObject));
        iTween.ScaleTo(GameObject.Find("Circle2StrawberrySplashSample"), iTween.Hash("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
    }
    void Cake2ChocoSplashBtnDetectDisactive()
    {
        GameObject.Find("Circle2ChoclateSplashRibbon").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
    void Cake2StrawSplashBtnDetectDisactive()
    {
        GameObject.Find("Circle2StrawberrySplashRibbon").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
    /// <summary>
    /// Closes the Cake2 cream station and collapses CreamMachineLite1.
    /// </summary>
    void Cake2DoMachineAndBtnDisactive()
    {
        GameObject.Find("C2ButtonDetector3").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("C2ButtonDetector4").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("C2ButtonDetector3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        iTween.ScaleTo(GameObject.Find("CreamMachineLite1"), iTween.Hash("x", 0f, "y", 0f, "time", 0f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        GameObject.Find("C2ButtonDetector4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
    /// <summary>
    /// Station 4 gate over the Circle2 splash samples, opening C2ButtonDetector7 and
    /// C2ButtonDetector8.
    /// </summary>
    void Cake2TopingMachineBtnActive()
    {
        if (GameObject.Find("Circle2ChocolateSplashSample").transform.localScale.x >= 1 || GameObject.Find("Circle2StrawberrySplashSample").transform.localScale.x >= 1)
        {
            GameObject.Find("C2ButtonDetector7").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            GameObject.Find("C2ButtonDetector8").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            GameObject.Find("C2ButtonDetector7").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("C2ButtonDetector8").GetComponent<tk2dButton>().enabled = true;
        }
    }
    /// <summary>
    /// Topping pick over the Circle2 pieces. num 1 regrows Circle2ChocolateTopingSample, the last
    /// sample the second-cake test reads.
    /// </summary>
    void Cake2OnPressedTopingMachinBtn(int num)
    {
        if (num == 1)
        {
            iTween.MoveTo(GameObject.Find("Circle2StrawberryToping"), iTween.Hash("x", 2.27f, "y", 1.89f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "Cake2ChoclateTopingAriveReturnStrawberry", "oncompletetarget", this.gameObject));
            GameObject.Find("Circle2StrawberryToping").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            iTween.ScaleTo(GameObject.Find("Circle2StrawberryTopingSample"), iTween.Hash("x", 0f, "y", 0f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        }
        if (num == 2)
        {
            iTween.MoveTo(GameObject.Find("Circle2ChocolateToping"), iTween.Hash("x", 2.27f, "y", 1.89f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "Cake2StrawberryTopingAriveReturnChocolate", "oncompletetarget", this.gameObject));
            GameObject.Find("Circle2ChocolateToping").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            iTween.ScaleTo(GameObject.Find("Circle2ChocolateTopingSample"), iTween.Hash("x", 0f, "y", 0f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        }
    }
    void Cake2ChoclateTopingAriveReturnStrawberry()
    {
        iTween.MoveTo(GameObject.Find("Circle2ChocolateToping"), iTween.Hash("x", 2.22f, "y", -0.18f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "Cake2ChocoTopingBtnDetectDisactive", "oncompletetarget", this.gameObject));
        iTween.ScaleTo(GameObject.Find("Circle2ChocolateTopingSample"), iTween.Hash("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
    }
    void Cake2StrawberryTopingAriveReturnChocolate()
    {
        iTween.MoveTo(GameObject.Find("Circle2StrawberryToping"), iTween.Hash("x", 2.22f, "y", -0.18f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "Cake2StrawTopingBtnDetectDisactive", "oncompletetarget", this.gameObject));
        iTween.ScaleTo(GameObject.Find("Circle2StrawberryTopingSample"), iTween.Hash("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
    }
    void Cake2ChocoTopingBtnDetectDisactive()
    {
        GameObject.Find("Circle2ChocolateToping").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
    void Cake2StrawTopingBtnDetectDisactive()
    {
        GameObject.Find("Circle2StrawberryToping").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
    /// <summary>
    /// Closes the Cake2 splash detectors.
    /// </summary>
    void Cake2SplashMachineAndBtnDisactive()
    {
        GameObject.Find("C2ButtonDetector5").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("C2ButtonDetector6").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("C2ButtonDetector5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("C2ButtonDetector6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
    /// <summary>
    /// Closes the Cake2 topping detectors, including when the tray heads for the robot.
    /// </summary>
    void Cake2TopingMachineAndBtnDisactive()
    {
        GameObject.Find("C2ButtonDetector7").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("C2ButtonDetector8").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("C2ButtonDetector7").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("C2ButtonDetector8").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
    /// <summary>
    /// Judges the tray at the robot station. While _isSecondCakePending is true it needs the Circle2
    /// chocolate cream, splash and topping samples and the Circle2 shape sample all at scale 1 or
    /// more. Otherwise it checks the
    /// Cube2 chocolate set as the third cake. Every failure sends the tray to the bin through
    /// Cake2InBsiktComplete, which retries the same cake without reloading the scene.
    /// </summary>
    void Cake2RobotHandle()
    {
        if (_isSecondCakePending)
        {
            // Worked case: after a Cube2 shape pick and a num 1 cream pick, Circle2ShapeSample and
            // Circle2ChocolateDoShapeSample have both been regrown to 1, so this first test
            // passes.
            if (GameObject.Find("Circle2ChocolateDoShapeSample").transform.localScale.x >= 1 && GameObject.Find("Circle2ShapeSample").transform.localScale.x >= 1)
            {
                if (GameObject.Find("Circle2ChocolateSplashSample").transform.localScale.x >= 1)
                {
                    if (GameObject.Find("Circle2ChocolateTopingSample").transform.localScale.x >= 1)
                    {
                        print("cake2 if");
                        GameObject.Find("GiftCount2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                        iTween.MoveTo(GameObject.Find("Robot"), iTween.Hash("x", 4.15f, "y", 0.87f, "time", 3f, "easetype", iTween.EaseType.linear, "oncomplete", "Cake2RobotBack", "oncompletetarget", this.gameObject));
                        // Clearing the flag here, before Cake2RobotBack resets the tray, makes the
                        // next tray judged here count as the third cake.
                        _isSecondCakePending = false;
                    }
                    else
                    {
                        print("Cake2 else ");
                        iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash("x", 3.99f, "y", -2.22f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Cake2InBsiktComplete", "oncompletetarget", this.gameObject));
                        iTween.ScaleTo(GameObject.Find("CakeTray2"), iTween.Hash("x", 0f, "y", 0f, "time", 1f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
                        GameObject.Find("AprovalCover2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                        GameObject.Find("AprovalCover1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                    }
                }
                else
                {
					print("Cake2 else ");
					iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash("x", 3.99f, "y", -2.22f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Cake2InBsiktComplete", "oncompletetarget", this.gameObject));
					iTween.ScaleTo(GameObject.Find("CakeTray2"), iTween.Hash("x", 0f, "y", 0f, "time", 1f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
					GameObject.Find("AprovalCover2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
					GameObject.Find("AprovalCover1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                }
            }
            else
            {
				print("Cake2 else ");
				iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash("x", 3.99f, "y", -2.22f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Cake2InBsiktComplete", "oncompletetarget", this.gameObject));
				iTween.ScaleTo(GameObject.Find("CakeTray2"), iTween.Hash("x", 0f, "y", 0f, "time", 1f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
				GameObject.Find("AprovalCover2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
				GameObject.Find("AprovalCover1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
            }

        }
        else
        {
            // Third-cake test over the Cube2 chocolate samples, which the S2 path's picks grow.
            // Unlike the second-cake test, it reads no shape sample.
            if (GameObject.Find("Cube2ChocolateDoShapeSample").transform.localScale.x >= 1)
            {
                if (GameObject.Find("Cube2ChocolateSplashSample").transform.localScale.x >= 1)
                {
                    if (GameObject.Find("Cube2ChocolateTopingSample").transform.localScale.x >= 1)
                    {
                        print("cake3 if");
                        GameObject.Find("GiftCount3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                        // Pass on the third cake. The robot's return goes through Cake3RobotBack,
                        // which ends by loading LastScene.
                        iTween.MoveTo(GameObject.Find("Robot"), iTween.Hash("x", 4.15f, "y", 0.87f, "time", 3f, "easetype", iTween.EaseType.linear, "oncomplete", "Cake3RobotBack", "oncompletetarget", this.gameObject));
                    }
                    else
                    {
                        print("Cake3 else ");
                        iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash("x", 3.99f, "y", -2.22f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Cake2InBsiktComplete", "oncompletetarget", this.gameObject));
                        iTween.ScaleTo(GameObject.Find("CakeTray2"), iTween.Hash("x", 0f, "y", 0f, "time", 1f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
                        GameObject.Find("AprovalCover2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                        GameObject.Find("AprovalCover1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                    }
                }
                else
                {
					print("Cake3 else ");
					iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash("x", 3.99f, "y", -2.22f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Cake2InBsiktComplete", "oncompletetarget", this.gameObject));
					iTween.ScaleTo(GameObject.Find("CakeTray2"), iTween.Hash("x", 0f, "y", 0f, "time", 1f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
					GameObject.Find("AprovalCover2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
					GameObject.Find("AprovalCover1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                }
            }
            else
            {
				print("Cake3 else ");
				iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash("x", 3.99f, "y", -2.22f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Cake2InBsiktComplete", "oncompletetarget", this.gameObject));
				iTween.ScaleTo(GameObject.Find("CakeTray2"), iTween.Hash("x", 0f, "y", 0f, "time", 1f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
				GameObject.Find("AprovalCover2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
				GameObject.Find("AprovalCover1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
            }
        }
    }

    /// <summary>
    /// After the second acceptance the robot leaves over 3 s, and then Cake2Restart resets the tray
    /// for the third cake. CakeTray2 is scaled to 0 at once, SampleCake3 is shown and SampleCake2
    /// hidden.
    /// </summary>
    void Cake2RobotBack()
    {
        iTween.MoveTo(GameObject.Find("Robot"), iTween.Hash("x", 2.71f, "y", 5.48f, "time", 3f, "easetype", iTween.EaseType.linear, "oncomplete", "Cake2Restart", "oncompletetarget", this.gameObject));
        iTween.ScaleTo(GameObject.Find("CakeTray2"), iTween.Hash("x", 0f, "y", 0f, "time", 0f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        GameObject.Find("SampleCake3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("SampleCake2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

    }
    /// <summary>
    /// After the third acceptance the robot leaves over 3 s, and then next loads LastScene. The
    /// tray hide and sample swap are the same as in Cake2RobotBack.
    /// </summary>
    void Cake3RobotBack()
    {
        iTween.MoveTo(GameObject.Find("Robot"), iTween.Hash("x", 2.71f, "y", 5.48f, "time", 3f, "easetype", iTween.EaseType.linear, "oncomplete", "next", "oncompletetarget", this.gameObject));
        iTween.ScaleTo(GameObject.Find("CakeTray2"), iTween.Hash("x", 0f, "y", 0f, "time", 0f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        GameObject.Find("SampleCake3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("SampleCake2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
    /// <summary>
    /// Bin handler for the second tray. Unlike InBsiktComplete it does not reload the scene, so
    /// earlier gift counters and _isSecondCakePending are kept.
    /// </summary>
    void Cake2InBsiktComplete()
    {
        // Cake2Restart runs first, so the tray is already back at its start point and the 1 s
        // re-entry timer is running when the covers switch back.
        Cake2Restart();
        GameObject.Find("AprovalCover2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("AprovalCover1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
    }
    /// <summary>
    /// Resets the second tray for another run without reloading the scene. All fourteen Circle2 and
    /// Cube2 samples go to scale 0, so every later test at scale 1 passes only after a pick regrows
    /// that sample. Both path counters go back to 0, so the re-entered tray starts again from
    /// station 0.
    /// </summary>
    void Cake2Restart()
    {
        iTween.ScaleTo(GameObject.Find("Circle2StrawberryDoShapeSample"), iTween.Hash("x", 0f, "y", 0f, "time", 0f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        iTween.ScaleTo(GameObject.Find("Circle2StrawberrySplashSample"), iTween.Hash("x", 0f, "y", 0f, "time", 0f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        iTween.ScaleTo(GameObject.Find("Circle2StrawberryTopingSample"), iTween.Hash("x", 0f, "y", 0f, "time", 0f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        iTween.ScaleTo(GameObject.Find("Circle2ShapeSample"), iTween.Hash("x", 0f, "y", 0f, "time", 0f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        iTween.ScaleTo(GameObject.Find("Circle2ChocolateDoShapeSample"), iTween.Hash("x", 0f, "y", 0f, "time", 0f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        iTween.ScaleTo(GameObject.Find("Circle2ChocolateSplashSample"), iTween.Hash("x", 0f, "y", 0f, "time", 0f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        iTween.ScaleTo(GameObject.Find("Circle2ChocolateTopingSample"), iTween.Hash("x", 0f, "y", 0f, "time", 0f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        iTween.ScaleTo(GameObject.Find("Cube2StrawberryDoShapeSample"), iTween.Hash("x", 0f, "y", 0f, "time", 0f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        iTween.ScaleTo(GameObject.Find("Cube2StrawberrySplashSample"), iTween.Hash("x", 0f, "y", 0f, "time", 0f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        iTween.ScaleTo(GameObject.Find("Cube2StrawberryTopingSample"), iTween.Hash("x", 0f, "y", 0f, "time", 0f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        iTween.ScaleTo(GameObject.Find("Cube2ShapeSample"), iTween.Hash("x", 0f, "y", 0f, "time", 0f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        iTween.ScaleTo(GameObject.Find("Cube2ChocolateDoShapeSample"), iTween.Hash("x", 0f, "y", 0f, "time", 0f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        iTween.ScaleTo(GameObject.Find("Cube2ChocolateSplashSample"), iTween.Hash("x", 0f, "y", 0f, "time", 0f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        iTween.ScaleTo(GameObject.Find("Cube2ChocolateTopingSample"), iTween.Hash("x", 0f, "y", 0f, "time", 0f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        // Vector2 converts to a Vector3 with z set to 0, so this assignment also puts the tray's
        // local z at 0.
        GameObject.Find("CakeTray2").transform.localPosition = new Vector2(-4.55f, 1.18f);
        iTween.ScaleTo(GameObject.Find("CakeTray2"), iTween.Hash("x", 1f, "y", 1f, "time", 0f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        // Invoke calls by method name after a 1 s delay, so Cake2TrayArived1 must keep this exact
        // name for the tray to come back.
        Invoke("Cake2TrayArived1", 1f);
        _CakeSteps = 0;
        _Square2Steps = 0;
    }

    /// <summary>
    /// Steps for the second tray after a Circle2 pick, counted in _Square2Steps from the station
    /// the pick copied in. Its stations use the ButtonDetectorS pairs and the Cube2 samples.
    /// Station 5 hands off to Cake2RobotHandle, the same judge the Cake2 path uses.
    /// </summary>
    void OnRightBtnPressedS2(int num)
    {
        GameObject.Find("random" + Random.Range(1, 15)).GetComponent<AudioSource>().Play();
        if (num == 1)
        {
            _Square2Steps++;
            if (_Square2Steps == 1)
            {
                // The station 1 case only moves the tray: the shape detectors are not reopened and
                // the S2 arrows stay on.
                iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash("x", -2.57f, "y", -0.48f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", this.gameObject));
            }
            if (_Square2Steps == 2)
            {
                iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash("x", -1.06f, "y", -0.48f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "CreamShapeBtnActiveS2", "oncompletetarget", this.gameObject));
                ShapeMachineAndBtnDisactiveS2();
            }
            if (_Square2Steps == 3)
            {
                iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash("x", 0.68f, "y", -0.48f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "SplashMachineBtnActiveS2", "oncompletetarget", this.gameObject));
                DoMachineAndBtnDisactiveS2();
            }
            if (_Square2Steps == 4)
            {
                iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash("x", 2.11f, "y", -0.48f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "TopingMachineBtnActiveS2", "oncompletetarget", this.gameObject));
                SplashMachineAndBtnDisactiveS2();
            }
            if (_Square2Steps == 5)
            {
                // Station 5 turns off the S2 arrows, and the tray waits for Cake2RobotHandle to
                // pass it or bin it.
                iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash("x", 4.28f, "y", -0.53f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Cake2RobotHandle", "oncompletetarget", this.gameObject));
                TopingMachineAndBtnDisactiveS2();
                S2RightBtnDisactive();
            }
        }
        if (num == 2)
        {
            _Square2Steps--;

            if (_Square2Steps == 1)
            {
                iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash("x", -2.57f, "y", -0.48f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", this.gameObject));
                DoMachineAndBtnDisactiveS2();
            }
            if (_Square2Steps == 2)
            {
                iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash("x", -1.06f, "y", -0.48f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", this.gameObject));
                SplashMachineAndBtnDisactiveS2();
            }
            if (_Square2Steps == 3)
            {
                iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash("x", 0.68f, "y", -0.48f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", this.gameObject));
                TopingMachineAndBtnDisactiveS2();
            }
            if (_Square2Steps == 4)
            {
                iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash("x", 2.11f, "y", -0.48f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "TopingMachineBtnActiveS2", "oncompletetarget", this.gameObject));
                SplashMachineAndBtnDisactiveS2();
            }
            if (_Square2Steps == 5)
            {
                iTween.MoveTo(GameObject.Find("CakeTray2"), iTween.Hash("x", 4.28f, "y", -0.53f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Cake2RobotHandle", "oncompletetarget", this.gameObject));
                TopingMachineAndBtnDisactiveS2();
            }
        }
    }
    /// <summary>
    /// Station 2 gate on the S2 path. It opens ButtonDetectorS3 and ButtonDetectorS4 and lights
    /// CreamMachineLite1 when Cube2ShapeSample reads at least 1. The Circle2 pick brings that about
    /// through Cake2CubeAriveReturnCircle.
    /// </summary>
    void CreamShapeBtnActiveS2()
    {
        if (GameObject.Find("Cube2ShapeSample").transform.localScale.x >= 1 || GameObject.Find("Cube2ShapeSample").transform.localScale.x >= 1)
        {
            GameObject.Find("ButtonDetectorS3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            GameObject.Find("ButtonDetectorS4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            GameObject.Find("ButtonDetectorS3").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("ButtonDetectorS4").GetComponent<tk2dButton>().enabled = true;
            iTween.ScaleTo(GameObject.Find("CreamMachineLite1"), iTween.Hash("x", 1f, "y", 1f, "time", 0f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        }
    }
    /// <summary>
    /// Cream pick on the S2 path over the Cube2 pieces. Worked case: num 1 raises Cube2StrawberryDo
    /// and shrinks its sample. On landing, CircleChoclateAriveReturnStrawberryS2 grows
    /// Cube2ChocolateDoShapeSample to 1, the first sample the third-cake test reads.
    /// </summary>
    void OnPressedCreamShapeBtnS2(int num)
    {
        if (num == 1)
        {
            iTween.MoveTo(GameObject.Find("Cube2StrawberryDo"), iTween.Hash("x", -1.06f, "y", 1.43f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "CircleChoclateAriveReturnStrawberryS2", "oncompletetarget", this.gameObject));
            GameObject.Find("Cube2StrawberryDo").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            iTween.ScaleTo(GameObject.Find("Cube2StrawberryDoShapeSample"), iTween.Hash("x", 0f, "y", 0f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        }
        if (num == 2)
        {
            iTween.MoveTo(GameObject.Find("Cube2ChoclateDo"), iTween.Hash("x", -1.06f, "y", 1.43f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "CircleStrawberryAriveReturnChocolateS2", "oncompletetarget", this.gameObject));
            GameObject.Find("Cube2ChoclateDo").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            iTween.ScaleTo(GameObject.Find("Cube2ChocolateDoShapeSample"), iTween.Hash("x", 0f, "y", 0f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        }
    }
    /// <summary>
    /// Moves Cube2ChoclateDo back to (-1.03, 0.01), regrows Cube2ChocolateDoShapeSample and then
    /// fades the piece out.
    /// </summary>
    void CircleChoclateAriveReturnStrawberryS2()
    {
        iTween.MoveTo(GameObject.Find("Cube2ChoclateDo"), iTween.Hash("x", -1.03f, "y", 0.01f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "CircleChocoDoBtnDetectDisactiveS2", "oncompletetarget", this.gameObject));
        iTween.ScaleTo(GameObject.Find("Cube2ChocolateDoShapeSample"), iTween.Hash("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
    }
    void CircleStrawberryAriveReturnChocolateS2()
    {
        iTween.MoveTo(GameObject.Find("Cube2StrawberryDo"), iTween.Hash("x", -1.03f, "y", 0.01f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "CircleStrawDoBtnDetectDisactiveS2", "oncompletetarget", this.gameObject));
        iTween.ScaleTo(GameObject.Find("Cube2StrawberryDoShapeSample"), iTween.Hash("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
    }
    void CircleChocoDoBtnDetectDisactiveS2()
    {
        GameObject.Find("Cube2ChoclateDo").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
    void CircleStrawDoBtnDetectDisactiveS2()
    {
        GameObject.Find("Cube2StrawberryDo").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
    /// <summary>
    /// Shuts the second tray's shape detectors, hides Cube2Shape and Circle2Shape and collapses the
    /// shared shape light.
    /// </summary>
    void ShapeMachineAndBtnDisactiveS2()
    {
        GameObject.Find("C2ButtonDetector1").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("C2ButtonDetector2").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("Cube2Shape").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("C2ButtonDetector1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        iTween.ScaleTo(GameObject.Find("ShapeMachineLite"), iTween.Hash("x", 0f, "y", 0f, "time", 0f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        GameObject.Find("Circle2Shape").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("C2ButtonDetector2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
    /// <summary>
    /// Station 3 gate on the S2 path over the Cube2 cream samples, opening ButtonDetectorS5 and
    /// ButtonDetectorS6.
    /// </summary>
    void SplashMachineBtnActiveS2()
    {
        if (GameObject.Find("Cube2ChocolateDoShapeSample").transform.localScale.x >= 1 || GameObject.Find("Cube2StrawberryDoShapeSample").transform.localScale.x >= 1)
        {
            GameObject.Find("ButtonDetectorS5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            GameObject.Find("ButtonDetectorS6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            GameObject.Find("ButtonDetectorS5").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("ButtonDetectorS6").GetComponent<tk2dButton>().enabled = true;
        }
    }
    /// <summary>
    /// Splash pick on the S2 path. num 1 leads to Cube2ChocolateSplashSample growing back to 1, the
    /// second sample of the third-cake test.
    /// </summary>
    void OnPressedSplashMachinBtnS2(int num)
    {
        if (num == 1)
        {
            iTween.MoveTo(GameObject.Find("Cube2StrawberrySplashRibbon"), iTween.Hash("x", 0.67f, "y", 1.31f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "CircleChoclateSplashAriveReturnStrawberryS2", "oncompletetarget", this.gameObject));
            GameObject.Find("Cube2StrawberrySplashRibbon").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            iTween.ScaleTo(GameObject.Find("Cube2StrawberrySplashSample"), iTween.Hash("x", 0f, "y", 0f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        }
        if (num == 2)
        {
            iTween.MoveTo(GameObject.Find("Cube2ChoclateSplashRibbon"), iTween.Hash("x", 0.64f, "y", 1.32f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "CircleStrawberrySplashAriveReturnChocolateS2", "oncompletetarget", this.gameObject));
            GameObject.Find("Cube2ChoclateSplashRibbon").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            iTween.ScaleTo(GameObject.Find("Cube2ChocolateSplashSample"), iTween.Hash("x", 0f, "y", 0f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        }
    }
    void CircleChoclateSplashAriveReturnStrawberryS2()
    {
        iTween.MoveTo(GameObject.Find("Cube2ChoclateSplashRibbon"), iTween.Hash("x", 0.67f, "y", -0.18f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "CircleChocoSplashBtnDetectDisactiveS2", "oncompletetarget", this.gameObject));
        iTween.ScaleTo(GameObject.Find("Cube2ChocolateSplashSample"), iTween.Hash("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
    }
    void CircleStrawberrySplashAriveReturnChocolateS2()
    {
        iTween.MoveTo(GameObject.Find("Cube2StrawberrySplashRibbon"), iTween.Hash("x", 0.67f, "y", -0.18f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "CircleStrawSplashBtnDetectDisactiveS2", "oncompletetarget", this.gameObject));
        iTween.ScaleTo(GameObject.Find("Cube2StrawberrySplashSample"), iTween.Hash("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
    }
    void CircleChocoSplashBtnDetectDisactiveS2()
    {
        GameObject.Find("Cube2ChoclateSplashRibbon").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
    void CircleStrawSplashBtnDetectDisactiveS2()
    {
        GameObject.Find("Cube2StrawberrySplashRibbon").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
    /// <summary>
    /// Closes the S2 cream station and collapses CreamMachineLite1.
    /// </summary>
    void DoMachineAndBtnDisactiveS2()
    {
        GameObject.Find("ButtonDetectorS3").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("ButtonDetectorS4").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("ButtonDetectorS3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        iTween.ScaleTo(GameObject.Find("CreamMachineLite1"), iTween.Hash("x", 0f, "y", 0f, "time", 0f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        GameObject.Find("ButtonDetectorS4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
    /// <summary>
    /// Station 4 gate on the S2 path over the Cube2 splash samples, opening ButtonDetectorS7 and
    /// ButtonDetectorS8.
    /// </summary>
    void TopingMachineBtnActiveS2()
    {
        if (GameObject.Find("Cube2ChocolateSplashSample").transform.localScale.x >= 1 || GameObject.Find("Cube2StrawberrySplashSample").transform.localScale.x >= 1)
        {
            GameObject.Find("ButtonDetectorS7").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            GameObject.Find("ButtonDetectorS8").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            GameObject.Find("ButtonDetectorS7").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("ButtonDetectorS8").GetComponent<tk2dButton>().enabled = true;
        }
    }
    /// <summary>
    /// Topping pick on the S2 path. num 1 regrows Cube2ChocolateTopingSample, the last sample of
    /// the third-cake test.
    /// </summary>
    void OnPressedTopingMachinBtnS2(int num)
    {
        if (num == 1)
        {
            iTween.MoveTo(GameObject.Find("Cube2StrawberryToping"), iTween.Hash("x", 2.27f, "y", 1.89f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "CircleChoclateTopingAriveReturnStrawberryS2", "oncompletetarget", this.gameObject));
            GameObject.Find("Cube2StrawberryToping").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            iTween.ScaleTo(GameObject.Find("Cube2StrawberryTopingSample"), iTween.Hash("x", 0f, "y", 0f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        }
        if (num == 2)
        {
            iTween.MoveTo(GameObject.Find("Cube2ChocolateToping"), iTween.Hash("x", 2.27f, "y", 1.89f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "CircleStrawberryTopingAriveReturnChocolateS2", "oncompletetarget", this.gameObject));
            GameObject.Find("Cube2ChocolateToping").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            iTween.ScaleTo(GameObject.Find("Cube2ChocolateTopingSample"), iTween.Hash("x", 0f, "y", 0f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
        }
    }
    void CircleChoclateTopingAriveReturnStrawberryS2()
    {
        iTween.MoveTo(GameObject.Find("Cube2ChocolateToping"), iTween.Hash("x", 2.22f, "y", -0.18f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "CircleChocoTopingBtnDetectDisactiveS2", "oncompletetarget", this.gameObject));
        iTween.ScaleTo(GameObject.Find("Cube2ChocolateTopingSample"), iTween.Hash("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
    }
    void CircleStrawberryTopingAriveReturnChocolateS2()
    {
        iTween.MoveTo(GameObject.Find("Cube2StrawberryToping"), iTween.Hash("x", 2.22f, "y", -0.18f, "time", 0.25f, "easetype", iTween.EaseType.linear, "oncomplete", "CircleStrawTopingBtnDetectDisactiveS2", "oncompletetarget", this.gameObject));
        iTween.ScaleTo(GameObject.Find("Cube2StrawberryTopingSample"), iTween.Hash("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "", "oncompletetarget", this.gameObject));
    }
    void CircleChocoTopingBtnDetectDisactiveS2()
    {
        GameObject.Find("Cube2ChocolateToping").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
    void CircleStrawTopingBtnDetectDisactiveS2()
    {
        GameObject.Find("Cube2StrawberryToping").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
    /// <summary>
    /// Closes the S2 splash detectors.
    /// </summary>
    void SplashMachineAndBtnDisactiveS2()
    {
        GameObject.Find("ButtonDetectorS5").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("ButtonDetectorS6").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("ButtonDetectorS5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("ButtonDetectorS6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
    /// <summary>
    /// Closes the S2 topping detectors, including at station 5.
    /// </summary>
    void TopingMachineAndBtnDisactiveS2()
    {
        GameObject.Find("ButtonDetectorS7").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("ButtonDetectorS8").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("ButtonDetectorS7").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("ButtonDetectorS8").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
    /// <summary>
    /// Public finale effect. It bounces the object named next to (8.91, -1.14) over 1 s and, on
    /// landing, adds LeftArrowEffect to it through nexteffect. It also plays the particle systems
    /// and two audio sources below.
    /// </summary>
    public void endscene()
    {
        iTween.MoveTo(GameObject.Find("next"), iTween.Hash("x", 8.91f, "y", -1.14f, "time", 1.0f, "easetype", iTween.EaseType.easeOutBounce, "oncomplete", "nexteffect", "oncompletetarget", this.gameObject));
        // The loop covers subpar1 and subpar2, so the scene needs both names for each lookup to
        // find an object.
        for (int i = 1; i <= 2; i++)
        {
            GameObject.Find("subpar" + i).GetComponent<ParticleSystem>().Play();

        }
        GameObject.Find("task5").GetComponent<AudioSource>().Play();
        GameObject.Find("task4").GetComponent<AudioSource>().Play();
    }
    /// <summary>
    /// Landing handler of the bounce in endscene; it attaches LeftArrowEffect to the object named
    /// next.
    /// </summary>
    void nexteffect()
    {
        GameObject.Find("next").AddComponent<LeftArrowEffect>();
    }
    /// <summary>
    /// Final landing handler that Cake3RobotBack names through iTween's oncomplete; it loads the
    /// scene named LastScene.
    /// </summary>
    void next()
    {
        Application.LoadLevel("LastScene");
    }
    void Update()
    {

    }
}
