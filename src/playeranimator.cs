/*
 * Sets the texture of this object's renderer material each frame from its 2D rigidbody velocity,
 * choosing idle, jump, fall, three-frame run or wall-slide images. Other code drives wall slides
 * and punches through the make and stop methods, whose flags Update reads.
 */
using UnityEngine;

[System.Serializable]
public partial class playeranimator : MonoBehaviour
{
	public playeranimator()
	{
		factor = 6;
		frameRate = 8;
		direction = true;
	}
	
new public void  makePunch (){
		Debug.Log("Punching");
		// While isPunching is true, Update changes no texture at all.
		if(!isPunching)isPunching= true;
	}

new public void  makeWallSlideLeft (){
		isWallSliding = true;
		isWallSlidingL = true;
	}

new public void  makeWallSlideRight (){
		isWallSliding = true;
		isWallSlidingR = true;
	}

new public void  stopWallSlide (){
		isWallSliding = false;
		isWallSlidingL = false;
		isWallSlidingR = false;
	}

new public void  Update (){
		// At frameRate 8 the counter gains 8 units per second. Both run cycles share it.
		counter+= Time.deltaTime*frameRate;
		
		if ( ! isPunching) {
		if(isWallSliding)
		{
			if(isWallSlidingL)
			{
				if(this.renderer.material.mainTexture!= wallSlideLeft)this.renderer.material.mainTexture= wallSlideLeft;
			}	
			else
			{
				if(this.renderer.material.mainTexture!= wallSlideRight)this.renderer.material.mainTexture= wallSlideRight;
			}
		}
		else
		{
			// Facing flips only beyond 0.25 either way, so slow drift keeps the last direction.
			if(!(this.rigidbody2D.velocity.x<=0.25f) && !direction)direction= true;
			if(!(this.rigidbody2D.velocity.x>=-0.25f) && direction)direction= false;
			// Idle needs both axes strictly inside -0.25 to 0.25.
			if(!(this.rigidbody2D.velocity.x>=0.25f))if(!(this.rigidbody2D.velocity.x<=-0.25f))if(!(this.rigidbody2D.velocity.y>=0.25f))if(!(this.rigidbody2D.velocity.y<=-0.25f)){
				if(this.renderer.material.mainTexture!= idleRight && direction)this.renderer.material.mainTexture= idleRight;
				if(this.renderer.material.mainTexture!= idleLeft && !direction)this.renderer.material.mainTexture= idleLeft;
			}
			
			// Jump and fall are checked after idle, so they override it when vertical speed passes
			// 2 either way.
			if(!(this.rigidbody2D.velocity.y<=2)){
				if(direction)this.renderer.material.mainTexture= jumpRight;
				if(!direction)this.renderer.material.mainTexture= jumpLeft;
			}
			
			if(!(this.rigidbody2D.velocity.y>=-2)){
				if(direction)this.renderer.material.mainTexture= fallingRight;
				if(!direction)this.renderer.material.mainTexture= fallingLeft;
			}
			
			
			// Faster motion gives a shorter cycle. For example, vx 5 gives factor 8, so each frame
			// lasts 8/3 units, about a third of a second. At vx 0 this is infinite, but the run
			// blocks then do not run.
			factor= 40/Mathf.Abs(this.rigidbody2D.velocity.x);
			if(!(this.rigidbody2D.velocity.x<=0.25f))if(!(this.rigidbody2D.velocity.y<=-2))if(!(this.rigidbody2D.velocity.y>=2)){
				if(!(counter>=factor/3) && this.renderer.material.mainTexture!= right1){
					this.renderer.material.mainTexture= right1;
				}
				else if(!(counter< factor/3) && !(counter>=factor/3*2) && this.renderer.material.mainTexture!= right_mid)this.renderer.material.mainTexture= right_mid;
				else if(!(counter<=factor/3*2) && this.renderer.material.mainTexture!= right2)this.renderer.material.mainTexture= right2;
				// Passing factor restarts the cycle at the first frame.
				if(!(counter<=factor))counter= 0;
			}
			
			if(!(this.rigidbody2D.velocity.x>=-0.25f))if(!(this.rigidbody2D.velocity.y<=-2))if(!(this.rigidbody2D.velocity.y>=2)){
				if(!(counter>=factor/3) && this.renderer.material.mainTexture!= left1)this.renderer.material.mainTexture= left1;
				else if(!(counter< factor/3) && !(counter>=factor/3*2) && this.renderer.material.mainTexture!= left_mid)this.renderer.material.mainTexture= left_mid;
				else if(!(counter<=factor/3*2) && this.renderer.material.mainTexture!= left2)this.renderer.material.mainTexture= left2;
				if(!(counter<=factor))counter= 0;
			}
		}
		}
	}
}
