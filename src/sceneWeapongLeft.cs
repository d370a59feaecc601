/*
 * Left arrow of the weapon shop. After playing the sound when soundfx is 1, a click decrements
 * sceneGunsController.gunno, stopping at 1. The button shows lastTex while gunno is 1, and normal
 * or hover art otherwise.
 */
using UnityEngine;

public class sceneWeapongLeft : MonoBehaviour
{
	public AudioClip btnClick;
	public Texture2D bgnormalTex;
	public Texture2D bghoverTex;
	public Texture2D lastTex;
	private bool onetime = true;
	
	void Awake()
	{
		onetime = true;
	
		if(sceneGunsController.gunno == 1)
		{
			guiTexture.texture = lastTex;
		}
		else
		{
			guiTexture.texture = bgnormalTex;
		}
	}
	
	void OnMouseEnter()
	{
		if(sceneGunsController.gunno == 1)
		{
			guiTexture.texture = lastTex;
		}
		else
		{
			guiTexture.texture = bghoverTex;
		}
	}
	
	void OnMouseExit()
	{
		if(sceneGunsController.gunno == 1)
		{
			guiTexture.texture = lastTex;
		}
		else
		{
			guiTexture.texture = bgnormalTex;
		}
	}
	
	
	/// <summary>
	/// onetime restores the normal texture just once after gunno leaves 1, so later frames keep the
	/// hover texture while the pointer stays on the button.
	/// </summary>
	void Update()
	{
		if(sceneGunsController.gunno == 1)
		{
			guiTexture.texture = lastTex;
			onetime = true;
		}
		else if(onetime)
		{
			guiTexture.texture = bgnormalTex;
			onetime = false;
		}
	}
	
	void OnMouseDown()
	{
		if(PlayerPrefs.GetInt("soundfx") == 1)
		{
			audio.PlayOneShot(btnClick , 0.3f);
		}
		if(sceneGunsController.gunno > 1)
		{
			sceneGunsController.gunno--;
		}
	}
}
