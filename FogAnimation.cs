/*
 * A component with no fields and an empty constructor.
 */
using UnityEngine;

public class FogAnimation : MonoBehaviour
{

		public FogAnimation ()
		{
		}
}
