/*
 * Builds the scene by hand and drives it from standard input. Load sends Awake to every behaviour
 * before Start to any, so each static instance is set before any Start runs. Main calls the named
 * IAPManager method for each line, then runs 30 frames and prints the UI state.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public static class Scene
{
	public static FpsCounter Load()
	{
		var iap = new IAPManager { IAPPanel = new GameObject(), IAPButton = new GameObject(), cashText = new Text() };
		for (int id = 0; id < 5; id++)
			iap.productList.Add(new Product { id = id, money = 1000 * (id + 1) });
		var fps = new FpsCounter();
		MonoBehaviour[] scene = { new Game(), new Player(), new GuiManager { fpsText = new Text() }, new GuiControls { controls = new GameObject() }, new NewConfig { ratePanel = new GameObject() }, new OpenIABTest(), iap, fps, new ClearAndLoadNextLevel() };
		foreach (var behaviour in scene)
			behaviour.SendMessage("Awake");
		foreach (var behaviour in scene)
			behaviour.SendMessage("Start");
		return fps;
	}

	static void Main()
	{
		var fps = Load();
		var iap = IAPManager.instance;
		Time.deltaTime = 1 / 60f;
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			var words = line.Split(' ');
			var method = typeof(IAPManager).GetMethod(words[0]);
			// An unknown name or a wrong word count skips the call, and int.Parse throws on a
			// non-numeric argument.
			if (method != null && method.GetParameters().Length == words.Length - 1)
				method.Invoke(iap, words.Length > 1 ? new object[] { int.Parse(words[1]) } : null);
			for (int frame = 0; frame < 30; frame++)
				fps.SendMessage("Update");
			Console.WriteLine($"cash {iap.cashText.text}, shop {iap.IAPPanel.activeSelf}, button {iap.IAPButton.activeSelf}, fps {GuiManager.Instance.fpsText.text}");
		}
	}
}
