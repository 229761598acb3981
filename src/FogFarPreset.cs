using UnityEngine;

/* When any left-clicks this object, fog distance will reset to long.	This
** object represents increasing visibility to account for player swapping
** from fast moving car to a slower character. */
public class FogFarPreset : MonoBehaviour
{
/// <summary>
/// The hover tint is the same as the other fog presets, so all the buttons read alike.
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
	// Long range: fog starts at 15 and is full by 90, the widest of the three presets.
	RenderSettings.fogStartDistance = 15;
	RenderSettings.fogEndDistance = 90;
}
}
