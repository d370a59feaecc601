/*
 * Left arrow that pages the campaign list back through the shared CurrentLevel.levelcount, down to
 * 1. While levelcount is 1 the button shows lastTex; otherwise it shows normal or hover art. A
 * click plays the sound if soundfx is 1, which an unset pref reads as 0. It then stops the current
 * campaign's animation, loads the previous campaign's animation and decrements the count.
 */
using UnityEngine;

public class leftLevelChange : MonoBehaviour 
{
	public GameObject compaign1Levels;
	public GameObject compaign2Levels;
	public GameObject compaign3Levels;
	public GameObject compaign4Levels;
	public AudioClip btnClick;
	public Texture2D bgnormalTex;
	public Texture2D bghoverTex;
	public Texture2D lastTex;
	private bool onetime = true;
	
	void Awake()
	{
		onetime = true;
	
		if(CurrentLevel.levelcount == 1)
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
		if(CurrentLevel.levelcount == 1)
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
		if(CurrentLevel.levelcount == 1)
		{
			guiTexture.texture = lastTex;
		}
		else
		{
			guiTexture.texture = bgnormalTex;
		}
	}
	
	
	/// <summary>
	/// onetime lets the normal texture be restored just once after levelcount leaves 1, so later
	/// frames keep the hover texture while the pointer stays on the button.
	/// </summary>
	void Update()
	{
		if(CurrentLevel.levelcount == 1)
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
		
		if(CurrentLevel.levelcount == 4)
		{
			compaign4Levels.GetComponent<Compaign4Animation>().stopanimation();
			
			compaign3Levels.GetComponent<compaign3Animation>().loadAnimation();
		}
		else if(CurrentLevel.levelcount == 3)
		{
			compaign3Levels.GetComponent<compaign3Animation>().stopanimation();
			
			compaign2Levels.GetComponent<compaign2Animation>().loadAnimation();
		}
		else if(CurrentLevel.levelcount == 2)
		{
			compaign2Levels.GetComponent<compaign2Animation>().stopanimation();
			
			compaign1Levels.GetComponent<compaign1Animation>().loadAnimation();
		}
		
		// The decrement runs after the branches above, which select by the old value. Example: 3
		// stops campaign 3, loads campaign 2 and becomes 2. At 1 no branch runs and the count
		// stays at 1.
		if(CurrentLevel.levelcount > 1)
		{
			CurrentLevel.levelcount--;
		}
	}
}
