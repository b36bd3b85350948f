/*
 * Reveals a row of up to 28 rank images to match the current rank. Every frame, Update reads the
 * static Game.rank and, for a rank n from 1 to 28, gives each of the first n Image slots the
 * sprite with the same number: Rank1 gets RANK1, Rank2 gets RANK2, and so on up to Rankn. Images
 * above n are not touched, and no image is ever cleared, so a slot keeps any sprite it was given
 * earlier. Start does no setup, so the scene's own sprites show until the first Update.
 */
using UnityEngine.UI;
using UnityEngine;

/// <summary>
/// As a MonoBehaviour, Update is called by Unity once per frame while the component is enabled. The
/// 56 public fields are filled in the Inspector, and each Image slot is paired with the sprite of
/// the same number.
/// </summary>
public class Table : MonoBehaviour {
	/// <summary>
	/// Slot k is written only when Game.rank is k or higher. Every slot up to the highest rank the
	/// game reaches must therefore be assigned, or the assignment to it throws once that rank comes
	/// up.
	/// </summary>
	public Image Rank1;
	public Image Rank2;
	public Image Rank3;
	public Image Rank4;
	public Image Rank5;
	public Image Rank6;
	public Image Rank7;
	public Image Rank8;
	public Image Rank9;
	public Image Rank10;
	public Image Rank11;
	public Image Rank12;
	public Image Rank13;
	public Image Rank14;
	public Image Rank15;
	public Image Rank16;
	public Image Rank17;
	public Image Rank18;
	public Image Rank19;
	public Image Rank20;
	public Image Rank21;
	public Image Rank22;
	public Image Rank23;
	public Image Rank24;
	public Image Rank25;
	public Image Rank26;
	public Image Rank27;
	public Image Rank28;
	/// <summary>
	/// A slot shows its sprite once it is reached, and RANKk only ever goes into Rankk. A sprite
	/// field left empty is assigned as is, so its slot ends up with no sprite.
	/// </summary>
	public Sprite RANK1;
	public Sprite RANK2;
	public Sprite RANK3;
	public Sprite RANK4;
	public Sprite RANK5;
	public Sprite RANK6;
	public Sprite RANK7;
	public Sprite RANK8;
	public Sprite RANK9;
	public Sprite RANK10;
	public Sprite RANK11;
	public Sprite RANK12;
	public Sprite RANK13;
	public Sprite RANK14; 
	public Sprite RANK15; 
	public Sprite RANK16;
	public Sprite RANK17;
	public Sprite RANK18;
	public Sprite RANK19;
	public Sprite RANK20;
	public Sprite RANK21;
	public Sprite RANK22;
	public Sprite RANK23;
	public Sprite RANK24;
	public Sprite RANK25;
	public Sprite RANK26;
	public Sprite RANK27;
	public Sprite RANK28;
	// Use this for initialization
	void Start () {
		
	}
	// Update is called once per frame
	void Update () {
		// The rank tests are separate ifs rather than else-ifs, but each one checks for equality,
		// so at most one block runs per frame. A rank of 0, a negative rank, or one above 28
		// matches none of them, and nothing changes that frame. Each block repeats all the lower
		// assignments instead of relying on earlier frames, so jumping straight from rank 1 to
		// rank 5 still fills slots 2 to 5 at once.
		if (Game.rank == 1)
		{
			Rank1.sprite = RANK1;
		} 
		// Example: with rank 2, only this block runs and sets Rank1 and Rank2. Rank3 onward keep
		// whatever sprite they already show.
		if (Game.rank == 2)
		{
			Rank1.sprite = RANK1;
			Rank2.sprite = RANK2;
		}
		if (Game.rank == 3)
		{
			Rank1.sprite = RANK1;
			Rank2.sprite = RANK2;
			Rank3.sprite = RANK3;
		}
		if (Game.rank == 4)
		{
			Rank1.sprite = RANK1;
			Rank2.sprite = RANK2;
			Rank3.sprite = RANK3;
			Rank4.sprite = RANK4;
		}
		// These five sprites are written again on every frame while the rank stays 5, so any other
		// change to these images is overwritten on the next frame.
		if (Game.rank == 5)
		{
			Rank1.sprite = RANK1;
			Rank2.sprite = RANK2;
			Rank3.sprite = RANK3;
			Rank4.sprite = RANK4;
			Rank5.sprite = RANK5;
		}
		if (Game.rank == 6)
		{
			Rank1.sprite = RANK1;
			Rank2.sprite = RANK2;
			Rank3.sprite = RANK3;
			Rank4.sprite = RANK4;
			Rank5.sprite = RANK5;
			Rank6.sprite = RANK6;
		}
		if (Game.rank == 7)
		{
			Rank1.sprite = RANK1;
			Rank2.sprite = RANK2;
			Rank3.sprite = RANK3;
			Rank4.sprite = RANK4;
			Rank5.sprite = RANK5;
			Rank6.sprite = RANK6;
			Rank7.sprite = RANK7;
		}
		if (Game.rank == 8)
		{
			Rank1.sprite = RANK1;
			Rank2.sprite = RANK2;
			Rank3.sprite = RANK3;
			Rank4.sprite = RANK4;
			Rank5.sprite = RANK5;
			Rank6.sprite = RANK6;
			Rank7.sprite = RANK7;
			Rank8.sprite = RANK8;
		}
		if (Game.rank == 9)
		{
			Rank1.sprite = RANK1;
			Rank2.sprite = RANK2;
			Rank3.sprite = RANK3;
			Rank4.sprite = RANK4;
			Rank5.sprite = RANK5;
			Rank6.sprite = RANK6;
			Rank7.sprite = RANK7;
			Rank8.sprite = RANK8;
			Rank9.sprite = RANK9;
		}
		// If the rank falls, for instance from 12 to 10, this block rewrites slots 1 to 10. Slots
		// 11 and 12 keep the sprites they got while the rank was 12, because no block ever resets
		// a higher slot.
		if (Game.rank == 10)
		{
			Rank1.sprite = RANK1;
			Rank2.sprite = RANK2;
			Rank3.sprite = RANK3;
			Rank4.sprite = RANK4;
			Rank5.sprite = RANK5;
			Rank6.sprite = RANK6;
			Rank7.sprite = RANK7;
			Rank8.sprite = RANK8;
			Rank9.sprite = RANK9;
			Rank10.sprite = RANK10;
		}
		if (Game.rank == 11)
		{
			Rank1.sprite = RANK1;
			Rank2.sprite = RANK2;
			Rank3.sprite = RANK3;
			Rank4.sprite = RANK4;
			Rank5.sprite = RANK5;
			Rank6.sprite = RANK6;
			Rank7.sprite = RANK7;
			Rank8.sprite = RANK8;
			Rank9.sprite = RANK9;
			Rank10.sprite = RANK10;
			Rank11.sprite = RANK11;
		}
		if (Game.rank == 12)
		{
			Rank1.sprite = RANK1;
			Rank2.sprite = RANK2;
			Rank3.sprite = RANK3;
			Rank4.sprite = RANK4;
			Rank5.sprite = RANK5;
			Rank6.sprite = RANK6;
			Rank7.sprite = RANK7;
			Rank8.sprite = RANK8;
			Rank9.sprite = RANK9;
			Rank10.sprite = RANK10;
			Rank11.sprite = RANK11;
			Rank12.sprite = RANK12;
		}
		if (Game.rank == 13)
		{
			Rank1.sprite = RANK1;
			Rank2.sprite = RANK2;
			Rank3.sprite = RANK3;
			Rank4.sprite = RANK4;
			Rank5.sprite = RANK5;
			Rank6.sprite = RANK6;
			Rank7.sprite = RANK7;
			Rank8.sprite = RANK8;
			Rank9.sprite = RANK9;
			Rank10.sprite = RANK10;
			Rank11.sprite = RANK11;
			Rank12.sprite = RANK12;
			Rank13.sprite = RANK13;
		}
		if (Game.rank == 14)
		{
			Rank1.sprite = RANK1;
			Rank2.sprite = RANK2;
			Rank3.sprite = RANK3;
			Rank4.sprite = RANK4;
			Rank5.sprite = RANK5;
			Rank6.sprite = RANK6;
			Rank7.sprite = RANK7;
			Rank8.sprite = RANK8;
			Rank9.sprite = RANK9;
			Rank10.sprite = RANK10;
			Rank11.sprite = RANK11;
			Rank12.sprite = RANK12;
			Rank13.sprite = RANK13;
			Rank14.sprite = RANK14;
		}
		if (Game.rank == 15)
		{
			Rank1.sprite = RANK1;
			Rank2.sprite = RANK2;
			Rank3.sprite = RANK3;
			Rank4.sprite = RANK4;
			Rank5.sprite = RANK5;
			Rank6.sprite = RANK6;
			Rank7.sprite = RANK7;
			Rank8.sprite = RANK8;
			Rank9.sprite = RANK9;
			Rank10.sprite = RANK10;
			Rank11.sprite = RANK11;
			Rank12.sprite = RANK12;
			Rank13.sprite = RANK13;
			Rank14.sprite = RANK14;
			Rank15.sprite = RANK15;
		}
		// Each block k is block k minus 1 plus one line for slot k. A slot left out of any block
		// would appear only at some ranks, so edits must keep each run complete from 1 to k.
		if (Game.rank == 16)
		{
			Rank1.sprite = RANK1;
			Rank2.sprite = RANK2;
			Rank3.sprite = RANK3;
			Rank4.sprite = RANK4;
			Rank5.sprite = RANK5;
			Rank6.sprite = RANK6;
			Rank7.sprite = RANK7;
			Rank8.sprite = RANK8;
			Rank9.sprite = RANK9;
			Rank10.sprite = RANK10;
			Rank11.sprite = RANK11;
			Rank12.sprite = RANK12;
			Rank13.sprite = RANK13;
			Rank14.sprite = RANK14;
			Rank15.sprite = RANK15;
			Rank16.sprite = RANK16;
		}
		if (Game.rank == 17)
		{
			Rank1.sprite = RANK1;
			Rank2.sprite = RANK2;
			Rank3.sprite = RANK3;
			Rank4.sprite = RANK4;
			Rank5.sprite = RANK5;
			Rank6.sprite = RANK6;
			Rank7.sprite = RANK7;
			Rank8.sprite = RANK8;
			Rank9.sprite = RANK9;
			Rank10.sprite = RANK10;
			Rank11.sprite = RANK11;
			Rank12.sprite = RANK12;
			Rank13.sprite = RANK13;
			Rank14.sprite = RANK14;
			Rank15.sprite = RANK15;
			Rank16.sprite = RANK16;
			Rank17.sprite = RANK17;
		}
		if (Game.rank == 18)
		{
			Rank1.sprite = RANK1;
			Rank2.sprite = RANK2;
			Rank3.sprite = RANK3;
			Rank4.sprite = RANK4;
			Rank5.sprite = RANK5;
			Rank6.sprite = RANK6;
			Rank7.sprite = RANK7;
			Rank8.sprite = RANK8;
			Rank9.sprite = RANK9;
			Rank10.sprite = RANK10;
			Rank11.sprite = RANK11;
			Rank12.sprite = RANK12;
			Rank13.sprite = RANK13;
			Rank14.sprite = RANK14;
			Rank15.sprite = RANK15;
			Rank16.sprite = RANK16;
			Rank17.sprite = RANK17;
			Rank18.sprite = RANK18;
		}
		if (Game.rank == 19)
		{
			Rank1.sprite = RANK1;
			Rank2.sprite = RANK2;
			Rank3.sprite = RANK3;
			Rank4.sprite = RANK4;
			Rank5.sprite = RANK5;
			Rank6.sprite = RANK6;
			Rank7.sprite = RANK7;
			Rank8.sprite = RANK8;
			Rank9.sprite = RANK9;
			Rank10.sprite = RANK10;
			Rank11.sprite = RANK11;
			Rank12.sprite = RANK12;
			Rank13.sprite = RANK13;
			Rank14.sprite = RANK14;
			Rank15.sprite = RANK15;
			Rank16.sprite = RANK16;
			Rank17.sprite = RANK17;
			Rank18.sprite = RANK18;
			Rank19.sprite = RANK19;
		}
		// With rank 20, twenty assignments run every frame. The work grows with the rank but never
		// exceeds 28 assignments per frame.
		if (Game.rank == 20)
		{
			Rank1.sprite = RANK1;
			Rank2.sprite = RANK2;
			Rank3.sprite = RANK3;
			Rank4.sprite = RANK4;
			Rank5.sprite = RANK5;
			Rank6.sprite = RANK6;
			Rank7.sprite = RANK7;
			Rank8.sprite = RANK8;
			Rank9.sprite = RANK9;
			Rank10.sprite = RANK10;
			Rank11.sprite = RANK11;
			Rank12.sprite = RANK12;
			Rank13.sprite = RANK13;
			Rank14.sprite = RANK14;
			Rank15.sprite = RANK15;
			Rank16.sprite = RANK16;
			Rank17.sprite = RANK17;
			Rank18.sprite = RANK18;
			Rank19.sprite = RANK19;
			Rank20.sprite = RANK20;
		}
		if (Game.rank == 21)
		{
			Rank1.sprite = RANK1;
			Rank2.sprite = RANK2;
			Rank3.sprite = RANK3;
			Rank4.sprite = RANK4;
			Rank5.sprite = RANK5;
			Rank6.sprite = RANK6;
			Rank7.sprite = RANK7;
			Rank8.sprite = RANK8;
			Rank9.sprite = RANK9;
			Rank10.sprite = RANK10;
			Rank11.sprite = RANK11;
			Rank12.sprite = RANK12;
			Rank13.sprite = RANK13;
			Rank14.sprite = RANK14;
			Rank15.sprite = RANK15;
			Rank16.sprite = RANK16;
			Rank17.sprite = RANK17;
			Rank18.sprite = RANK18;
			Rank19.sprite = RANK19;
			Rank20.sprite = RANK20;
			Rank21.sprite = RANK21;
		}
		if (Game.rank == 22)
		{
			Rank1.sprite = RANK1;
			Rank2.sprite = RANK2;
			Rank3.sprite = RANK3;
			Rank4.sprite = RANK4;
			Rank5.sprite = RANK5;
			Rank6.sprite = RANK6;
			Rank7.sprite = RANK7;
			Rank8.sprite = RANK8;
			Rank9.sprite = RANK9;
			Rank10.sprite = RANK10;
			Rank11.sprite = RANK11;
			Rank12.sprite = RANK12;
			Rank13.sprite = RANK13;
			Rank14.sprite = RANK14;
			Rank15.sprite = RANK15;
			Rank16.sprite = RANK16;
			Rank17.sprite = RANK17;
			Rank18.sprite = RANK18;
			Rank19.sprite = RANK19;
			Rank20.sprite = RANK20;
			Rank21.sprite = RANK21;
			Rank22.sprite = RANK22;
		}
		if (Game.rank == 23)
		{
			Rank1.sprite = RANK1;
			Rank2.sprite = RANK2;
			Rank3.sprite = RANK3;
			Rank4.sprite = RANK4;
			Rank5.sprite = RANK5;
			Rank6.sprite = RANK6;
			Rank7.sprite = RANK7;
			Rank8.sprite = RANK8;
			Rank9.sprite = RANK9;
			Rank10.sprite = RANK10;
			Rank11.sprite = RANK11;
			Rank12.sprite = RANK12;
			Rank13.sprite = RANK13;
			Rank14.sprite = RANK14;
			Rank15.sprite = RANK15;
			Rank16.sprite = RANK16;
			Rank17.sprite = RANK17;
			Rank18.sprite = RANK18;
			Rank19.sprite = RANK19;
			Rank20.sprite = RANK20;
			Rank21.sprite = RANK21;
			Rank22.sprite = RANK22;
			Rank23.sprite = RANK23;
		}
		if (Game.rank == 24)
		{
			Rank1.sprite = RANK1;
			Rank2.sprite = RANK2;
			Rank3.sprite = RANK3;
			Rank4.sprite = RANK4;
			Rank5.sprite = RANK5;
			Rank6.sprite = RANK6;
			Rank7.sprite = RANK7;
			Rank8.sprite = RANK8;
			Rank9.sprite = RANK9;
			Rank10.sprite = RANK10;
			Rank11.sprite = RANK11;
			Rank12.sprite = RANK12;
			Rank13.sprite = RANK13;
			Rank14.sprite = RANK14;
			Rank15.sprite = RANK15;
			Rank16.sprite = RANK16;
			Rank17.sprite = RANK17;
			Rank18.sprite = RANK18;
			Rank19.sprite = RANK19;
			Rank20.sprite = RANK20;
			Rank21.sprite = RANK21;
			Rank22.sprite = RANK22;
			Rank23.sprite = RANK23;
			Rank24.sprite = RANK24;
		}
		if (Game.rank == 25)
		{
			Rank1.sprite = RANK1;
			Rank2.sprite = RANK2;
			Rank3.sprite = RANK3;
			Rank4.sprite = RANK4;
			Rank5.sprite = RANK5;
			Rank6.sprite = RANK6;
			Rank7.sprite = RANK7;
			Rank8.sprite = RANK8;
			Rank9.sprite = RANK9;
			Rank10.sprite = RANK10;
			Rank11.sprite = RANK11;
			Rank12.sprite = RANK12;
			Rank13.sprite = RANK13;
			Rank14.sprite = RANK14;
			Rank15.sprite = RANK15;
			Rank16.sprite = RANK16;
			Rank17.sprite = RANK17;
			Rank18.sprite = RANK18;
			Rank19.sprite = RANK19;
			Rank20.sprite = RANK20;
			Rank21.sprite = RANK21;
			Rank22.sprite = RANK22;
			Rank23.sprite = RANK23;
			Rank24.sprite = RANK24;
			Rank25.sprite = RANK25;
		}
		if (Game.rank == 26)
		{
			Rank1.sprite = RANK1;
			Rank2.sprite = RANK2;
			Rank3.sprite = RANK3;
			Rank4.sprite = RANK4;
			Rank5.sprite = RANK5;
			Rank6.sprite = RANK6;
			Rank7.sprite = RANK7;
			Rank8.sprite = RANK8;
			Rank9.sprite = RANK9;
			Rank10.sprite = RANK10;
			Rank11.sprite = RANK11;
			Rank12.sprite = RANK12;
			Rank13.sprite = RANK13;
			Rank14.sprite = RANK14;
			Rank15.sprite = RANK15;
			Rank16.sprite = RANK16;
			Rank17.sprite = RANK17;
			Rank18.sprite = RANK18;
			Rank19.sprite = RANK19;
			Rank20.sprite = RANK20;
			Rank21.sprite = RANK21;
			Rank22.sprite = RANK22;
			Rank23.sprite = RANK23;
			Rank24.sprite = RANK24;
			Rank25.sprite = RANK25;
			Rank26.sprite = RANK26;
		}
		if (Game.rank == 27)
		{
			Rank1.sprite = RANK1;
			Rank2.sprite = RANK2;
			Rank3.sprite = RANK3;
			Rank4.sprite = RANK4;
			Rank5.sprite = RANK5;
			Rank6.sprite = RANK6;
			Rank7.sprite = RANK7;
			Rank8.sprite = RANK8;
			Rank9.sprite = RANK9;
			Rank10.sprite = RANK10;
			Rank11.sprite = RANK11;
			Rank12.sprite = RANK12;
			Rank13.sprite = RANK13;
			Rank14.sprite = RANK14;
			Rank15.sprite = RANK15;
			Rank16.sprite = RANK16;
			Rank17.sprite = RANK17;
			Rank18.sprite = RANK18;
			Rank19.sprite = RANK19;
			Rank20.sprite = RANK20;
			Rank21.sprite = RANK21;
			Rank22.sprite = RANK22;
			Rank23.sprite = RANK23;
			Rank24.sprite = RANK24;
			Rank25.sprite = RANK25;
			Rank26.sprite = RANK26;
			Rank27.sprite = RANK27;
		}
		// Adding a rank beyond 28 needs a new Image field, a new Sprite field, and a block like
		// this one that lists every slot from 1 up to the new rank. The earlier blocks need no
		// change.
		if (Game.rank == 28)
		{
			Rank1.sprite = RANK1;
			Rank2.sprite = RANK2;
			Rank3.sprite = RANK3;
			Rank4.sprite = RANK4;
			Rank5.sprite = RANK5;
			Rank6.sprite = RANK6;
			Rank7.sprite = RANK7;
			Rank8.sprite = RANK8;
			Rank9.sprite = RANK9;
			Rank10.sprite = RANK10;
			Rank11.sprite = RANK11;
			Rank12.sprite = RANK12;
			Rank13.sprite = RANK13;
			Rank14.sprite = RANK14;
			Rank15.sprite = RANK15;
			Rank16.sprite = RANK16;
			Rank17.sprite = RANK17;
			Rank18.sprite = RANK18;
			Rank19.sprite = RANK19;
			Rank20.sprite = RANK20;
			Rank21.sprite = RANK21;
			Rank22.sprite = RANK22;
			Rank23.sprite = RANK23;
			Rank24.sprite = RANK24;
			Rank25.sprite = RANK25;
			Rank26.sprite = RANK26;
			Rank27.sprite = RANK27;
			// Only a rank of exactly 28 reaches this slot. Since there is no block for higher
			// ranks, a rank of 29 or more leaves the whole row as it was.
			Rank28.sprite = RANK28;
		}
	}
}
