/*
 * Raises the sibling ScreenOverlay's intensity each frame, then disables that overlay and removes
 * this component once elapsed time exceeds one second.
 */
using UnityEngine;

public class fadeIn : MonoBehaviour
{
    public ScreenOverlay other;
    public float time = 0;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        other = (ScreenOverlay)gameObject.GetComponent("ScreenOverlay");
        time += Time.deltaTime;
        // Intensity is twice the elapsed seconds: 0.5 s gives 1, and it ends just past 2.
        other.intensity = time * 2;
        if (time > 1)
        {
            other.enabled = false;
            Destroy(this);
        }
    }
}
