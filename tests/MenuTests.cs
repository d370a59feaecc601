/*
 * The tests build the menu scene with Scene, drive it by sending messages as the example program
 * does, and then check the static counters, the saved PlayerPrefs values, which objects are shown
 * and what was written to standard output. Every test gets a new instance, so the constructor runs
 * before each one. It zeroes the saved keys, resets three of the counters and captures Console
 * output. Tests run one at a time because all of that state is static.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// PlayerPrefs and the counters are static, shared by every test.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MenuTests
{
	/// <summary>
	/// Collects the lines that the AudioSource and Animator stubs write, so a test can compare the
	/// exact sound and animation output.
	/// </summary>
	private readonly StringWriter output = new StringWriter();

	public MenuTests()
	{
		foreach(string key in Program.savedKeys)
		{
			PlayerPrefs.SetInt(key, 0);
		}
		CurrentLevel.levelcount = 1;
		GunsController.gunno = 1;
		TextureController.texturestate = 0;
		// Output is captured from here on. The campaign test expects only its four animation
		// lines, so starting the scene writes nothing.
		Console.SetOut(output);
	}

	/// <summary>
	/// Any PlayerPrefs value a test needs must be set before this call, because it sends Awake and
	/// Start to every object and then runs one frame.
	/// </summary>
	private static Scene Begin()
	{
		Scene scene = new Scene();
		scene.Begin();
		return scene;
	}

	private static string Texture(Scene scene, string name)
	{
		// This throws if no object has that name or if the object has no GUITexture, because Find
		// returns null.
		return scene.Find(name).GetComponent<GUITexture>().texture.name;
	}

	private static bool Shown(Scene scene, string name)
	{
		// Children of a hidden panel count as hidden here, for example gunLeft once the shop is
		// closed.
		return scene.Find(name).activeInHierarchy;
	}

	[Fact]
	public void Campaign_arrows_page_forward_and_back_with_the_animations()
	{
		Scene scene = Begin();
		Assert.True(scene.Send("forward", "OnMouseDown"));
		Assert.Equal(2, CurrentLevel.levelcount);
		Assert.Equal("normal", Texture(scene, "back"));
		scene.Send("back", "OnMouseDown");
		Assert.Equal(1, CurrentLevel.levelcount);
		Assert.Equal("last", Texture(scene, "back"));
		// Paging forward plays camp1 going out and then camp2 coming in. Paging back plays camp2
		// going out and then camp1 coming in.
		string[] played = { "camp1: animation compaign1OutgoingAnim", "camp2: animation compaign2IncomeAnim", "camp2: animation compaign2OutgoingAnim", "camp1: animation compaign1IncomeAnim" };
		Assert.Equal(string.Join(Environment.NewLine, played) + Environment.NewLine, output.ToString());
	}

	[Theory]
	[InlineData(0, 0, 0, 0, "locked2 locked3 locked4")]
	[InlineData(9, 0, 0, 0, "mission2 locked3 locked4")]
	[InlineData(9, 9, 0, 0, "mission2 mission3 locked4")]
	[InlineData(9, 9, 9, 0, "mission2 mission3 mission4")]
	[InlineData(0, 0, 0, 5, "mission2 mission3 mission4 locked2 locked3 locked4")]
	public void Missions_open_by_saved_progress(int mission1, int mission2, int mission3, int lastLevel, string shown)
	{
		PlayerPrefs.SetInt("Mission1Level", mission1);
		PlayerPrefs.SetInt("Mission2Level", mission2);
		PlayerPrefs.SetInt("Mission3Level", mission3);
		PlayerPrefs.SetInt("LastLevel", lastLevel);
		Scene scene = Begin();
		string[] missions = { "mission2", "mission3", "mission4", "locked2", "locked3", "locked4" };
		Assert.Equal(shown, string.Join(" ", Array.FindAll(missions, name => Shown(scene, name))));
		// Starting the scene must leave the mission progress keys as the test set them.
		Assert.Equal(new[] { mission1, mission2, mission3 }, new[] { PlayerPrefs.GetInt("Mission1Level"), PlayerPrefs.GetInt("Mission2Level"), PlayerPrefs.GetInt("Mission3Level") });
	}

	[Fact]
	public void Shop_shows_name_price_model_and_one_of_buy_equip_equipped()
	{
		PlayerPrefs.SetInt("Gun2", 1);
		Scene scene = Begin();
		// Gun was zeroed in the constructor but reads 1 after the scene starts.
		Assert.Equal(1, PlayerPrefs.GetInt("Gun"));
		Assert.False(Shown(scene, "camera") || Shown(scene, "extras") || Shown(scene, "player"));
		// The leading space makes the match start at the shop panel, whatever objects come before
		// it. Gun 1 is shown as equipped. The owned M4 (Gun2=1) offers equip, and the unowned AK47
		// offers buy at its price. The price text is empty for both owned guns.
		Assert.Contains(" shop gunName=MP5 gunPrice= mp5 gunLeft=last gunRight=normal equipped close", scene.Screen());
		// Setting the counter directly and running a frame lets Update refresh the panel without a
		// click.
		sceneGunsController.gunno = 2;
		scene.Frame();
		Assert.Contains(" shop gunName=M4 gunPrice= m4 gunLeft=normal gunRight=normal equip=normal close", scene.Screen());
		sceneGunsController.gunno = 3;
		scene.Frame();
		Assert.Contains(" shop gunName=AK47 gunPrice=$7000 ak47 gunLeft=normal gunRight=normal buy=normal close", scene.Screen());
	}

	[Fact]
	public void Shop_arrows_step_the_gun()
	{
		Scene scene = Begin();
		scene.Send("gunRight", "OnMouseDown");
		scene.Send("gunRight", "OnMouseDown");
		Assert.Equal(3, sceneGunsController.gunno);
		scene.Send("gunLeft", "OnMouseDown");
		Assert.Equal(2, sceneGunsController.gunno);
		Assert.Equal("M4", scene.Find("gunName").GetComponent<GUIText>().text);
	}

	[Fact]
	public void Weapon_arrows_step_the_in_game_gun()
	{
		Scene scene = Begin();
		scene.Send("weaponRight", "OnMouseDown");
		scene.Send("weaponRight", "OnMouseDown");
		Assert.Equal(3, GunsController.gunno);
		scene.Send("weaponLeft", "OnMouseDown");
		Assert.Equal(2, GunsController.gunno);
		Assert.Equal("normal", Texture(scene, "weaponLeft"));
	}

	[Theory]
	[InlineData("back", "forward")]
	[InlineData("gunLeft", "gunRight")]
	[InlineData("weaponLeft", "weaponRight")]
	public void Arrows_change_nothing_at_their_ends_and_show_last(string down, string up)
	{
		Scene scene = Begin();
		// All three counters are recorded, so a click at an end that changed any of them, not only
		// its own, would fail the check.
		string start = Counters();
		scene.Send(down, "OnMouseDown");
		Assert.Equal(start, Counters());
		Assert.Equal("last", Texture(scene, down));
		scene.Send(up, "OnMouseEnter");
		Assert.Equal("hover", Texture(scene, up));
		// Five clicks from the low end pass the top of every range: campaigns 1 to 4 need three
		// steps, and guns 1 to 5 need four.
		for(int click = 0; click < 5; click++)
		{
			scene.Send(up, "OnMouseDown");
		}
		Assert.Equal("last", Texture(scene, up));
		Assert.NotEqual(start, Counters());
		string top = Counters();
		scene.Send(up, "OnMouseDown");
		Assert.Equal(top, Counters());
	}

	private static string Counters()
	{
		return CurrentLevel.levelcount + " " + sceneGunsController.gunno + " " + GunsController.gunno;
	}

	[Theory]
	[InlineData(5000, 2000, 1)]
	[InlineData(2999, 2999, 0)]
	public void Buying_takes_the_price_or_shows_the_insufficient_box(int earnings, int left, int bought)
	{
		PlayerPrefs.SetInt("Earnings", earnings);
		Scene scene = Begin();
		scene.Send("gunRight", "OnMouseDown");
		scene.Send("buy", "OnMouseDown");
		Assert.Equal(left, PlayerPrefs.GetInt("Earnings"));
		Assert.Equal(bought, PlayerPrefs.GetInt("Gun2"));
		Assert.Equal(bought == 1, Shown(scene, "equip"));
		Assert.Equal(bought == 0, Shown(scene, "insufficient"));
	}

	[Fact]
	public void Equipping_saves_the_gun_and_sets_one_weapon_slot()
	{
		PlayerPrefs.SetInt("Gun2", 1);
		Scene scene = Begin();
		scene.Send("gunRight", "OnMouseDown");
		scene.Send("equip", "OnMouseDown");
		Assert.Equal(2, PlayerPrefs.GetInt("Gun"));
		Assert.Equal(7, scene.Find("player").GetComponent<PlayerWeapons>().backupWeapon);
		InputControl input = scene.Find("player").GetComponent<InputControl>();
		// Only the sixth slot flag is set for gun 2.
		Assert.Equal(new[] { false, false, false, true, false }, new[] { input.selectWeap3Press, input.selectWeap4Press, input.selectWeap5Press, input.selectWeap6Press, input.selectWeap7Press });
		Assert.True(Shown(scene, "equipped"));
	}

	[Fact]
	public void Closing_the_shop_shows_the_camera_extras_and_player_again()
	{
		Scene scene = Begin();
		scene.Send("close", "OnMouseDown");
		Assert.False(Shown(scene, "shop") || Shown(scene, "gunLeft"));
		Assert.True(Shown(scene, "camera") && Shown(scene, "extras") && Shown(scene, "player"));
	}

	[Fact]
	public void Weapon_tab_shows_active_only_in_state_3()
	{
		Scene scene = Begin();
		Assert.Equal("normal", Texture(scene, "tab"));
		TextureController.texturestate = 3;
		scene.Frame();
		Assert.Equal("active", Texture(scene, "tab"));
	}

	[Fact]
	public void Weapon_plays_its_incoming_and_outgoing_animation()
	{
		Scene scene = Begin();
		scene.Send("weapon", "loadWeapongAnimation");
		scene.Send("weapon", "stopWeapongAnimation");
		Assert.Equal("weapon: animation weaponIncomeAnim" + Environment.NewLine + "weapon: animation weaponOutgoingAnim" + Environment.NewLine, output.ToString());
	}

	[Fact]
	public void Click_sound_plays_only_while_soundfx_is_1()
	{
		Scene scene = Begin();
		// Send still returns true for an arrow at its end, because the object is shown. Here
		// soundfx is 0 from the constructor, and the next click uses 2, so both clicks stay
		// silent.
		Assert.True(scene.Send("gunLeft", "OnMouseDown"));
		PlayerPrefs.SetInt("soundfx", 2);
		Assert.True(scene.Send("weaponLeft", "OnMouseDown"));
		Assert.Equal("", output.ToString());
		PlayerPrefs.SetInt("soundfx", 1);
		scene.Send("close", "OnMouseDown");
		Assert.Equal("close: sound click" + Environment.NewLine, output.ToString());
	}
}
