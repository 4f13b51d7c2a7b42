/*
 * Holds the animator's public state: fourteen textures, which the example's engine fills with
 * placeholders named after each field, then three floats and five bools.
 */
using UnityEngine;

public partial class playeranimator
{
	public Texture idleRight;
	public Texture idleLeft;
	public Texture jumpRight;
	public Texture jumpLeft;
	public Texture fallingRight;
	public Texture fallingLeft;
	public Texture right1;
	public Texture right_mid;
	public Texture right2;
	public Texture left1;
	public Texture left_mid;
	public Texture left2;
	public Texture wallSlideLeft;
	public Texture wallSlideRight;

	public float factor;
	public float frameRate;
	public float counter;
	public bool direction;
	public bool isPunching;
	public bool isWallSliding;
	public bool isWallSlidingL;
	public bool isWallSlidingR;
}
