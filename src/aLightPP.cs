/*
 * When the scene starts, this restores the ambient light from the "aLightLev" level saved by the
 * lighting buttons, picking color0 to color3 for levels 0 to 3.
 */
using UnityEngine;

[System.Serializable]
public class aLightPP : MonoBehaviour
{
    public Color color0;
    public Color color1;
    public Color color2;
    public Color color3;
    new public virtual void Start()
    {
        // GetInt returns 0 for a missing key, so a first run picks color0, and a saved value
        // outside 0 to 3 leaves the scene's ambient light unchanged.
        if (PlayerPrefs.GetInt("aLightLev") == 0)
        {
            RenderSettings.ambientLight = color0;
        }
        else if (PlayerPrefs.GetInt("aLightLev") == 1)
        {
            RenderSettings.ambientLight = color1;
        }
        else if (PlayerPrefs.GetInt("aLightLev") == 2)
        {
            RenderSettings.ambientLight = color2;
        }
        else if (PlayerPrefs.GetInt("aLightLev") == 3)
        {
            RenderSettings.ambientLight = color3;
        }
    }
}
