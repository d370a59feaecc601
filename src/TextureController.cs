/// <summary>
/// The weapon tab state read by weaponActive; 3 shows the weapon as active.
/// </summary>
public class TextureController
{
	public static int texturestate;
}
