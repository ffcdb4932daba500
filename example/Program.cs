// Unity's part for UFOController: builds the UFO, calls Start, then FixedUpdate once a step.
using System;
using System.Reflection;
using UnityEngine;

var ufo = new UFOController
{
  _beam = new GameObject(),
  audManager = new AudioSource(),
  beamSound = new AudioClip { name = "beam" },
  moveSound = new AudioClip { name = "move" }
};
var rigidbody = new Rigidbody();
ufo.components.Add(rigidbody);
// Invokes a non-public, parameterless instance method on the UFO by name through reflection, so
// Start and FixedUpdate run as the host would run them.
void Call(string method) => typeof(UFOController).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ufo, null);

Call("Start");
// Each argument is one physics step written as "horizontal,vertical", with an optional third
// field.
foreach (var step in args)
{
  var parts = step.Split(',');
  Input.axes["Horizontal"] = float.Parse(parts[0]);
  Input.axes["Vertical"] = float.Parse(parts[1]);
  // A third field with any content holds Mouse0 down for this step only.
  Input.held = parts.Length > 2 ? KeyCode.Mouse0 : null;
  Call("FixedUpdate");
  // This is only the last AddForce argument of the step, because the stub replaces the force
  // instead of adding to it.
  var force = rigidbody.force;
  Console.WriteLine($"heading {ufo.transform.heading:0.##}, force ({force.x:0.00}, {force.y:0.00}, {force.z:0.00}), "
    + $"beam {ufo._beam.activeInHierarchy}, sound {ufo.audManager.clip?.name ?? "none"}, loop {ufo.audManager.loop}");
}
