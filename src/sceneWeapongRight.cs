/*
 * Right arrow of the weapon shop. After playing the sound when soundfx is 1, a click increments
 * sceneGunsController.gunno, stopping at 5. The button shows lastTex while gunno is 5, and normal
 * or hover art otherwise.
 */
using UnityEngine;

public class sceneWeapongRight : MonoBehaviour
{
	public AudioClip btnClick;
	public Texture2D bgnormalTex;
	public Texture2D bghoverTex;
	public Texture2D lastTex;
	private bool onetime = true;
	
	void Awake()
	{
		onetime = true;
	
		if(sceneGunsController.gunno == 5)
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
		if(sceneGunsController.gunno == 5)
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
		if(sceneGunsController.gunno == 5)
		{
			guiTexture.texture = lastTex;
		}
		else
		{
			guiTexture.texture = bgnormalTex;
		}
	}
	
	
	/// <summary>
	/// onetime restores the normal texture just once after gunno leaves 5, so the hover texture
	/// survives later frames.
	/// </summary>
	void Update()
	{
		if(sceneGunsController.gunno == 5)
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
		// The bound of 4 caps gunno at 5: a value of 4 becomes 5, and 5 stays 5.
		if(sceneGunsController.gunno <= 4)
		{
			sceneGunsController.gunno++;
		}
	}
}
