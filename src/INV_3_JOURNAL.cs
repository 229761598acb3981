/*
 * Draws fadeOutTexture in a fixed 430 by 480 rectangle, placed by centring the texture's own size.
 */
using System;
using UnityEngine;

[Serializable]
public class INV_3_JOURNAL : MonoBehaviour
{
	public Texture2D fadeOutTexture;

	public virtual void OnGUI()
	{
		GUI.DrawTexture(new Rect((Screen.width - fadeOutTexture.width) / 2 + 40, (Screen.height - fadeOutTexture.height) / 2 - 20, 430f, 480f), fadeOutTexture);
	}
}
