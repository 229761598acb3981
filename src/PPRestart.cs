/*
 * Restart button that turns gray on hover. On click, it resets to 0 every aa-prefixed progress key
 * that PPChecker writes and PPLoad reads, then loads the YAY scene at normal time scale. The
 * ending flags and the inversion settings are not touched.
 */
using System;
using UnityEngine;

[Serializable]
public class PPRestart : MonoBehaviour
{
    public GameObject aaChecker;
    public virtual void OnMouseEnter()
    {
        GetComponent<Renderer>().material.color = Color.gray;
    }
    public virtual void OnMouseExit()
    {
        GetComponent<Renderer>().material.color = Color.white;
    }
    public virtual void OnMouseDown()
    {
        // Deactivating aaChecker first stops Update on its components, so none of them run again
        // and write keys back to 1 after these resets.
        aaChecker.active = false;
        #region CHAPTER2
        PlayerPrefs.SetInt("aaKillChapter1", 0);
        #endregion
        #region CHAPTER3
        PlayerPrefs.SetInt("aaKillChapter2", 0);
        #endregion
        #region CHAPTER4
        PlayerPrefs.SetInt("aaKillChapter3", 0);
        PlayerPrefs.SetInt("aaKillChapter3Flash", 0);
        PlayerPrefs.SetInt("aaKillChapter4", 0);
        #endregion
        #region CHOICES
        PlayerPrefs.SetInt("aaChoiceCasino", 0);
        PlayerPrefs.SetInt("aaChoiceResturaunt", 0);
        PlayerPrefs.SetInt("aaChoiceHotel", 0);
        PlayerPrefs.SetInt("aaChoiceMusic", 0);
        PlayerPrefs.SetInt("aaChoiceKnifeMain", 0);
        PlayerPrefs.SetInt("aaChoiceKnife", 0);
        PlayerPrefs.SetInt("aaChoiceKnife2", 0);
        PlayerPrefs.SetInt("aaChoicePills", 0);
        PlayerPrefs.SetInt("aaChoicePyscho", 0);
        PlayerPrefs.SetInt("aaChoicePyscho2", 0);
        PlayerPrefs.SetInt("aaChoiceRevolver", 0);
        PlayerPrefs.SetInt("aaTurntKeyOn1", 0);
        PlayerPrefs.SetInt("aaTurntKeyOn2", 0);
        PlayerPrefs.SetInt("aaBoozeOn", 0);
        PlayerPrefs.SetInt("aaFollowerMan", 0);
        PlayerPrefs.SetInt("aaTalk1On", 0);
        PlayerPrefs.SetInt("aaTalk2On", 0);
        PlayerPrefs.SetInt("aaDeadKid", 0);
        PlayerPrefs.SetInt("aaBankerMan", 0);
        PlayerPrefs.SetInt("aaMapTurnOn", 0);
        PlayerPrefs.SetInt("aaPSMAN", 0);
        #endregion
        // Time.timeScale is global and survives scene loads, so it is set back to 1 to keep the
        // reloaded scene from starting paused or slowed.
        Application.LoadLevel("YAY");
        Time.timeScale = 1;
    }
    public virtual void Main()
    {
    }
}
