using UnityEngine;

/* When any left-clicks this object, fog distance will reset to mid-range.
** The purpose is to increase visibility when on train. */
public class FogMidPreset : MonoBehaviour
{
/// <summary>
/// This is the same grey/white hover feedback as the near and far presets.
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
	// Mid range, 10 to 75, sits between the near (5 to 50) and far (15 to 90) presets.
	RenderSettings.fogStartDistance = 10;
	RenderSettings.fogEndDistance = 75;
}
}
