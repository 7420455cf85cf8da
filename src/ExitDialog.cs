/*
 * Slides a dialog in when Escape is pressed and, on the No answer, slides it back out. Yes quits
 * the application. While the dialog shows, GameManager's flag is set and the play and rateus
 * buttons are disabled.
 */
using UnityEngine;

public class ExitDialog : MonoBehaviour
{
    void Update()
    {
       // GetKeyDown fires once a press, so the slide-in tween starts once however long the key
       // stays down.
       if(Input.GetKeyDown(KeyCode.Escape))
       {
            // A 0.3 s ease to the origin. The empty oncomplete names no callback.
            iTween.MoveTo(gameObject,iTween.Hash("position",new Vector3(0f,0f,0f),"easeType", iTween.EaseType.easeOutQuad,"time",.3f,"oncomplete",string.Empty,"oncompletetarget",gameObject));
            GameManager.Instance.b_ExitDialogEnable = true;
            GameObject.Find("play").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("rateus").GetComponent<tk2dButton>().enabled = false; 
        }
    }
    void BtnYes()
    {
        Application.Quit();
    }
    void BtnNo()
    {
        GameManager.Instance.b_ExitDialogEnable = false;
        // Moving back to x = 10 reverses the slide-in from Update, and the buttons are enabled
        // again to undo that step.
        iTween.MoveTo(gameObject,iTween.Hash("position",new Vector3(10f,0f,0f),"easeType", iTween.EaseType.easeOutQuad,"time",.3f,"oncomplete",string.Empty,"oncompletetarget",gameObject));
      GameObject.Find("play").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("rateus").GetComponent<tk2dButton>().enabled = true; 
    }
}
