using UnityEngine;

/* When any left-clicks this object, fog distance will reset to close.	The
** purpose of this object is to increase the visibility when on foot. */
public class FogNearPreset : MonoBehaviour
{
/// <summary>
/// Reading .material gives this renderer its own material copy, so the grey hover tint stays on
/// this button.
/// </summary>
public void OnMouseEnter ()
{
	 GetComponent<Renderer>().material.color = Color.gray;
}

public void OnMouseExit ()
{
	 GetComponent<Renderer>().material.color = Color.white;
}

public void OnMouseUp ()
{
	// Fog starts at 5 units and is full by 50. The start distance should stay below the end
	// distance.
	RenderSettings.fogStartDistance = 5;
	RenderSettings.fogEndDistance = 50;
}
}
