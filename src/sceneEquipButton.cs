/*
 * Equip button for the gun chosen by sceneGunsController.gunno. A click plays the sound if soundfx
 * is 1 and saves the gun number under the Gun pref, which makes sceneGunsController show the
 * equipped state. It also sets PW.backupWeapon and raises one of InputComponent's five selectWeap
 * flags while clearing the other four. Ownership is not checked here, because sceneGunsController
 * shows this button only for owned guns that are not equipped.
 */
using UnityEngine;

public class sceneEquipButton : MonoBehaviour
{
	public InputControl InputComponent;
    public AudioClip btnClick;
	public Texture2D normalTex;
	public Texture2D hoverTex;
	public PlayerWeapons PW;
	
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
		// The mapping does not follow gun order. Guns 1 to 5 give backupWeapon 5, 7, 6, 4 and 8
		// and raise selectWeap4, 6, 5, 3 and 7. Each gun's backupWeapon and flag must stay paired.
		if(sceneGunsController.gunno == 1)
		{
			PlayerPrefs.SetInt("Gun" , 1);
			PW.backupWeapon = 5;
			InputComponent.selectWeap4Press = true;
			InputComponent.selectWeap6Press = false;
			InputComponent.selectWeap5Press = false;
			InputComponent.selectWeap3Press = false;
			InputComponent.selectWeap7Press = false;
		}
		else if(sceneGunsController.gunno == 2)
		{
			PlayerPrefs.SetInt("Gun" , 2);
			PW.backupWeapon = 7;
			InputComponent.selectWeap4Press = false;
			InputComponent.selectWeap6Press = true;
			InputComponent.selectWeap5Press = false;
			InputComponent.selectWeap3Press = false;
			InputComponent.selectWeap7Press = false;
		}
		else if(sceneGunsController.gunno == 3)
		{
			PlayerPrefs.SetInt("Gun" , 3);
			PW.backupWeapon = 6;
			InputComponent.selectWeap4Press = false;
			InputComponent.selectWeap6Press = false;
			InputComponent.selectWeap5Press = true;
			InputComponent.selectWeap3Press = false;
			InputComponent.selectWeap7Press = false;
		}
		else if(sceneGunsController.gunno == 4)
		{
			PlayerPrefs.SetInt("Gun" , 4);
			PW.backupWeapon = 4;
			InputComponent.selectWeap4Press = false;
			InputComponent.selectWeap6Press = false;
			InputComponent.selectWeap5Press = false;
			InputComponent.selectWeap3Press = true;
			InputComponent.selectWeap7Press = false;
		}
		else if(sceneGunsController.gunno == 5)
		{
			PlayerPrefs.SetInt("Gun" , 5);
			PW.backupWeapon = 8;
			InputComponent.selectWeap4Press = false;
			InputComponent.selectWeap6Press = false;
			InputComponent.selectWeap5Press = false;
			InputComponent.selectWeap3Press = false;
			InputComponent.selectWeap7Press = true;
		}
	
	}
}
