using UnityEngine;

/// <summary>
/// Plays campaign 4's incoming and outgoing clips on the Animator found on this object.
/// </summary>
public class Compaign4Animation : MonoBehaviour
{
	private Animator anim;
	
	void Start()
	{
		anim = GetComponent<Animator>();
	}
	
	public void loadAnimation()
	{
		anim.Play("compaign4IncomeAnim");
	}
	
	public void stopanimation()
	{
		anim.Play("compaign4OutgoingAnim");
	}
}
