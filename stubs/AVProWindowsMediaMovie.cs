// Stand-in for the AVPro Windows Media video player plug-in: it holds the video's size.
using UnityEngine;

public class AVProWindowsMediaMovie : MonoBehaviour
{
	public int width, height;

	public float getAspectRatio(){
		return (float)width / height;
	}
}
