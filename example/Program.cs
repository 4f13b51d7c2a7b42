using System;
using System.Globalization;
using UnityEngine;

// Plays the engine's part: one line of standard input a frame, then the name of the texture shown.
var player = engine.start();
string line;
while ((line = Console.ReadLine()) != null)
	Console.WriteLine(engine.frame(player, line));

public static class engine
{
	// Gives each texture field a blank placeholder named after it, as the engine would assign them.
	public static playeranimator start()
	{
		var player = new playeranimator();
		foreach (var field in typeof(playeranimator).GetFields())
			if (field.FieldType == typeof(Texture))
				field.SetValue(player, new Texture { name = field.Name });
		Time.deltaTime = 0.1f;
		return player;
	}

	// "vx vy" sets the velocity; punch, slideleft, slideright and stopslide call the animator.
	public static string frame(playeranimator player, string line)
	{
		switch (line.Trim())
		{
			case "punch": player.makePunch(); break;
			case "slideleft": player.makeWallSlideLeft(); break;
			case "slideright": player.makeWallSlideRight(); break;
			case "stopslide": player.stopWallSlide(); break;
			default:
				var v = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
				player.rigidbody2D.velocity = new Vector2(float.Parse(v[0], CultureInfo.InvariantCulture), float.Parse(v[1], CultureInfo.InvariantCulture));
				break;
		}
		player.Update();
		return player.renderer.material.mainTexture?.name;
	}
}
