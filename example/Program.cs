// Does the engine's part: builds the scene, sends Awake, Start and OnTriggerEnter, and prints what they did.
using System;
using JalriTec;
using UnityEngine;
using UnityEngine.UI;

// The level is parsed before any object exists, so a missing or non-numeric first argument stops
// the run here.
Constants.selectedLevel = int.Parse(args[0]);
// Sound stays on unless "mute" appears anywhere among the arguments, first included.
UserPrefs.isSound = Array.IndexOf(args, "mute") < 0;
// A second argument other than mute names the tag of a stranger, so "5 mute" still lets the player
// itself touch the pickup.
string tag = args.Length > 1 && args[1] != "mute" ? args[1] : null;

GameObject soundManager = new GameObject("SoundManager");
soundManager.AddComponent<AudioSource>();
soundManager.AddComponent<SoundManager>().sounds = new[] { new AudioClip { name = "upgrade" } };
// SendMessage calls Awake on each component of this object that has one, which sets
// SoundManager.Instance before anything can play a sound.
soundManager.SendMessage("Awake");

GameObject player = new GameObject("Player") { tag = "Player" };
Stats stats = player.AddComponent<Stats>();
stats.PlayerHealthBar = new GameObject("HealthBar").AddComponent<Image>();
// Both effect objects start hidden, so the last printed line shows whether SetEffectOn and
// LevelCompleteEffect turned them on.
stats.PowerUpEffect = new GameObject("PowerUpEffect");
stats.PowerUpEffect.SetActive(false);
stats.LevelComplete = new GameObject("LevelComplete");
stats.LevelComplete.SetActive(false);
player.AddComponent<PlayerControl>();
player.AddComponent<AudioSource>();
AudioManagerGAME audio = player.AddComponent<AudioManagerGAME>();
audio.attack1Sounds = new[] { new AudioClip { name = "swing1" }, new AudioClip { name = "swing2" } };
audio.attackHitSounds = new[] { new AudioClip { name = "hit" } };
audio.attackBlockSounds = new AudioClip[0];
Collider collider = player.AddComponent<Collider>();
// Start goes to every player component at once, after all fields above are filled in.
player.SendMessage("Start");

GameObject pickup = new GameObject("HealthPickup");
pickup.AddComponent<HealthRegeneration>();
if (tag != null)
{
    // The stranger's own collider replaces the player's, so the pickup is touched by something
    // tagged otherwise, e.g. "5 Enemy".
    collider = new GameObject(tag) { tag = tag }.AddComponent<Collider>();
}
pickup.SendMessage("OnTriggerEnter", collider);
// The pickup counts as false once destroyed, through the implicit bool conversion that Object
// defines.
Console.WriteLine($"health {stats.health} of {stats.TotalHealth}, bar {stats.PlayerHealthBar.fillAmount}, pickup {(pickup ? "still there" : "destroyed")}");

audio.playAttack1Sound();
audio.playAttackHitSound();
audio.playAttackBlockSound();
stats.SetEffectOn();
stats.LevelCompleteEffect();
Console.WriteLine($"power-up effect {stats.PowerUpEffect.activeSelf}, level complete {stats.LevelComplete.activeSelf}");
