/*
 * Scales each object in screens on the first Update only, by the movie's aspect ratio measured
 * against 1.77, and does nothing on later frames.
 */
using UnityEngine;

public class screenResize : MonoBehaviour {

    public AVProWindowsMediaMovie av;

    public GameObject[] screens;

    private float ratio;

    [HideInInspector]
    public Vector3 vScreen;

    private bool once=true;

    // Use this for initialization
    void Awake () {
	
	}
	
	// Update is called once per frame
	void Update () {

        if(once)
        {
            ratio = av.getAspectRatio();

            // A ratio below 1.77 shrinks x, e.g. 1.0 gives (0.565, 1, 1); otherwise z shrinks,
            // e.g. 2.35 gives (1, 1, 0.753).
            if (ratio < 1.77f)
            {
                //vertical
                vScreen = new Vector3((ratio / 1.77f), 1, 1);

            }
            else
            {
                //horizontal
                vScreen = new Vector3(1, 1, (1.77f / ratio));
            }

            foreach(GameObject screen in screens)
            {
                screen.transform.localScale = vScreen;
            }

            // Clearing the flag stops later frames from reading the ratio and rescaling again.
            once = false;

        }
    }
}
