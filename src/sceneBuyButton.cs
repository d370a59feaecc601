/*
 * Buy button for the gun chosen by sceneGunsController.gunno. Start hides the insufficient-funds
 * box. A click plays the sound if soundfx is 1, then compares the saved Earnings with the gun's
 * price: 3000, 7000, 10000 or 12000 for guns 2 to 5. If the balance is enough, the price is
 * subtracted and GunN is set to 1; otherwise the box is shown.
 */
using UnityEngine;

public class sceneBuyButton : MonoBehaviour
{
	public AudioClip btnClick;
	public Texture2D normalTex;
	public Texture2D hoverTex;
	public GameObject insufficientbox;
	
	void Start()
	{
		insufficientbox.SetActive(false);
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
		// Gun 1 has no price, so a click on it changes no saved values.
		if(sceneGunsController.gunno == 1)
		{
			
		}
		else if(sceneGunsController.gunno == 2)
		{
			// The balance may equal the price. Example: Earnings of 5000 on gun 2 leaves 2000 and
			// sets Gun2 to 1. On its next Update, sceneGunsController then shows equip in place of
			// this button.
			if(PlayerPrefs.GetInt("Earnings") >= 3000)
			{
				PlayerPrefs.SetInt("Earnings" , PlayerPrefs.GetInt("Earnings") - 3000);
				PlayerPrefs.SetInt("Gun2" , 1);
			}
			else
			{
				insufficientbox.SetActive(true);
			}
		}
		else if(sceneGunsController.gunno == 3)
		{
			if(PlayerPrefs.GetInt("Earnings") >= 7000)
			{
				PlayerPrefs.SetInt("Earnings" , PlayerPrefs.GetInt("Earnings") - 7000);
				PlayerPrefs.SetInt("Gun3" , 1);
			}
			else
			{
				insufficientbox.SetActive(true);
			}
		}
		else if(sceneGunsController.gunno == 4)
		{
			if(PlayerPrefs.GetInt("Earnings") >= 10000)
			{
				PlayerPrefs.SetInt("Earnings" , PlayerPrefs.GetInt("Earnings") - 10000);
				PlayerPrefs.SetInt("Gun4" , 1);
			}
			else
			{
				insufficientbox.SetActive(true);
			}
		}
		else if(sceneGunsController.gunno == 5)
		{
			if(PlayerPrefs.GetInt("Earnings") >= 12000)
			{
				PlayerPrefs.SetInt("Earnings" , PlayerPrefs.GetInt("Earnings") - 12000);
				PlayerPrefs.SetInt("Gun5" , 1);
			}
			else
			{
				insufficientbox.SetActive(true);
			}
		}
	
	}
}
