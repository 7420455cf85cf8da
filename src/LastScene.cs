/*
 * Plays one randomly chosen sound and drives the Truck to its stopping point over three seconds.
 * When the truck arrives, the home and retry buttons bounce into place. Replay and Home each load
 * a scene and then request a skippable ad from AdsManager.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LastScene : MonoBehaviour
{
    MoveTo moveobj = new MoveTo();
    // Use this for initialization
    void Start()
    {
        // The integer form of Random.Range excludes its upper bound, so the pick is one of random1
        // through random14.
        GameObject.Find("random" + Random.Range(1, 15)).GetComponent<AudioSource>().Play();
        // EnableButtons is called on this object only when the truck's tween ends, so the buttons
        // wait for the truck to arrive.
        iTween.MoveTo(GameObject.Find("Truck"), iTween.Hash("x", 6.69f, "y", -1.95f, "time", 3f, "easetype", iTween.EaseType.linear, "oncomplete", "EnableButtons", "oncompletetarget",gameObject));
        GameObject.Find("starpar1").GetComponent<ParticleSystem>().Play();
    }
    void EnableButtons()
    {
        iTween.MoveTo(GameObject.Find("home"), iTween.Hash("x", -1f, "y", -.5f, "time", 1.5f, "easetype", iTween.EaseType.easeOutBounce, "oncomplete", string.Empty, "oncompletetarget", gameObject));
        iTween.MoveTo(GameObject.Find("retry"), iTween.Hash("x", 1f, "y", -.5f, "time", 1.5f, "easetype", iTween.EaseType.easeOutBounce, "oncomplete", string.Empty, "oncompletetarget", gameObject));
    }
    void NextScene()
    {

    }
    void Replay()
    {
       
        // LoadScene finishes only after the current frame, so the ad call below still runs.
        SceneManager.LoadScene("LevelSelection");
        AdsManager.Instance.Show_Unity_Skippable();
    }
    void Home()
    {
        
        SceneManager.LoadScene("MainMenu");
        AdsManager.Instance.Show_Unity_Skippable();
    }
    // Update is called once per frame
    void Update()
    {

    }

}
