/*
 * Runs ResetableObject outside Unity, moving it by hand after its private Start and printing
 * position and velocity after each of pause, resume and reset.
 */
#:project ../src
using System.Reflection;
using UnityEngine;

// Unity's part: start the script and move the body.
var o = new ResetableObject();
o.transform.position = new Vector3(0, 10, 0);
// Start is non-public, so reflection calls it, after the starting position (0, 10, 0) is set.
typeof(ResetableObject).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(o, null);
o.transform.position = new Vector3(0, 8, 0);
o.rigidbody.velocity = new Vector3(0, -2, 0);
Show("moved");
o.PauseObject(); Show("paused");
o.ResumeObject(); Show("resumed");
o.ResetObject(); Show("reset");

void Show(string step) => Console.WriteLine($"{step}: position {o.transform.position}, velocity {o.rigidbody.velocity}");
