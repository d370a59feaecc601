using UnityEngine;

/// <summary>
/// Plays campaign 1's incoming and outgoing clips on the Animator found on this object.
/// </summary>
public class compaign1Animation : MonoBehaviour
{
	private Animator anim;
	
	void Start()
	{
		anim = GetComponent<Animator>();
	}
	
	public void loadAnimation()
	{
		anim.Play("compaign1IncomeAnim");
	}
	
	public void stopanimation()
	{
		anim.Play("compaign1OutgoingAnim");
	}
}
