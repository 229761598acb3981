/*
 * At scene start, reapplies the fog preset that aFogLow, aFogNormal or aFogHigh saved under
 * "aFogSet". Value 1 gives fog from 15 to 90 with far clip 100; value 2 gives 10 to 75 with clip
 * 75; value 3 gives 5 to 50 with clip 50. Each preset goes to every assigned camera in cam1 to
 * cam8. These numbers repeat the ones in the three preset scripts, so a change there must be
 * copied here, or a saved choice will look different after a reload than it did when clicked.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class aFogPP : MonoBehaviour
{
	public GameObject cam1;

	public GameObject cam2;

	public GameObject cam3;

	public GameObject cam4;

	public GameObject cam5;

	public GameObject cam6;

	public GameObject cam7;

	public GameObject cam8;

	public virtual void Start()
	{
		// GetInt returns 0 for a missing key, so with no saved choice, or any value other than 1,
		// 2 or 3, no branch runs and the scene keeps its own fog and clip distances.
		if (PlayerPrefs.GetInt("aFogSet") == 1)
		{
			RenderSettings.fogStartDistance = 15;
			RenderSettings.fogEndDistance = 90;
			// Null slots are skipped, so a scene with fewer cameras can leave the remaining fields
			// empty.
			if (cam1 != null) cam1.GetComponent<Camera>().farClipPlane = 100;
			if (cam2 != null) cam2.GetComponent<Camera>().farClipPlane = 100;
			if (cam3 != null) cam3.GetComponent<Camera>().farClipPlane = 100;
			if (cam4 != null) cam4.GetComponent<Camera>().farClipPlane = 100;
			if (cam5 != null) cam5.GetComponent<Camera>().farClipPlane = 100;
			if (cam6 != null) cam6.GetComponent<Camera>().farClipPlane = 100;
			if (cam7 != null) cam7.GetComponent<Camera>().farClipPlane = 100;
			if (cam8 != null) cam8.GetComponent<Camera>().farClipPlane = 100;
		}
		else
		{
			if (PlayerPrefs.GetInt("aFogSet") == 2)
			{
				RenderSettings.fogStartDistance = 10;
				RenderSettings.fogEndDistance = 75;
				if (cam1 != null) cam1.GetComponent<Camera>().farClipPlane = 75;
				if (cam2 != null) cam2.GetComponent<Camera>().farClipPlane = 75;
				if (cam3 != null) cam3.GetComponent<Camera>().farClipPlane = 75;
				if (cam4 != null) cam4.GetComponent<Camera>().farClipPlane = 75;
				if (cam5 != null) cam5.GetComponent<Camera>().farClipPlane = 75;
				if (cam6 != null) cam6.GetComponent<Camera>().farClipPlane = 75;
				if (cam7 != null) cam7.GetComponent<Camera>().farClipPlane = 75;
				if (cam8 != null) cam8.GetComponent<Camera>().farClipPlane = 75;
			}
			else
			{
				if (PlayerPrefs.GetInt("aFogSet") == 3)
				{
					RenderSettings.fogStartDistance = 5;
					RenderSettings.fogEndDistance = 50;
					if (cam1 != null) cam1.GetComponent<Camera>().farClipPlane = 50;
					if (cam2 != null) cam2.GetComponent<Camera>().farClipPlane = 50;
					if (cam3 != null) cam3.GetComponent<Camera>().farClipPlane = 50;
					if (cam4 != null) cam4.GetComponent<Camera>().farClipPlane = 50;
					if (cam5 != null) cam5.GetComponent<Camera>().farClipPlane = 50;
					if (cam6 != null) cam6.GetComponent<Camera>().farClipPlane = 50;
					if (cam7 != null) cam7.GetComponent<Camera>().farClipPlane = 50;
					if (cam8 != null) cam8.GetComponent<Camera>().farClipPlane = 50;
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
