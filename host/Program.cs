// The start: plays the engine's part for a start scene. It creates the start object with its public
// fields set to blank placeholder objects of their types (the scenes and their art are not in the
// repository), adds the start class and runs the engine stand-in's frame loop until the start has
// finished (the start object is destroyed) or the time limit passes.
//
//   dotnet run --project host -- [StartClass] [--seconds N]
//
// StartClass is MobileInitScript by default; FlashInitScript, SplashScreen and MinigameTestInit too.
// MinigameTestInit never destroys itself: it has finished once its time has run without an error; its
// scene's minigame is created beside it, as the web start's page bridge (FlashManager) is.
using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using UnityEngine;

public static class HostProgram
{
	const int PlaceholderDepth = 3;

	public static int Main(string[] args)
	{
		string startName = "MobileInitScript";
		double seconds = -1;
		for (int i = 0; i < args.Length; i++)
		{
			if (args[i] == "--seconds" && i + 1 < args.Length) seconds = double.Parse(args[++i]);
			else startName = args[i];
		}

		Type startType = Type.GetType(startName + ", Game");
		if (startType == null || !typeof(MonoBehaviour).IsAssignableFrom(startType))
		{
			Console.Error.WriteLine("No start class " + startName);
			return 2;
		}
		bool destroysItself = startName != "MinigameTestInit";
		if (seconds < 0) seconds = destroysItself ? 60 : 3;

		Console.WriteLine("Host: starting " + startName);
		EventManager.instance.AddListener(new WindowLog(), "WindowEvent");
		// Run as the editor runs the game: a debug build, whose log goes to standard output.
		BuildInfo.IS_DEBUG = true;
		// The web start's scene also holds the page bridge, a root object named FlashManager.
		if (startName == "FlashInitScript") new GameObject("FlashManager").AddComponent<FlashManager>();
		CreatureModels();
		MinigameRunJumpDinoBgScript minigame = startName == "MinigameTestInit" ? MinigameScene() : null;
		GameObject start = new GameObject(startName);
		start.SetActive(false);
		Component script = start.AddComponent(startType);
		FillPlaceholders(script, PlaceholderDepth);
		start.SetActive(true);

		Stopwatch clock = Stopwatch.StartNew();
		long frames = 0;
		while (clock.Elapsed.TotalSeconds < seconds)
		{
			EngineLoop.RunFrame();
			frames++;
			if (destroysItself && script == null)
			{
				Console.WriteLine("Host: " + startName + " finished after " + frames + " frames");
				// A few frames more, so that the events the start queued last (its first window) are handled.
				for (int i = 0; i < 10; i++) EngineLoop.RunFrame();
				return 0;
			}
			if (EngineLoop.QuitRequested) break;
			Thread.Sleep(5);
		}
		if (!destroysItself)
		{
			Console.WriteLine("Host: " + startName + " ran " + frames + " frames");
			Transform creature = minigame.cam.GetComponent<MinigameRunJumpDinoCameraScript>().targetObj;
			Console.WriteLine("Host: minigame running " + minigame.gameIsRunning + ", its creature " + (creature != null ? creature.name + " at " + creature.localPosition : "not made"));
			return 0;
		}
		Console.WriteLine("Host: " + startName + " did not finish within " + seconds + " seconds");
		return 1;
	}

	/// <summary>
	/// The minigame test scene's other objects: the minigame it starts (the run and jump game, whose
	/// camera follows the creature). No player is loaded to name a section of the catalogue, so the
	/// scene plays with section 11, the one that holds the creatures whole.
	/// </summary>
	public static MinigameRunJumpDinoBgScript MinigameScene()
	{
		Versions.SetContentVersion(11);
		MinigameRunJumpDinoBgScript game = (MinigameRunJumpDinoBgScript)SceneObject(typeof(MinigameRunJumpDinoBgScript), "MinigameRunJumpDino");
		game.cam.gameObject.AddComponent<MinigameRunJumpDinoCameraScript>();
		return game;
	}

	/// <summary>
	/// The creature models are art that is not here: each kind's model (section 11 names them all), its
	/// static variant and its egg get the parts the game reads: the body's mesh and clips, the sprite and
	/// the shadow.
	/// </summary>
	public static void CreatureModels()
	{
		int version = Versions.CONTENT_VERSION;
		Versions.SetContentVersion(11);
		foreach (CKind kind in Dinos.getKINDSList())
		{
			foreach (string name in new string[] { kind.object_name, kind.object_name + "_static", "dino_egg" + kind.id })
			{
				GameObject model = (GameObject)Resources.Load(name);
				GameObject body = new GameObject("static_dino");
				body.AddComponent<SkinnedMeshRenderer>();
				body.AddComponent<Animation>()["Idle"].speed = 1f;
				body.transform.parent = model.transform;
				new GameObject("shadow").transform.parent = model.transform;
				GameObject sprite = new GameObject("sprite");
				sprite.AddComponent<tk2dSprite>();
				sprite.transform.parent = model.transform;
			}
		}
		Versions.SetContentVersion(version);
	}

	// Sets each unset public field of an engine object type to a blank object of that type, as a scene
	// would: a GameObject, a component on a GameObject of its own, or an array of one of them. A scene
	// sets no field hidden from the inspector or not serialized.
	static void FillPlaceholders(object target, int depth)
	{
		if (depth <= 0) return;
		foreach (FieldInfo field in target.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			if (field.IsInitOnly || field.IsDefined(typeof(NonSerializedAttribute), false) || field.IsDefined(typeof(HideInInspector), false) || field.GetValue(target) is UnityEngine.Object) continue;
			Type type = field.FieldType;
			if (type.IsArray && IsEngineObject(type.GetElementType()))
			{
				if (field.GetValue(target) != null) continue;
				Array array = Array.CreateInstance(type.GetElementType(), 1);
				array.SetValue(Placeholder(type.GetElementType(), field.Name, depth), 0);
				field.SetValue(target, array);
			}
			else if (IsEngineObject(type))
			{
				field.SetValue(target, Placeholder(type, field.Name, depth));
			}
		}
	}

	static bool IsEngineObject(Type type)
	{
		return type == typeof(GameObject) || (typeof(Component).IsAssignableFrom(type) && !type.IsAbstract);
	}

	/// <summary>
	/// An object of a scene: the script on a GameObject of its own, its public fields set to blank
	/// placeholders before it wakes.
	/// </summary>
	public static Component SceneObject(Type type, string name)
	{
		return (Component)Placeholder(type, name, PlaceholderDepth + 1);
	}

	static object Placeholder(Type type, string name, int depth)
	{
		GameObject go = new GameObject(name);
		if (type == typeof(GameObject)) return go;
		go.SetActive(false);
		// The game's own GUI scripts sit on sprites of the 2D toolkit and read them in Awake.
		if (typeof(MonoBehaviour).IsAssignableFrom(type) && type.Assembly.GetName().Name == "Game") go.AddComponent<tk2dSprite>();
		Component component = type == typeof(Transform) ? go.transform : go.AddComponent(type);
		FillPlaceholders(component, depth - 1);
		go.SetActive(true);
		return component;
	}
}

// Prints the window events: the windows themselves live in scenes that are not in the repository.
class WindowLog : IEventListener
{
	public void HandleEvent(IEvent evt)
	{
		WindowEvent window = (WindowEvent)evt;
		Console.WriteLine("Host: window event " + window.action + " " + window.name);
	}
}
