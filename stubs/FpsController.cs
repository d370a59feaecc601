// Stand-in for the player controller of the store-bought FPS kit that sceneEquipButton drives, which no
// registry serves: just the fields the script sets.
using UnityEngine;

public class InputControl : MonoBehaviour
{
	public bool selectWeap3Press;
	public bool selectWeap4Press;
	public bool selectWeap5Press;
	public bool selectWeap6Press;
	public bool selectWeap7Press;
}

public class PlayerWeapons : MonoBehaviour
{
	public int backupWeapon;
}
