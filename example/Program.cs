// The engine's part: builds a scene from src/'s scripts, runs its frames, presses its buttons.
using UnityEngine;
using UnityEngine.UI;

// Gives reklamim the panel's animfor, whose IsOpen setter needs the Animator added above.
switch (args[0])
{
	case "menu":
		new GameObject("menu").AddComponent<menureklam>();
		var panel = new GameObject("panel");
		panel.AddComponent<Animator>();
		new GameObject("promotion").AddComponent<reklamim>().var = panel.AddComponent<animfor>();
		break;
	case "banner":
		new GameObject("banner").AddComponent<banner>();
		break;
	case "game":
		new GameObject("ads").AddComponent<adsOnGame>();
		var timer = new GameObject("timer");
		timer.AddComponent<Text>();
		var round = timer.AddComponent<zamanbitti>();
		round.kanvas = new GameObject("kanvas");
		round.kanvas2 = new GameObject("kanvas2") { active = false };
		break;
}
// args[1] is the run length in seconds: 1 runs frames 0 to 30.
Engine.Run(float.Parse(args[1]));
// Later arguments are method names sent after the run to enabled scripts on active objects.
args.Skip(2).ToList().ForEach(Engine.Send);
foreach (var text in Engine.objects.SelectMany(o => o.parts.OfType<Text>())) Engine.Log($"{text.gameObject.name} shows {text.text}");
