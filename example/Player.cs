// The start: plays the Unity engine's part for one scene of the scripts in src/, one frame per line typed.
using System;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Builds one fixed scene with the src scripts attached, sends Awake and then Start once, and then
/// sends Update once per Frame call.
/// </summary>
public class Player
{
	public GameObject title, house, roof, lamp, screen, quitButton, label;
	public MovieTexture movie = new MovieTexture();
	public bool quit;
	/// <summary>
	/// These objects receive every lifecycle message, in this order; the label is not among them.
	/// </summary>
	GameObject[] scene;

	public Player(int width, int height)
	{
		Screen.width = width;
		Screen.height = height;
		// Application.Quit raises this event, so a script that quits ends the Main loop.
		Application.quitting += delegate { quit = true; };
		title = new GameObject();
		title.AddComponent<GUITexture>().pixelInset = new Rect(100, 50, 400, 200);
		GUIText text = title.AddComponent<GUIText>();
		text.pixelOffset = new Vector2(40, 20);
		text.fontSize = 15;
		ShellAligmentGUI shell = title.AddComponent<ShellAligmentGUI>();
		shell.screenWidth = 1920;
		shell.screenHeight = 1080;
		house = new GameObject();
		house.AddComponent<Renderer>();
		roof = new GameObject();
		roof.AddComponent<Renderer>();
		roof.transform.SetParent(house.transform);
		house.AddComponent<DisableObjects>().theObject = house;
		lamp = new GameObject();
		GameObject lights = new GameObject();
		// Fills the LightManager's non-public objects field before Awake and Start are sent; if
		// that field is absent, GetField returns null and SetValue throws.
		typeof(LightManager).GetField("objects", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(lights.AddComponent<LightManager>(), new GameObject[] { lamp });
		screen = new GameObject();
		screen.AddComponent<Renderer>().material = new Material();
		screen.GetComponent<Renderer>().material.mainTexture = movie;
		screen.AddComponent<PlayMovie>();
		quitButton = new GameObject();
		quitButton.AddComponent<NewBehaviourScript>();
		scene = new GameObject[] { title, house, roof, lamp, lights, screen, quitButton };
		Send("Awake");
		Send("Start");
		label = new GameObject();
		label.AddComponent<GUIText>().fontSize = 30;
		AlignmentGUI.ThisObjectCalculate(label, 1920, 1080);
	}

	void Send(string message)
	{
		foreach (GameObject gameObject in scene)
			gameObject.SendMessage(message);
	}

	public void Frame(string line)
	{
		KeyCode key;
		// The parse is case-sensitive, so "Q" or "E" sets that key for this frame only, while "q",
		// "enter" and any other text leave KeyCode.None.
		Input.keyDown = Enum.TryParse(line, out key) ? key : KeyCode.None;
		// These events go out before Update, in the same frame.
		if (line == "enter") house.SendMessage("OnTriggerEnter");
		if (line == "exit") house.SendMessage("OnTriggerExit");
		if (line == "click") quitButton.SendMessage("OnMouseUp");
		Send("Update");
	}

	public bool Shown(GameObject gameObject)
	{
		// Throws NullReferenceException on an object without a Renderer, such as the lamp, which
		// State reports by its active flag instead.
		return gameObject.GetComponent<Renderer>().enabled;
	}

	public string State()
	{
		Rect inset = title.guiTexture.pixelInset;
		GUIText text = title.guiText;
		return string.Format("title {0} {1} {2} {3}, offset {4} {5}, font {6}; label font {7}; house {8}, roof {9}; lamp {10}; movie {11}",
			inset.x, inset.y, inset.width, inset.height, text.pixelOffset.x, text.pixelOffset.y, text.fontSize,
			label.guiText.fontSize, Shown(house), Shown(roof), lamp.active, movie.isPlaying);
	}

	public static void Main(string[] args)
	{
		// Needs two integer arguments, width first and then height.
		Player player = new Player(int.Parse(args[0]), int.Parse(args[1]));
		Console.WriteLine(player.State());
		string line;
		// quit is checked before each read, so after a click that frame's state is printed and
		// then quit.
		while (!player.quit && (line = Console.ReadLine()) != null)
		{
			player.Frame(line.Trim());
			Console.WriteLine(player.State());
		}
		if (player.quit) Console.WriteLine("quit");
	}
}
