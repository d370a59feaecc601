/*
 * Closes the weapon panel: hovering swaps textures, and a click plays the sound if soundfx is 1,
 * clears weaponbox, hides the parent object and turns back on the camera, extras and player that
 * sceneGunsController.Start switched off.
 */
using UnityEngine;

public class closeButton : MonoBehaviour
{
	public AudioClip btnClick;
	public Texture2D normalTex;
	public Texture2D hoverTex;
	public GameObject extrastuff;
	public GameObject playerobj;
	public GameObject weaponcamera;
	void Start()
	{
	
	}
	
	void OnMouseEnter()
	{
		guiTexture.texture = hoverTex;
	}
	
	void OnMouseExit()
	{
		guiTexture.texture = normalTex;
	}
	
	void OnMouseDown()
	{
		if(PlayerPrefs.GetInt("soundfx") == 1)
		{
			audio.PlayOneShot(btnClick , 0.3f);
		}
		weaponcamera.SetActive(true);
		sceneGunsController.weaponbox = false;
		transform.parent.gameObject.SetActive(false);
		extrastuff.SetActive(true);
		playerobj.SetActive(true);
	}
}
