using UnityEngine;

/* When any left-click this object, this script will set the fog color to
** color1. */
public class FogColorDown : MonoBehaviour
{
public Color color1;

/// <summary>
/// Only the colour changes here. The fog distances stay as the last preset left them.
/// </summary>
public void OnMouseUp ()
{
	// color1 is set in the inspector.
	RenderSettings.fogColor = color1;
}
}
