using System;
using System.IO;
using System.Linq;
using UnityEngine;
using SDK.Android;
using Xunit;

// One class, so that the tests run one at a time on the engine stand-in's static scene.
public class GameTests {
	/// <summary>
	/// A sixteenth of a second is exact in binary, so Run(2) is exactly 32 frames.
	/// </summary>
	const float dt = 0.0625f;
	StringWriter output = new();

	public GameTests() {
		Engine.Objects.Clear();
		Console.SetOut(output);
	}

	static void Run(float seconds) { for (float t = 0; t < seconds; t += dt) Engine.Frame(dt); }

	[Fact]
	public void IntroWalkStopsInFrightThenFadesAndLoadsStartGame() {
		GameObject mom = new("mom"), fadeIn = new("fadeIn");
		mom.transform.position = new(5, 0, 0);
		AudioSource cry = mom.AddComponent<AudioSource>();
		cry.enabled = false;
		new GameObject("body").AddComponent<Animator>().transform.parent = mom.transform;
		mom.AddComponent<BaGiaLamMom>().fadeIn = fadeIn;
		// Runs until the sound is enabled; the asserts then expect no movement for one second and
		// the sound off by the end of the next.
		while (!cry.enabled)
			Engine.Frame(dt);
		float x = mom.transform.position.x;
		Run(1);
		Assert.Equal(x, mom.transform.position.x);
		Run(1);
		Assert.False(cry.enabled);
		Run(6);
		Assert.Equal(-2.65f, fadeIn.transform.position.x);
		Assert.Equal("StartGame", Application.loadedLevelName);
	}

	[Fact]
	public void FadeoutPanelSlidesToLeftKeepingHeight() {
		GameObject panel = new("panel");
		panel.transform.position = new(0, 3, 0);
		panel.AddComponent<fadeout>();
		Run(2);
		Assert.Equal(new Vector3(-16, 3, 0), panel.transform.position);
	}

	[Fact]
	public void WalkerMovesLeftAndLeavesPastMinusTen() {
		GameObject walker = new("employ");
		walker.AddComponent<employ>();
		Run(2);
		Assert.Equal(-10, walker.transform.position.x);
		// One more frame after reaching -10 must remove the walker from the scene.
		Engine.Frame(dt);
		Assert.DoesNotContain(walker, Engine.Objects);
	}

	[Fact]
	public void JetDropsBombsAndLeavesViewOnlyAfterItWasSeen() {
		GameObject bomb = new("bomb"), jet = new("jet");
		// Out of the scene the template only serves Instantiate, so every bomb counted below is a
		// copy.
		Engine.Objects.Remove(bomb);
		jet.AddComponent<TiemKich>().boom = bomb;
		Run(3);
		Assert.Equal(-9, jet.transform.position.x);
		Assert.InRange(Engine.Objects.Count(o => o.name == "bomb"), 3, 5);
		// Leaving view before ever being seen must not remove the jet; only invisible after
		// visible does.
		jet.SendMessage("OnBecameInvisible");
		Assert.Contains(jet, Engine.Objects);
		jet.SendMessage("OnBecameVisible");
		jet.SendMessage("OnBecameInvisible");
		Assert.DoesNotContain(jet, Engine.Objects);
	}

	[Fact]
	public void BombExplodesOnGroundOnly() {
		GameObject bomb = new("bomb");
		Animator blast = bomb.AddComponent<Animator>();
		blast.enabled = false;
		bomb.AddComponent<Rigidbody2D>();
		bomb.AddComponent<BoomTK>().Bumm = new AudioClip { name = "Bumm" };
		// A collision with an untagged object, here the bomb itself, must leave the body in place.
		bomb.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = bomb });
		Assert.NotNull(bomb.GetComponent<Rigidbody2D>());
		bomb.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = new GameObject("ground") { tag = "ground" } });
		Assert.True(blast.enabled);
		Assert.Null(bomb.GetComponent<Rigidbody2D>());
		Assert.Contains("PlayClipAtPoint Bumm", output.ToString());
	}

	[Fact]
	public void BlastCircleGrowsFadesAndRemovesItsParent() {
		GameObject blast = new("blast"), circle = new("circle");
		circle.transform.parent = blast.transform;
		SpriteRenderer look = circle.AddComponent<SpriteRenderer>();
		Circle grow = circle.AddComponent<Circle>();
		grow.circle = circle;
		grow.Bumm = new AudioClip { name = "Bumm" };
		Run(0.5f);
		Assert.InRange(circle.transform.localScale.x, 2, 13);
		Run(1);
		Assert.True(look.color.a < 1);
		// Destroy on blast also removes circle through its parent link, so a single call can empty
		// the scene.
		Assert.Empty(Engine.Objects);
	}

	[Fact]
	public void SoundButtonShowsStoredSettingAndClickToggles() {
		Sprite on = new(), off = new();
		foreach (int stored in new[] { 0, 1 }) {
			PlayerPrefs.SetInt("sound", stored);
			GameObject sound = new("btnSound");
			SpriteRenderer icon = sound.AddComponent<SpriteRenderer>();
			AudioSource music = sound.AddComponent<AudioSource>();
			// Music starts disabled, so its state after one frame shows which stored setting was
			// applied.
			music.enabled = false;
			sound.AddComponent<btnSound>().SoundOn = on;
			sound.GetComponent<btnSound>().SoundOff = off;
			Engine.Frame(dt);
			Assert.Same(stored == 0 ? on : off, icon.sprite);
			Assert.Equal(stored == 0, music.enabled);
			sound.SendMessage("OnMouseDown");
			Assert.Same(stored == 0 ? off : on, icon.sprite);
			Assert.Equal(stored == 1, music.enabled);
			Assert.Equal(1 - stored, PlayerPrefs.GetInt("sound"));
		}
	}

	[Fact]
	public void PlayButtonStartsSdkOnceForwardsResultsExitsAndStartsMap() {
		// The expected list below holds prints from both buttons, so startSDK and the ad calls
		// must appear once in total.
		new GameObject("btnPlay").AddComponent<btnPlay>();
		Run(1);
		Engine.Objects.Clear();
		btnPlay play = new GameObject("btnPlay").AddComponent<btnPlay>();
		Engine.Frame(dt);
		// Goes through the static listener to an LBControl event, and the expected print needs a
		// handler that forwards it back to the client.
		AndroidLBClient.ReportActivityResult(9002, -1);
		Input.Press(KeyCode.Escape);
		Engine.Frame(dt);
		Assert.Equal(new[] { "startSDK", "trackAppView", "setBannerAdListener", "loadBannerAd", "onActivityResult 9002 -1", "exitApp", "disConnect" },
			output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
		play.gameObject.SendMessage("OnMouseDown");
		Assert.Equal(1.0f, PlayerPrefs.GetFloat("hp"));
		Assert.Equal(0, PlayerPrefs.GetInt("gun"));
		Assert.Equal(30, PlayerPrefs.GetInt("boom"));
		Assert.Equal("map1", Application.loadedLevelName);
	}
}
