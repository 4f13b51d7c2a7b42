/*
 * Checks the texture chosen frame by frame: each test drives a fresh animator through the
 * example's engine and compares the space-joined names with an expected sequence.
 */
using System.Linq;
using Xunit;

public class playeranimatortests
{
	// Feeds the lines to a new animator as the example does and returns the names shown, one a frame.
	static string play(params string[] lines)
	{
		var player = engine.start();
		return string.Join(" ", lines.Select(line => engine.frame(player, line)));
	}

	static string[] repeat(string line, int times)
	{
		return Enumerable.Repeat(line, times).ToArray();
	}

	[Fact]
	public void idleFacesTheLastWayMoved()
	{
		Assert.Equal("idleRight idleRight left1 idleLeft", play("0 0", "-0.2 0", "-5 0", "0 0"));
	}

	[Fact]
	public void walkCyclesThroughThreeImagesPacedBySpeed()
	{
		// At speed 8 each walk image lasts two frames; at speed 5, in the next line, it lasts
		// three.
		Assert.Equal("right1 right1 right_mid right_mid right2 right2 right2 right1", play(repeat("8 0", 8)));
		Assert.Equal("left1 left1 left1 left_mid left_mid left_mid left2 left2 left2", play(repeat("-5 0", 9)));
	}

	[Fact]
	public void jumpAndFallFollowFacing()
	{
		Assert.Equal("jumpRight fallingRight left1 jumpLeft fallingLeft", play("0 3", "0 -3", "-1 0", "0 3", "0 -3"));
	}

	[Fact]
	public void wallSlideHoldsUntilStopped()
	{
		// Commands leave the velocity as it was, so the stopslide frame still moves at 5 3 and
		// shows jumpRight.
		Assert.Equal("wallSlideLeft wallSlideLeft jumpRight wallSlideRight wallSlideRight idleRight", play("slideleft", "5 3", "stopslide", "slideright", "0 0", "stopslide"));
	}

	[Fact]
	public void punchHoldsTheImage()
	{
		Assert.Equal("idleRight idleRight idleRight idleRight", play("0 0", "punch", "5 0", "0 3"));
	}
}
