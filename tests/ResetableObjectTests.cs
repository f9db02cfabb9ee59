/*
 * xUnit checks that ResetObject, PauseObject and ResumeObject restore or freeze a body's position,
 * velocities, gravity and kinematic flag, relative to what Start saw.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

public class ResetableObjectTests {
	static readonly Vector3 start = new Vector3(1, 2, 3), moving = new Vector3(0, -2, 1);

	/// <summary>
	/// Sets position and velocity before calling the private Start, so Start sees these values.
	/// </summary>
	static ResetableObject Started(Vector3 velocity) {
		var o = new ResetableObject();
		o.transform.position = start;
		o.rigidbody.velocity = velocity;
		typeof(ResetableObject).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, null);
		return o;
	}

	[Fact]
	public void ResetPutsTheBodyBackAtRest() {
		var o = Started(Vector3.zero);
		var rb = o.rigidbody;
		// Chained assignment gives position and both velocities the same value, all differing from
		// the start.
		o.transform.position = rb.velocity = rb.angularVelocity = moving;
		o.ResetObject();
		Assert.Equal((start, Vector3.zero, Vector3.zero), (o.transform.position, rb.velocity, rb.angularVelocity));
	}

	[Fact]
	public void PauseFreezesAndResumeRestores() {
		var o = Started(Vector3.zero);
		var rb = o.rigidbody;
		rb.velocity = rb.angularVelocity = moving;
		o.PauseObject();
		// Paused means zero velocities, gravity off and kinematic on.
		Assert.Equal((Vector3.zero, Vector3.zero, false, true), (rb.velocity, rb.angularVelocity, rb.useGravity, rb.isKinematic));
		o.ResumeObject();
		Assert.Equal((moving, moving, true, false), (rb.velocity, rb.angularVelocity, rb.useGravity, rb.isKinematic));
	}

	[Fact]
	public void ResumeWithoutPauseRestoresStartingVelocity() {
		// Starts with velocity (0, -2, 1), so Resume with no Pause must give back that velocity.
		var o = Started(moving);
		o.ResumeObject();
		Assert.Equal(moving, o.rigidbody.velocity);
	}
}
