/*
 * Unlocks campaign missions at start from saved progress. A Mission1Level, Mission2Level or
 * Mission3Level of 9 or more writes LastLevel as 2, 3 or 4. Later checks overwrite earlier ones,
 * so the highest qualifying mission wins. If none qualifies, the stored LastLevel is kept.
 */
using UnityEngine;

public class levelController : MonoBehaviour
{
	public int levels;
	
	public GameObject mission2;
	public GameObject mission3;
	public GameObject mission4;
	public GameObject mission2Locked;
	public GameObject mission3Locked;
	public GameObject mission4Locked;
	void Start()
	{
		if(PlayerPrefs.GetInt("Mission1Level") >= 9)
		{
			PlayerPrefs.SetInt("LastLevel" , 2);
		}
		if(PlayerPrefs.GetInt("Mission2Level") >= 9)
		{
			PlayerPrefs.SetInt("LastLevel" , 3);
		}
		if(PlayerPrefs.GetInt("Mission3Level") >= 9)
		{
			PlayerPrefs.SetInt("LastLevel" , 4);
		}
		
		levels = PlayerPrefs.GetInt("LastLevel");
		
		// A missing LastLevel key reads as 0 and is treated as mission 1.
		if(levels == 0)
		{
			levels = 1;
		}
	
		// Mission N is shown, and its locked cover hidden, when N is no more than levels. Example:
		// 3 unlocks missions 2 and 3 and keeps 4 locked. A value above 4 matches no branch, so
		// every object keeps its scene state.
		if(levels <= 1)
		{
			mission2.SetActive(false);
			mission3.SetActive(false);
			mission4.SetActive(false);
			mission2Locked.SetActive(true);
			mission3Locked.SetActive(true);
			mission4Locked.SetActive(true);
		}
		else if(levels <= 2)
		{
			mission2.SetActive(true);
			mission3.SetActive(false);
			mission4.SetActive(false);
			mission2Locked.SetActive(false);
			mission3Locked.SetActive(true);
			mission4Locked.SetActive(true);
		}
		else if(levels <= 3)
		{
			mission2.SetActive(true);
			mission3.SetActive(true);
			mission4.SetActive(false);
			mission2Locked.SetActive(false);
			mission3Locked.SetActive(false);
			mission4Locked.SetActive(true);
		}
		else if(levels <= 4)
		{
			mission2.SetActive(true);
			mission3.SetActive(true);
			mission4.SetActive(true);
			mission2Locked.SetActive(false);
			mission3Locked.SetActive(false);
			mission4Locked.SetActive(false);
		}
	}
}
