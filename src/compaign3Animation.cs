using UnityEngine;

/// <summary>
/// Plays campaign 3's incoming and outgoing clips on the Animator found on this object.
/// </summary>
public class compaign3Animation : MonoBehaviour
{
	private Animator anim;
	
	void Start()
	{
		anim = GetComponent<Animator>();
	}
	
	public void loadAnimation()
	{
		anim.Play("compaign3IncomeAnim");
	}
	
	public void stopanimation()
	{
		anim.Play("compaign3OutgoingAnim");
	}
}
