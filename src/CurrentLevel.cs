/// <summary>
/// The campaign page shown, from 1 to 4; stepped by leftLevelChange and rightLevelChange.
/// </summary>
public class CurrentLevel
{
	public static int levelcount = 1;
}
