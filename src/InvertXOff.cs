/*
 * Greys its renderer's material while hovered, restores white on exit, and on click saves aInvertX
 * as 0.
 */
using UnityEngine;

[System.Serializable]
public class InvertXOff : MonoBehaviour
{
    void OnMouseEnter()
    {
        GetComponent<Renderer>().material.color = Color.gray;
    }

    void OnMouseExit()
    {
        GetComponent<Renderer>().material.color = Color.white;
    }

    void OnMouseDown()
    {
        PlayerPrefs.SetInt("aInvertX", 0);
    }   
}
