/*
 * Walks every dino id in turn and saves one transparent-background PNG for each. Update spawns the
 * next existing dino at the origin, then moves this camera and sets an animation frame to pose it.
 * OnPostRender then reads the render texture and writes the file. The isDone flag links the two
 * steps, so Update only moves on after a capture has been written or skipped. The rand counter
 * cycles through the pose variants for each kind.
 */
using UnityEngine;
using System;
using System.IO;

public class ScreenshotScript : MonoBehaviour {

	
	/// <summary>
	/// Render target the camera draws into; OnPostRender reads its pixels to build the PNG.
	/// </summary>
	public RenderTexture renderTexture;
	
	/// <summary>
	/// Last id visited. Update increments it before each lookup, so the first id tried is 1.
	/// </summary>
	private int currentDinoId = 0;
	private GameObject image;
	/// <summary>
	/// Pose variant counter shared by all kinds. Each kind wraps it modulo its variant count and
	/// then increments it, so with TREX, 3 gives pose 3 and the next TREX gets 4 % 4 = 0.
	/// </summary>
	private int rand = 0;
	/// <summary>
	/// Set by OnPostRender once the current image has been captured or skipped; Update waits for
	/// it.
	/// </summary>
	private bool isDone = true;
	
	void Start () {
		
		
	}
	
	void Update () 
	{
		// Hold the current dino on screen until OnPostRender has captured it.
		if (!isDone) return;
		
		if (image != null)
			GameObject.Destroy(image);
		
		image = null;
		
		CDinoInfo dinoInfo = null;
		// Skip ids that have no dino info. Once the id passes HIGHEST_DINO_ID, isDone stays false
		// and image stays null, so neither method does any more work.
		while(true)
		{
			currentDinoId++;
			isDone = false;
			
			if (currentDinoId >= Dinos.HIGHEST_DINO_ID+1) return;
		
			dinoInfo = GameUtils.GetDinoById (currentDinoId);
			
			if (dinoInfo != null)
				break;
		}
		
		
		if (dinoInfo != null)
		{	
			// Place the dino at the local origin so the camera offsets below frame it predictably.
			image = dinoInfo.GetPlainObject();
			image.transform.localPosition = new Vector3(0f, 0f, 0f);
			
			// Ensure proper frame
			Utils.GetDinoAnimation(image).Sample ();
			
			// Remove particle
			GameObject particle = Utils.GetObjectByNameFragment(image, "particle");
			if (particle != null)
				GameObject.Destroy (particle);
			
			// Change camera
			Animation anim = Utils.GetDinoAnimation (image);
			
			// TREX
			if (dinoInfo.kind.id == Dinos.DINO_KIND_TREX)
			{	
	
				// Four TREX variants. Ids that cannot be bred always use variant 1, a plain Idle
				// with no rotation.
				rand = rand % 4;	
				if (Dinos.getDINOS()[dinoInfo.id].cannot_be_bred) 					
					rand = 1;
				
				string animName = "PlayIdle";
				if (rand == 0)
				{					
					animName = "PlayIdle";
					// Each variant moves this camera object, not the dino, to frame the shot.
					this.transform.localPosition = new Vector3(2.55f, 2.05f, -2.630324f);
					anim[animName].normalizedTime = UnityEngine.Random.Range (0f, 1f);
				}
				else if (rand == 1)
				{	
					animName = "Idle";
					this.transform.localPosition = new Vector3(2.4f, 2.05f, -2.630324f);
					anim[animName].normalizedTime = UnityEngine.Random.Range (0f, 1f);
				}
				else if (rand == 2)
				{	
					animName = "PlayIdle";
					this.transform.localPosition = new Vector3(2.4f, 2.05f, -2.630324f);
					// Use the first frame of the clip with the model turned, rather than a random
					// frame.
					anim[animName].normalizedTime = 0f;
					image.transform.localRotation = Quaternion.Euler (10f, 160f, 0f);
				}
				else if (rand == 3)
				{	
					animName = "Idle";
					this.transform.localPosition = new Vector3(2.5f, 2f, -2.5f);
					anim[animName].normalizedTime = UnityEngine.Random.Range (0f, 1f);
					image.transform.localRotation = Quaternion.Euler (0f, 100f, 0f);
				}
					
				
				// Play, Sample and Stop apply the chosen frame once and freeze it for the capture.
				anim.Play (animName);
				anim.Sample();
				anim.Stop ();
				
				rand++;
				
			}
			
			// BRONTO
			else if (dinoInfo.kind.id == Dinos.DINO_KIND_BRONTO)
			{	
	
				// Five BRONTO variants. As with TREX, unbreedable ids are forced to variant 1.
				rand = rand % 5;
				string animName = "PlayIdle";
				if (Dinos.getDINOS()[dinoInfo.id].cannot_be_bred) 					
					rand = 1;
				
				if (rand == 0)
				{					
					animName = "PlayIdle";
					this.transform.localPosition = new Vector3(3.22f, 2.55f, -3.230324f);
					anim[animName].normalizedTime = UnityEngine.Random.Range (0f, 1f);
				}
				else if (rand == 1)
				{	
					animName = "Idle";
					this.transform.localPosition = new Vector3(3.1f, 2.55f, -3.230324f);
					anim[animName].normalizedTime = UnityEngine.Random.Range (0f, 1f);
				}
				else if (rand == 2)
				{	
					animName = "PlayIdle";
					this.transform.localPosition = new Vector3(3.1f, 2.4f, -3.230324f);
					anim[animName].normalizedTime = 0f;
					image.transform.localRotation = Quaternion.Euler (10f, 160f, 0f);
				}
				else if (rand == 3)
				{	
					animName = "PlayIdle";
					this.transform.localPosition = new Vector3(3.22f, 2.55f, -3.230324f);
					anim[animName].normalizedTime = UnityEngine.Random.Range (0f, 1f);
					image.transform.localRotation = Quaternion.Euler (0f, 90f, 0f);
				}
				else if (rand == 4)
				{	
					animName = "Idle";
					this.transform.localPosition = new Vector3(3.1f, 2.55f, -3.230324f);
					anim[animName].normalizedTime = UnityEngine.Random.Range (0f, 1f);
					image.transform.localRotation = Quaternion.Euler (0f, 100f, 0f);
				}
					
				
				anim.Play (animName);
				anim.Sample();
				anim.Stop ();
				
				rand++;
			}
			
						// TRICE
			if (dinoInfo.kind.id == Dinos.DINO_KIND_TRICE)
			{	
	
				// Four TRICE variants, with no check for unbreedable ids.
				rand = rand % 4;	
				
				string animName = "PlayIdle";
				if (rand == 0)
				{					
					animName = "PlayIdle";
					this.transform.localPosition = new Vector3(2.24f, 1.73f, -2.31f);
					anim[animName].normalizedTime = UnityEngine.Random.Range (0f, 1f);
				}
				else if (rand == 1)
				{	
					animName = "Idle";
					this.transform.localPosition = new Vector3(2.28f, 1.8f, -2.48f);
					anim[animName].normalizedTime = UnityEngine.Random.Range (0f, 1f);
				}
				else if (rand == 2)
				{	
					animName = "PlayIdle";
					this.transform.localPosition = new Vector3(2.23f, 1.68f, -2.28f);
					anim[animName].normalizedTime = 0f;
					image.transform.localRotation = Quaternion.Euler (10f, 160f, 0f);
				}
				else if (rand == 3)
				{	
					animName = "Idle";
					this.transform.localPosition = new Vector3(2.33f, 1.77f, -2.25f);
					anim[animName].normalizedTime = UnityEngine.Random.Range (0f, 1f);
					image.transform.localRotation = Quaternion.Euler (0f, 100f, 0f);
				}
					
				
				anim.Play (animName);
				anim.Sample();
				anim.Stop ();
				
				rand++;
				
			}

		}
	}
	
	/// <summary>
	/// Runs after the camera renders, so the frame posed in Update is the one captured.
	/// </summary>
	void OnPostRender() 
	{
		if (image != null)
		{
			// One file per dino id. An existing file is left untouched, but isDone is still set so
			// Update advances.
			string path = Sprintf.s("/Users/builder/data/htdocs/dinoscreenshots/dino_%d.png", currentDinoId);
			if (!File.Exists(path))
			{
			    // ReadPixels copies from the active render texture, so that texture must be set
			    // first.
			    RenderTexture.active = renderTexture;
                Texture2D image2d = new Texture2D(renderTexture.width, renderTexture.height, TextureFormat.ARGB32, false);
                image2d.ReadPixels(new Rect(0, 0, renderTexture.width, renderTexture.height), 0, 0, false);
                image2d.Apply();
                
                // Transparency
                Color32[] pixels = image2d.GetPixels32();
                	
                for (int i = 0; i < pixels.Length; i++)
                {
                 	Color32 col = pixels[i];
                  	// Exact color key: a pixel with RGB (49,77,121) becomes fully transparent, and
                  	// every other pixel is made fully opaque.
                  	if (col.r == 49 && col.b == 121 && col.g == 77)
                    	pixels[i].a = 0;
                    else
                        pixels[i].a = 255;
                }
                	
                image2d.SetPixels32(pixels);
                
                byte[] png = image2d.EncodeToPNG();            
     
                Stream sw = new FileStream(path, FileMode.Create);             
                BinaryWriter write = new BinaryWriter(sw);
                write.Write (png);
                write.Close();
                sw.Close();
                
                Destroy(image2d);
			}
			
			// Lets the next Update destroy this model and pose the next id.
			isDone = true;
			
			System.GC.Collect();
		}	
	}


}
