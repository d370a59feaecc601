/// <summary>
/// The in-game weapon shown, from 1 to 5; stepped by weaponLeftButton and weaponRightButton, separate
/// from sceneGunsController.gunno.
/// </summary>
public class GunsController
{
	public static int gunno = 1;
}
