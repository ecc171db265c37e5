/*
 * Holds a single public float coefficient, guiEmissionCoef, which defaults to zero.
 */
using UnityEngine;

public class ParticleSystemGui : MonoBehaviour
{
	public float guiEmissionCoef = 0;
}
