/*
 * Shows one energy pack, looked up by id, with its localized name, description, icon and gem cost,
 * and reports taps to callbackObject.
 */
using UnityEngine;

public class BuyEnergyItemScript : MonoBehaviour {
		public GUIIndentedText titleText;
		public GUIIndentedText descText;
		public tk2dSprite iconSprite;
		public GUIButton button;
		
		public GameObject callbackObject;
		
		private int _id;
		
		public void Init(int id) {
			_id = id;
			CBuyEnergy energy = Gifts.getBUY_ENERGY()[id];
			
			titleText.Text = T._(energy.name);
			descText.Text = T._(energy.desc);
			iconSprite.spriteId = iconSprite.GetSpriteIdByName(energy.pic);
			button.Text = Sprintf.s(T._("Buy %s %d"), Constants.SIGN_GEMS, energy.cost);
		}
		
		/// <summary>
		/// Passes the id as a string to callbackObject's ItemCallback.
		/// </summary>
		private void ButtonCallback(string param) {
			callbackObject.SendMessage("ItemCallback", _id.ToString());
		}
	}
