/*
 * Drives the weapon shop screen from the static gunno, which the arrow scripts move between 1 and
 * 5 and the buy and equip buttons read. Start hides the camera, extras, player and all five gun
 * models, resets gunno to 1 and sets Gun to 1 when it is unset. Each Update re-hides the camera
 * and extras and shows only the current gun's model and name. It then activates exactly one of
 * three buttons: buy with a price if GunN is not 1, equipped if Gun equals gunno, and otherwise
 * equip.
 */
using UnityEngine;

public class sceneGunsController : MonoBehaviour
{
	public GUIText gunname;
	public GUIText gunprice;
	
	public GameObject buybutton;
	public GameObject equipbutton;
	public GameObject equipedbutton;
	
	public GameObject mp5;
	public GameObject m4;
	public GameObject ak47;
	public GameObject shotgun;
	public GameObject sniper;
	public GameObject extrastuff;
	public GameObject playerobj;
	/// <summary>
	/// Static flag that closeButton clears when the panel closes.
	/// </summary>
	public static bool weaponbox;
	
	public GameObject weaponcamera;
	
	/// <summary>
	/// The selection is static so the arrow, buy and equip scripts share one value. Static values
	/// persist across scene loads, which is why Start resets it.
	/// </summary>
	public static int gunno = 1;
	
	void Start()
	{
		weaponcamera.SetActive(false);
		extrastuff.SetActive(false);
		playerobj.SetActive(false);
		gunno = 1;
		
		// A missing Gun key reads as 0, so the MP5 starts as the equipped gun.
		if(PlayerPrefs.GetInt("Gun") == 0)
		{
			PlayerPrefs.SetInt("Gun" , 1);
		}
		mp5.SetActive(false);
		m4.SetActive(false);
		ak47.SetActive(false);
		shotgun.SetActive(false);
		sniper.SetActive(false);
	}
	
	void Update()
	{
		// These objects are forced off on every frame, so enabling them elsewhere lasts only until
		// the next Update while this component runs.
		weaponcamera.SetActive(false);
		
		extrastuff.SetActive(false);
		// The MP5 is owned from the start, so it never shows a price or a buy button, only equip
		// or equipped.
		if(gunno == 1)
		{
			gunname.text = "MP5";
			gunprice.text = string.Empty;
			mp5.SetActive(true);
			m4.SetActive(false);
			ak47.SetActive(false);
			shotgun.SetActive(false);
			sniper.SetActive(false);
			
			if(PlayerPrefs.GetInt("Gun") != 1)
			{
				buybutton.SetActive(false);
				equipbutton.SetActive(true);
				equipedbutton.SetActive(false);
			}
			else
			{
				buybutton.SetActive(false);
				equipbutton.SetActive(false);
				equipedbutton.SetActive(true);
			}
		}
		else if(gunno == 2)
		{
			gunname.text = "M4";
			mp5.SetActive(false);
			m4.SetActive(true);
			ak47.SetActive(false);
			shotgun.SetActive(false);
			sniper.SetActive(false);

			// Gun2 is the ownership flag that sceneBuyButton writes. Example: Gun2 of 0 shows
			// $3000 and the buy button. Gun2 of 1 with Gun at 3 shows equip.
			if(PlayerPrefs.GetInt("Gun2") == 1)
			{
				gunprice.text = string.Empty;
				
				if(PlayerPrefs.GetInt("Gun") != 2)
				{
					buybutton.SetActive(false);
					equipbutton.SetActive(true);
					equipedbutton.SetActive(false);
				}
				else
				{
					buybutton.SetActive(false);
					equipbutton.SetActive(false);
					equipedbutton.SetActive(true);
				}
			}
			else
			{
				gunprice.text = "$3000";
				buybutton.SetActive(true);
				equipbutton.SetActive(false);
				equipedbutton.SetActive(false);
			}
		}
		else if(gunno == 3)
		{
			gunname.text = "AK47";
			mp5.SetActive(false);
			m4.SetActive(false);
			ak47.SetActive(true);
			shotgun.SetActive(false);
			sniper.SetActive(false);
			
			if(PlayerPrefs.GetInt("Gun3") == 1)
			{
				gunprice.text = string.Empty;
				
				if(PlayerPrefs.GetInt("Gun") != 3)
				{
					buybutton.SetActive(false);
					equipbutton.SetActive(true);
					equipedbutton.SetActive(false);
				}
				else
				{
					buybutton.SetActive(false);
					equipbutton.SetActive(false);
					equipedbutton.SetActive(true);
				}
			}
			else
			{
				gunprice.text = "$7000";
				buybutton.SetActive(true);
				equipbutton.SetActive(false);
				equipedbutton.SetActive(false);
			}
		}
		else if(gunno == 4)
		{
			gunname.text = "ShotGun";
			mp5.SetActive(false);
			m4.SetActive(false);
			ak47.SetActive(false);
			shotgun.SetActive(true);
			sniper.SetActive(false);
			
			if(PlayerPrefs.GetInt("Gun4") == 1)
			{
				gunprice.text = string.Empty;
				
				if(PlayerPrefs.GetInt("Gun") != 4)
				{
					buybutton.SetActive(false);
					equipbutton.SetActive(true);
					equipedbutton.SetActive(false);
				}
				else
				{
					buybutton.SetActive(false);
					equipbutton.SetActive(false);
					equipedbutton.SetActive(true);
				}
			}
			else
			{
				gunprice.text = "$10000";
				buybutton.SetActive(true);
				equipbutton.SetActive(false);
				equipedbutton.SetActive(false);
			}
		}
		else if(gunno == 5)
		{
			gunname.text = "Sniper";
			mp5.SetActive(false);
			m4.SetActive(false);
			ak47.SetActive(false);
			shotgun.SetActive(false);
			sniper.SetActive(true);
			
			if(PlayerPrefs.GetInt("Gun5") == 1)
			{
				gunprice.text = string.Empty;
				
				if(PlayerPrefs.GetInt("Gun") != 5)
				{
					buybutton.SetActive(false);
					equipbutton.SetActive(true);
					equipedbutton.SetActive(false);
				}
				else
				{
					buybutton.SetActive(false);
					equipbutton.SetActive(false);
					equipedbutton.SetActive(true);
				}
			}
			else
			{
				gunprice.text = "$12000";
				buybutton.SetActive(true);
				equipbutton.SetActive(false);
				equipedbutton.SetActive(false);
			}
		}
	
	}
}
