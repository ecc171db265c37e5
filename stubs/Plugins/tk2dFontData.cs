// Stand-in for the 2D toolkit's font data component (the font art is not in the repository).
using UnityEngine;

public class tk2dFontData : MonoBehaviour
{
}
