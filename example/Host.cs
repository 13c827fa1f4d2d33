// The host example: plays the engine's part. It builds the scene that controlTerms finds, starts it,
// calls a button's handler if one is named, and prints what came of it.
using UnityEngine;
using UnityEngine.UI;

public static class Host
{
	public static controlTerms Play (int width, int height)
	{
		// Start reads the screen size, so it must be set first; in the tests 800 by 600 picks the
		// landscape sprite and 600 by 600 the portrait one.
		Screen.width = width;
		Screen.height = height;
		// Objects are kept by name in a static scene, so a later Play with the same names replaces
		// these and Find returns the newest.
		new GameObject("Canvas", typeof(Image));
		new GameObject("noThanksButton", typeof(RectTransform));
		new GameObject("iAgreeButton", typeof(RectTransform));
		new GameObject("link", typeof(Text), typeof(RectTransform));
		var terms = new controlTerms { landscape = new Sprite { name = "landscape" }, portrait = new Sprite { name = "portrait" } };
		terms.Start();
		return terms;
	}

	/// <summary>
	/// An unknown name makes GameObject.Find return null, and this call then throws.
	/// </summary>
	public static T Find<T> (string name) => (T)GameObject.Find(name).GetComponent(typeof(T));

	public static void Main (string[] args)
	{
		var terms = Play(int.Parse(args[0]), int.Parse(args[1]));
		// Width and height must come first; an optional third argument names the handler.
		if (args.Length > 2)
		{
			Action handler = args[2] switch
			{
				"OnLink" => terms.OnLink,
				"OnAgree" => terms.OnAgree,
				"OnDisagree" => terms.OnDisagree,
				_ => throw new ArgumentException("the handler is OnLink, OnAgree or OnDisagree")
			};
			handler();
		}
		Console.WriteLine("background: " + Find<Image>("Canvas").sprite.name);
		Console.WriteLine("link: " + Find<Text>("link").text);
		foreach (var name in new[] { "noThanksButton", "iAgreeButton", "link" })
		{
			var rect = Find<RectTransform>(name);
			Console.WriteLine(name + ": " + rect.anchorMin + " " + rect.anchorMax);
		}
		Console.WriteLine("level loaded: " + (Application.level ?? "none"));
		Console.WriteLine("address opened: " + (Application.url ?? "none"));
		Console.WriteLine("quit: " + Application.quit);
	}
}
