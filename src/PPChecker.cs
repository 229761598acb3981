/*
 * Records story progress while the scene runs. Each frame, every watched object that is active
 * writes its aa-prefixed PlayerPrefs key as 1, and PPLoad reads these keys back at the next scene
 * start. Paired alternatives (casino and restaurant, hotel and music, knife1 and knife2, pyscho1
 * and pyscho2, key1 and key2) also write 0 to their partner, so only one of each pair stays
 * recorded. Unpaired keys are never set back to 0 here; PPRestart clears them. Every field is read
 * each frame, so all of them must be assigned.
 */
using System;
using UnityEngine;

[Serializable]
public class PPChecker : MonoBehaviour
{
    /// <summary>
    /// These are progress markers whose active state drives the keys below; the key each one feeds
    /// is fixed by the checks in Update, not by field order.
    /// </summary>
    public GameObject Chapter2;
    public GameObject Chapter3;
    public GameObject Chapter4part1;
    public GameObject Chapter4part2;
    public GameObject casino;
    public GameObject resturaunt;
    public GameObject hotel;
    public GameObject music;
    public GameObject knifeon;
    public GameObject knifeon2;
    public GameObject knife1;
    public GameObject knife2;
    public GameObject pills;
    public GameObject pyscho1;
    public GameObject pyscho2;
    public GameObject revolver;
    public GameObject key1;
    public GameObject key2;
    public GameObject beerOn;
    public GameObject follower;
    public GameObject talk1On;
    public GameObject talk2On;
    public GameObject deadKid2;
    public GameObject banker1On;
    public GameObject chapter3OnMang;
    public GameObject MapOn;
    public GameObject PSMAN;
    public virtual void Update()
    {
        // When Chapter2 is active, aaKillChapter1 is written, and PPLoad reads it to resume at
        // chapter 2; the next three checks follow the same one-ahead pattern.
        if (Chapter2.active)
        {
            PlayerPrefs.SetInt("aaKillChapter1", 1);
        }
        if (Chapter3.active)
        {
            PlayerPrefs.SetInt("aaKillChapter2", 1);
        }
        if (Chapter4part1.active)
        {
            PlayerPrefs.SetInt("aaKillChapter3", 1);
        }
        if (Chapter4part2.active)
        {
            PlayerPrefs.SetInt("aaKillChapter4", 1);
        }
        // If casino and resturaunt are both active in one frame, the resturaunt check runs second
        // and leaves aaChoiceResturaunt = 1 and aaChoiceCasino = 0; the other pairs below resolve
        // the same way, with the later check winning.
        if (casino.active)
        {
            PlayerPrefs.SetInt("aaChoiceCasino", 1);
            PlayerPrefs.SetInt("aaChoiceResturaunt", 0);
        }
        if (resturaunt.active)
        {
            PlayerPrefs.SetInt("aaChoiceResturaunt", 1);
            PlayerPrefs.SetInt("aaChoiceCasino", 0);
        }
        if (hotel.active)
        {
            PlayerPrefs.SetInt("aaChoiceHotel", 1);
            PlayerPrefs.SetInt("aaChoiceMusic", 0);
        }
        if (music.active)
        {
            PlayerPrefs.SetInt("aaChoiceMusic", 1);
            PlayerPrefs.SetInt("aaChoiceHotel", 0);
        }
        // knifeon and knifeon2 both feed the single aaChoiceKnifeMain key, so either one being
        // active is enough.
        if (knifeon.active)
        {
            PlayerPrefs.SetInt("aaChoiceKnifeMain", 1);
        }
        if (knifeon2.active)
        {
            PlayerPrefs.SetInt("aaChoiceKnifeMain", 1);
        }
        if (knife1.active)
        {
            PlayerPrefs.SetInt("aaChoiceKnife", 1);
            PlayerPrefs.SetInt("aaChoiceKnife2", 0);
        }
        if (knife2.active)
        {
            PlayerPrefs.SetInt("aaChoiceKnife2", 1);
            PlayerPrefs.SetInt("aaChoiceKnife", 0);
        }
        if (pills.active)
        {
            PlayerPrefs.SetInt("aaChoicePills", 1);
        }
        if (pyscho1.active)
        {
            PlayerPrefs.SetInt("aaChoicePyscho", 1);
            PlayerPrefs.SetInt("aaChoicePyscho2", 0);
        }
        if (pyscho2.active)
        {
            PlayerPrefs.SetInt("aaChoicePyscho2", 1);
            PlayerPrefs.SetInt("aaChoicePyscho", 0);
        }
        if (revolver.active)
        {
            PlayerPrefs.SetInt("aaChoiceRevolver", 1);
        }
        if (key1.active)
        {
            PlayerPrefs.SetInt("aaTurntKeyOn1", 1);
            PlayerPrefs.SetInt("aaTurntKeyOn2", 0);
        }
        if (key2.active)
        {
            PlayerPrefs.SetInt("aaTurntKeyOn2", 1);
            PlayerPrefs.SetInt("aaTurntKeyOn1", 0);
        }
        if (beerOn.active)
        {
            PlayerPrefs.SetInt("aaBoozeOn", 1);
        }
        if (follower.active)
        {
            PlayerPrefs.SetInt("aaFollowerMan", 1);
        }
        if (talk1On.active)
        {
            PlayerPrefs.SetInt("aaTalk1On", 1);
        }
        if (talk2On.active)
        {
            PlayerPrefs.SetInt("aaTalk2On", 1);
        }
        if (deadKid2.active)
        {
            PlayerPrefs.SetInt("aaDeadKid", 1);
        }
        if (banker1On.active)
        {
            PlayerPrefs.SetInt("aaBankerMan", 1);
        }
        // This flag is kept separate from aaKillChapter3; PPLoad uses it to resume chapter 3 with
        // flashback hidden and theRealChapter3 shown.
        if (chapter3OnMang.active)
        {
            PlayerPrefs.SetInt("aaKillChapter3Flash", 1);
        }
        if (MapOn.active)
        {
            PlayerPrefs.SetInt("aaMapTurnOn", 1);
        }
        if (PSMAN.active)
        {
            PlayerPrefs.SetInt("aaPSMAN", 1);
        }
    }
    public virtual void Main()
    {
    }
}
