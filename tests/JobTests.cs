/*
 * Runs the menu and trigger scripts against the engine stubs and checks what they ask the engine
 * for: levels, cameras, quality and quitting. Click builds one menu over four cameras written as a
 * string of 1s and 0s, sets the named flags by reflection, clicks once and returns the cameras in
 * the same form. Because that engine state is static, tests that assert on leftover state clear it
 * first.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// Engine state is static, so the tests stay in one class.
public class JobTests {

	static string Click (string cameras, params string[] flags) {
		// Only the character '1' enables a camera; the string needs at least four characters, or
		// reading all[3] throws.
		var all = cameras.Select(c => new Camera { enabled = c == '1' }).ToArray();
		var item = new MainMenu { camera1 = all[0], camera2 = all[1], camera3 = all[2], camera4 = all[3] };
		foreach (var flag in flags) {
			typeof(MainMenu).GetField(flag).SetValue(item, true);
		}
		item.OnMouseUp();
		return string.Concat(all.Select(c => c.enabled ? 1 : 0));
	}

	[Fact]
	public void HoverTintsBlueThenWhite () {
		var item = new MainMenu();
		item.OnMouseEnter();
		Assert.Equal(Color.blue, item.renderer.material.color);
		item.OnMouseExit();
		Assert.Equal(Color.white, item.renderer.material.color);
	}

	[Fact]
	public void LevelFlagsAskForTheirLevel () {
		foreach (var flag in typeof(MainMenu).GetFields().Where(f => f.Name.StartsWith("LoadLevel"))) {
			Click("1000", flag.Name);
			// Substring(9) drops the nine-letter LoadLevel prefix, so LoadLevel4 must ask for the
			// boxed int 4.
			Assert.Equal(int.Parse(flag.Name.Substring(9)), Application.requestedLevel);
		}
		Click("1000", "Author");
		Assert.Equal(5, Application.requestedLevel);
		Click("1000", "BackM");
		Assert.Equal(7, Application.requestedLevel);
	}

	[Theory]
	[InlineData("Settings", "1011", "0111")]
	[InlineData("Worlds", "1110", "0001")]
	[InlineData("Menulvl", "1101", "0010")]
	[InlineData("Back", "0111", "1001")]
	public void CameraFlagsSwitchCameras (string flag, string before, string after) {
		// For example, Settings on 1011 is expected to leave only the first camera off, giving
		// 0111.
		Assert.Equal(after, Click(before, flag));
	}

	[Fact]
	public void QualityFlagsSetTheirLevel () {
		foreach (var (flag, level) in new[] { ("Medium", QualityLevel.Good), ("High", QualityLevel.Beautiful), ("Fantastic", QualityLevel.Fantastic), ("Low", QualityLevel.Simple) }) {
			Click("1000", flag);
			Assert.Equal(level, QualitySettings.currentLevel);
		}
	}

	[Fact]
	public void QuitAsksToQuit () {
		Application.quitRequested = false;
		Click("1000", "Quit");
		Assert.True(Application.quitRequested);
	}

	[Fact]
	public void OneClickRunsEveryFlagSet () {
		// One click must honour all three flags: 1000 becomes 0001, level 4 and Beautiful quality.
		Assert.Equal("0001", Click("1000", "LoadLevel4", "Worlds", "High"));
		Assert.Equal(4, Application.requestedLevel);
		Assert.Equal(QualityLevel.Beautiful, QualitySettings.currentLevel);
	}

	[Fact]
	public void LevelLoadTriggerLoadsItsSceneForAnyTag () {
		new LevelLoadTrigger { levelToLoad = "cave" }.OnTriggerEnter(new Collider { tag = "Enemy" });
		Assert.Equal("cave", Application.requestedLevel);
	}

	[Fact]
	public void LoaderTriggerLoadsOnlyForPlayer () {
		Application.requestedLevel = null;
		var trigger = new LoaderTrigger();
		trigger.OnTriggerEnter(new Collider { tag = "Enemy" });
		// requestedLevel was cleared above, so null here shows an Enemy tag asked for nothing.
		Assert.Null(Application.requestedLevel);
		trigger.OnTriggerEnter(new Collider { tag = "Player" });
		Assert.Equal("loader 3", Application.requestedLevel);
	}

	[Fact]
	public void StoredNumbersReadBackAsStates () {
		// Casting 0 to 4 gives each stored number's state name, joined with spaces.
		Assert.Equal("Idle Walking Trotting Running Jumping", string.Join(" ", Enumerable.Range(0, 5).Select(i => (CharacterState)i)));
	}
}
