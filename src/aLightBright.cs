/*
 * This menu button turns gray on hover, and on mouse release it sets the scene's ambient light to
 * color1 and saves light level 1 under "aLightLev".
 */
using UnityEngine;

[System.Serializable]
public class aLightBright : MonoBehaviour
{
    public Color color1;
    new public virtual void OnMouseEnter()
    {
        GetComponent<Renderer>().material.color = Color.gray;
    }
    
    new public virtual void OnMouseExit()
    {
        GetComponent<Renderer>().material.color = Color.white;
    }
    
    new public virtual void OnMouseUp()
    {
        RenderSettings.ambientLight = color1;
        PlayerPrefs.SetInt("aLightLev", 1);
    }
}
