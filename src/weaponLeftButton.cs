/*
 * Left arrow over the static GunsController.gunno. A click plays the sound when soundfx is 1 and
 * decrements gunno while it is above 1. The button shows lastTex at 1, and normal or hover art
 * otherwise.
 */
using UnityEngine;

public class weaponLeftButton : MonoBehaviour
{
	public AudioClip btnClick;
	public Texture2D bgnormalTex;
	public Texture2D bghoverTex;
	public Texture2D lastTex;
	private bool onetime = true;
	
	void Awake()
	{
		onetime = true;
	
		if(GunsController.gunno == 1)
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
		if(GunsController.gunno == 1)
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
		if(GunsController.gunno == 1)
		{
			guiTexture.texture = lastTex;
		}
		else
		{
			guiTexture.texture = bgnormalTex;
		}
	}
	
	
	/// <summary>
	/// onetime restores the normal texture just once after gunno leaves 1, so hover art is not
	/// overwritten on each frame.
	/// </summary>
	void Update()
	{
		if(GunsController.gunno == 1)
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
		if(GunsController.gunno > 1)
		{
			GunsController.gunno--;
		}
	}
}
