// The start: plays Unity's part, building the scene and running a frame a letter.
using System;
using UnityEngine;
// Builds a flamethrower object with an audio source, a flames component and two particle emitters,
// plus a target with a Damage component, then runs one frame per character of the joined
// arguments, printing the time, whether audio plays, the first emitter's flag and the scene's
// object names.
var flamethrower = new GameObject("flamethrower");
var audio = flamethrower.AddComponent<AudioSource>();
var flames = flamethrower.AddComponent<flames>();
flames.flamesound = new AudioClip();
flames.flameEmitters = new[] { flamethrower.AddComponent<ParticleEmitter>(), flamethrower.AddComponent<ParticleEmitter>() };
var target = new GameObject("target");
var damage = target.AddComponent<Damage>();
damage.explosion = new GameObject("explosion").AddComponent<Rigidbody>();
damage.ReplaceDead = new GameObject("burnt");
damage.ReplaceDead.AddComponent<FlameDead>();
Player.scene.AddRange(new[] { flamethrower, target });
foreach (var letter in string.Concat(args)) {
	// The key is set again for every letter, so "mm" holds the button for two frames and any other
	// letter releases it.
	Input.heldKey = letter == 'm' ? "mouse 0" : null;
	if (letter == 'h') target.SendMessage("OnParticleCollision");
	Player.Frame();
	Console.WriteLine($"{Time.time} {audio.isPlaying} {flames.flameEmitters[0].emit} {string.Join(" ", Player.scene.ConvertAll(g => g.name))}");
}
