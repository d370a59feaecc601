using UnityEngine;

/// <summary>
/// Plays campaign 2's incoming and outgoing clips on the Animator found on this object.
/// </summary>
public class compaign2Animation : MonoBehaviour
{
	private Animator anim;
	
	void Start()
	{
		anim = GetComponent<Animator>();
	}
	
	public void loadAnimation()
	{
		anim.Play("compaign2IncomeAnim");
	}
	
	public void stopanimation()
	{
		anim.Play("compaign2OutgoingAnim");
	}
}
