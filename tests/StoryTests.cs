/*
 * Exercises the story scripts by building their linked scene objects with Add and Wire, then
 * switching on only what a scene starts with. It then feeds trigger messages, button presses and
 * elapsed time through Host. Checks cover which objects end up active, destroyed or enabled, what
 * captions Host.Labels holds and how often a sound or animation played. Host.Run calls add up
 * within a test, so each timed check sits between two running totals that bracket one switch-over.
 * PlayerPrefs written by one script, such as TheKeyIsOn, is read by another later in the same
 * test.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Jobs J22 to J29: captions, conversations, choices, pickups, doors, cutscenes.</summary>
public class StoryTests : SceneTest
{
    /// <summary>
    /// A door as the kick and key scripts expect it: a separate object carrying an AudioSource,
    /// whose played count the test reads, and a DoorController that starts disabled.
    /// </summary>
    static DoorController Door()
    {
        var door = Make("door");
        door.AddComponent<AudioSource>();
        var script = door.AddComponent<DoorController>();
        // Starting disabled lets the test see that a kick or a key is what enables the door; an
        // already enabled door would make those asserts pass for nothing.
        script.enabled = false;
        return script;
    }

    /// <summary>
    /// Covers the kick prompt, the kick itself, then opening and closing a door over time, a second
    /// kick variant with its own sound, and a key-gated door whose angle wraps past 360.
    /// </summary>
    [Fact]
    public void J27_Doors()
    {
        MainCamera();
        var player = Player();
        var door = Door();
        // KickDoorOpen is pointed at this door before Wire, so Wire leaves doormain alone and only
        // fills the script's other GameObject fields, objectToDestroy among them.
        var kick = Add<KickDoorOpen>();
        kick.doormain = door.gameObject;
        Wire(kick);
        // One frame runs before any trigger, so the scripts' first update has passed before the
        // player arrives.
        Host.Frame();

        kick.gameObject.SendMessage("OnTriggerEnter", player);
        // Fire1 is not the kick button: the prompt stays, and the still-disabled door plays no
        // sound.
        Press("Fire1");
        Assert.Equal(new[] { "RMB to \nKick door open" }, Host.Labels);
        Assert.Equal(0, door.GetComponent<AudioSource>().played);

        Press("Fire2");
        // The bool conversion of a Unity object is false once it is destroyed or unset, which is
        // how these tests check that the kick removed objectToDestroy.
        Assert.False(kick.objectToDestroy);
        Assert.True(door.enabled);
        // Only now, with the door enabled, does entering its own trigger bring up the open/close
        // prompt.
        door.gameObject.SendMessage("OnTriggerEnter", player);
        Host.Frame();
        Assert.Contains("LMB to \nOpen/Close Door", Host.Labels);

        Press("Fire1");
        // Each open or close plays the door sound once, so the count goes 1 here and 2 after
        // closing.
        Assert.Equal(1, door.GetComponent<AudioSource>().played);
        // Half a second into the swing the angle must already be well past 0 but short of 90. This
        // shows the door turns gradually rather than snapping open.
        Host.Run(0.5f);
        var halfway = door.transform.eulerAngles.y;
        Assert.InRange(halfway, 30, 80);
        // After 3.5 seconds in all the door has settled at about 90; the next Fire1 swings it back
        // to about 0.
        Host.Run(3);
        Assert.InRange(door.transform.eulerAngles.y, 89, 90);
        Press("Fire1");
        Host.Run(3);
        Assert.InRange(door.transform.eulerAngles.y, 0, 1);
        Assert.Equal(2, door.GetComponent<AudioSource>().played);

        var door2 = Door();
        var kick2 = Add<KickDoorOpen2>();
        kick2.doormain = door2.gameObject;
        // Wire returns the script, so its freshly made object2 can be given the AudioSource that
        // KickDoorOpen2 plays on a kick.
        Wire(kick2).object2.AddComponent<AudioSource>();
        Host.Frame();
        kick2.gameObject.SendMessage("OnTriggerEnter", player);
        Press("Fire2");
        Assert.True(door2.enabled);
        Assert.Equal(1, kick2.object2.GetComponent<AudioSource>().played);

        var door3 = Door();
        door3.transform.eulerAngles = new Vector3(0, 300, 0);
        // IfKeyDoor reads TheKeyIsOn; setting it to 1 before the first frame makes the script
        // enable door3 straight away.
        PlayerPrefs.SetInt("TheKeyIsOn", 1);
        Add<IfKeyDoor>().object1 = door3.gameObject;
        Host.Frame();
        Assert.True(door3.enabled);

        // Opening past 360 degrees, the door stops at 30 and closes back to 300.
        Enter(door3, player);
        // Starting at 300, a 90-degree opening ends at 390, read back as 30 after wrapping.
        // Closing returns it to 300, so the asserts check a band around each value rather than
        // 390.
        Press("Fire1");
        Host.Run(4);
        Assert.InRange(door3.transform.eulerAngles.y, 29, 31);
        Press("Fire1");
        Host.Run(4);
        Assert.InRange(door3.transform.eulerAngles.y, 299, 301);
    }

    /// <summary>
    /// Sends the trigger message on the component's own object, with the player's collider as the
    /// argument the scripts check the tag of.
    /// </summary>
    static void Enter(Component trigger, Collider player) => trigger.gameObject.SendMessage("OnTriggerEnter", player);

    static void Exit(Component trigger, Collider player) => trigger.gameObject.SendMessage("OnTriggerExit", player);

    /// <summary>
    /// Each row names a caption script and how long its caption stays up, in seconds.
    /// </summary>
    [Theory]
    [InlineData(typeof(BaleyDrinkDialogue), 3)]
    [InlineData(typeof(BaleyEscapeDialogue), 3)]
    [InlineData(typeof(BaleyHeadacheDialogue), 3)]
    [InlineData(typeof(BaleyHolyShitDialogue), 2)]
    [InlineData(typeof(BaleyReaction), 3)]
    [InlineData(typeof(BaleyRunOutDialogue), 3)]
    [InlineData(typeof(BaleyWhatsThisDialogue), 3)]
    [InlineData(typeof(BickelDialogue), 4)]
    [InlineData(typeof(CityCrimeLabel), 3)]
    [InlineData(typeof(CityWelcomeLabel), 4)]
    [InlineData(typeof(DifferenceLabel), 4)]
    [InlineData(typeof(HopeOneLabel), 4)]
    [InlineData(typeof(NightAnimalsLabel), 4)]
    [InlineData(typeof(PoliceMurderDialogue), 2)]
    [InlineData(typeof(PoliceQuestionsDialogue), 3)]
    [InlineData(typeof(Sc2PoliceTalk9), 4)]
    [InlineData(typeof(TheLibrary), 4)]
    [InlineData(typeof(TownLabel), 3)]
    [InlineData(typeof(OnEnterTheNext), 3)]
    public void J22_TimedCaptions(Type caption, float seconds)
    {
        // Wire takes the script's type from the runtime value, so one theory covers every caption
        // script. Its linked objects start inactive.
        Wire(Add(caption), active: false);
        Host.Frame();
        Assert.Single(Host.Labels);
        // With seconds = 3, the caption is still there at 2.9 seconds and gone by 3.1; the 0.1
        // margins on either side bracket the timeout.
        Host.Run(seconds - 0.1f);
        Assert.Single(Host.Labels);
        Host.Run(0.2f);
        Assert.Empty(Host.Labels);
    }

    /// <summary>
    /// Pressing Inventory or pausing destroys the effect object these captions own, instead of
    /// waiting for the timeout.
    /// </summary>
    [Fact]
    public void J22_PauseOrInventoryRemovesTheCaptionsEffect()
    {
        var escape = Wire(Add<BaleyEscapeDialogue>());
        var reaction = Wire(Add<BaleyReaction>());
        var library = Wire(Add<TheLibrary>());
        // OnEnterTheNext starts with all its linked objects off except whatthe, so the test can
        // see whatthe2 switch on.
        var next = Wire(Add<OnEnterTheNext>(), active: false);
        next.whatthe.active = true;
        Host.Frame();
        Assert.False(next.whatthe2.active);
        // One Inventory press reaches all four scripts in the same frame. The pressed one also
        // switches whatthe2 on, as its timeout would.
        Press("Inventory");
        Assert.False(escape.whatthe);
        Assert.False(reaction.whatthe);
        Assert.False(library.guieffect);
        Assert.False(next.whatthe);
        Assert.True(next.whatthe2.active);

        // Left alone, a new OnEnterTheNext switches whatthe2 on after its 3-second run. Its
        // whatthe, created inactive, is not destroyed by that path.
        var late = Wire(Add<OnEnterTheNext>(), active: false);
        Host.Run(3.1f);
        Assert.True(late.whatthe2.active);
        Assert.True(late.whatthe);
        var paused = Wire(Add<TheLibrary>());
        Host.Frame();
        // The gamepad pause button destroys the effect just as Inventory does.
        Press("Pausing Gamepad");
        Assert.False(paused.guieffect);
    }

    /// <summary>
    /// Each row pairs a proximity caption with the tag its trigger answers to; other tags are
    /// ignored.
    /// </summary>
    [Theory]
    [InlineData(typeof(EnterShowGUI), "Player2")]
    [InlineData(typeof(EnterShowText), "Player2")]
    [InlineData(typeof(HomelessManDialogue), "Player")]
    [InlineData(typeof(PoliceMoveAlongDialogue), "Player")]
    [InlineData(typeof(PoliceTroubleDialogue), "Player")]
    [InlineData(typeof(PoliceWalkOnDialogue), "Player")]
    public void J23_ProximityCaptions(Type caption, string tag)
    {
        var camera = MainCamera();
        var script = Add(caption);
        // EnterShowText draws a texture rather than a label, so it is given one. Drawn counts
        // labels and textures together, so either kind shows up as one.
        if (script is EnterShowText text) text.fadeOutTexture = new Texture2D(4, 4);
        int Drawn() => Host.Labels.Count + Host.Textures.Count;
        Host.Frame();
        Assert.Equal(0, Drawn());

        // An untagged collider entering does nothing; only the row's tag brings the caption up.
        Enter(script, Player("Untagged"));
        Host.Frame();
        Assert.Equal(0, Drawn());
        var player = Player(tag);
        Enter(script, player);
        Host.Frame();
        Assert.Equal(1, Drawn());
        // With the main camera disabled nothing is drawn even while the player is inside.
        // Re-enabling it before Exit checks that leaving, not the camera, hides the caption.
        camera.enabled = false;
        Host.Frame();
        Assert.Equal(0, Drawn());
        camera.enabled = true;
        Exit(script, player);
        Host.Frame();
        Assert.Equal(0, Drawn());
    }

    /// <summary>
    /// Walks a five-step hotel conversation, then several one-press dialogues that swap objects,
    /// play an animation or hand over to a follow-up dialogue.
    /// </summary>
    [Fact]
    public void J24_Conversations()
    {
        MainCamera();
        var player = Player();
        // Five objects, only the first active; each dialogue script sits on one and is linked to
        // its own object and the next. Answering therefore hides the current step and reveals the
        // following one.
        var keep = Enumerable.Range(1, 5).Select(i => Make("HotelKeep" + i, active: i == 1)).ToArray();
        var greeting = keep[0].AddComponent<HotelKeeperGreetingDialogue>();
        (greeting.HotelKeep1, greeting.HotelKeep2) = (keep[0], keep[1]);
        var sean = keep[1].AddComponent<BaleySeanGreetingDialogue>();
        (sean.HotelKeep2, sean.HotelKeep3) = (keep[1], keep[2]);
        var usual = keep[2].AddComponent<HotelKeeperUsualDialogue>();
        (usual.HotelKeep3, usual.HotelKeep4) = (keep[2], keep[3]);
        var uhYeah = keep[3].AddComponent<BaleyUhYeahDialogue>();
        (uhYeah.HotelKeep4, uhYeah.HotelKeep5) = (keep[3], keep[4]);
        keep[4].AddComponent<BaleyTakeCareDialogue>().HotelKeep5 = keep[4];
        var lines = new[] { "Hotel Keeper \nHey Baley.", "Baley \nHey Sean, how's it going?", "Hotel Keeper \nEh, the usual you know?",
            "Baley \nUh yeah...", "Baley \nTake care." };
        Host.Frame();
        // For each step the player enters that step's object and sees exactly its line. Fire1 then
        // switches the object off and, for steps 0 to 3, switches on the next.
        for (var step = 0; step < 5; step++)
        {
            Enter(keep[step].transform, player);
            Host.Frame();
            Assert.Equal(new[] { lines[step] }, Host.Labels);
            Press("Fire1");
            Assert.False(keep[step].active);
            if (step < 4) Assert.True(keep[step + 1].active);
        }

        var bartender = Wire(Add<BartenderDialogue>());
        // These fields are switched off after Wire so the test can see the answer turn them on.
        bartender.BarReplacement.active = false;
        var mindy = Wire(Add<MindyDialogue>());
        mindy.Mindy2.active = false;
        var beer = Wire(Add<BaleyBeerDialogue>(), active: false);
        beer.item1.active = true;
        var target = beer.target.AddComponent<Animation>();
        var police = Wire(Add<PoliceCameraDialogue>(), active: false);
        police.CameraOffObject.active = true;
        // CasinoOwnerDialogue lives on CameraOnObject, which starts inactive and is switched on
        // when the police dialogue is answered.
        var owner = police.CameraOnObject.AddComponent<CasinoOwnerDialogue>();
        owner.CameraOnObject = police.CameraOnObject;
        Host.Frame();
        // All four triggers are entered before one frame, so four captions show at once and a
        // single Fire1 press is handled by every one of them.
        foreach (var trigger in new Component[] { bartender, mindy, beer, police }) Enter(trigger, player);
        Host.Frame();
        Assert.Equal(4, Host.Labels.Count);
        Press("Fire1");
        Assert.Equal((false, true), (bartender.BarOriginal.active, bartender.BarReplacement.active));
        Assert.Equal((false, true), (mindy.Mindy1.active, mindy.Mindy2.active));
        Assert.Equal((false, true), ((bool)beer.item1, beer.item2.active));
        // The beer answer plays Bar_Get_Drink once on the target's Animation.
        Assert.Equal(new[] { "Bar_Get_Drink" }, target.played);
        Assert.Equal((false, true), (police.CameraOffObject.active, police.CameraOnObject.active));
        // After the answers one caption is left, "Just get me a beer"; pressing Pausing clears it.
        Host.Frame();
        Assert.Equal(new[] { "Baley \nJust get me a beer" }, Host.Labels);
        Press("Pausing");
        Assert.Empty(Host.Labels);

        Enter(owner, player);
        Host.Frame();
        Assert.Equal(new[] { "Casino Owner \nI keep telling you they weren't set up yet..." }, Host.Labels);
        // The casino owner answers to LeftTrigger, which switches its own object back off.
        Press("LeftTrigger");
        Assert.False(police.CameraOnObject.active);
    }

    /// <summary>
    /// Covers yes/no choices: Fire1 takes the offered choice and Fire2 turns it down. A second
    /// instance of each script checks the refusal path.
    /// </summary>
    [Fact]
    public void J25_Choices()
    {
        MainCamera();
        // Bickel has the Player2 tag; the hobo dialogues respond to it and not to Player.
        Collider player = Player(), bickel = Player("Player2");
        var yes = Wire(Add<MindyCoffeeChoiceDialogue>(), active: false);
        var no = Wire(Add<MindyCoffeeChoiceDialogue>(), active: false);
        // The Mindy choice scripts start with everything off except Mindy2, so Active can read the
        // yes and no outcomes as four flags in field order.
        yes.Mindy2.active = no.Mindy2.active = true;
        var hobo = Wire(Add<HoboDialogue>());
        var hoboNo = Wire(Add<HoboDialogue>());
        var alt = Wire(Add<HoboAltDialogue>());
        var pills = Wire(Add<BaleyPillInteraction>(), active: false);
        var pillsNo = Wire(Add<BaleyPillInteraction>(), active: false);
        pills.pill1.active = pillsNo.pill1.active = pills.pill2.active = true;
        var knife = Wire(Add<KnifeStealController>(), active: false);
        var knifeNo = Wire(Add<KnifeStealController>(), active: false);
        knife.knife.active = knife.knifeobject.active = knifeNo.knife.active = knifeNo.knifeobject.active = knife.END2.active = true;
        Host.Frame();

        // The hobo ignores a Player-tagged collider, so no caption appears.
        Enter(hobo, player);
        Host.Frame();
        Assert.Empty(Host.Labels);
        // Five triggers are entered: coffee yes, pills, knife, and both hobo scripts with bickel,
        // giving five captions and one shared Fire1.
        foreach (var trigger in new Component[] { yes, pills, knife }) Enter(trigger, player);
        Enter(hobo, bickel);
        Enter(alt, bickel);
        Host.Frame();
        Assert.Equal(5, Host.Labels.Count);
        Press("Fire1");
        Assert.Equal(Flags(false, true, false, false), Active(yes));
        // Taking the hobo's offer destroys objectText and leaves aaBoozeOn at 0. It also swaps
        // item0 for item1 and switches hoboScene3 and deadKidTurnt on.
        Assert.Equal((false, true, false, false, true, true, false, 0), (hobo.item0.active, hobo.item1.active, hobo.beer1.active,
            hobo.turnton.active, hobo.hoboScene3.active, hobo.deadKidTurnt.active, (bool)hobo.objectText, PlayerPrefs.GetInt("aaBoozeOn")));
        Assert.Equal((false, true, false, true, false), (alt.item0.active, alt.item1.active, alt.child1.active, alt.hoboScene3.active, (bool)alt.objectText));
        // Active lists every GameObject field of BaleyPillInteraction in field order; only the
        // first 19 are checked.
        Assert.Equal(Flags(false, false, true, true, true, true, true, true, true, false, false, true, true, true, true, false, true, false, false),
            Active(pills).Take(19).ToArray());
        // The knife fields are listed by hand because their field order does not group them as the
        // check needs.
        Assert.Equal(Flags(false, true, true, true, true, false, true, true, false, true, false, true, false, true, false, true, true),
            new[] { knife.knife, knife.knifeinv, knife.knifeinv2, knife.knifeinv3, knife.knifeinv4, knife.knifeobject, knife.knifescene2,
                knife.END1, knife.END2, knife.END11, knife.END22, knife.END111, knife.END222, knife.END1hidden, knife.END2hidden,
                knife.turnton, knife.turntonknife1 }.Select(o => o.active).ToArray());
        Host.Frame();
        Assert.Equal(3, Host.Labels.Count); // the coffee offer and both hobos still ask; the pills and knife are done

        // The refusal instances are entered after the yes answers; Press runs the frame that sees
        // Fire2 for all of them.
        foreach (var trigger in new Component[] { no, pillsNo, knifeNo }) Enter(trigger, player);
        Enter(hoboNo, bickel);
        Press("Fire2");
        Assert.Equal(Flags(false, false, true, true), Active(no));
        // Refusing the hobo destroys hoboint and objectText but keeps item0 active.
        Assert.False(hoboNo.hoboint);
        Assert.False(hoboNo.objectText);
        Assert.True(hoboNo.item0.active);
        Assert.Equal((false, true, false), (pillsNo.pill1.active, pillsNo.newInteraction.active, pillsNo.pillinv.active));
        Assert.Equal((true, false, false), (knifeNo.knife.active, knifeNo.knifeobject.active, knifeNo.knifeinv.active));
    }

    /// <summary>
    /// Checks that picking items up switches scene objects and PlayerPrefs, and that the next
    /// scene's scripts read that state back.
    /// </summary>
    [Fact]
    public void J26_Pickups()
    {
        MainCamera();
        Collider player = Player(), bickel = Player("Player2");
        // Each pickup starts with its linked objects off except the ones a scene begins with
        // showing.
        var item = Wire(Add<ItemPickupTrigger>(), active: false);
        item.item0.active = true;
        var drink = Wire(Add<DrinkPickup>(), active: false);
        drink.item0.active = drink.hobo2.active = drink.thebeer.active = true;
        var pill = Wire(Add<NewGuyPillPickup>());
        pill.pillinv.active = false;
        var knife = Wire(Add<KnifeSwitch>());
        knife.knife1.active = false;
        var baleyKnife = Wire(Add<BaleyKnifeSwitch>());
        baleyKnife.knife2.active = false;
        var coffee = Wire(Add<CoffeeDrinkTrigger>(), active: false);
        coffee.coffeeobject.active = true;
        // IfKeyTurnOn is added without Wire; entering and pressing Fire1 on it sets TheKeyIsOn.
        var key = Add<IfKeyTurnOn>();
        Host.Frame();

        // Seven triggers are entered, the drink with bickel, yet the frame shows six captions.
        foreach (var trigger in new Component[] { item, pill, knife, baleyKnife, coffee, key }) Enter(trigger, player);
        Enter(drink, bickel);
        Host.Frame();
        Assert.Equal(6, Host.Labels.Count);
        Press("Fire1");
        Assert.Equal((false, true), ((bool)item.item0, item.item1.active));
        // Some drink and coffee fields can be destroyed by the pickup, so o && o.active counts a
        // destroyed object as inactive instead of reading it.
        Assert.Equal(Flags(false, false, true, true, true, true, false, true), new[] { drink.item0, drink.hobo2, drink.hobo3, drink.beer1,
            drink.beer2, drink.beer3, drink.thebeer, drink.turnton }.Select(o => o && o.active).ToArray());
        Assert.Equal(Flags(false, false, true), Active(pill));
        Assert.Equal(Flags(false, true), Active(knife));
        Assert.Equal(Flags(false, true), Active(baleyKnife));
        Assert.Equal(Flags(false, false, true, true, true, true, false, true), new[] { coffee.booz, coffee.coffeeobject, coffee.CopDrink,
            coffee.EndScene1, coffee.bar3, coffee.hide, coffee.objgui1, coffee.flash }.Select(o => o && o.active).ToArray());
        Assert.Equal(1, PlayerPrefs.GetInt("TheKeyIsOn"));
        // After the pickups three prompts remain in this order; Pausing clears them all.
        Host.Frame();
        Assert.Equal(new[] { "LMB to interact", "LMB to \nTake the Drink", "LMB to \nTake a Drink" }, Host.Labels);
        Press("Pausing");
        Assert.Empty(Host.Labels);

        // The next scene shows what was taken.
        var hasKey = Wire(Add<IfKey>(), active: false);
        // IfObjectIsOn copies object1's state to object2 on the first frame, so onIf turns object2
        // on and offIf leaves it off. IfKey switches its object1 on from TheKeyIsOn set above.
        var onIf = Wire(Add<IfObjectIsOn>(), active: false);
        var offIf = Wire(Add<IfObjectIsOn>(), active: false);
        onIf.object1.active = true;
        Host.Frame();
        Assert.True(hasKey.object1.active);
        Assert.True(onIf.object2.active);
        Assert.False(offIf.object2.active);
    }

    /// <summary>
    /// Runs every intro and cutscene script together and checks each hand-off against the running
    /// clock. The totals are 1.05, 3.05, 4.05 and so on up to 28.05 seconds.
    /// </summary>
    [Fact]
    public void J28_CutscenesHandOverInTime()
    {
        var one = Wire(Add<ChapterOneIntro>(), active: false);
        one.AnimationCamera.active = one.chapter1.active = true;
        var two = Wire(Add<ChapterTwoIntro>(), active: false);
        two.AnimationCamera.active = true;
        two.playerCamera.AddComponent<AudioSource>();
        var sequence = Wire(Add<IntroSequence>(), active: false);
        sequence.scene2opening.active = sequence.casinoOld.active = true;
        var early = Wire(Add<IntroTextEarly>(), active: false);
        var late = Wire(Add<IntroTextLate>(), active: false);
        var opening = Wire(Add<Sc3Opening1>(), active: false);
        opening.chapterText.active = true;
        opening.playerCamera.AddComponent<AudioSource>();
        var jump = Wire(Add<ShowJump>(), active: false);
        var mister = Wire(Add<MisterDissapearing>());
        var cops = Wire(Add<CopsScriptSwitch>(), active: false);
        cops.copObject.active = true;
        var music = Wire(Add<zzStartAudioIntro>(), active: false);
        // zzCameratrans is given self before Wire, so Wire keeps that link and creates the rest
        // inactive.
        var intro = Add<zzCameratrans>();
        intro.self = intro.gameObject;
        Wire(intro, active: false);

        // At 0.95 seconds only the skip prompt shows; by 1.05 the music and first text are on,
        // bracketing a one-second start.
        Host.Run(0.95f);
        Assert.False(music.misc.active);
        Assert.False(intro.text1.active);
        Assert.Equal(new[] { "RMB to Skip" }, Host.Labels);
        Host.Run(0.1f);
        Assert.True(music.misc.active);
        Assert.True(intro.text1.active);
        // Each later Run moves the clock on. MISTER is gone by 3.05, the early text and ohshit by
        // 4.05, and inttext1 appears between 4.05 and 5.05.
        Host.Run(2);
        Assert.False(mister.MISTER);
        Host.Run(1);
        Assert.True(early.text2.active);
        Assert.True(opening.ohshit.active);
        Assert.False(sequence.inttext1.active);
        Host.Run(1);
        Assert.True(sequence.inttext1.active);
        Host.Run(1);
        Assert.True(intro.text2.active);
        Assert.False(jump.jumpingThing.active);
        Host.Run(1);
        Assert.True(jump.jumpingThing.active && jump.self.active);
        Assert.False(opening.Player.active);
        Assert.False(intro.player1.active);
        // By 10.05 seconds Sc3Opening1 has handed control to the player, played the camera sound
        // once and destroyed its animation camera. zzCameratrans has destroyed itself after
        // switching on its objects.
        Host.Run(3);
        Assert.Equal(Flags(true, true, true, false), new[] { opening.Player, opening.PlayerPause, opening.invmenu, opening.chapterText }.Select(o => o.active).ToArray());
        Assert.Equal(1, opening.playerCamera.GetComponent<AudioSource>().played);
        Assert.False(opening.AnimationCamera);
        Assert.Equal(Flags(true, true, true, true, true), new[] { intro.player1, intro.InventoryObject, intro.EscapeMenuObject, intro.object1,
            intro.InteractionObject }.Select(o => o.active).ToArray());
        Assert.False(intro);
        Assert.True(sequence.inttext2.active);
        Host.Run(3);
        Assert.True(late.text2.active);
        Assert.False(sequence.inttext3.active);
        Host.Run(3);
        Assert.True(sequence.inttext3.active);
        // By 16.05 seconds the cop object is destroyed and its replacement shown.
        Assert.False(cops.copObject);
        Assert.True(cops.copReplacementObject.active);
        Assert.False(two.MainCamera.active);
        // At 18.05 seconds ChapterTwoIntro switches cameras and destroys chapter2; ChapterOneIntro
        // follows at 19.05 and destroys both its animation camera and chapter1.
        Host.Run(2);
        Assert.Equal(Flags(true, true, false, true, true), new[] { two.MainCamera, two.PlayerPause, two.AnimationCamera, two.InvObj2, two.GUIstart }
            .Select(o => o.active).ToArray());
        Assert.Equal(1, two.playerCamera.GetComponent<AudioSource>().played);
        Assert.False(two.chapter2);
        Assert.False(one.MainCamera.active);
        Host.Run(1);
        Assert.Equal(Flags(true, true, true), new[] { one.MainCamera, one.PlayerPause, one.invmenu }.Select(o => o.active).ToArray());
        Assert.False(one.AnimationCamera || one.chapter1);
        Assert.False(sequence.inttext4.active);
        Host.Run(1);
        Assert.True(sequence.inttext4.active);
        Assert.True(sequence.scene2opening);
        // scene2opening, still present at 20.05 seconds, is destroyed by 28.05 as the casino swaps
        // from old to new.
        Host.Run(8);
        Assert.False(sequence.scene2opening);
        Assert.Equal((true, false, true), (sequence.scene2start.active, sequence.casinoOld.active, sequence.casinoNew.active));

        // Each hand-off runs once: what the game switches off afterwards stays off.
        var handedOver = new[] { sequence.casinoNew, early.text2, late.text2, opening.Player, jump.jumpingThing, cops.copReplacementObject,
            two.MainCamera, one.invmenu, music.misc };
        // Switching the handed-over objects off and running a frame must leave them off, and the
        // camera sound must stay at one play. A script that repeated its hand-off every frame
        // would fail here.
        foreach (var handed in handedOver) handed.active = false;
        Host.Frame();
        Assert.DoesNotContain(handedOver, o => o.active);
        Assert.Equal(1, two.playerCamera.GetComponent<AudioSource>().played);
    }

    /// <summary>
    /// Every skip script shows the same prompt, and one Fire2 press applies all their end states in
    /// a single frame.
    /// </summary>
    [Fact]
    public void J28_RightClickSkipsAtOnce()
    {
        var camera = Wire(Add<CameraSkipIntro>(), active: false);
        var intro = Wire(Add<IntroSkip>(), active: false);
        intro.casinoOld.active = true;
        var opening = Wire(Add<Sc3Opening1Skip>(), active: false);
        opening.chapterText.active = true;
        opening.playerCamera.AddComponent<AudioSource>();
        var prompt = Wire(Add<SkipPrompt>(), active: false);
        var escape = Wire(Add<EscapeSkip>(), active: false);
        escape.escapeObject.active = true;
        var trans = Add<zzCameratrans>();
        trans.self = trans.gameObject;
        Wire(trans, active: false);
        Host.Frame();
        // Six scripts draw "RMB to Skip" in the same frame; counting only that string ignores any
        // other label.
        Assert.Equal(6, Host.Labels.Count(label => label == "RMB to Skip"));

        Press("Fire2");
        Assert.Equal(Flags(true, true, true), new[] { camera.MainCamera, camera.PlayerPause, camera.invmenu }.Select(o => o.active).ToArray());
        Assert.False(camera.AnimationCamera || camera.chapter1);
        Assert.Equal((false, true, false, true), ((bool)intro.scene2opening, intro.scene2start.active, intro.casinoOld.active, intro.casinoNew.active));
        Assert.Equal(Flags(true, true, true, false), new[] { opening.MainCamera, opening.PlayerPause, opening.invmenu, opening.chapterText }
            .Select(o => o.active).ToArray());
        Assert.Equal(1, opening.playerCamera.GetComponent<AudioSource>().played);
        Assert.False(opening.AnimationCamera);
        Assert.Equal((false, true), ((bool)prompt.Open, prompt.Open2.active));
        Assert.Equal(Flags(true, true, true, true, false), new[] { escape.player, escape.invobject, escape.playerpause, escape.pillzThing,
            escape.escapeObject }.Select(o => o.active).ToArray());
        Assert.False(escape.escapeanim || escape.escapeobject2);
        // The camera transition destroys its own object on skip, after switching on player1,
        // InventoryObject and InteractionObject.
        Assert.False(trans);
        Assert.True(trans.player1.active && trans.InventoryObject.active && trans.InteractionObject.active);
    }

    /// <summary>
    /// Checks the scene-four trigger: it immediately hands control over and disables the
    /// characters' movement, then swaps scenes after a delay.
    /// </summary>
    [Fact]
    public void J28_SceneFourTrigger()
    {
        var trigger = Wire(Add<SceneFourTrigger>(), active: false);
        trigger.playerpause.active = trigger.contholder1.active = trigger.scene3.active = trigger.baleySlider.active = true;
        // Both characters carry CharacterController, FPSInputController and RunAndCrouch, because
        // the trigger disables those movement components and the test reads their enabled flags.
        foreach (var character in new[] { trigger.charPlayer1, trigger.charPlayer2 })
        {
            character.active = true;
            character.AddComponent<CharacterController>();
            character.AddComponent<FPSInputController>();
            character.AddComponent<RunAndCrouch>();
        }
        Host.Frame();
        Enter(trigger, Player());
        Host.Frame();
        Assert.True(trigger.misc.active && trigger.misc2.active);
        Assert.Equal((false, false, true, true), (trigger.playerpause.active, trigger.contholder1.active, trigger.contholder2.active, trigger.charCraz1.active));
        Assert.False(trigger.charPlayer1.GetComponent<FPSInputController>().enabled);
        Assert.False(trigger.charPlayer2.GetComponent<RunAndCrouch>().enabled);
        // scene3 is still on right after entering; the swap to scene4 waits until the 6-second run
        // below.
        Assert.True(trigger.scene3.active);
        Host.Run(6);
        Assert.Equal(Flags(false, false, true, false, true, true, true), new[] { trigger.baleySlider, trigger.charPlayer1, trigger.scene4,
            trigger.scene3, trigger.direclight4, trigger.radio2, trigger.pyscho1 }.Select(o => o.active).ToArray());
    }

    /// <summary>
    /// Times two coffee hand-off sequences and then Mindy's coffee scene started by a caption
    /// answered with LeftTrigger.
    /// </summary>
    [Fact]
    public void J29_CoffeeScenes()
    {
        var handoff = Wire(Add<CoffeeHandoffTimer>(), active: false);
        handoff.beer2.active = handoff.BarCup.active = true;
        var barkeeper = handoff.target.AddComponent<Animation>();
        var pot = Wire(Add<CoffeePotTimer>(), active: false);
        pot.coffeeinhand.active = pot.coffeepothand.active = true;
        // Both timers start together: beerhand appears between 3.95 and 4.05 seconds while beer2
        // is destroyed. The pot switches over at 5.05 and 6.05.
        Host.Run(3.95f);
        Assert.False(handoff.beerhand.active);
        Host.Run(0.1f);
        Assert.True(handoff.beerhand.active);
        Assert.False(handoff.beer2);
        Host.Run(1);
        Assert.Equal((true, false, false, true), (pot.coffeepot.active, pot.coffeepothand.active, pot.coffee.active, pot.coffeeinhand.active));
        Host.Run(1);
        Assert.Equal((true, false), (pot.coffee.active, pot.coffeeinhand.active));
        // By 8.05 seconds the beer is back and beerhand destroyed. By 10.05 BarCup is destroyed
        // and Bar_Breathing has played once.
        Host.Run(2);
        Assert.True(handoff.beer.active);
        Assert.False(handoff.beerhand);
        Assert.True(handoff.BarCup);
        Host.Run(2);
        Assert.False(handoff.BarCup);
        Assert.Equal("Bar_Breathing", barkeeper.played.Single());
        // Switching the coffee off after its timer has finished must stick, so the timer does not
        // reapply its state.
        pot.coffee.active = false;
        Host.Frame();
        Assert.False(pot.coffee.active);

        MainCamera();
        var mindy = Wire(Add<MindyCoffeeScene>(), active: false);
        mindy.Mindy3.active = mindy.coffeepot.active = true;
        mindy.coffeehand.AddComponent<AudioSource>();
        var hands = mindy.target.AddComponent<Animation>();
        Host.Frame();
        Enter(mindy, Player());
        Host.Frame();
        Assert.Equal(new[] { "Mindy \nHere's a cup for you sweety." }, Host.Labels);
        // Pausing only hides the caption: Mindy3 stays active, so entering again and pressing
        // LeftTrigger still works.
        Press("Pausing Gamepad"); // pausing only hides the caption
        Assert.Empty(Host.Labels);
        Assert.True(mindy.Mindy3.active);
        Enter(mindy, Player());
        Press("LeftTrigger");
        Assert.Equal((false, true), (mindy.Mindy3.active, mindy.Mindy32.active));
        Assert.Equal(new[] { "MindyHanding" }, hands.played);
        // The clock here starts at the LeftTrigger press. The hand shows by 1.05 seconds, the pot
        // moves by 2.05, the sound plays once by 3.05 and the cup fills by 4.05.
        Host.Run(1.05f);
        Assert.True(mindy.coffeehand.active);
        Assert.True(mindy.coffeepot.active);
        Host.Run(1);
        Assert.Equal((false, true), (mindy.coffeepot.active, mindy.coffeepothand.active));
        Assert.Equal(0, mindy.coffeehand.GetComponent<AudioSource>().played);
        Host.Run(1);
        Assert.Equal(1, mindy.coffeehand.GetComponent<AudioSource>().played);
        Assert.False(mindy.coffeincup.active);
        Host.Run(1);
        Assert.True(mindy.coffeincup.active);
    }
}
