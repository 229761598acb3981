/*
 * This hover-tinted button switches the low rain object off and the high one on when pressed, and
 * saves 3 under "aRainNew".
 */
using UnityEngine;

[System.Serializable]
public class aRainNewHigh : MonoBehaviour
{
    public GameObject RainLow;
    public GameObject RainHigh;
    new public virtual void OnMouseEnter()
    {
        GetComponent<Renderer>().material.color = Color.gray;
    }
    
    new public virtual void OnMouseExit()
    {
        GetComponent<Renderer>().material.color = Color.white;
    }
    
    new public virtual void OnMouseDown()
    {
        // Both fields must be assigned, because neither is checked for null.
        RainLow.active = false;
        RainHigh.active = true;
        PlayerPrefs.SetInt("aRainNew", 3);
    }
}
