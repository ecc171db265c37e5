/*
 * Applies one dino's skin and marking look to its model's material and, for the dinos that call
 * for it, keeps recolouring that material every frame. Init finds the renderer and sets the
 * marking texture and both base colours from the dino's CDinoInfo. It then chooses colour cycles
 * by kind and id through initColors, attaches particle prefabs and props to named bones, and, for
 * the listed limited ids, swaps in a plain texture shader. initColors stores each cycle in
 * per-channel fields, and updateSkin, called from Update while the object is visible, advances
 * them by frame time. Init must run before the first Update, and the component removes itself when
 * no cycle was set.
 */
using UnityEngine;
using System.Collections.Generic;

public class DinoSkin : MonoBehaviour
{
	/// <summary>
	/// Object whose renderer's material Init and updateSkin write to: the child holding the
	/// SkinnedMeshRenderer, or else the child found by name. It is null until Init runs, so
	/// updateSkin depends on Init having been called first.
	/// </summary>
	GameObject dinoObj;
	/// <summary>
	/// Id passed to Init and used for the CDinoInfo lookup; nothing else in this class reads it
	/// after that lookup.
	/// </summary>
	public int dinoId;

	
	/// <summary>
	/// Bit flags that are OR-ed into updateType. Bits 1 and 4 drive the marking colour, and bits 2
	/// and 8 drive the skin colour; in each pair the lower bit blends between neighbouring colours
	/// and the higher one jumps. Distinct powers of two let a dino cycle both channels at once, for
	/// example 1|2 = 3.
	/// </summary>
	private static int UPDATE_NONE                  =  0;
	private static int UPDATE_MARKING_COLORS        =  1;
	private static int UPDATE_SKIN_COLORS           =  2;
	private static int UPDATE_MARKING_COLORS_DISCRETE  =  4;
	private static int UPDATE_SKIN_COLORS_DISCRETE     =  8;
	
	/// <summary>
	/// Combined flags for this dino. Init resets it to UPDATE_NONE before any initColors call, and
	/// after that it is only ever widened by OR.
	/// </summary>
	private int updateType;
	
	/// <summary>
	/// Skin-channel cycle state. Speed is colour steps per second, the list is the palette, Val is
	/// the 0 to 1 progress from the current colour toward the next, and Index is the current
	/// palette slot. These fields only matter when a skin bit is set in updateType.
	/// </summary>
	private float updateSkinColorSpeed;
	private List<Color> updateSkinColors;
	private float updateSkinColorVal;
	private int updateSkinColorIndex;
	/// <summary>
	/// Marking-channel counterpart of the skin fields above. initColors fills it for either marking
	/// bit, and the first half of updateSkin reads it.
	/// </summary>
	private float updateMarkingColorSpeed;
	private List<Color> updateMarkingColors;
	private float updateMarkingColorVal;
	private int updateMarkingColorIndex;
	/// <summary>
	/// Starts true so cycling begins at once, before Unity has reported any visibility change.
	/// </summary>
	protected bool isVisible = true;
	
	/// <summary>
	/// Unity calls this when a renderer on this GameObject becomes visible to a camera; it turns
	/// colour updates back on.
	/// </summary>
	private void OnBecameVisible() {
		isVisible = true;
	}
	
	/// <summary>
	/// Unity calls this when no camera sees that renderer any more. Updates stop, and the cycle's
	/// progress freezes where it was instead of advancing while off-screen.
	/// </summary>
	private void OnBecameInvisible() {
		isVisible = false;
	}
	
	/// <summary>
	/// Recolouring is skipped while hidden, so a dino that is seen again resumes its cycle at the
	/// colour where it stopped.
	/// </summary>
	void Update()
	{
		if( isVisible ) {
			updateSkin();	
		}
	}
	
	/// <summary>
	/// Sets up the dino's look in a fixed order. It locates the renderer, applies the texture and
	/// base colours, and stops there if effects are off. Otherwise it applies any special skin,
	/// resets updateType, picks colour cycles by kind and id, and attaches props. Last, it drops
	/// the component if nothing animates. The reset comes before every initColors call because
	/// those calls only OR bits in.
	/// </summary>
	public void Init(int _dinoId, bool createSkinEffects)
	{		
		dinoId = _dinoId;
		
		// Prefers the skinned mesh anywhere under this object; the named child covers models
		// without one. The material calls below need one of the two to be found.
		SkinnedMeshRenderer skinnedMeshRenderer = GetComponentInChildren(typeof(SkinnedMeshRenderer)) as SkinnedMeshRenderer;
		if( skinnedMeshRenderer != null )
		{
			dinoObj = skinnedMeshRenderer.gameObject;
		}
		else
		{
			dinoObj = Utils.GetObjectByName(gameObject, "static_dino");
		}
		
		
		// Every later choice depends on this record: kind and marking pick the texture, the colour
		// entries give the base colours, and the id picks the cycles, particles and props.
		CDinoInfo info = GameUtils.GetDinoById(dinoId);
		// In Unity, reading renderer.material gives this renderer its own material instance, so
		// the colours set here and in updateSkin affect only this dino. The texture name joins the
		// kind's object_name and the marking id; an object_name of rex with marking id 3 would
		// give rex_markings3. The as-cast yields null if what loads under that name is not a
		// Texture.
		dinoObj.renderer.material.SetTexture( "_MarkingTex", Resources.Load(Sprintf.s("%s_markings%d",info.kind.object_name, info.marking.id )) as Texture);
		// Base skin and marking colours come from the dino's hex strings. For ids that cycle,
		// these show only until the first updateSkin call overwrites the animated channel.
		dinoObj.renderer.material.SetColor("_SkinColor", Utils.HexColorToFloatSolidColor(info.skin_color.color));
		dinoObj.renderer.material.SetColor("_MarkingColor", Utils.HexColorToFloatSolidColor(info.marking_color.color));
		
		// Without effects, the texture and colours above stay on the material and the component
		// removes itself. Unity delays that removal to the end of the frame, and the return keeps
		// any cycles, particles or props from being added.
		if( !createSkinEffects ) {
			GameObject.Destroy(this);
			return;
		}

		// Runs before the colour-cycle setup, so the limited-dino shader and texture are in place
		// whatever follows; it does not touch updateType.
		addSpecialSkin(info);
		
		// Must come before every initColors call, since initColors only ORs bits in. A dino that
		// matches no case below keeps this value and is destroyed at the end of Init.
		updateType = UPDATE_NONE;
		// Each kind's branch first tests the rainbow marking-colour constant, then runs
		// independent equality checks on info.id. Every check compares against the same single
		// value, so their order does not decide which block runs; only the blocks for this dino's
		// own id execute.
		if( info.kind.id == Dinos.DINO_KIND_TREX ) {
			// Rainbow markings blend through three colours at 0.5 steps per second: 2 s per
			// transition and 6 s for the whole loop. Any id block below that also sets the marking
			// channel replaces this list and speed.
			if( info.marking_color.id == Dinos.DINO_TREX_MCOLOR_RAINBOW ) {
				initColors(
					UPDATE_MARKING_COLORS,
					0.5f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("ff0000"),
						Utils.HexColorToFloatSolidColor("ffff00"),
						Utils.HexColorToFloatSolidColor("0000cc"),
	                });
			}
			
			// Marking blend at 0.75 steps per second through three colours. Each transition lasts
			// 1/0.75, about 1.33 s, and the loop comes back to the first colour after 4 s.
			if( info.id == 52 ) {
				initColors(
					UPDATE_MARKING_COLORS,
					0.75f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("62ee25"),
						Utils.HexColorToFloatSolidColor("ffff00"),
						Utils.HexColorToFloatSolidColor("ffff90"),
	                });
			}
			// Discrete marking at 1 step per second, so each of the four entries holds for 1 s.
			// The second colour appears again as the fourth entry, so it shows twice in each 4 s
			// loop.
			if( info.id == 142 ) {
				initColors(
					UPDATE_MARKING_COLORS_DISCRETE,
					1.0f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("ffff14"),	// yellow
						Utils.HexColorToFloatSolidColor("f4c900"),	// golden
						Utils.HexColorToFloatSolidColor("d49600"),	
						Utils.HexColorToFloatSolidColor("f4c900"),
	                });
			}
			// Skin blend through four colours at 0.75 steps per second, about 5.33 s per loop. The
			// last colour blends back into the first because the next index wraps with % Count.
			if( info.id == 149 ) {
				initColors(
					UPDATE_SKIN_COLORS,
					0.75f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("b80f16"),	// red
						Utils.HexColorToFloatSolidColor("ff474f"),	// dark pink
						Utils.HexColorToFloatSolidColor("ff47e3"),	// pink
						Utils.HexColorToFloatSolidColor("ff2626"),
	                });
			}
			// With two colours, a continuous cycle goes from A to B and back to A; here each half
			// takes about 1.33 s.
			if( info.id == 164 ) {
				initColors(
					UPDATE_MARKING_COLORS,
					0.75f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("ccff00"),	// lime green
						Utils.HexColorToFloatSolidColor("652f92")  // dark purple
	                });	
			}
			// Discrete marking with three colours held 1 s each, giving a 3 s loop.
			if( info.id == 233 ) {
				initColors(
					UPDATE_MARKING_COLORS_DISCRETE,
					1.0f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("14a4ff"),	// blue
						Utils.HexColorToFloatSolidColor("7e4115"),	// brown
						Utils.HexColorToFloatSolidColor("ffa800")	// orange
	                });
			}
			// Skin and marking both animate here. Each channel has its own fields, so the two
			// loops run independently: skin has 3 colours at 0.75 for a 4 s loop, and marking has
			// 2 at 0.5, also 4 s.
			if( info.id == 267 ) {
				initColors(
					UPDATE_SKIN_COLORS,
					0.75f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("1ca200"),	// dark green
						Utils.HexColorToFloatSolidColor("ff9a69"),	// peach
						Utils.HexColorToFloatSolidColor("fffc00")	// yellow
	                });
				initColors(
					UPDATE_MARKING_COLORS,
					0.5f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("14151b"),	// black
						Utils.HexColorToFloatSolidColor("1919ff"),	// dark blue
	                });
			}
			// Both channels again: marking has three colours at 0.75 (4 s loop) and skin has two
			// at 0.5 (4 s loop). The order of the two calls does not matter because they write
			// separate fields.
			if( info.id == 340 ) {
				initColors(
					UPDATE_MARKING_COLORS,
					0.75f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("11d158"),	// green
						Utils.HexColorToFloatSolidColor("c611d1"),	// purple
						Utils.HexColorToFloatSolidColor("82ff6e")	// neon green
	                });
				initColors(
					UPDATE_SKIN_COLORS,
					0.5f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("282222"),	// black
						Utils.HexColorToFloatSolidColor("bd0000")	// red
	                });
			}
			// Two-colour skin blend at 0.8 steps per second: 1.25 s per transition and a 2.5 s
			// round trip.
			if( info.id == 353 ) {
				initColors(
					UPDATE_SKIN_COLORS,
					0.8f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("e1e1e1"),	// silver
						Utils.HexColorToFloatSolidColor("0013cd")	// blue
	                });	
			}
			// Both channels run at 0.85 steps per second. The three-colour marking loop takes
			// about 3.53 s and the two-colour skin loop about 2.35 s, so the two drift out of
			// phase.
			if( info.id == 385 ) {
				initColors(
					UPDATE_MARKING_COLORS,
					0.85f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("FF2400"),	// red
						Utils.HexColorToFloatSolidColor("17c100"),	// green
						Utils.HexColorToFloatSolidColor("bf00c1")	// purple
	                });	
				initColors(
					UPDATE_SKIN_COLORS,
					0.85f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("ddca34"),	// gold
						Utils.HexColorToFloatSolidColor("5af5ff")	// blue
	                });	
			}
			// Two-colour marking blend at 0.5: 2 s each way, 4 s for the round trip.
			if( info.id == 414 ) {
				initColors(
					UPDATE_MARKING_COLORS,
					0.5f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("14151b"),	// black
						Utils.HexColorToFloatSolidColor("e1e1e1")	// silver
	                });		
			}
			// Skin has four colours at 1.0 step per second (4 s loop) and marking has two at 0.5
			// (4 s), so both channels return to their first colours together.
			if( info.id == 457 ) {
				initColors(
					UPDATE_SKIN_COLORS,
					1.0f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("9966CC"),	// amethyst
						Utils.HexColorToFloatSolidColor("800080"),	// purple
						Utils.HexColorToFloatSolidColor("FF00FF"),	// magenta
						Utils.HexColorToFloatSolidColor("652f92")	// dark purple
	                });
				initColors(
					UPDATE_MARKING_COLORS,
					0.5f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("ffff14"),	// yellow
						Utils.HexColorToFloatSolidColor("2ac400"),	// green
	                });
			}
			// Mixed modes: marking jumps between two colours every 1 s while skin blends between
			// two at 0.5 steps per second. Different channels can use different modes because
			// their flags are separate bits.
			if( info.id == 485 ) {
				initColors(
					UPDATE_MARKING_COLORS_DISCRETE,
					1.0f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("ffff14"),	// yellow
						Utils.HexColorToFloatSolidColor("ffff83"),	// pale yellow
	                });
				initColors(
					UPDATE_SKIN_COLORS,
					0.5f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("2c002f"),	// purple
						Utils.HexColorToFloatSolidColor("c500d1"),	// magenta
	                });
			}
			// Three-colour marking blend at 0.85, about 1.18 s per transition.
			if( info.id == 506 ) {
				initColors(
					UPDATE_MARKING_COLORS,
					0.85f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("6F00FF"),  // indigo
						Utils.HexColorToFloatSolidColor("ff0000"),  // red
						Utils.HexColorToFloatSolidColor("007205")   // dark green
	                });
			}
			// Skin blend through three colours at 0.75, a 4 s loop.
			if( info.id == 524 ) {
				initColors(
					UPDATE_SKIN_COLORS,
					0.75f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("273474"),	// dark blue
						Utils.HexColorToFloatSolidColor("6fffd1"),	// cyan
						Utils.HexColorToFloatSolidColor("ff00ff")	// pink
	                });
			}
			// Three-colour marking blend at 0.75, returning to its first colour every 4 s.
			if( info.id == 574 ) {
				initColors(
					UPDATE_MARKING_COLORS,
					0.75f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("ffff14"),	// dark yellow
						Utils.HexColorToFloatSolidColor("ff0000"),	// red
						Utils.HexColorToFloatSolidColor("ff0078")   // dark pink
	                });
			}
			// Skin blend at 0.85 through three colours, a loop of about 3.53 s.
			if( info.id == 596 ) {
				initColors(
					UPDATE_SKIN_COLORS,
					0.85f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("C0C0C0"),	// silver
						Utils.HexColorToFloatSolidColor("FF66CC"),	// rose
						Utils.HexColorToFloatSolidColor("FFD700")   // gold
	                });
			}
			// Discrete marking at 1.5 steps per second: each colour holds 1/1.5, about 0.67 s, so
			// three colours cycle every 2 s.
			if( info.id == 713 ) {
				initColors(
					UPDATE_MARKING_COLORS_DISCRETE,
					1.5f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("2f70a7"),	// blue
						Utils.HexColorToFloatSolidColor("62ee25"),	// green
						Utils.HexColorToFloatSolidColor("ff552e")   // red
	                });
			}
			// Three-colour skin blend at 0.75 steps per second, 4 s per loop.
			if( info.id == 771 ) {
				initColors(
					UPDATE_SKIN_COLORS,
					0.75f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("556B2F"),	// dark olive green
						Utils.HexColorToFloatSolidColor("00A550"),	// paolo veronese green
						Utils.HexColorToFloatSolidColor("7CFC00")   // lawn green
	                });
			}
			// Skin and marking both have three colours at 0.75. Both loops last 4 s and stay in
			// step, since both start at index 0 with zero progress.
			if( info.id == 800 ) {
				initColors(
					UPDATE_SKIN_COLORS,
					0.75f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("F0F8FF"),	// baby blue
						Utils.HexColorToFloatSolidColor("ffe641"),	// yellow
						Utils.HexColorToFloatSolidColor("ff8564")   // lizard
	                });
				initColors(
					UPDATE_MARKING_COLORS,
					0.75f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("2664ff"),	// dark blue
						Utils.HexColorToFloatSolidColor("FF0000"),	// red
						Utils.HexColorToFloatSolidColor("FFCC33")   // goldenrod
	                });
			}
            // Both channels are discrete at 0.5 steps per second, so each colour holds 2 s and
            // each three-colour list repeats every 6 s. With equal speeds and a shared deltaTime,
            // the two channels change on the same frames.
            if( info.id == 929 ) {
				initColors(
                    UPDATE_MARKING_COLORS_DISCRETE,
					0.5f,
					new List<UnityEngine.Color>() {
                       	Utils.HexColorToFloatSolidColor("58e1e3"),	// electric blue
                        Utils.HexColorToFloatSolidColor("2664ff"),	// blue
                        Utils.HexColorToFloatSolidColor("ffff14"),	// yellow
                    });
                initColors(
                    UPDATE_SKIN_COLORS_DISCRETE,
					0.5f,
					new List<UnityEngine.Color>() {
                       	Utils.HexColorToFloatSolidColor("355928"),	// dark green
                        Utils.HexColorToFloatSolidColor("e1e1e1"),	// silver
                        Utils.HexColorToFloatSolidColor("652f92"),	// dark purple
                    });
			}
			// Skin blend through three colours at 0.75.
			if( info.id == 3045 ) {
				initColors(
					UPDATE_SKIN_COLORS,
					0.75f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("2f51fc"), //blue
						Utils.HexColorToFloatSolidColor("deff00"), //yellow
						Utils.HexColorToFloatSolidColor("ff2121")  //red
	                });
			}
			// Fast marking blend at 1.75 steps per second: about 0.57 s per transition and a loop
			// of about 1.71 s.
			if( info.id == 3059 ) {
				initColors(
					UPDATE_MARKING_COLORS,
					1.75f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("fc2f2f"), //red
						Utils.HexColorToFloatSolidColor("2ff5fc"), //cyan
						Utils.HexColorToFloatSolidColor("fc00ff")  //pink
	                });
			}
			// Three-colour skin blend at 1.0, a 3 s loop.
			if( info.id == 3163 ) {
				initColors(
					UPDATE_SKIN_COLORS,
					1.0f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("964B00"), //brown
						Utils.HexColorToFloatSolidColor("8DB600"), //apple green
						Utils.HexColorToFloatSolidColor("1E90FF")  //dodger blue
	                });
			}
			// Marking blend through three colours at 0.75, 4 s per loop.
			if( info.id == 3125 ) {
				initColors(
					UPDATE_MARKING_COLORS,
					0.75f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("FF6FFF"), //magenta
						Utils.HexColorToFloatSolidColor("FFFFF0"), //ivory
						Utils.HexColorToFloatSolidColor("FFCC33")  //goldenrod
	                });
			}
			//////////// Particles
			if( info.id == 134 ) {
				// Marking blend at 0.7, about 1.43 s per transition, plus a particle prefab
				// attached under bone_body_00. The particle object becomes a child of that bone
				// and is not held in any field here.
				initColors(
					UPDATE_MARKING_COLORS,
					0.7f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("14151b"),	// black
						Utils.HexColorToFloatSolidColor("0021e4")	// blue
	                });	
				// If the rig has no bone of this name, addParticleSystem returns without adding
				// anything.
				addParticleSystem("trex_particle_system_1", "bone_body_00");
			}
			if( info.id == 229 ) {
				// Two-colour discrete marking at 0.5 steps per second, switching every 2 s,
				// followed by the second particle prefab on the same body bone.
				initColors(
					UPDATE_MARKING_COLORS_DISCRETE,
					0.5f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("ffff14"),	// yellow
						Utils.HexColorToFloatSolidColor("ffffff")	// white
	                });
				addParticleSystem("trex_particle_system_2", "bone_body_00");
			}
			if( info.id == 439 ) {
				// Skin blends between two colours at 0.5 and marking between two at 0.75, so the
				// two round trips take 4 s and about 2.67 s.
				initColors(
					UPDATE_SKIN_COLORS,
					0.5f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("282222"),	// black
						Utils.HexColorToFloatSolidColor("c80000")	// red
	                });
				initColors(
					UPDATE_MARKING_COLORS,
					0.75f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("c6ced1"),	// silver
						Utils.HexColorToFloatSolidColor("00cccf")	// robin egg blue
	                });
				// For this id the particles go under a tail bone instead of the body bone.
				addParticleSystem("trex_particle_system_3", "bone_tail_01");
			}
			if( info.id == 668 ) {
				// Skin has three colours at 0.75 (4 s loop) and marking has two at 0.55, a round
				// trip of about 3.64 s.
				initColors(
					UPDATE_SKIN_COLORS,
					0.75f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("355928"),	// dark green
						Utils.HexColorToFloatSolidColor("44ff00"),	// green
						Utils.HexColorToFloatSolidColor("ff6600")	// orange
	                });
				initColors(
					UPDATE_MARKING_COLORS,
					0.55f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("11d158"),	// green
						Utils.HexColorToFloatSolidColor("e2ea00")	// yellow
	                });
				addParticleSystem("trex_particle_system_4", "bone_body_00");
			}
			if( info.id == 953 ) {
				// Both channels are discrete at 0.5 and use the same two colours in opposite
				// order. With equal indices at every moment, skin and marking always show
				// different entries and swap every 2 s.
				initColors(
					UPDATE_MARKING_COLORS_DISCRETE,
					0.5f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("2664ff"),	// blue
						Utils.HexColorToFloatSolidColor("e1e1e1"),	// silver
	                });
				initColors(
					UPDATE_SKIN_COLORS_DISCRETE,
					0.5f,
					new List<UnityEngine.Color>() {
						Utils.HexColorToFloatSolidColor("e1e1e1"),	// silver
					   	Utils.HexColorToFloatSolidColor("2664ff"),	// blue
	                });
				addParticleSystem("trex_particle_system_5", "bone_body_00");
			}
			if( info.id == 3157 ) {
				// Skin has two colours at 0.75; marking has three at 0.55, about 1.82 s per
				// transition.
				initColors(
					UPDATE_SKIN_COLORS,
					0.75f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("ffff12"),	// yellow
						Utils.HexColorToFloatSolidColor("e538ff"),	// purple
	                });
				initColors(
					UPDATE_MARKING_COLORS,
					0.55f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("ff5353"),	// pink
						Utils.HexColorToFloatSolidColor("ff0000"),	// red
						Utils.HexColorToFloatSolidColor("ff008a"),	// purple
	                });
				addParticleSystem("trex_particle_system_6", "bone_body_00");
			}
		}
		else if( info.kind.id == Dinos.DINO_KIND_BRONTO )
		{
			// Same three colours as the TREX rainbow but in reverse order, at the same 0.5 steps
			// per second.
			if( info.marking_color.id == Dinos.DINO_BRONTO_MCOLOR_RAINBOW ) {
				initColors(
					UPDATE_MARKING_COLORS,
					0.5f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("0000cc"),
						Utils.HexColorToFloatSolidColor("ffff00"),
						Utils.HexColorToFloatSolidColor("ff0000"),
	                });
			}
            // Skin blend through three colours at 0.75, a 4 s loop.
            if( info.id == 1052 ) {
                initColors(
                    UPDATE_SKIN_COLORS,
                    0.75f,
                    new List<UnityEngine.Color>() {
                       	Utils.HexColorToFloatSolidColor("ff8ac5"),	// pink
                        Utils.HexColorToFloatSolidColor("ff7e3e"),	// orange
                        Utils.HexColorToFloatSolidColor("e747ff"),	// purple
                    });
            }
            // Marking blend through three colours at 0.75.
            if( info.id == 1064 ) {
                initColors(
                    UPDATE_MARKING_COLORS,
                    0.75f,
                    new List<UnityEngine.Color>() {
                       	Utils.HexColorToFloatSolidColor("b8ff4a"),	// green
                        Utils.HexColorToFloatSolidColor("4a5bff"),	// blue
                        Utils.HexColorToFloatSolidColor("e14434"),	// red
                    });
            }
			// Marking blends at 0.75 while skin jumps at 2.0 steps per second, holding each of its
			// two colours for 0.5 s. The while loop in updateSkin still keeps count if one slow
			// frame carries progress past more than one step.
			if( info.id == 1115 ) {
				initColors(
					UPDATE_MARKING_COLORS,
					0.75f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("45CEA2"),	// pastel green
						Utils.HexColorToFloatSolidColor("00ff00"),	// lime green
	                    Utils.HexColorToFloatSolidColor("fff600"),	// dandelion
					});
				initColors(
					UPDATE_SKIN_COLORS_DISCRETE,
					2.0f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("2ba200"),	// green
						Utils.HexColorToFloatSolidColor("1f7600"),	// dark green
	                });
			}
			// Three-colour skin blend at 0.75.
			if( info.id == 1139 ) {
				initColors(
					UPDATE_SKIN_COLORS,
					0.75f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("618f09"),	// puke green
						Utils.HexColorToFloatSolidColor("007aa2"),	// sapphire blue
	                    Utils.HexColorToFloatSolidColor("fd74ff"),	// orchid
					});
			}
            // Two-colour skin blend at 0.75, a round trip of about 2.67 s.
            if( info.id == 1229 ) {
                initColors(
                    UPDATE_SKIN_COLORS,
                    0.75f,
                    new List<UnityEngine.Color>() {
                       	Utils.HexColorToFloatSolidColor("B7410E"),  // dark orange
                        Utils.HexColorToFloatSolidColor("21ce0f"),	// space grue green
                    });
            }
            // Both channels are discrete at 0.75 with the same two colours in opposite order, so
            // they always differ and swap about every 1.33 s.
            if( info.id == 1291 ) {
                initColors(
                    UPDATE_MARKING_COLORS_DISCRETE,
                    0.75f,
                    new List<UnityEngine.Color>() {
                       	Utils.HexColorToFloatSolidColor("14151b"),	// black
                        Utils.HexColorToFloatSolidColor("e1e1e1"),	    // silver
                    });
                initColors(
                    UPDATE_SKIN_COLORS_DISCRETE,
                    0.75f,
                    new List<UnityEngine.Color>() {
                       	Utils.HexColorToFloatSolidColor("e1e1e1"),	    // silver
                        Utils.HexColorToFloatSolidColor("14151b"),	    // black
                    });
            }
            // Two-colour skin blend at 0.75.
            if( info.id == 1348 ) {
                initColors(
                    UPDATE_SKIN_COLORS,
                    0.75f,
                    new List<UnityEngine.Color>() {
                       	Utils.HexColorToFloatSolidColor("FFD700"),	// gold
                        Utils.HexColorToFloatSolidColor("E6E8FA"),	// lavender
                    });
            }
			// Marking jumps through three colours every 2 s (speed 0.5), a 6 s loop.
			if( info.id == 1376 ) {
				initColors(
					UPDATE_MARKING_COLORS_DISCRETE,
					0.5f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("f2701c"),	// orange
						Utils.HexColorToFloatSolidColor("1c9500"),	// green
						Utils.HexColorToFloatSolidColor("5151ff"),	// blue
	                });
			}
			// Skin blend through three colours at 0.75.
			if( info.id == 1483 ) {
				initColors(
					UPDATE_SKIN_COLORS,
					0.75f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("6F00FF"),  // indigo
						Utils.HexColorToFloatSolidColor("B57EDC"),  // lavender
						Utils.HexColorToFloatSolidColor("FF007F")   // rose
	                });
			}
			// Two-colour skin blend at 0.5, a 4 s round trip.
			if( info.id == 1493 ) {
				initColors(
					UPDATE_SKIN_COLORS,
					0.5f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("e1e1e1"),	// silver
						Utils.HexColorToFloatSolidColor("545454"),	// grey
	                });
			}
			// Marking blend through three colours at 0.5, a 6 s loop.
			if( info.id == 1508 ) {
				initColors(
					UPDATE_MARKING_COLORS,
					0.5f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("FF2400"),	// red
						Utils.HexColorToFloatSolidColor("FF00CC"),	// magenta
						Utils.HexColorToFloatSolidColor("FFA000")   // amber
	                });
			}
			// Discrete skin through four colours at 0.5: 2 s each, an 8 s loop.
			if( info.id == 1552 ) {
				initColors(
					UPDATE_SKIN_COLORS_DISCRETE,
					0.5f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("FF69B4"),  // pink
						Utils.HexColorToFloatSolidColor("FF66CC"),  // rose
						Utils.HexColorToFloatSolidColor("FF00FF"),  // magenta
						Utils.HexColorToFloatSolidColor("B53389")   // rose
	                });
			}
			// Three-colour skin blend at 0.75.
			if( info.id == 1630 ) {
				initColors(
					UPDATE_SKIN_COLORS,
					0.75f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("B7410E"),	// burnt orange
						Utils.HexColorToFloatSolidColor("a10eb7"),	// purple
						Utils.HexColorToFloatSolidColor("0eb795")   // turquoise
	                });
			}
			// Discrete marking with four colours held 2 s each, repeating every 8 s.
			if( info.id == 1641 ) {
				initColors(
					UPDATE_MARKING_COLORS_DISCRETE,
					0.5f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("14151b"),	// dark slate grey
						Utils.HexColorToFloatSolidColor("001fd6"),	// blue
						Utils.HexColorToFloatSolidColor("008987"),	// turquoise
						Utils.HexColorToFloatSolidColor("894400"),	// brown
	                });
			}
			// Skin has three colours at 0.75 and marking has two at 0.5; both loops take 4 s.
			if( info.id == 1738 ) {
				initColors(
					UPDATE_SKIN_COLORS,
					0.75f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("618f09"),	// puke green
						Utils.HexColorToFloatSolidColor("a7ff00"),	// chartreuse
	                    Utils.HexColorToFloatSolidColor("90ffa2"),	// sea green
					});
				initColors(
					UPDATE_MARKING_COLORS,
					0.5f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("FF2400"),	// red
						Utils.HexColorToFloatSolidColor("ffffff"),	// white
	                });
			}
			// Three-colour skin blend at 0.75.
			if( info.id == 1776 ) {
				initColors(
					UPDATE_SKIN_COLORS,
					0.75f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("000080"),	// navy blue
						Utils.HexColorToFloatSolidColor("800000"),	// maroon
	                    Utils.HexColorToFloatSolidColor("008000"),	// dark green
					});
			}
			// Discrete marking through four colours at 0.5, an 8 s loop.
			if( info.id == 1804 ) {
				initColors(
					UPDATE_MARKING_COLORS_DISCRETE,
					0.5f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("f5f5f5"),	// white
						Utils.HexColorToFloatSolidColor("ffff27"),	// canary yellow
						Utils.HexColorToFloatSolidColor("b3fffc"),	// pale cyan
						Utils.HexColorToFloatSolidColor("c0ff00"),	// lime green
					});
			}
			// Discrete skin at 0.65: each colour holds about 1.54 s and the loop takes about 4.62
			// s.
			if( info.id == 1890 ) {
				initColors(
					UPDATE_SKIN_COLORS_DISCRETE,
					0.65f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("6F00FF"),  // indigo
						Utils.HexColorToFloatSolidColor("4169E1"),  // royalblue
						Utils.HexColorToFloatSolidColor("000080"),  // navy blue
					});
			}
			// Skin has two colours at 0.5 (4 s loop) and marking has three at 0.5 (6 s loop), so
			// both come back to their first colours together every 12 s.
			if( info.id == 1964 ) {
				initColors(
					UPDATE_SKIN_COLORS,
					0.5f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("50150e"), // dark red
						Utils.HexColorToFloatSolidColor("ff4029"), //red
					});
				initColors(
					UPDATE_MARKING_COLORS,
					0.5f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("ADFF2F"), // yellowgreen
						Utils.HexColorToFloatSolidColor("ff2ffd"), // magenta
						Utils.HexColorToFloatSolidColor("2ffff3"),
					});
			}
			// Discrete marking through three colours at 0.5, 2 s each.
			if( info.id == 1990 ) {
				initColors(
					UPDATE_MARKING_COLORS_DISCRETE,
					0.5f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("ffff27"),	// canary yellow
						Utils.HexColorToFloatSolidColor("ff6e27"),	// daffodil
						Utils.HexColorToFloatSolidColor("27b5ff"),	// v fresh blue
	                });
			}
			// Two-colour skin blend at 0.75.
			if( info.id == 3278 ) {
				initColors(
					UPDATE_SKIN_COLORS,
					0.75f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("273BE2"), //royal blue
						Utils.HexColorToFloatSolidColor("F4C430"), //saffron
	                });
			}
			// Two-colour marking blend at 1.0, a 2 s round trip.
			if( info.id == 3292 ) {
				initColors(
					UPDATE_MARKING_COLORS,
					1.0f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("FF00FF"), //magenta
						Utils.HexColorToFloatSolidColor("FF2400"), //scarlet
	                });
			}
			// Two-colour skin blend at 1.0.
			if( info.id == 3355 ) {
				initColors(
					UPDATE_SKIN_COLORS,
					1.0f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("DE3163"), //cerise
						Utils.HexColorToFloatSolidColor("E4D00A"), //citrine
	                });
			}
			// Two-colour marking blend at 0.75.
			if( info.id == 3301 ) {
				initColors(
					UPDATE_MARKING_COLORS,
					0.75f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("000000"), //black
						Utils.HexColorToFloatSolidColor("ffffff"), //white
	                });
			}
			// Marking blend through three colours at 0.75.
			if( info.id == 4229 ) {
				initColors(
					UPDATE_MARKING_COLORS,
					0.75f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("62ee25"), //green
						Utils.HexColorToFloatSolidColor("ffff00"), //yellow
						Utils.HexColorToFloatSolidColor("ffffff"), //white
	                });
			}
			// Skin blend through four colours at 0.75, about 5.33 s per loop.
			if( info.id == 4311 ) {
				initColors(
					UPDATE_SKIN_COLORS,
					0.75f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("b80f16"), //red
						Utils.HexColorToFloatSolidColor("ff474f"), //dark pink
						Utils.HexColorToFloatSolidColor("ffffff"), //white
						Utils.HexColorToFloatSolidColor("ff2626"), //light red
	                });
			}
            /////// PARTICLES
            if( info.id == 1241 ) {
				// Skin and marking are both two-colour blends at 0.75 and run in step, followed by
				// the first BRONTO particle prefab under bone_body_01.
				initColors(
					UPDATE_SKIN_COLORS,
					0.75f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("fffc00"),  // yellow
						Utils.HexColorToFloatSolidColor("00fcff"),  // cyan
	                });
				initColors(
					UPDATE_MARKING_COLORS,
					0.75f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("14151b"),	// black
						Utils.HexColorToFloatSolidColor("0021e4")	// blue
	                });
				addParticleSystem("bronto_particle_system_1", "bone_body_01");
			}
			if( info.id == 1492 ) {
				// Discrete marking through three colours at 0.5 plus a particle prefab; the skin
				// keeps the base colour set earlier in Init.
				initColors(
					UPDATE_MARKING_COLORS_DISCRETE,
					0.5f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("e1e1e1"), // silver
						Utils.HexColorToFloatSolidColor("ffff14"), // yellow
						Utils.HexColorToFloatSolidColor("ff8cd0"), // pink
	                });
				addParticleSystem("bronto_particle_system_2", "bone_body_01");
			}
			if( info.id == 1523 ) {
				// Skin has two colours at 0.5 and marking has two at 0.75. The particles go on
				// bone_tail_04, which must exist in this rig for anything to appear.
				initColors(
					UPDATE_SKIN_COLORS,
					0.5f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("B7410E"),	// burnt orange
						Utils.HexColorToFloatSolidColor("FF69B4"),	// hot pink
	                });
				initColors(
					UPDATE_MARKING_COLORS,
					0.75f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("79ffff"),  // sky blue 
                        Utils.HexColorToFloatSolidColor("6b5cff"),  // periwinkle
	                });
				addParticleSystem("bronto_particle_system_3", "bone_tail_04");
			}
			if( info.id == 1652 ) {
				// Skin has three colours at 0.75 and marking has two at 0.55, followed by
				// particles on the body bone.
				initColors(
					UPDATE_SKIN_COLORS,
					0.75f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("FF69B4"),	// hot pink
                        Utils.HexColorToFloatSolidColor("4aee61"),  // hungarian green
						Utils.HexColorToFloatSolidColor("45CEA2"),	// pastel green
	                });
				initColors(
					UPDATE_MARKING_COLORS,
					0.55f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("007FFF"), // azure
						Utils.HexColorToFloatSolidColor("eb2b2b"), // fire brick
	                });
				addParticleSystem("bronto_particle_system_4", "bone_body_01");
			}
			if( info.id == 1879 ) {
				// Both channels are discrete at 0.5 with the same pair in opposite order, so skin
				// and marking always show opposite colours and swap every 2 s.
				initColors(
					UPDATE_MARKING_COLORS_DISCRETE,
					0.5f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("000080"),	// navy blue
						Utils.HexColorToFloatSolidColor("00FFFF"),	// aqua
	                });
				initColors(
					UPDATE_SKIN_COLORS_DISCRETE,
					0.5f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("00FFFF"), // aqua
						Utils.HexColorToFloatSolidColor("000080"), // navy blue
	                });
				addParticleSystem("bronto_particle_system_5", "bone_body_01");
			}
			if( info.id == 3342 ) {
				// Skin has three colours at 0.75 and marking has two at 0.55.
				initColors(
					UPDATE_SKIN_COLORS,
					0.75f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("fcff00"),	// yellow
						Utils.HexColorToFloatSolidColor("ff1616"),	// red
                        Utils.HexColorToFloatSolidColor("16fff1"),	// cyan
	                });
				initColors(
					UPDATE_MARKING_COLORS,
					0.55f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("1658ff"), // blue
						Utils.HexColorToFloatSolidColor("008000"), // green
	                });
				addParticleSystem("bronto_particle_system_6", "bone_body_01");
			}
		}
		else if( info.kind.id == Dinos.DINO_KIND_TRICE )
		{
			// TRICE rainbow: the same three colours in the same order and at the same speed as the
			// TREX rainbow.
			if( info.marking_color.id == Dinos.DINO_TRICE_MCOLOR_RAINBOW ) {
				initColors(
					UPDATE_MARKING_COLORS,
					0.5f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("ff0000"),
						Utils.HexColorToFloatSolidColor("ffff00"),
						Utils.HexColorToFloatSolidColor("0000cc"),
	                });
			}
            // Marking blend through three colours at 0.75.
            if( info.id == 2020 ) {
                initColors(
                    UPDATE_MARKING_COLORS,
                    0.75f,
                    new List<UnityEngine.Color>() {
                       	Utils.HexColorToFloatSolidColor("F28500"),  // tangerine
                        Utils.HexColorToFloatSolidColor("6F00FF"),  // indigo
                        Utils.HexColorToFloatSolidColor("c6ced1"),	// silver
                    });
            }
            // Discrete marking with four colours at 1.0, a 4 s loop.
            if( info.id == 2097 ) {
                initColors(
                    UPDATE_MARKING_COLORS_DISCRETE,
                    1.0f,
                    new List<UnityEngine.Color>() {
                       	Utils.HexColorToFloatSolidColor("58e1e3"),	// electric blue
                        Utils.HexColorToFloatSolidColor("f2701c"),	// orange
                        Utils.HexColorToFloatSolidColor("45CEA2"), // pastel green
                        Utils.HexColorToFloatSolidColor("ffff27"),	// daffodil yellow
                    });
            }
            // Skin blend at 0.75 using the same four-colour list as TREX id 149, about 5.33 s per
            // loop.
            if( info.id == 2128 ) {
                initColors(
                    UPDATE_SKIN_COLORS,
                    0.75f,
                    new List<UnityEngine.Color>() {
                       	Utils.HexColorToFloatSolidColor("b80f16"),	// red
                        Utils.HexColorToFloatSolidColor("ff474f"),	// dark pink
                        Utils.HexColorToFloatSolidColor("ff47e3"),	// pink
                        Utils.HexColorToFloatSolidColor("ff2626"),  // light red
                    });
            }
            // Two-colour marking blend at 0.75.
            if( info.id == 2144 ) {
                initColors(
                    UPDATE_MARKING_COLORS,
                    0.75f,
                    new List<UnityEngine.Color>() {
                       	Utils.HexColorToFloatSolidColor("10ac51"),	// green
                        Utils.HexColorToFloatSolidColor("6F00FF"),  // indigo
                    });
            }
            // Discrete marking through three colours at 1.0, 1 s each.
            if( info.id == 2233 ) {
                initColors(
                    UPDATE_MARKING_COLORS_DISCRETE,
                    1.0f,
                    new List<UnityEngine.Color>() {
                       	Utils.HexColorToFloatSolidColor("6F00FF"),  // indigo
                        Utils.HexColorToFloatSolidColor("db6618"),	// orange
                        Utils.HexColorToFloatSolidColor("e460e0"),	// magenta
                    });
            }
            // Skin has three colours at 0.75 and marking has two at 0.5; both take 4 s per loop.
            if( info.id == 2289 ) {
                initColors(
                    UPDATE_SKIN_COLORS,
                    0.75f,
                    new List<UnityEngine.Color>() {
                       	Utils.HexColorToFloatSolidColor("b90a2a"),  // red
                        Utils.HexColorToFloatSolidColor("11d158"),	// green
                        Utils.HexColorToFloatSolidColor("ADFF2F"),	// yellowgreen
                    });
                initColors(
                    UPDATE_MARKING_COLORS,
                    0.5f,
                    new List<UnityEngine.Color>() {
                       	Utils.HexColorToFloatSolidColor("7FFF00"),
                        Utils.HexColorToFloatSolidColor("1f7600"),	// dark green
                    });
            }
            // Skin has two colours at 0.5 and marking has three at 0.75; both loops also last 4 s.
            if( info.id == 2328 ) {
                initColors(
                    UPDATE_SKIN_COLORS,
                    0.5f,
                    new List<UnityEngine.Color>() {
                       	Utils.HexColorToFloatSolidColor("800080"),	// purple
                        Utils.HexColorToFloatSolidColor("FFBF00"),  // amber
                    });
                initColors(
                    UPDATE_MARKING_COLORS,
                    0.75f,
                    new List<UnityEngine.Color>() {
                       	Utils.HexColorToFloatSolidColor("10ac51"),	// green
                        Utils.HexColorToFloatSolidColor("00FFFF"),  // aqua
                        Utils.HexColorToFloatSolidColor("1ca200"),  // dark green
                    });
            }
            // Two-colour skin blend at 0.8, a 2.5 s round trip.
            if( info.id == 2333 ) {
                initColors(
                    UPDATE_SKIN_COLORS,
                    0.8f,
                    new List<UnityEngine.Color>() {
                       	Utils.HexColorToFloatSolidColor("FFBF00"),  // amber
                        Utils.HexColorToFloatSolidColor("6F00FF"),  // indigo
                    });
            }
            // Skin has two colours and marking has three, both at 0.85.
            if( info.id == 2429 ) {
                initColors(
                    UPDATE_SKIN_COLORS,
                    0.85f,
                    new List<UnityEngine.Color>() {
                       	Utils.HexColorToFloatSolidColor("800080"),  // purple
                        Utils.HexColorToFloatSolidColor("e1e1e1"),	// silver
                    });
                initColors(
                    UPDATE_MARKING_COLORS,
                    0.85f,
                    new List<UnityEngine.Color>() {
                       	Utils.HexColorToFloatSolidColor("7FFF00"),	// chartreuse
                        Utils.HexColorToFloatSolidColor("FF2400"), // scarlet
                        Utils.HexColorToFloatSolidColor("e460e0"),	// magenta
                    });
            }
            // Both channels blend two colours at 0.5 and stay in step.
            if( info.id == 2497 ) {
                initColors(
                    UPDATE_SKIN_COLORS,
                    0.5f,
                    new List<UnityEngine.Color>() {
                       	Utils.HexColorToFloatSolidColor("ff3535"),	// red
                        Utils.HexColorToFloatSolidColor("2664ff"),  // blue
                    });
                initColors(
                    UPDATE_MARKING_COLORS,
                    0.5f,
                    new List<UnityEngine.Color>() {
                       	Utils.HexColorToFloatSolidColor("58e1e3"),	// electric blue
                        Utils.HexColorToFloatSolidColor("FFD700"),  // gold
                    });
            }
            // Skin has three colours at 1.0 (3 s loop) and marking has two at 0.75 (about 2.67 s
            // round trip).
            if( info.id == 2502 ) {
                initColors(
                    UPDATE_SKIN_COLORS,
                    1.0f,
                    new List<UnityEngine.Color>() {
                       	Utils.HexColorToFloatSolidColor("4169E1"),	// royalblue
                        Utils.HexColorToFloatSolidColor("0014A8"),  // cobalt blue
                        Utils.HexColorToFloatSolidColor("652f92"),	// dark purple
                    });
				initColors(
					UPDATE_MARKING_COLORS,
					0.75f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("ffff20"),	// dark yellow
						Utils.HexColorToFloatSolidColor("ddca34"),	// dark gold
	                });
            }
            // Skin blends two colours at 0.5 while marking jumps between two at 1.0 step per
            // second.
            if( info.id == 2544 ) {
                initColors(
                    UPDATE_SKIN_COLORS,
                    0.5f,
                    new List<UnityEngine.Color>() {
                       	Utils.HexColorToFloatSolidColor("00ad1c"),	// hungarian green
                        Utils.HexColorToFloatSolidColor("00FFFF"),  // aqua
                    });
				initColors(
					UPDATE_MARKING_COLORS_DISCRETE,
					1.0f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("e80505"), // ultra red
						Utils.HexColorToFloatSolidColor("e460e0"), // magenta
	                });
            }
			// Marking blend through three colours at 0.85.
			if( info.id == 2612 ) {
				initColors(
					UPDATE_MARKING_COLORS,
					0.85f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("ffff20"), // yellow
						Utils.HexColorToFloatSolidColor("14151b"), // black
						Utils.HexColorToFloatSolidColor("f2701c"), // orange
	                });
			}
			// Three-colour skin blend at 0.75.
			if( info.id == 2634 ) {
				initColors(
					UPDATE_SKIN_COLORS,
					0.75f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("FFBF00"), // amber
						Utils.HexColorToFloatSolidColor("58e1e3"), // electric blue
						Utils.HexColorToFloatSolidColor("b80f16"), // red
	                });
			}
			// Skin has three colours at 0.5 (6 s loop) and marking has three at 0.75 (4 s loop).
			if( info.id == 2752 ) {
				initColors(
					UPDATE_SKIN_COLORS,
					0.5f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("ec31ae"), // french violet
						Utils.HexColorToFloatSolidColor("50150e"), // rosewood
						Utils.HexColorToFloatSolidColor("e460e0"), // magenta
	                });
				initColors(
					UPDATE_MARKING_COLORS,
					0.75f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("ffff20"), // yellow
						Utils.HexColorToFloatSolidColor("C0C0C0"), // silver
						Utils.HexColorToFloatSolidColor("db6618"), // orange
	                });
			}
			// Two-colour skin blend at 0.85.
			if( info.id == 2780 ) {
				initColors(
					UPDATE_SKIN_COLORS,
					0.85f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("282222"), // black
						Utils.HexColorToFloatSolidColor("e1e1e1"), // silver
	                });
			}
			// Discrete marking at 1.5 steps per second over four entries. The first and third
			// entries are the same colour, so it alternates with each of the other two, about 0.67
			// s per entry and about 2.67 s per loop.
			if( info.id == 2816 ) {
				initColors(
					UPDATE_MARKING_COLORS_DISCRETE,
					1.5f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("C0C0C0"), // silver
						Utils.HexColorToFloatSolidColor("0014A8"), // cobalt blue
						Utils.HexColorToFloatSolidColor("C0C0C0"), // silver
						Utils.HexColorToFloatSolidColor("ffff14"), // yellow
	                });
			}
			// Three-colour skin blend at 0.75.
			if( info.id == 2864 ) {
				initColors(
					UPDATE_SKIN_COLORS,
					0.75f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("e1e1e1"), // silver
						Utils.HexColorToFloatSolidColor("ffff14"), // yellow
						Utils.HexColorToFloatSolidColor("007FFF"), // azure
	                });
			}
			// Skin and marking both have three colours at 0.75 and run in step with 4 s loops.
			if( info.id == 2959 ) {
				initColors(
					UPDATE_SKIN_COLORS,
					0.75f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("ec31ae"), // french violet
						Utils.HexColorToFloatSolidColor("0014A8"), // cobalt blue
						Utils.HexColorToFloatSolidColor("e460e0"), // magenta
	                });
				initColors(
					UPDATE_MARKING_COLORS,
					0.75f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("7FFF00"), // chartreuse
						Utils.HexColorToFloatSolidColor("1f7600"), // dark green
						Utils.HexColorToFloatSolidColor("007FFF"), // azure
	                });
			}
			// Both channels are discrete with three colours at 0.5, changing together every 2 s.
			if( info.id == 2972 ) {
				initColors(
					UPDATE_SKIN_COLORS_DISCRETE,
					0.5f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("282222"), // black
						Utils.HexColorToFloatSolidColor("ec31ae"), // french violet
						Utils.HexColorToFloatSolidColor("FF2400"), // scarlet
	                });
				initColors(
					UPDATE_MARKING_COLORS_DISCRETE,
					0.5f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("ffff20"), // yellow
						Utils.HexColorToFloatSolidColor("14151b"), // black
						Utils.HexColorToFloatSolidColor("00FFFF"), // aqua
	                });
			}
			// Skin blend at 1.25: 0.8 s per transition and a 2.4 s loop over three colours.
			if( info.id == 3477 ) {
				initColors(
					UPDATE_SKIN_COLORS,
					1.25f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("7B3F00"), // chocolate
						Utils.HexColorToFloatSolidColor("FFBF00"), // amber
						Utils.HexColorToFloatSolidColor("6699CC"), // glaucous
	                });
			}
			// Two-colour marking blend at 0.75.
			if( info.id == 3492 ) {
				initColors(
					UPDATE_MARKING_COLORS,
					0.75f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("FFBF00"), // amber
						Utils.HexColorToFloatSolidColor("FF69B4"), // hot pink
	                });
			}
			// Three-colour skin blend at 0.75.
			if( info.id == 3586 ) {
				initColors(
					UPDATE_SKIN_COLORS,
					0.75f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("FF6700"), // blaze orange
						Utils.HexColorToFloatSolidColor("91A3B0"), // cadet grey
						Utils.HexColorToFloatSolidColor("FFFF00"), // yellow
	                });
			}
			// Two-colour marking blend at 1.0.
			if( info.id == 3531 ) {
				initColors(
					UPDATE_MARKING_COLORS,
					1.0f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("ffffff"), // white
						Utils.HexColorToFloatSolidColor("000000"), // black
	                });
			}
			// Two-colour skin blend at 0.75.
			if( info.id == 3670 ) {
				initColors(
					UPDATE_SKIN_COLORS,
					0.75f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("C0C0C0"), // silver
						Utils.HexColorToFloatSolidColor("722F37"), // wine
	                });
			}
			// Marking blend through three colours at 1.0, a 3 s loop.
			if( info.id == 3647 ) {
				initColors(
					UPDATE_MARKING_COLORS,
					1.0f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("6699CC"), // glaucous
						Utils.HexColorToFloatSolidColor("FFBF00"), // amber
						Utils.HexColorToFloatSolidColor("1560BD"), // denim blue
	                });
			}
			//// PARTICLES

			if( info.id == 2002 ) {
				// Two-colour marking blend at 0.7. The bone name passed below is bone_body, not
				// the numbered body bones used for the other kinds.
				initColors(
					UPDATE_MARKING_COLORS,
					0.7f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("ffff20"),	// yellow
						Utils.HexColorToFloatSolidColor("ff7171")	// light red
	                });	
				addParticleSystem("trice_particle_system_1", "bone_body");
			}
			if( info.id == 2161 ) {
				// Skin and marking blend the same two colours in opposite order at 0.5. They start
				// at opposite ends and cross halfway through each transition.
				initColors(
					UPDATE_SKIN_COLORS,
					0.5f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("e1e1e1"),	// silver
                        Utils.HexColorToFloatSolidColor("14151b"),	// black
	                });
				initColors(
					UPDATE_MARKING_COLORS,
					0.5f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("14151b"),	// black
						Utils.HexColorToFloatSolidColor("e1e1e1"),	// silver
	                });
				addParticleSystem("trice_particle_system_2", "bone_body");
			}
			if( info.id == 2527 ) {
				// Skin has three colours at 0.75 and particles go under bone_tail_05. With no
				// marking cycle, the base marking colour from Init stays.
				initColors(
					UPDATE_SKIN_COLORS,
					0.75f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("800080"),	// purple
                        Utils.HexColorToFloatSolidColor("37ff58"),	// hab green
                        Utils.HexColorToFloatSolidColor("ffa1e3"),	// paradise pink
	                });
				addParticleSystem("trice_particle_system_3", "bone_tail_05");
			}
			if( info.id == 2679 ) {
				// Skin blends three colours at 0.75 while marking jumps between two at 0.55, about
				// 1.82 s per colour.
				initColors(
					UPDATE_SKIN_COLORS,
					0.75f,
					new List<UnityEngine.Color>() {
						Utils.HexColorToFloatSolidColor("282222"), // black
					   	Utils.HexColorToFloatSolidColor("e10000"), // red
                        Utils.HexColorToFloatSolidColor("234cff"), // neon blue
	                });
				initColors(
					UPDATE_MARKING_COLORS_DISCRETE,
					0.55f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("7FFF00"), // chartreuse
						Utils.HexColorToFloatSolidColor("F28500"), // tangerine
	                });
				addParticleSystem("trice_particle_system_4", "bone_body");
			}
			if( info.id == 2796 ) {
				// Skin blends three colours at 0.75 while marking jumps between two at 0.5,
				// holding each for 2 s.
				initColors(
					UPDATE_SKIN_COLORS,
					0.75f,
					new List<UnityEngine.Color>() {
						Utils.HexColorToFloatSolidColor("ff3535"), // red
					   	Utils.HexColorToFloatSolidColor("3581ff"), // blue
                        Utils.HexColorToFloatSolidColor("13cb00"), // lime green
	                });
				initColors(
					UPDATE_MARKING_COLORS_DISCRETE,
					0.5f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("C0C0C0"), // silver
						Utils.HexColorToFloatSolidColor("FFBF00"), // amber
	                });
				addParticleSystem("trice_particle_system_5", "bone_body");
			}
			if( info.id == 3557 ) {
				// Both channels blend two colours at 0.5 and stay in step.
				initColors(
					UPDATE_SKIN_COLORS,
					0.5f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("E52B50"), // amaranth
						Utils.HexColorToFloatSolidColor("FF66CC"), // rose
	                });
				initColors(
					UPDATE_MARKING_COLORS,
					0.5f,
					new List<UnityEngine.Color>() {
					   	Utils.HexColorToFloatSolidColor("FFA500"), // orange
						Utils.HexColorToFloatSolidColor("273BE2"), // royal blue
	                });
				addParticleSystem("trice_particle_system_6", "bone_body");
			}
		}
		
		
		// Props are chosen by info.id alone, outside the kind branches, so they are added for any
		// kind. Only the first matching else-if runs, so each listed id gets its own set. The
		// zombie id handled in addSpecialSkin has no entry here, so it gets the texture but no
		// prop.
		if( info.id == Dinos.LIMITED_DINO_COWBOY_COLIN ) {
			addProp( "limited_cowboy_hat", "bone_head");
		}
		else if( info.id == Dinos.LIMITED_DINO_ANGELIC_ALICE ) {
			// Two props go under different bones, and each bone is searched for separately, so a
			// rig that lacks one bone still gets the other prop.
			addProp( "limited_angelic_wings", "bone_body_01");
			addProp( "limited_angelic_halo", "bone_head_02");
		}	
		else if( info.id == Dinos.LIMITED_DINO_UNICORN_UNO ) {
			addProp( "limited_unicorn_head", "bone_head");
			addProp( "limited_unicorn_tail", "bone_tail_02");
			// This id gets two props and also a particle system on the head bone.
			addParticleSystem("limited_particle_system_unicorn","bone_head");
		}
		else if( info.id == Dinos.LIMITED_DINO_INDEPENDENT_ISAAC ) {
			addProp( "limited_independent_hat", "bone_head");
		}	
		else if( info.id == Dinos.LIMITED_DINO_PUMPKIN_PERCY ) {
			addProp( "limited_pumpkin_head", "bone_head");
		}	
		else if( info.id == Dinos.LIMITED_DINO_PILGRIM_PETE ) {
			addProp( "limited_pilgrim_hat", "bone_head");
		}
		else if( info.id == Dinos.LIMITED_DINO_STUNNING_SANTA ) {
			addProp( "limited_santa_hat", "bone_head");
		}	
		else if( info.id == Dinos.LIMITED_DINO_DIABOLIC_DAMIEN ) {
			addProp( "limited_diabolic_wings", "bone_body_01");
			addProp( "limited_diabolic_horns", "bone_head_02");
		}
		else if( info.id == Dinos.LIMITED_DINO_PROUD_PATRICK ) {
			addProp( "limited_proud_hat", "bone_head");
		}		
		else if( info.id == Dinos.LIMITED_DINO_MAGICAL_MAX ) {
			addProp( "limited_magical_hat", "bone_head");
		}	
		else if( info.id == Dinos.LIMITED_DINO_CHEF_CHRISTOPHER ) {
			addProp( "limited_chef_hat", "bone_head");
		}
				
		// Limited dinos without a colour cycle also reach this point. Their props, particles and
		// special texture live on other objects or on the material, so removing this component
		// leaves them in place.
		if( updateType == UPDATE_NONE ) {
			// no need to dynamically change colors or skins - destroy the component
			GameObject.Destroy(this);
		}	
	}
	
	/// <summary>
	/// For the listed limited-dino ids only, replaces the material's shader with one found by name
	/// and sets its main texture from a Resources image. Any other id leaves the material as Init
	/// set it.
	/// </summary>
	private void addSpecialSkin(CDinoInfo info)
	{
		// for special skins, bypass the shaders and just use a regular image texture
		if( info.id == Dinos.LIMITED_DINO_COWBOY_COLIN ) {
			dinoObj.renderer.material.shader = Shader.Find("Unlit/Texture");
			dinoObj.renderer.material.mainTexture = Resources.Load("limited_cowboy_colin") as Texture;
		}
		else if( info.id == Dinos.LIMITED_DINO_ANGELIC_ALICE ) {
			// This id alone uses a different shader and then overwrites the _SkinColor that Init
			// set, so the base skin colour from CDinoInfo no longer applies to it.
			dinoObj.renderer.material.shader = Shader.Find("Unlit/DinoSkinOnlyTransparent");
			dinoObj.renderer.material.mainTexture = Resources.Load("limited_angelic_alice") as Texture;
			dinoObj.renderer.material.SetColor("_SkinColor", Utils.HexColorToFloatSolidColor("ffffff"));
		}	
		else if( info.id == Dinos.LIMITED_DINO_UNICORN_UNO ) {
			dinoObj.renderer.material.shader = Shader.Find("Unlit/Texture");
			dinoObj.renderer.material.mainTexture = Resources.Load("limited_unicorn_uno") as Texture;
		}	
		else if( info.id == Dinos.LIMITED_DINO_INDEPENDENT_ISAAC ) {
			dinoObj.renderer.material.shader = Shader.Find("Unlit/Texture");
			dinoObj.renderer.material.mainTexture = Resources.Load("limited_independent_isaac") as Texture;
		}	
		else if( info.id == Dinos.LIMITED_DINO_PUMPKIN_PERCY ) {
			dinoObj.renderer.material.shader = Shader.Find("Unlit/Texture");
			dinoObj.renderer.material.mainTexture = Resources.Load("limited_pumpkin_percy") as Texture;
		}	
		else if( info.id == Dinos.LIMITED_DINO_ZOMBIE_ZOE ) {
			dinoObj.renderer.material.shader = Shader.Find("Unlit/Texture");
			dinoObj.renderer.material.mainTexture = Resources.Load("limited_zombie_zoe") as Texture;
		}	
		else if( info.id == Dinos.LIMITED_DINO_PILGRIM_PETE ) {
			dinoObj.renderer.material.shader = Shader.Find("Unlit/Texture");
			dinoObj.renderer.material.mainTexture = Resources.Load("limited_pilgrim_pete") as Texture;
		}	
		else if( info.id == Dinos.LIMITED_DINO_STUNNING_SANTA ) {
			dinoObj.renderer.material.shader = Shader.Find("Unlit/Texture");
			dinoObj.renderer.material.mainTexture = Resources.Load("limited_stunning_santa") as Texture;
		}	
		else if( info.id == Dinos.LIMITED_DINO_DIABOLIC_DAMIEN ) {
			dinoObj.renderer.material.shader = Shader.Find("Unlit/Texture");
			dinoObj.renderer.material.mainTexture = Resources.Load("limited_diabolic_damien") as Texture;
		}
		else if( info.id == Dinos.LIMITED_DINO_PROUD_PATRICK ) {
			dinoObj.renderer.material.shader = Shader.Find("Unlit/Texture");
			dinoObj.renderer.material.mainTexture = Resources.Load("limited_proud_patrick") as Texture;
		}		
		else if( info.id == Dinos.LIMITED_DINO_MAGICAL_MAX ) {
			dinoObj.renderer.material.shader = Shader.Find("Unlit/Texture");
			dinoObj.renderer.material.mainTexture = Resources.Load("limited_magical_max") as Texture;
		}	
		else if( info.id == Dinos.LIMITED_DINO_CHEF_CHRISTOPHER ) {
			dinoObj.renderer.material.shader = Shader.Find("Unlit/Texture");
			dinoObj.renderer.material.mainTexture = Resources.Load("limited_chef_christopher") as Texture;
		}
	}
			
	/// <summary>
	/// Instantiates a prefab from Resources and parents it under the first transform named
	/// objectName below this object. It keeps the prefab's own local offset, rotation and scale
	/// relative to that bone. A missing bone skips the step quietly; the prefab name must exist
	/// under a Resources folder.
	/// </summary>
	private void addParticleSystem( string systemName, string objectName )
	{
		Transform parentTransform = Utils.SearchHierarchy(transform, objectName);
		
		// Returning here means nothing is added and no error is raised, so a wrong bone name shows
		// up only as a missing effect.
		if( parentTransform == null ) {
			return;
		}
		
		GameObject parentObject = parentTransform.gameObject;
		if( parentObject != null ) {
			// Resources.Load returns an Object, so the cast to GameObject expects the resource to
			// be a prefab.
			GameObject system = Instantiate( Resources.Load(systemName) ) as GameObject;
			// Local values are read before re-parenting because assigning transform.parent keeps
			// the world pose and rewrites the local values. Restoring them afterwards puts the
			// prefab at its authored offset from the bone; a prefab at local (0,1,0) ends up at
			// (0,1,0) in the bone's space, not at its former world point.
			Vector3 pos = system.transform.localPosition;
			Quaternion rot = system.transform.localRotation;
			Vector3 scale = system.transform.localScale;
			system.transform.parent = parentObject.transform;
			system.transform.localPosition = pos;
			system.transform.localRotation = rot;
			system.transform.localScale = scale;
		}
	}
	
	/// <summary>
	/// Uses the same bone lookup as addParticleSystem but keeps only the prefab's local position.
	/// Scale is forced to 1 and rotation to identity relative to the bone, so any scale or rotation
	/// set on the prop prefab is dropped. The new prop is then passed to
	/// ObjectPool.Instance.MarkRemove, which particle systems are not.
	/// </summary>
	private void addProp( string systemName, string objectName )
	{
		Transform parentTransform = Utils.SearchHierarchy(transform, objectName);
		
		if( parentTransform == null ) {
			return;
		}
		
		GameObject parentObject = parentTransform.gameObject;
		if( parentObject != null ) {
			GameObject prop = Instantiate( Resources.Load(systemName) ) as GameObject;
			Vector3 pos = prop.transform.localPosition;
			// Setting the parent keeps the world pose, so the local position saved just above has
			// to be put back on the next line.
			prop.transform.parent = parentObject.transform;
			prop.transform.localPosition = pos;
			prop.transform.localScale = new Vector3(1f,1f,1f);
			prop.transform.localRotation = Quaternion.Euler(0,0,0);
			// Done after the transform is final; particle systems added by addParticleSystem skip
			// this call.
			ObjectPool.Instance.MarkRemove( prop );
		}
	}
	
	/// <summary>
	/// Registers one colour cycle. It ORs the flag into updateType and resets the chosen channel's
	/// progress and index to zero, so every cycle starts on its list's first colour. A second call
	/// for the same channel replaces the list and speed, but flags are never cleared. After a
	/// continuous call and then a discrete call on one channel, both bits are set and updateSkin
	/// blends. The list is stored by reference, not copied.
	/// </summary>
	private void initColors(int type, float speed, List<Color> colors)
	{
		updateType |= type;
		
		// Any flag that carries a marking bit goes to the marking fields; everything else,
		// including a pure skin flag, goes to the skin fields.
		if( (type & UPDATE_MARKING_COLORS)>0 || (type & UPDATE_MARKING_COLORS_DISCRETE)>0 ) {
			updateMarkingColorSpeed = speed;
			updateMarkingColors = colors;
			updateMarkingColorVal = 0.0f;
			updateMarkingColorIndex = 0;
		}
		else {
			updateSkinColorSpeed = speed;
			updateSkinColors = colors;
			updateSkinColorVal = 0.0f;
			updateSkinColorIndex = 0;
		}		
	}
	
	/// <summary>
	/// Advances each active channel by speed × Time.deltaTime and writes the result to the
	/// material, so cycle timing follows real time rather than frame count. Progress past 1 moves
	/// to the next palette slot and wraps with % Count, which needs a non-empty list; every list
	/// passed in has at least two colours.
	/// </summary>
	private void updateSkin()
	{		
		if( (updateType & UPDATE_MARKING_COLORS)>0 || (updateType & UPDATE_MARKING_COLORS_DISCRETE)>0 ) {
			// When both marking bits are set, the blending bit wins.
			bool continuous = (updateType & UPDATE_MARKING_COLORS)>0;
			// Worked step: speed 0.5 at 60 fps adds about 0.0083 per frame, so one colour step
			// takes 120 frames. The while loop handles long frames: with val 0.9, speed 0.5 and a
			// 0.4 s frame, val becomes 1.1 and then 0.1, and the index moves on by one.
			updateMarkingColorVal += updateMarkingColorSpeed * Time.deltaTime;
			while( updateMarkingColorVal > 1.0f ) {
				updateMarkingColorVal -= 1.0f;
				updateMarkingColorIndex++;
			}
			// Wrapping after the loop keeps the index inside the list; in a three-colour list an
			// index that reached 3 becomes 0.
			updateMarkingColorIndex = updateMarkingColorIndex % updateMarkingColors.Count; 
			
			if( continuous ) {
				// set marking color, blending between two colors
				dinoObj.renderer.material.SetColor("_MarkingColor",
					Color.Lerp( updateMarkingColors[updateMarkingColorIndex], 
					updateMarkingColors[(updateMarkingColorIndex+1) % updateMarkingColors.Count], 
					updateMarkingColorVal));					
			} else {
				// set marking color discretely, without blending between colors
				dinoObj.renderer.material.SetColor("_MarkingColor", updateMarkingColors[updateMarkingColorIndex]);
			}
		}
		
		if( (updateType & UPDATE_SKIN_COLORS)>0   || (updateType & UPDATE_SKIN_COLORS_DISCRETE)>0 ) {
			
			// As with the markings, the blending bit wins when both skin bits are set.
			bool continuous = (updateType & UPDATE_SKIN_COLORS)>0;
			
			// Uses the same stepping as the marking channel but on the skin fields. The two
			// channels never share progress, so different speeds drift apart: with two colours
			// each, skin at 0.5 (4 s loop) and marking at 0.75 (about 2.67 s) line up again every
			// 8 s.
			updateSkinColorVal += updateSkinColorSpeed * Time.deltaTime;
			while( updateSkinColorVal > 1.0f ) {
				updateSkinColorVal -= 1.0f;
				updateSkinColorIndex++;
			}
			updateSkinColorIndex = updateSkinColorIndex % updateSkinColors.Count; 
			
			if( continuous ) {
				// Blends from the current colour to the next by the fractional progress. At val
				// 0.25 between slots 2 and 0 of a three-colour list, the result is three quarters
				// of slot 2 and one quarter of slot 0.
				dinoObj.renderer.material.SetColor("_SkinColor", 
					Color.Lerp( updateSkinColors[updateSkinColorIndex], 
					updateSkinColors[(updateSkinColorIndex+1) % updateSkinColors.Count], 
					updateSkinColorVal));					
			} else {
				// Discrete mode ignores the fractional progress, so the colour changes only when
				// the index moves, once every 1/speed seconds.
				dinoObj.renderer.material.SetColor("_SkinColor", updateSkinColors[updateSkinColorIndex]);
			}
			
		}		
		
	}
}
