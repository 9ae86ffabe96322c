/*
 * Builds a headless scene from the game's behaviours. A root object carries the menu, sound,
 * loading, exit, store, map and rate scripts, panel objects are wired into their fields, and named
 * buttons carry a UIButton that calls a handler. After wiring, Awake and then Start go to every
 * panel, the root and the mover. Run turns one word into a click, an Escape release or a
 * broadcast, and Status reports the state, the map index and the shown panels.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class Scene {
	GameObject root = new("UI Root");
	List<GameObject> panels = new();
	Dictionary<string, GameObject> buttons = new();
	public Move mover = new GameObject("Mover").AddComponent<Move>();

	public Scene () {
		var menu = root.AddComponent<MenuFps1>();
		menu.menuFps1 = Panel("menu");
		menu.at = menu.menuFps1.AddComponent<AlphaTween>();
		root.AddComponent<UIAnimation>();
		root.AddComponent<GameSoundResR>().click = root.AddComponent<AudioSource>();
		root.AddComponent<Loading>().loading = Panel("loading");
		var exit = root.AddComponent<ExitFps1>();
		exit.exitFps1 = Panel("exit");
		exit.quitBtn = new GameObject("QuitBtn");
		var store = root.AddComponent<StoreFps1>();
		store.storeFps1 = Panel("store");
		store.settingFps1 = Panel("setting");
		store.level = new GameObject("level");
		store.wp = new GameObject("wp");
		store.tabs = new[] { new GameObject("tab0"), new GameObject("tab1") };
		var map = root.AddComponent<MapFps1>();
		map.mapFps1 = Panel("map");
		var rate = root.AddComponent<PlayRateFps1>();
		rate.playRateFps1 = Panel("rate");
		rate.playRateFps1.SetActive(false);
		Buttons("PlayBtn ShopBtn SettingBtn MoreBtn ExitBtn ShareBtn RateBtn Game1 GetFreeCoinsBtn", menu.OnClick);
		Buttons("Map1 Map2 Map3 Map4 BackBtn", map.OnClick);
		Buttons("Close22 Rate22", rate.PlayRateBtnResponse, true);
		// Every later Update sees a frame of 0.1 seconds.
		Time.deltaTime = 0.1f;
		// Sent only after every field is wired, because Awake reads those fields (Loading.Awake
		// hides its panel, for example). Buttons receive neither message.
		Send("Awake");
		Send("Start");
	}

	GameObject Panel (string name) {
		var panel = new GameObject(name);
		// Registering the panel lets Send reach its components and lets Status list it.
		panels.Add(panel);
		return panel;
	}

	void Buttons (string names, Action handler, bool rate = false) {
		foreach (var name in names.Split()) {
			var button = buttons[name] = new GameObject(name);
			if (rate)
				button.AddComponent<BtnClick>();
			button.AddComponent<UIButton>().onClick = handler;
		}
	}

	public void Send (string message) {
		// Panels go first in creation order, then the root, then the mover.
		foreach (var o in panels.Append(root).Append(mover.gameObject))
			o.SendMessage(message);
	}

	public void WaitForLoading () {
		// Repeats Update until the loading panel is hidden; if nothing hides it, this never
		// returns.
		while (Loading.loadScript.loading.activeSelf)
			Send("Update");
	}

	public bool Run (string arg) {
		if (buttons.TryGetValue(arg, out var button))
			button.SendMessage("OnClick");
		else if (arg == "Escape") {
			// Set for one Update only, so GetKeyUp(Escape) is true just then and later Updates see
			// no key.
			Input.keyUp = KeyCode.Escape;
			Send("Update");
			Input.keyUp = null;
		} else if (arg is "ShowMap" or "HideMap" or "ShowPlayRate")
			Send(arg);
		else
			return false;
		return true;
	}

	/// <summary>
	/// Active panels appear in creation order, giving "LOADING 0 menu loading" straight after
	/// construction, for example.
	/// </summary>
	public string Status () => $"{GameR.gameState} {GameR.mapManager.curMapIndex} {string.Join(" ", panels.Where(p => p.activeSelf).Select(p => p.name))}";

	public static void Main (string[] args) {
		var scene = new Scene();
		scene.WaitForLoading();
		foreach (var arg in args) {
			// Reload builds a fresh scene but does not wait for loading.
			if (arg == "Reload")
				scene = new Scene();
			else if (!scene.Run(arg))
				Console.Write("unknown ");
			Console.WriteLine($"{arg}: {scene.Status()}");
		}
		Console.WriteLine($"Move: z = {scene.mover.transform.position.z}");
	}
}
