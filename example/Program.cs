// The Unity player's part on the engine stand-in: builds each scene, runs frames, and sends the clicks,
// key, collisions and visibility changes that its renderer, input and physics would.
using System;
using System.Linq;
using UnityEngine;
using SDK.Android;

// One sixteenth of a second is exact in binary, so the t += dt sum in Run never drifts: Run(1) is
// exactly 16 frames and Run(0.5f) is exactly 8.
const float dt = 0.0625f;
void Run(float seconds) { for (float t = 0; t < seconds; t += dt) Engine.Frame(dt); }
void Show(string text) => Console.WriteLine("> " + text);
// The GameObject constructor already adds the object to Engine.Objects, the current scene, so Make
// only sets x.
GameObject Make(string name, float x) {
	GameObject o = new(name);
	o.transform.position = new(x, 0, 0);
	return o;
}

// intro
GameObject mom = Make("BaGiaLamMom", 5), fadeIn = Make("fadeIn", 20);
AudioSource cry = mom.AddComponent<AudioSource>();
cry.enabled = false;
Make("body", 5).AddComponent<Animator>().transform.parent = mom.transform;
mom.AddComponent<BaGiaLamMom>().fadeIn = fadeIn;
// Runs frames until something enables cry, which is the loop's only exit; stop then records where
// the walk ended.
while (!cry.enabled)
	Engine.Frame(dt);
Vector3 stop = mom.transform.position;
Run(1);
Show($"afraid at {stop}, a second later at {mom.transform.position}, sound {cry.enabled}");
// Application.LoadLevel only records the name, so a non-null name marks the first scene change
// request.
while (Application.loadedLevelName == null)
	Engine.Frame(dt);
Show($"BaGiaLamMom at {mom.transform.position}, fadeIn at {fadeIn.transform.position}");

// StartGame
Engine.Objects.Clear();
GameObject panel = Make("fadeout", 0), play = Make("btnPlay", 0), sound = Make("btnSound", 0);
panel.AddComponent<fadeout>();
play.AddComponent<btnPlay>();
SpriteRenderer icon = sound.AddComponent<SpriteRenderer>();
sound.AddComponent<AudioSource>();
btnSound button = sound.AddComponent<btnSound>();
button.SoundOn = new Sprite { name = "SoundOn" };
button.SoundOff = new Sprite { name = "SoundOff" };
Run(2);
Show($"fadeout at {panel.transform.position}, sound button shows {icon.sprite.name}");
// Stands in for a tap on the sound button.
sound.SendMessage("OnMouseDown");
Show($"clicked: shows {icon.sprite.name}, stored sound {PlayerPrefs.GetInt("sound")}");
// Calls through the static listener stored by the last AndroidLBClient constructor, so a client
// must already exist from the frames above.
AndroidLBClient.ReportActivityResult(9002, -1);
// Input.down is cleared at the end of every frame, so Escape counts as pressed during the next
// frame only.
Input.Press(KeyCode.Escape);
Engine.Frame(dt);
play.SendMessage("OnMouseDown");
Show($"stored hp {PlayerPrefs.GetFloat("hp")}, gun {PlayerPrefs.GetInt("gun")}, boom {PlayerPrefs.GetInt("boom")}");

// map1
Engine.Objects.Clear();
GameObject boom = Make("boom", 0), jet = Make("TiemKich", 12), walker = Make("employ", 8), blast = Make("blast", 3), circle = Make("circle", 3);
boom.AddComponent<Animator>().enabled = false;
boom.AddComponent<Rigidbody2D>();
boom.AddComponent<BoxCollider2D>();
Circle grow = circle.AddComponent<Circle>();
grow.Bumm = boom.AddComponent<BoomTK>().Bumm = new AudioClip { name = "Bumm" };
grow.circle = circle;
// Parenting lets Destroy on blast remove circle too.
circle.transform.parent = blast.transform;
// Out of the scene, the template neither updates nor counts as a bomb, and Instantiate copies
// still get every component but its Transform.
Engine.Objects.Remove(boom);
jet.AddComponent<TiemKich>().boom = boom;
walker.AddComponent<employ>();
SpriteRenderer look = circle.AddComponent<SpriteRenderer>();
Run(0.5f);
Show($"circle scale {circle.transform.localScale}");
Run(1);
Show($"circle scale {circle.transform.localScale}, alpha {look.color.a:F2}, blast in scene {Engine.Objects.Contains(blast)}");
Run(2.5f);
GameObject[] bombs = Engine.Objects.Where(o => o.name == "boom").ToArray();
Show($"jet at {jet.transform.position}, {bombs.Length} bombs, walker in scene {Engine.Objects.Contains(walker)}");
// A ground-tagged collision, then one with the jet, to compare which one sets off a bomb.
bombs[0].SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = new GameObject("ground") { tag = "ground" } });
bombs[1].SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = jet });
foreach (GameObject b in bombs.Take(2))
	Show($"bomb exploding {b.GetComponent<Animator>().enabled}, body kept {b.GetComponent<Rigidbody2D>() != null}");
foreach (string message in new[] { "OnBecameInvisible", "OnBecameVisible", "OnBecameInvisible" }) {
	jet.SendMessage(message);
	Show($"{message}: scene holds {string.Join(", ", Engine.Objects.Select(o => o.name).Distinct())}");
}
