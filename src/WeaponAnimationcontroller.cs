/*
 * Plays incoming or outgoing weapon states on the Animator that Start caches, so both calls must
 * come after Start.
 */
using UnityEngine;

public class WeaponAnimationcontroller : MonoBehaviour
{
	private Animator anim;
	
	void Start()
	{
		anim = GetComponent<Animator>();
	}
	
	public void loadWeapongAnimation()
	{
		anim.Play("weaponIncomeAnim");
	}
	
	public void stopWeapongAnimation()
	{
		anim.Play("weaponOutgoingAnim");
	}
}
