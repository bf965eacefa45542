/*
 * Runs the built example in a child process per case and checks that its whole output contains
 * each expected text, where every log line starts with the logging frame's time in seconds; a text
 * spanning several lines must match consecutive output lines.
 */
using System.Diagnostics;
using Xunit;

public class Jobs
{
	/// <summary>
	/// Follows "set up N" in the Appodeal stub's log, naming the networks disabled before
	/// initialize.
	/// </summary>
	const string networks = " without startapp, applovin, chartboost\n";

	static string prints(string args, params string[] lines)
	{
		var start = new ProcessStartInfo("dotnet", "example.dll " + args) { RedirectStandardOutput = true };
		var printed = Process.Start(start).StandardOutput.ReadToEnd();
		foreach (var line in lines) Assert.Contains(line, printed);
		return printed;
	}

	[Fact]
	public void menu_ads() => prints("menu 1", "0.00 Appodeal show 16 refused: not set up", "1.00 Appodeal set up 16 without applovin, chartboost\n1.00 Appodeal set up 1 without applovin, chartboost\n1.00 Appodeal show 16 shown");

	[Fact]
	public void store_link() => prints("menu 0 reklam", "0.00 open https://play.google.com/store/apps/details?id=");

	[Fact]
	public void close_panel() => prints("menu 0 gizle", "0.00 panel Animator IsOpen = False");

	[Fact]
	public void banner_ads() => prints("banner 100", "0.00 Appodeal set up 1" + networks + "0.00 Appodeal set up 16" + networks + "0.00 Appodeal show 16 shown\n0.00 Appodeal show 1 shown", "99.03 Appodeal show 1 shown");

	[Fact]
	public void interstitial_on_demand() => prints("banner 0 Goster", "0.00 Appodeal show 1 shown\n0.00 Appodeal show 1 shown");

	[Fact]
	public void game_ads() => prints("game 60", "0.00 Appodeal set up 1" + networks + "0.00 Appodeal hide 16\n0.00 Appodeal show 1 shown", "59.03 Appodeal show 1 shown");

	[Fact]
	public void round_countdown()
	{
		prints("game 30", "30.00 timer shows 30");
		prints("game 62", "62.00 timer shows 1\n");
		// Nothing follows the load line, since LoadLevel empties the object list and the final
		// text dump then finds none.
		Assert.EndsWith("63.00 load level 2\n", prints("game 70", "59.00 kanvas2 active = True\n59.00 kanvas active = False"));
	}
}
