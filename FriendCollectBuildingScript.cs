/*
 * Holds three public integer ids and has no behaviour.
 */
using UnityEngine;

public class FriendCollectBuildingScript : MonoBehaviour
{
		public int questId;
		public int progressId;
		public int buildingId;
	
		public FriendCollectBuildingScript ()
		{
		}
}
