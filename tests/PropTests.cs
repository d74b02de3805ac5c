/*
 * Tests the trap, bridge, mill and rotate components, each built with Make, driven by Frame or
 * Frames and checked through its transform.
 */
using UnityEngine;
using Xunit;

/// <summary>Moving parts of the missions: the trap, the drawbridge and the spinning props (jobs 11 to 13).</summary>
public class PropTests : GameTest
{
	[Fact]
	public void The_trap_goes_to_point_b_in_4_seconds_and_back_in_half_a_second()
	{
		trap trap = Make<trap>("trap");
		trap.transform.position = new Vector3(1, 2, 0);
		trap.pointB = new Vector3(11, 2, 0);
		Frames(2);
		// The trap travels 10 units, from x=1 to x=11, so the 6 expected here is the halfway
		// point.
		Assert.Equal(6f, trap.transform.position.x, 1);
		Frames(2);
		Assert.Equal(11f, trap.transform.position.x, 1);
		Frames(0.54f);
		// After only 0.54 s more the trap is back at x=1, so its return is much quicker than its
		// outward trip.
		Assert.Equal(1f, trap.transform.position.x, 1);
		Frames(2);
		Assert.Equal(6f, trap.transform.position.x, 0);
	}

	[Fact]
	public void The_bridge_opens_closes_waits_three_seconds_and_opens_again()
	{
		bridge bridge = Make<bridge>("bridge");
		bridge.bridge_1 = Make("bridge_1");
		bridge.bridge_2 = Make("bridge_2");
		const float frameTime = 1f / 60;
		float widest = 0;
		// 144 frames of 1/60 s cover 2.4 s, tracking the largest z angle bridge_1 reaches.
		for (int frame = 0; frame < 144; frame++)
		{
			Frame(frameTime);
			widest = System.Math.Max(widest, bridge.bridge_1.transform.rotation.eulerAngles.z);
		}
		Assert.InRange(widest, 90f, 91f);
		// bridge_2 mirrors bridge_1. Because eulerAngles are reported in 0 to 360, the mirrored
		// angle reads as 360 minus the other.
		Assert.Equal(360 - bridge.bridge_1.transform.rotation.eulerAngles.z, bridge.bridge_2.transform.rotation.eulerAngles.z, 2);
		Frames(2.3f, frameTime);
		// A reading of 350 to 360 is a small negative angle wrapped into range.
		Assert.InRange(bridge.bridge_1.transform.rotation.eulerAngles.z, 350f, 360f);
		Frames(2.5f, frameTime);
		Assert.InRange(bridge.bridge_1.transform.rotation.eulerAngles.z, 350f, 360f);
		Frames(1, frameTime);
		Assert.InRange(bridge.bridge_1.transform.rotation.eulerAngles.z, 1f, 40f);
		Frames(7.5f);
		Assert.InRange(bridge.bridge_1.transform.rotation.eulerAngles.z, 1f, 40f);
		Assert.Equal(360 - bridge.bridge_1.transform.rotation.eulerAngles.z, bridge.bridge_2.transform.rotation.eulerAngles.z, 2);
	}

	[Fact]
	public void The_mill_and_rotate_turn_at_their_speeds()
	{
		Mill mill = Make<Mill>("mill");
		Rotate rotate = Make<Rotate>("fan");
		rotate.speed = new Vector3(0, 30, 0);
		Frame();
		float start = rotate.transform.rotation.eulerAngles.y;
		Frames(1);
		// 339.6 is -20.4 degrees wrapped into 0 to 360.
		Assert.Equal(-20f * 1.02f + 360, mill.transform.rotation.eulerAngles.z, 2);
		Assert.Equal((start + 30) % 360, rotate.transform.rotation.eulerAngles.y, 2);
	}
}
