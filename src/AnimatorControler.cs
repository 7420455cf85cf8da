/*
 * Starts two named particle systems and makes two named tk2d sprite layers fully visible, looking
 * up each object by name at the moment its method is called.
 */
using UnityEngine;

public class AnimatorControler : MonoBehaviour
{
	void Start ()
	{
		
	}
	public void KetchupParticalActive()
    {
        GameObject.Find("ketchuppartical").GetComponent<ParticleSystem>().Play();
    }
    public void YellowSouceParticalActive()
    {
        GameObject.Find("yellowsoucepartical").GetComponent<ParticleSystem>().Play();
    }
    public void KetchupLayerActive()
    {
        // Opaque white applies no tint and full alpha, so the sprite shows its own colors.
        // GameObject.Find returns null when no active object has that name, and the chain then
        // throws.
        GameObject.Find("ketchuplayer").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
    }
    public void YellowsouceLayerActive()
    {
        GameObject.Find("yellowlayer").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
    }
	void EndScene()
	{

    }
	void Update ()
	{
		
	}
}
