/*
 * Runs the built host example, Game.dll, through dotnet as a separate process for each test,
 * writes every input line at once and compares all of standard output against an exact expected
 * string. The constants below are the shared prefixes: adding the main menu and what it prints on
 * opening. Output from one line of input can only appear after the outputs of the lines before it,
 * so each expected string reads as a timeline of the inputs.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

/// <summary>
/// Each test starts the host example as a player would, types its input lines and reads what it prints.
/// </summary>
public class GameTests
{
	const string Menu = "add mainMenuScript";
	const string Opened = "icon sound\nplay mainMenuScript\n";
	const string Store = "open https://play.google.com/store/apps/details?id=com.example.carclimbracing\n";

	/// <summary>
	/// Closing standard input makes the host's read loop see null and exit; without it, ReadToEnd
	/// would block forever.
	/// </summary>
	static string Play (params string[] lines)
	{
		var start = new ProcessStartInfo ("dotnet", Path.Combine (AppContext.BaseDirectory, "Game.dll")) { RedirectStandardInput = true, RedirectStandardOutput = true };
		using (var game = Process.Start (start)) {
			game.StandardInput.Write (string.Join ("\n", lines) + "\n");
			game.StandardInput.Close ();
			var output = game.StandardOutput.ReadToEnd ();
			game.WaitForExit ();
			return output;
		}
	}

	[Fact]
	public void MainMenuOpensWithMusicAndTheSoundIcon ()
	{
		Assert.Equal (Opened, Play (Menu));
	}

	[Fact]
	public void StartButtonClicksAndLoadsTheLevelMenuOnTheScaledLayout ()
	{
		var started = "play once button\nlevel levelMenu\n";
		// At the default 480 by 320 screen, 280 170 clicks Start. After the resize, the same point
		// prints nothing, while 560 340 (twice 280 170) clicks on the 960 by 640 layout.
		Assert.Equal (Opened + started + started, Play (Menu, "touch 280 170", "screen 960 640", "touch 280 170", "touch 560 340"));
	}

	[Fact]
	public void SoundButtonStopsTheSourcesPresentAtAwakeThenRestartsTheMenuOnly ()
	{
		// back is added before the menu and back1 after it, so only back's AudioSource is stopped;
		// the second touch restarts only the menu's.
		var output = Play ("add back", Menu, "add back1", "touch 380 250", "touch 380 250");
		Assert.Equal (Opened + "icon soundmute\nstop back\nstop mainMenuScript\nplay mainMenuScript\nicon sound\n", output);
	}

	[Fact]
	public void RateButtonClicksOnlyWhileTheSoundIsOnThenOpensTheStore ()
	{
		var output = Play (Menu, "touch 200 260", "touch 380 250", "touch 200 260");
		Assert.Equal (Opened + "play once button\n" + Store + "icon soundmute\nstop mainMenuScript\n" + Store, output);
	}

	[Fact]
	public void EscapeQuitsTheMainMenu ()
	{
		Assert.Equal (Opened + "quit\n", Play (Menu, "key Escape"));
	}

	[Theory]
	[InlineData ("FunctieSchimbareNumere", "3levelMenu", 0, 9)]
	[InlineData ("FunctieSchimbareNumere1", "bronze", 1, 10)]
	public void TreciMaiDeparteVibratesAlongTheChainThenBackToDifficultyAndNoFurther (string script, string level, int first, int last)
	{
		// Builds, for the first case, 3levelMenu, 3levelMenu1 through 3levelMenu9, then
		// 2menuSelectareDif: eleven scenes.
		var levels = Enumerable.Range (first, last - first + 1).Select (i => i == 0 ? level : level + i).Append ("2menuSelectareDif").ToList ();
		// One press per scene gives eleven presses but only ten moves, so the last press, on
		// 2menuSelectareDif, must print nothing.
		var input = new[] { "add " + script, "level " + levels[0] }.Concat (levels.Select (l => "press treciMaiDeparte"));
		var expected = "level " + levels[0] + "\n" + string.Concat (levels.Skip (1).Select (l => "vibrate\nlevel " + l + "\n"));
		Assert.Equal (expected, Play (input.ToArray ()));
	}

	[Fact]
	public void WrongAnswerShowsTryAgainThenABlankOneSecondLater ()
	{
		// The blank text only appears after the mark, so it comes between 0.5 and 1 second after
		// the wrong answer.
		var output = Play ("add FunctieSchimbareNumere1", "press raspunsGresit", "wait 0.5", "level mark", "wait 0.5");
		Assert.Equal ("text   Try\n\ragain!\nlevel mark\ntext  \n", output);
	}

	[Theory]
	[InlineData ("back")]
	[InlineData ("back1")]
	[InlineData ("FunctieSchimbareNumere1")]
	public void EscapeReleasedGoesBackToDifficultySelection (string script)
	{
		Assert.Equal ("level bronze4\nlevel 2menuSelectareDif\n", Play ("add " + script, "level bronze4", "touch 1 1", "key Escape"));
	}

	[Theory]
	[InlineData ("backBronze", "intoarcerebronze", "4bronzeLVL")]
	[InlineData ("backGold", "intoarcere", "4goldLVL")]
	public void BackButtonsLoadTheirLevelScene (string script, string method, string level)
	{
		Assert.Equal ("level " + level + "\n", Play ("add " + script, "press " + method));
	}

	[Theory]
	[InlineData ("false", "destroyed TimedObjectDestructor\ndestroyed child\n")]
	[InlineData ("true", "destroyed TimedObjectDestructor\n")]
	public void TimedObjectDestructorDestroysAfterTimeOutWithChildUnlessDetached (string detachChildren, string destroyed)
	{
		// The mark splits the wait, so nothing is destroyed within the first second of the
		// two-second timeOut.
		var output = Play ("add TimedObjectDestructor timeOut=2 detachChildren=" + detachChildren, "wait 1", "level mark", "wait 1");
		Assert.Equal ("level mark\n" + destroyed, output);
	}
}
