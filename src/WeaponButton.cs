/*
 * Unity component whose Start and Update callbacks take no action.
 */
using UnityEngine;

public class WeaponButton : MonoBehaviour
{
	void Start()
	{
	
	}
	
	void Update()
	{
	
	}
}
