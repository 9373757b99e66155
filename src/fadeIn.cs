using System;

[global::System.Serializable]
public partial class fadeIn : global::UnityEngine.MonoBehaviour
{
    public global::ScreenOverlay other;
    public float time = 0;

    public fadeIn()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        other = (global::ScreenOverlay)this.gameObject.GetComponent("ScreenOverlay");
        time += global::UnityEngine.Time.deltaTime;
        // Intensity is time * 2, so it climbs from 0 to about 2 over one second; at 0.5 seconds it
        // is 1.
        other.intensity = time * 2;
        // Once past one second, disable the overlay and remove this component so the fade runs
        // only once.
        if (!(time <= 1))
        {
            other.enabled = false;
            global::UnityEngine.Object.Destroy(this);
        }
    }

    public virtual void Main()
    {
    }
}
