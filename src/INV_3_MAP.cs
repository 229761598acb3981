/*
 * Draws fadeOutTexture in a fixed 449 by 433 rectangle, placed by centring the texture's own size.
 */
using System;
using UnityEngine;

[Serializable]
public class INV_3_MAP : MonoBehaviour
{
	public Texture2D fadeOutTexture;

	public virtual void OnGUI()
	{
		GUI.DrawTexture(new Rect((Screen.width - fadeOutTexture.width) / 2 + 30, (Screen.height - fadeOutTexture.height) / 2, 449f, 433f), fadeOutTexture);
	}
}
