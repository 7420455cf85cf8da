/*
 * Plays a logo intro as a chain of iTween oncomplete callbacks. Kids, Fun and Studio scale up in
 * turn, then the HatAnim clip plays. When the clip ends, MainMenu slides to the origin and
 * MenuObj's MainMenu starts its objects. Each step begins only after the previous one finishes.
 */
using UnityEngine;

public class Logo : MonoBehaviour
{
	void Start ()
	{
		StartLogo ();
	}
    public void StartLogo()
    {
        // easeOutElastic overshoots the target scale of 1 before it settles.
        iTween.ScaleTo(GameObject.Find("Kids"), iTween.Hash("x", 1f, "y",1f, "time", .5f, "easetype", iTween.EaseType.easeOutElastic, "oncomplete", "ScaleFun", "oncompletetarget", gameObject));
    }
    void ScaleFun()
    {
        iTween.ScaleTo(GameObject.Find("Fun"), iTween.Hash("x", 1f, "y", 1f, "time", .5f, "easetype", iTween.EaseType.easeOutElastic, "oncomplete", "ScaleStudio", "oncompletetarget", gameObject));
    }
    void ScaleStudio()
    {
        iTween.ScaleTo(GameObject.Find("Studio"), iTween.Hash("x", 1f, "y", 1f, "time", .5f, "easetype", iTween.EaseType.easeOutElastic, "oncomplete", "AnimHat", "oncompletetarget", gameObject));
    }
    void AnimHat()
    {
        GameObject.Find("HatAnim").GetComponent<tk2dSpriteAnimator>().Play();
        // Assigning with = rather than += replaces any handler already on AnimationCompleted.
        GameObject.Find("HatAnim").GetComponent<tk2dSpriteAnimator>().AnimationCompleted = LoadNextObject;

    }
    void LoadNextObject(tk2dSpriteAnimator arg1, tk2dSpriteAnimationClip arg2)
    {
        iTween.MoveTo(GameObject.Find("MainMenu"), iTween.Hash("position", new Vector3(0f, 0f, 0f), "easeType", iTween.EaseType.linear, "time", 1f, "oncomplete", "StartMenu", "oncompletetarget", gameObject));
    }
    void StartMenu()
    {
        GameObject.Find("MenuObj").GetComponent<MainMenu>().StartMenuObjects();
    }
}
