/*
 * Rebuilds a saved playthrough when the scene starts. Start reads the aa-prefixed PlayerPrefs keys
 * that PPChecker writes and PPRestart clears, and switches scene objects on or off to match: first
 * the chapter reached, then each recorded choice. A missing key reads as 0, so a fresh save leaves
 * the scene as authored. The blocks are not exclusive; when several keys are 1, later blocks
 * overwrite what earlier ones set. Each object a firing block touches must be assigned in the
 * Inspector, or Start throws at that point and the later blocks do not run.
 */
using System;
using UnityEngine;

[Serializable]
public class PPLoad : MonoBehaviour
{
    /// <summary>
    /// These are chapter roots; each progress block below hides the earlier chapters and shows the
    /// one being resumed.
    /// </summary>
    public GameObject Chapter1;
    public GameObject Chapter2;
    public GameObject Chapter2Full;
    public GameObject Chapter3;
    public GameObject Chapter3Full;
    /// <summary>
    /// Chapter 4 pieces: aaKillChapter3 shows part0, aaKillChapter4 shows part2, and both of them
    /// show Chapter4Full and Chapter4Start.
    /// </summary>
    public GameObject Chapter4part0;
    public GameObject Chapter4part1;
    public GameObject Chapter4part2;
    public GameObject Chapter4Full;
    public GameObject Chapter4Start;
    public GameObject MurderScene;
    public GameObject EndFinale1;
    /// <summary>
    /// Choice alternatives: each choice block shows its own pair and hides the rival pair.
    /// </summary>
    public GameObject ChoiceRes1;
    public GameObject ChoiceRes2;
    public GameObject ChoiceCas1;
    public GameObject ChoiceCas2;
    public GameObject ChoiceHot1;
    public GameObject ChoiceHot2;
    public GameObject ChoiceMus1;
    public GameObject ChoiceMus2;
    /// <summary>
    /// These are per-chapter objects: chapter 2 shows directional2, later blocks hide directional1
    /// through directional3, and chapter 4 shows directional4.
    /// </summary>
    public GameObject directional1;
    public GameObject directional2;
    public GameObject directional3;
    public GameObject directional4;
    /// <summary>
    /// aaChoiceKnifeMain shows these while hiding the matching knifeMainOff objects; nothing here
    /// reverses that.
    /// </summary>
    public GameObject knifeMain1;
    public GameObject knifeMain2;
    public GameObject knifeMain3;
    public GameObject knifeMain4;
    public GameObject knifeMainOff1;
    public GameObject knifeMainOff2;
    public GameObject knifeMainOff3;
    public GameObject knifeMainOff4;
    /// <summary>
    /// Two rival sets: aaChoiceKnife shows knife11 through knife55 and hides knife1 through knife4,
    /// and aaChoiceKnife2 does the opposite.
    /// </summary>
    public GameObject knife11;
    public GameObject knife22;
    public GameObject knife33;
    public GameObject knife44;
    public GameObject knife55;
    public GameObject knife1;
    public GameObject knife2;
    public GameObject knife3;
    public GameObject knife4;
    public GameObject pills1;
    public GameObject pills2;
    public GameObject pills3;
    public GameObject pills4;
    public GameObject pills5;
    public GameObject pills6;
    public GameObject pills7;
    public GameObject pillsGUIoff1;
    public GameObject pillsGUIoff2;
    public GameObject pyscho;
    public GameObject pyscho2;
    public GameObject revolver;
    public GameObject carcircle;
    public GameObject radio1;
    public GameObject radio2;
    /// <summary>
    /// Every chapter block hides copgameover, so it keeps its authored state only when no chapter
    /// key is set.
    /// </summary>
    public GameObject posthalfdoors;
    public GameObject copgameover;
    public GameObject stairsmesh;
    public GameObject roomdoor1;
    public GameObject roomdoor2;
    public GameObject board1;
    public GameObject board2;
    public GameObject board3;
    public GameObject librarydoor;
    public GameObject librarydoorholder1;
    public GameObject hotelkeep;
    /// <summary>
    /// cont objects swap with progress: cont1 is hidden from chapter 2 onward, cont22 shows in
    /// chapter 2, contholder in chapter 3, contholder2 on aaKillChapter3 and cont46 on
    /// aaKillChapter4; cont33 and cont44 follow the hotel choice, and cont34 and cont45 follow the
    /// music choice.
    /// </summary>
    public GameObject cont1;
    public GameObject cont22;
    public GameObject cont33;
    public GameObject cont34;
    public GameObject cont44;
    public GameObject cont45;
    public GameObject cont46;
    public GameObject contholder;
    public GameObject contholder2;
    /// <summary>
    /// The casino choice turns on both BaleyBad objects and the restaurant choice both BaleyGood
    /// ones; neither block hides the other pair, so the pairs stay exclusive only while at most one
    /// of the two keys is 1, which PPChecker's paired writes maintain.
    /// </summary>
    public GameObject BaleyGood1;
    public GameObject BaleyGood2;
    public GameObject BaleyBad1;
    public GameObject BaleyBad2;
    /// <summary>
    /// key1 through key4 and key11 through key33 are rival sets, chosen by aaTurntKeyOn1 or
    /// aaTurntKeyOn2.
    /// </summary>
    public GameObject key1;
    public GameObject key2;
    public GameObject key3;
    public GameObject key4;
    public GameObject key11;
    public GameObject key22;
    public GameObject key33;
    public GameObject beer1;
    public GameObject beer2;
    public GameObject beer3;
    public GameObject follower1;
    public GameObject follower2;
    public GameObject PoliceTalk1;
    public GameObject PoliceTalk2;
    public GameObject child1;
    public GameObject child2;
    public GameObject hoboScene3;
    public GameObject FinalPoliceTalk;
    public GameObject crazy1;
    public GameObject crazy2;
    public GameObject crazy3;
    public GameObject Interaction1;
    public GameObject Interaction2;
    public GameObject banker1;
    public GameObject withMePills1;
    public GameObject withMePills2;
    public GameObject copcars;
    public GameObject chapt3cam1;
    public GameObject chapt3cam2;
    public GameObject flashback;
    public GameObject theRealChapter3;
    public GameObject directionalLiiigh33;
    public GameObject mapInv1;
    public GameObject mapInv2;
    public GameObject mapInv3;
    public GameObject mapInv4;
    public GameObject psman1;
    public GameObject psman2;
    public GameObject psman3;
    public GameObject psman4;
    /// <summary>
    /// The order of the blocks matters, because each later block overwrites objects an earlier one
    /// set. For example, with aaKillChapter1, 2 and 3 all at 1, the chapter 2 block shows Chapter2,
    /// the chapter 3 block hides it and shows Chapter3, and the chapter 4 block hides Chapter3,
    /// leaving Chapter4part0, Chapter4Full and Chapter4Start on.
    /// </summary>
    public virtual void Start()
    {
        #region CHAPTER2
        // Chapter 1 is finished. board1 is shown here but hidden again by every later chapter
        // block, so it stays on only when chapter 2 is the latest chapter reached.
        if (PlayerPrefs.GetInt("aaKillChapter1") == 1)
        {
            #region PrimaryChecks
            Chapter1.active = false;
            directional1.active = false;
            copgameover.active = false;
            #endregion
            #region SecondaryChecks
            board1.active = true;
            roomdoor1.active = false;
            roomdoor2.active = true;
            #endregion
            #region TurnOn
            directional2.active = true;
            Chapter2.active = true;
            Chapter2Full.active = true;
            #endregion
            #region Conts
            cont1.active = false;
            cont22.active = true;
            #endregion
        }
        #endregion
        #region CHAPTER3
        // Chapter 2 is finished. This hides everything from chapters 1 and 2, including Chapter2,
        // which was turned on just above when aaKillChapter1 is also 1.
        if (PlayerPrefs.GetInt("aaKillChapter2") == 1)
        {
            #region PrimaryChecks
            Chapter2.active = false;
            Chapter2Full.active = false;
            Chapter1.active = false;
            MurderScene.active = false;
            directional1.active = false;
            directional2.active = false;
            carcircle.active = false;
            copgameover.active = false;
            #endregion
            #region SecondaryChecks
            board1.active = false;
            board2.active = false;
            board3.active = false;
            stairsmesh.active = false;
            librarydoor.active = false;
            // librarydoorholder1 replaces librarydoor here; the aaKillChapter3 block swaps them
            // back.
            librarydoorholder1.active = true;
            posthalfdoors.active = true;
            #endregion
            #region TurnOn
            Chapter3.active = true;
            Chapter3Full.active = true;
            #endregion
            #region Conts
            cont1.active = false;
            cont22.active = false;
            contholder.active = true;
            #endregion
        }
        // The chapter 3 flashback is done. This repeats the full chapter 3 setup, so the result
        // does not depend on aaKillChapter2, and then applies the adjustment below.
        if (PlayerPrefs.GetInt("aaKillChapter3Flash") == 1)
        {
            #region PrimaryChecks
            Chapter2.active = false;
            Chapter2Full.active = false;
            Chapter1.active = false;
            MurderScene.active = false;
            directional1.active = false;
            directional2.active = false;
            carcircle.active = false;
            copgameover.active = false;
            #endregion
            #region SecondaryChecks
            board1.active = false;
            board2.active = false;
            board3.active = false;
            stairsmesh.active = false;
            librarydoor.active = false;
            librarydoorholder1.active = true;
            posthalfdoors.active = true;
            #endregion
            #region TurnOn
            Chapter3.active = true;
            Chapter3Full.active = true;
            #endregion
            #region HeavyAdjustment
            // This hides flashback and shows theRealChapter3 with directionalLiiigh33; the plain
            // chapter 3 block leaves these objects as authored.
            flashback.active = false;
            theRealChapter3.active = true;
            directionalLiiigh33.active = true;
            #endregion
            #region Conts
            cont1.active = false;
            cont22.active = false;
            contholder.active = true;
            #endregion
        }
        #endregion
        #region CHAPTER4
        // Chapter 3 is finished, so the scene resumes at the start of chapter 4. Chapter4part0 is
        // turned on and Chapter4part1 off; if aaKillChapter4 is also 1, the next block hides part0
        // and part1 again and shows Chapter4part2 instead.
        if (PlayerPrefs.GetInt("aaKillChapter3") == 1)
        {
            #region TurnOn
            Chapter4part0.active = true;
            #endregion
            #region PrimaryChecks
            Chapter3.active = false;
            Chapter3Full.active = false;
            Chapter2.active = false;
            Chapter2Full.active = false;
            Chapter1.active = false;
            MurderScene.active = false;
            directional1.active = false;
            directional2.active = false;
            directional3.active = false;
            carcircle.active = false;
            copgameover.active = false;
            #endregion
            #region SecondaryChecks
            board1.active = false;
            board2.active = false;
            board3.active = false;
            stairsmesh.active = false;
            radio1.active = false;
            radio2.active = true;
            librarydoor.active = true;
            librarydoorholder1.active = false;
            posthalfdoors.active = true;
            directional4.active = true;
            #endregion
            #region MainCheck
            Chapter4part1.active = false;
            Chapter4Full.active = true;
            Chapter4Start.active = true;
            #endregion
            #region Conts
            cont1.active = false;
            cont22.active = false;
            contholder.active = false;
            contholder2.active = true;
            #endregion
        }
        // Chapter 4 part 1 is finished. Unlike the block above, this one leaves librarydoor and
        // librarydoorholder1 alone, but it hides hotelkeep and copcars and shows cont46.
        if (PlayerPrefs.GetInt("aaKillChapter4") == 1)
        {
            #region PrimaryChecks
            Chapter4part1.active = false;
            Chapter4part0.active = false;
            Chapter3.active = false;
            Chapter3Full.active = false;
            Chapter2.active = false;
            Chapter2Full.active = false;
            Chapter1.active = false;
            MurderScene.active = false;
            directional1.active = false;
            directional2.active = false;
            directional3.active = false;
            carcircle.active = false;
            copgameover.active = false;
            #endregion
            #region SecondaryChecks
            board1.active = false;
            board2.active = false;
            board3.active = false;
            stairsmesh.active = false;
            hotelkeep.active = false;
            radio1.active = false;
            radio2.active = true;
            posthalfdoors.active = true;
            directional4.active = true;
            #endregion
            #region MainCheck
            Chapter4part2.active = true;
            Chapter4Full.active = true;
            Chapter4Start.active = true;
            #endregion
            #region Conts
            cont1.active = false;
            cont22.active = false;
            contholder.active = false;
            contholder2.active = false;
            cont46.active = true;
            copcars.active = false;
            #endregion
        }
        #endregion
        #region ChoiceCheck
        // Choice keys are read after the chapter keys and independently of them, so a choice also
        // applies when no chapter key is set. The casino choice shows its pair and hides the
        // restaurant pair.
        if (PlayerPrefs.GetInt("aaChoiceCasino") == 1)
        {
            ChoiceRes1.active = false;
            ChoiceRes2.active = false;
            ChoiceCas1.active = true;
            ChoiceCas2.active = true;
            BaleyBad1.active = true;
            BaleyBad2.active = true;
        }
        // This is checked after casino, so if both keys were 1 the restaurant pair ends up shown,
        // and BaleyBad stays on as well because nothing hides it.
        if (PlayerPrefs.GetInt("aaChoiceResturaunt") == 1)
        {
            ChoiceCas1.active = false;
            ChoiceCas2.active = false;
            ChoiceRes1.active = true;
            ChoiceRes2.active = true;
            BaleyGood1.active = true;
            BaleyGood2.active = true;
        }
        // Hotel and music are rival choices, handled like casino and restaurant, and each one adds
        // its own cont objects.
        if (PlayerPrefs.GetInt("aaChoiceHotel") == 1)
        {
            ChoiceMus1.active = false;
            ChoiceMus2.active = false;
            ChoiceHot1.active = true;
            ChoiceHot2.active = true;
            cont33.active = true;
            cont44.active = true;
        }
        if (PlayerPrefs.GetInt("aaChoiceMusic") == 1)
        {
            ChoiceHot1.active = false;
            ChoiceHot2.active = false;
            ChoiceMus1.active = true;
            ChoiceMus2.active = true;
            cont34.active = true;
            cont45.active = true;
        }
        if (PlayerPrefs.GetInt("aaChoiceKnifeMain") == 1)
        {
            knifeMain1.active = true;
            knifeMain2.active = true;
            knifeMain3.active = true;
            knifeMain4.active = true;
            knifeMainOff1.active = false;
            knifeMainOff2.active = false;
            knifeMainOff3.active = false;
            knifeMainOff4.active = false;
        }
        // When both knife keys are 1, the aaChoiceKnife2 block runs second and its set wins.
        if (PlayerPrefs.GetInt("aaChoiceKnife") == 1)
        {
            knife1.active = false;
            knife2.active = false;
            knife3.active = false;
            knife4.active = false;
            knife11.active = true;
            knife22.active = true;
            knife33.active = true;
            knife44.active = true;
            knife55.active = true;
        }
        if (PlayerPrefs.GetInt("aaChoiceKnife2") == 1)
        {
            knife11.active = false;
            knife22.active = false;
            knife33.active = false;
            knife44.active = false;
            knife55.active = false;
            knife1.active = true;
            knife2.active = true;
            knife3.active = true;
            knife4.active = true;
        }
        // aaChoicePills shows pills1 through pills7 and crazy1 through crazy3, swaps Interaction1
        // for Interaction2, and hides both withMePills objects and both pillsGUIoff objects.
        if (PlayerPrefs.GetInt("aaChoicePills") == 1)
        {
            pills1.active = true;
            pills2.active = true;
            pills3.active = true;
            pills4.active = true;
            pills5.active = true;
            pills6.active = true;
            pills7.active = true;
            crazy1.active = true;
            crazy2.active = true;
            crazy3.active = true;
            Interaction1.active = false;
            Interaction2.active = true;
            withMePills1.active = false;
            withMePills2.active = false;
            pillsGUIoff1.active = false;
            pillsGUIoff2.active = false;
        }
        // Each pyscho choice shows its own object and hides EndFinale1; the two keys are not
        // exclusive here, so both objects show if both keys are 1.
        if (PlayerPrefs.GetInt("aaChoicePyscho") == 1)
        {
            pyscho.active = true;
            EndFinale1.active = false;
        }
        if (PlayerPrefs.GetInt("aaChoicePyscho2") == 1)
        {
            pyscho2.active = true;
            EndFinale1.active = false;
        }
        // This runs after the pyscho blocks, so a revolver choice hides both pyscho objects
        // whatever those blocks set, and it also hides EndFinale1.
        if (PlayerPrefs.GetInt("aaChoiceRevolver") == 1)
        {
            pyscho.active = false;
            pyscho2.active = false;
            revolver.active = true;
            EndFinale1.active = false;
        }
        // For the key sets, aaTurntKeyOn2 is checked second, so it wins if both keys are 1.
        if (PlayerPrefs.GetInt("aaTurntKeyOn1") == 1)
        {
            key1.active = true;
            key2.active = true;
            key3.active = true;
            key4.active = true;
            key11.active = false;
            key22.active = false;
            key33.active = false;
        }
        if (PlayerPrefs.GetInt("aaTurntKeyOn2") == 1)
        {
            key11.active = true;
            key22.active = true;
            key33.active = true;
            key1.active = false;
            key2.active = false;
            key3.active = false;
            key4.active = false;
        }
        // The remaining flags only turn objects on or off and have no rival key.
        if (PlayerPrefs.GetInt("aaBoozeOn") == 1)
        {
            beer1.active = true;
            beer2.active = true;
            beer3.active = true;
        }
        if (PlayerPrefs.GetInt("aaFollowerMan") == 1)
        {
            follower1.active = true;
            follower2.active = true;
        }
        // aaTalk1On swaps PoliceTalk1 for PoliceTalk2; aaTalk2On separately shows FinalPoliceTalk
        // without hiding PoliceTalk2.
        if (PlayerPrefs.GetInt("aaTalk1On") == 1)
        {
            PoliceTalk1.active = false;
            PoliceTalk2.active = true;
        }
        if (PlayerPrefs.GetInt("aaTalk2On") == 1)
        {
            FinalPoliceTalk.active = true;
        }
        if (PlayerPrefs.GetInt("aaDeadKid") == 1)
        {
            child1.active = false;
            child2.active = false;
            hoboScene3.active = true;
        }
        if (PlayerPrefs.GetInt("aaBankerMan") == 1)
        {
            banker1.active = true;
        }
        if (PlayerPrefs.GetInt("aaMapTurnOn") == 1)
        {
            mapInv1.active = true;
            mapInv2.active = true;
            mapInv3.active = true;
            mapInv4.active = true;
        }
        if (PlayerPrefs.GetInt("aaPSMAN") == 1)
        {
            psman1.active = true;
            psman2.active = true;
            psman3.active = true;
            psman4.active = true;
        }
        #endregion
    }
    public virtual void Main()
    {
    }
}
