// The host's part that Unity plays for the scripts: it makes the objects and wires their fields as a
// scene would, sends Awake, Start, Update and the messages, and tells what the screen shows.
using System.Collections.Generic;
using UnityEngine;

public class Scene
{
	public readonly List<GameObject> objects = new List<GameObject>();
	private readonly AudioClip click = new AudioClip { name = "click" };
	private readonly Texture2D normal = new Texture2D { name = "normal" };
	private readonly Texture2D hover = new Texture2D { name = "hover" };
	private readonly Texture2D last = new Texture2D { name = "last" };

	public Scene()
	{
		// The campaign view.
		GameObject camp1 = Make("camp1", null);
		camp1.AddComponent<Animator>();
		camp1.AddComponent<compaign1Animation>();
		GameObject camp2 = Make("camp2", null);
		camp2.AddComponent<Animator>();
		camp2.AddComponent<compaign2Animation>();
		GameObject camp3 = Make("camp3", null);
		camp3.AddComponent<Animator>();
		camp3.AddComponent<compaign3Animation>();
		GameObject camp4 = Make("camp4", null);
		camp4.AddComponent<Animator>();
		camp4.AddComponent<Compaign4Animation>();

		leftLevelChange back = Button<leftLevelChange>("back", null);
		back.compaign1Levels = camp1;
		back.compaign2Levels = camp2;
		back.compaign3Levels = camp3;
		back.compaign4Levels = camp4;
		back.btnClick = click;
		back.bgnormalTex = normal;
		back.bghoverTex = hover;
		back.lastTex = last;

		rightLevelChange forward = Button<rightLevelChange>("forward", null);
		forward.compaign1Levels = camp1;
		forward.compaign2Levels = camp2;
		forward.compaign3Levels = camp3;
		forward.compaign4Levels = camp4;
		forward.btnClick = click;
		forward.bgnormalTex = normal;
		forward.bghoverTex = hover;
		forward.lastTex = last;

		levelController levels = Make("levels", null).AddComponent<levelController>();
		levels.mission2 = Make("mission2", null);
		levels.mission3 = Make("mission3", null);
		levels.mission4 = Make("mission4", null);
		levels.mission2Locked = Make("locked2", null);
		levels.mission3Locked = Make("locked3", null);
		levels.mission4Locked = Make("locked4", null);

		// The weapon shop: its own objects sit under the panel; the extras, the player and the weapon
		// camera stay outside it.
		GameObject panel = Make("shop", null);
		GameObject extras = Make("extras", null);
		GameObject player = Make("player", null);
		GameObject camera = Make("camera", null);
		sceneGunsController shop = panel.AddComponent<sceneGunsController>();
		shop.gunname = Make("gunName", panel).AddComponent<GUIText>();
		shop.gunprice = Make("gunPrice", panel).AddComponent<GUIText>();
		shop.mp5 = Make("mp5", panel);
		shop.m4 = Make("m4", panel);
		shop.ak47 = Make("ak47", panel);
		shop.shotgun = Make("shotgun", panel);
		shop.sniper = Make("sniper", panel);
		shop.extrastuff = extras;
		shop.playerobj = player;
		shop.weaponcamera = camera;

		sceneWeapongLeft gunLeft = Button<sceneWeapongLeft>("gunLeft", panel);
		gunLeft.btnClick = click;
		gunLeft.bgnormalTex = normal;
		gunLeft.bghoverTex = hover;
		gunLeft.lastTex = last;

		sceneWeapongRight gunRight = Button<sceneWeapongRight>("gunRight", panel);
		gunRight.btnClick = click;
		gunRight.bgnormalTex = normal;
		gunRight.bghoverTex = hover;
		gunRight.lastTex = last;

		sceneBuyButton buy = Button<sceneBuyButton>("buy", panel);
		buy.btnClick = click;
		buy.normalTex = normal;
		buy.hoverTex = hover;
		buy.insufficientbox = Make("insufficient", panel);
		shop.buybutton = buy.gameObject;

		sceneEquipButton equip = Button<sceneEquipButton>("equip", panel);
		equip.btnClick = click;
		equip.normalTex = normal;
		equip.hoverTex = hover;
		equip.InputComponent = player.AddComponent<InputControl>();
		equip.PW = player.AddComponent<PlayerWeapons>();
		shop.equipbutton = equip.gameObject;
		shop.equipedbutton = Make("equipped", panel);

		closeButton close = Button<closeButton>("close", panel);
		close.btnClick = click;
		close.normalTex = normal;
		close.hoverTex = hover;
		close.extrastuff = extras;
		close.playerobj = player;
		close.weaponcamera = camera;

		// The in-game weapon controls.
		weaponLeftButton weaponLeft = Button<weaponLeftButton>("weaponLeft", null);
		weaponLeft.btnClick = click;
		weaponLeft.bgnormalTex = normal;
		weaponLeft.bghoverTex = hover;
		weaponLeft.lastTex = last;

		weaponRightButton weaponRight = Button<weaponRightButton>("weaponRight", null);
		weaponRight.btnClick = click;
		weaponRight.bgnormalTex = normal;
		weaponRight.bghoverTex = hover;
		weaponRight.lastTex = last;

		weaponActive tab = Button<weaponActive>("tab", null);
		tab.activetexture = new Texture2D { name = "active" };
		tab.normaltexture = normal;

		GameObject weapon = Make("weapon", null);
		weapon.AddComponent<Animator>();
		weapon.AddComponent<WeaponAnimationcontroller>();
	}

	private GameObject Make(string name, GameObject parent)
	{
		GameObject obj = new GameObject(name);
		if(parent != null)
		{
			obj.transform.parent = parent.transform;
		}
		objects.Add(obj);
		return obj;
	}

	/// <summary>
	/// A clickable object: a GUITexture that starts with the normal texture, a speaker and the script.
	/// </summary>
	private T Button<T>(string name, GameObject parent) where T : MonoBehaviour, new()
	{
		GameObject obj = Make(name, parent);
		obj.AddComponent<GUITexture>().texture = normal;
		obj.AddComponent<AudioSource>();
		return obj.AddComponent<T>();
	}

	public GameObject Find(string name)
	{
		return objects.Find(obj => obj.name == name);
	}

	/// <summary>
	/// Sends Awake to every object, then Start, then runs one frame.
	/// </summary>
	public void Begin()
	{
		foreach(GameObject obj in objects)
		{
			obj.SendMessage("Awake");
		}
		foreach(GameObject obj in objects)
		{
			obj.SendMessage("Start");
		}
		Frame();
	}

	/// <summary>
	/// Sends Update to each object active in the hierarchy.
	/// </summary>
	public void Frame()
	{
		foreach(GameObject obj in objects)
		{
			if(obj.activeInHierarchy)
			{
				obj.SendMessage("Update");
			}
		}
	}

	/// <summary>
	/// Sends the message to the named object and runs one frame; a hidden or unknown object is not sent
	/// anything, and false comes back.
	/// </summary>
	public bool Send(string name, string message)
	{
		GameObject obj = Find(name);
		if(obj == null || !obj.activeInHierarchy)
		{
			return false;
		}
		obj.SendMessage(message);
		Frame();
		return true;
	}

	/// <summary>
	/// Each object active in the hierarchy, with its texture's name or its text.
	/// </summary>
	public string Screen()
	{
		List<string> shown = new List<string>();
		foreach(GameObject obj in objects)
		{
			if(!obj.activeInHierarchy)
			{
				continue;
			}
			GUITexture texture = obj.GetComponent<GUITexture>();
			GUIText text = obj.GetComponent<GUIText>();
			if(texture != null)
			{
				shown.Add(obj.name + "=" + texture.texture.name);
			}
			else if(text != null)
			{
				shown.Add(obj.name + "=" + text.text);
			}
			else
			{
				shown.Add(obj.name);
			}
		}
		return "screen: " + string.Join(" ", shown);
	}
}
