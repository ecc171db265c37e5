/*
 * Sets a player icon's texture. The helper friend gets a bundled resource. Otherwise a uid of two
 * or more characters, taken from the argument or the friends list, is used to fetch a profile
 * image once into a static cache shared by every icon. A shorter uid leaves the texture unchanged.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

public class PlayerIconScript : MonoBehaviour {
	private static Dictionary<string, Texture2D> fbTextures = new Dictionary<string, Texture2D>();

	private string fbUid;
	
	public void Init(int userId, string _fbUid) {
		if(userId == Constants.FRIEND_HELPER) {
			renderer.material.mainTexture = Resources.Load("player_icon_helper") as Texture;
			return;
		}
	
		fbUid = _fbUid;
		
		// if no fb uid, try to find one from friends
		if(fbUid.Length <= 1){
			GameManager.FriendInfo info = GameManager.Instance.GetFriendById(userId);
			if(info != null && info.fbUid.Length > 1) fbUid = info.fbUid;
		}

		if (fbUid.Length > 1) {
			if (fbTextures.ContainsKey(fbUid)) {
				try {
					renderer.material.mainTexture = fbTextures[fbUid];
				} catch {}
			} else {
				HttpManager.Instance.SendRequestTexture(Sprintf.s(Config.FACEBOOK_IMAGE_URL, fbUid), new HttpManager.HttpRequestCallback(textureCallback), 60f);
			}
		}
	}
	private void textureCallback(HttpManager.HttpRequestResult result) {
		try {
			if (result.texture != null) {
				renderer.material.mainTexture = result.texture;
				// The cache is filled only on success; icons asking before the first reply each
				// send their own request.
				fbTextures[fbUid] = result.texture;
			}
		} catch {
		}
	}
	
}
