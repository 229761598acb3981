/*
 * This hover-tinted menu button applies color1 as the ambient light on release and saves level 2,
 * which aLightPP later turns into its color2.
 */
using UnityEngine;

[System.Serializable]
public class aLightNormal : MonoBehaviour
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
        PlayerPrefs.SetInt("aLightLev", 2);
    }
}
