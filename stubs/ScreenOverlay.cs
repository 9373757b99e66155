// Stand-in for Unity's ScreenOverlay image effect: it holds its intensity.
using UnityEngine;

public class ScreenOverlay : MonoBehaviour
{
	public float intensity;
}
