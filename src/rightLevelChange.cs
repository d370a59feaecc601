/*
 * Right arrow that pages the campaign list forward through the shared CurrentLevel.levelcount, up
 * to 4. While levelcount is 4 the button shows lastTex; otherwise it shows normal or hover art. A
 * click plays the sound if soundfx is 1. It then stops the current campaign's animation, loads the
 * next campaign's animation and increments the count.
 */
using UnityEngine;

public class rightLevelChange : MonoBehaviour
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
	
		if(CurrentLevel.levelcount == 4)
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
		if(CurrentLevel.levelcount == 4)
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
		if(CurrentLevel.levelcount == 4)
		{
			guiTexture.texture = lastTex;
		}
		else
		{
			guiTexture.texture = bgnormalTex;
		}
	}
	
	
	/// <summary>
	/// onetime lets the normal texture be restored just once after levelcount leaves 4, so later
	/// frames do not overwrite the hover texture while the pointer is over the button.
	/// </summary>
	void Update()
	{
		if(CurrentLevel.levelcount == 4)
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
		
		if(CurrentLevel.levelcount == 1)
		{
			compaign1Levels.GetComponent<compaign1Animation>().stopanimation();
			
			compaign2Levels.GetComponent<compaign2Animation>().loadAnimation();
		}
		else if(CurrentLevel.levelcount == 2)
		{
			compaign2Levels.GetComponent<compaign2Animation>().stopanimation();
		
			
			compaign3Levels.GetComponent<compaign3Animation>().loadAnimation();
		}
		else if(CurrentLevel.levelcount == 3)
		{
			compaign3Levels.GetComponent<compaign3Animation>().stopanimation();
			
			compaign4Levels.GetComponent<Compaign4Animation>().loadAnimation();
		}
		
		// The increment runs after the branches, which select by the old value. Example: 2 stops
		// campaign 2, loads campaign 3 and becomes 3. At 4 the count is capped and nothing
		// changes.
		if(CurrentLevel.levelcount <= 3)
		{
			CurrentLevel.levelcount++;
		}
	}
}
