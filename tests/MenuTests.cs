/*
 * Drives the game's menu, pause, inventory, save, ending and achievement scripts in a simulated
 * scene and checks what each leaves behind: active objects, PlayerPrefs values, Time.timeScale,
 * the requested level and labels drawn. Each test adds components, fills their fields, then
 * advances with Host.Frame or Host.Run and feeds input through Press and Click before asserting.
 * Order matters throughout: a frame is run before the first key press, and a second frame is run
 * where a result such as a label only shows on the following pass. Load calls Host.Reset before
 * each click, so each check sees only that one button's level and quit request.
 */
using System.Linq;
using System.Reflection;
using Steamworks;
using UnityEngine;
using Xunit;

/// <summary>Jobs J14 to J21: menus, pause, inventory, saving, endings and the achievement.</summary>
public class MenuTests : SceneTest
{
    /// <summary>
    /// The pause scripts' objects in field order: PauseMenu, CharacterYo, CharacterYoCam, OPMenu,
    /// OP2Menu, AreYouSure 1 to 3, invmenu, systemmenu, controlmenu, menumusic.
    /// </summary>
    static bool[] PauseState(bool paused) =>
        Flags(paused, !paused, !paused, false, false, false, false, false, !paused, false, false, paused);

    /// <summary>A resume button linked to the pause script's objects, and to its object as pauseController.</summary>
    static T Resume<T>(Component pause) where T : Component
    {
        // The button lives on its own object and gets its links copied in, not shared by type.
        var resume = Add<T>();
        // Each public field of the button takes the pause script's field of the same name. Where
        // the pause script has no such field, or its value is null, the pause script's own
        // GameObject is stored. That is how a field like pauseController ends up pointing at the
        // controller.
        foreach (var field in typeof(T).GetFields())
            field.SetValue(resume, pause.GetType().GetField(field.Name)?.GetValue(pause) ?? pause.gameObject);
        return resume;
    }

    [Fact]
    public void J17_Pause()
    {
        var pause = Wire(Add<PAUSEFINAL>());
        // PauseMenu and menumusic start off and OPMenu and AreYouSure2 start on, so both target
        // states differ from the start. The assertions then prove the press switched every slot
        // itself.
        pause.PauseMenu.active = pause.menumusic.active = false;
        pause.OPMenu.active = pause.AreYouSure2.active = true;
        // A frame runs before the first press, so the pause script has had a pass before it must
        // react to input.
        Host.Frame();

        Press("Pausing");
        Assert.True(pause.isPaused);
        Assert.Equal(PauseState(true), Active(pause));
        Assert.Equal(0f, Time.timeScale);
        // controlmenu is turned on while paused, so the unpause that follows must also hide it.
        pause.controlmenu.active = true;
        Press("Pausing");
        Assert.False(pause.isPaused);
        Assert.Equal(PauseState(false), Active(pause));
        Assert.Equal(1f, Time.timeScale);

        // The resume button clears isPaused by name, so the next press pauses again.
        Press("Pausing");
        // The resume button is built after pausing, so it copies the paused script's object links.
        Click(Resume<ResumeGameButton>(pause));
        Assert.False(pause.isPaused);
        Assert.Equal(PauseState(false), Active(pause));
        Assert.Equal(1f, Time.timeScale);
        Press("Pausing");
        Assert.True(pause.isPaused);

        // The second pause script also opens on Inventory and closes on Pausing Gamepad, not only
        // on Pausing.
        var vdPause = Wire(Add<vd_PAUSEFINAL>());
        Host.Frame();
        Press("Inventory");
        Assert.True(vdPause.isPaused);
        Assert.Equal(PauseState(true), Active(vdPause));
        Assert.Equal(0f, Time.timeScale);
        Press("Pausing Gamepad");
        Assert.False(vdPause.isPaused);
        Assert.Equal(PauseState(false), Active(vdPause));
        Press("Pausing");
        // ResumeButton is a different class from ResumeGameButton, linked the same way through
        // Resume.
        Click(Resume<ResumeButton>(vdPause));
        Assert.False(vdPause.isPaused);
        Assert.Equal(PauseState(false), Active(vdPause));
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void J14_MenuNavigation()
    {
        var open = Wire(Add<OpenOptionsButton>());
        // OptionMenu starts hidden, so opening it is observable.
        open.OptionMenu.active = false;
        // Hovering before the click, the renderer still ends up white after the click.
        open.gameObject.SendMessage("OnMouseEnter");
        Click(open);
        Assert.Equal((false, true), (open.PauseMenu.active, open.OptionMenu.active));
        Assert.Equal(Color.white, open.GetComponent<Renderer>().material.color);
        var back = Add<OptionsBackButton>();
        (back.PauseMenu, back.OptionMenu) = (open.PauseMenu, open.OptionMenu);
        Click(back);
        Assert.Equal((true, false), (open.PauseMenu.active, open.OptionMenu.active));
        var options = Add<OptionsButton>();
        (options.PauseMenu, options.OptionMenu) = (open.PauseMenu, open.OptionMenu);
        Click(options);
        Assert.Equal((false, true), (open.PauseMenu.active, open.OptionMenu.active));
        // The options button was never hovered, and its renderer is red after the click.
        Assert.Equal(Color.red, options.GetComponent<Renderer>().material.color);

        var creds = Wire(Add<Creds>());
        // Pressing Pausing on the credits screen sets its four linked objects, checked in field
        // order, from this start.
        creds.MainMenu.active = creds.audiomenu.active = false;
        Host.Frame();
        Press("Pausing");
        Assert.Equal(Flags(true, false, false, true), Active(creds));

        var hide = Wire(Add<HideObjectOnClick>());
        Click(hide);
        Assert.False(hide.test.active);
        var show = Add<ShowObjectOnClick>();
        show.test = hide.test;
        Click(show);
        Assert.True(hide.test.active);

        var view = Add<CameraViewSwitch>();
        // The switch's own object is tagged and given a collider, so it is among the tagged
        // objects whose collider and renderer the click turns off. The second tagged object checks
        // that the rule reaches other objects too.
        view.gameObject.tag = "TheMenus";
        view.gameObject.AddComponent<Collider>();
        view.FirstPerson = Make("first person").AddComponent<Camera>();
        view.ThirdPerson = Make("third person").AddComponent<Camera>();
        // First person starts disabled, so the click must enable it while disabling third person.
        view.FirstPerson.enabled = false;
        var other = Add<Collider>();
        other.gameObject.tag = "TheMenus";
        Click(view);
        Assert.False(view.GetComponent<Collider>().enabled);
        Assert.False(view.GetComponent<Renderer>().enabled);
        Assert.False(other.enabled || other.GetComponent<Renderer>().enabled);
        Assert.True(view.FirstPerson.enabled);
        Assert.False(view.ThirdPerson.enabled);
    }

    [Fact]
    public void J14_EveryButtonTintsOnHover()
    {
        // Reflection collects every MonoBehaviour type in the game's assembly that has an instance
        // OnMouseEnter of any visibility, so any new button is checked too.
        var buttons = typeof(AudioOff).Assembly.GetTypes()
            .Where(t => t.IsSubclassOf(typeof(MonoBehaviour)) && t.GetMethod("OnMouseEnter", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) != null).ToList();
        // Requiring more than 100 types makes a filter that finds almost nothing fail instead of
        // passing on an empty loop.
        Assert.True(buttons.Count > 100);
        foreach (var type in buttons)
        {
            var button = Add(type).gameObject;
            var material = button.GetComponent<Renderer>().material;
            button.SendMessage("OnMouseEnter");
            var hover = material.color;
            button.SendMessage("OnMouseExit");
            // Hover must be gray or white and exit must be white or red, and the two must differ.
            // So gray then white passes, and white then red passes, but white then white fails.
            Assert.True(hover.Equals(Color.gray) || hover.Equals(Color.white), type.Name);
            Assert.True(material.color.Equals(Color.white) || material.color.Equals(Color.red), type.Name);
            Assert.False(hover.Equals(material.color), type.Name);
        }
    }

    /// <summary>
    /// Clicks one scene-change button from a clean host and checks the level it requests, whether
    /// it asked to quit, and whether it put time back to normal speed.
    /// </summary>
    static void Load<T>(string level, bool quitButton = false, bool resetsTime = false) where T : Component
    {
        Host.Reset();
        // Time is frozen first, so a button that restores 1 can be told apart from one that leaves
        // 0.
        Time.timeScale = 0;
        var button = Add<T>();
        // Only types that have an isQuitButton field get it set; for the rest the null-conditional
        // skips the call.
        typeof(T).GetField("isQuitButton")?.SetValue(button, quitButton);
        Click(button);
        // A quit button must request no level at all. For example, Load<PauseControl>(null,
        // quitButton: true) expects Host.Level null and QuitAsked true.
        Assert.Equal((level, quitButton), (Host.Level, Host.QuitAsked));
        Assert.Equal(resetsTime ? 1 : 0, Time.timeScale);
    }

    [Fact]
    public void J15_SceneChangesAndQuit()
    {
        Load<LoadLevelOneButton>("1", resetsTime: true);
        Load<PauseControl>("1");
        Load<PauseControl>(null, quitButton: true);
        Load<vd_PauseController>("1");
        Load<vd_PauseController>(null, quitButton: true);
        Load<PlayEpilogue>("Epilogue");
        Load<PlayEpilogue>(null, quitButton: true);
        Load<TextControl>("YAY");
        Load<TextControl>(null, quitButton: true);
        Load<RestartControl>("YAY", resetsTime: true);
        Load<RestartEControl>("Epilogue", resetsTime: true);
        Load<RestartVControl>("Valentines", resetsTime: true);
        Load<vd_Quit2Main>("Main menu", resetsTime: true);
        Load<RestartDcontrol2>("DarkNight", resetsTime: true);
        // Both DarkNight restarts load the same level and differ only in the mode value saved: 2
        // here, 1 after the next button.
        Assert.Equal(2, PlayerPrefs.GetInt("aaHungerMode_DN"));
        Load<RestartDControl>("DarkNight", resetsTime: true);
        Assert.Equal(1, PlayerPrefs.GetInt("aaHungerMode_DN"));

        Host.Reset();
        Add<EscapeToMainMenu>();
        var loading = Add<LoadingScreen2>();
        loading.loadingobject = loading.gameObject;
        (loading.mySkin, loading.mySkinPost) = (new GUISkin(), new GUISkin());
        Host.Frame();
        // Nothing is drawn before escape is pressed.
        Assert.Empty(Host.Labels);
        Press("escape");
        Assert.Equal("Main menu", Host.Level);
        // After escape the loading script draws one LOADING label with its first skin, outlives
        // the level load, and no object named EscapeToMainMenu remains. The next frame draws
        // nothing, so the label lasts one GUI pass.
        Assert.Equal(new[] { "LOADING" }, Host.Labels);
        Assert.Same(loading.mySkin, GUI.skin);
        Assert.True(loading);
        Assert.Null(GameObject.Find("EscapeToMainMenu"));
        Host.Frame();
        Assert.Empty(Host.Labels);

        // With ValentineOn set, the start-menu loader draws LOADING with its post skin on its
        // first frame.
        PlayerPrefs.SetInt("ValentineOn", 1);
        var menu = Add<zLoadingStartMenu>();
        menu.mySkinPost = new GUISkin();
        Host.Frame();
        Assert.Equal(new[] { "LOADING" }, Host.Labels);
        Assert.Same(menu.mySkinPost, GUI.skin);
    }

    [Fact]
    public void J16_TitleScreen()
    {
        var title = Wire(Add<TakeYaMoney>(), active: false);
        // CG and startcam start on, so switching CG off and destroying startcam are observable.
        title.CG.active = title.startcam.active = true;
        var trigger = title.target.AddComponent<Collider>();
        trigger.enabled = false;
        // The title sequence reveals the menu between 11.9 and 12.1 seconds in: still hidden at
        // 11.9, shown at 12.1.
        Host.Run(11.9f);
        Assert.False(title.mainmenu.active);
        Host.Run(0.2f);
        Assert.Equal((true, true, true, false), (title.mainmenu.active, title.mainname.active, title.audioyo.active, title.CG.active));
        Assert.True(trigger.enabled);
        // A destroyed Unity object compares false, so this checks that startcam was destroyed, not
        // merely hidden.
        Assert.False(title.startcam);

        var skipped = Wire(Add<TakeYaMoney>(), active: false);
        skipped.target.AddComponent<Collider>().enabled = false;
        Host.Frame();
        // Return skips the wait: one press shows the menu and destroys the start camera at once.
        Press("return");
        Assert.True(skipped.mainmenu.active);
        Assert.False(skipped.startcam);

        // Each icon hides on a click and stays hidden when the title screen starts again.
        PlayerPrefs.SetInt("ExG", 1);
        var extras = Wire(Add<ExtrasGameOn>(), active: false);
        var icons = new Component[] { Wire(Add<TurnOffExtrasIcon>()), Wire(Add<TurnOffIconGM1>()), Wire(Add<TurnOffIconPP>()), Wire(Add<TurnOffIconPP2>()) };
        Host.Frame();
        Assert.True(extras.object1.active);
        // Each icon script has one linked object, and each starts visible.
        Assert.All(icons, icon => Assert.True(Active(icon).Single()));
        foreach (var icon in icons) Click(icon);
        Assert.All(icons, icon => Assert.False(Active(icon).Single()));
        Assert.Equal((1, 1, 1, 1), (PlayerPrefs.GetInt("ExtrasIconOff"), PlayerPrefs.GetInt("GMicon1"), PlayerPrefs.GetInt("IconOff"), PlayerPrefs.GetInt("IconOff2")));

        // The second pass uses TurnOffIconGMCheck in place of TurnOffIconGM1, and with all four
        // keys at 1 every icon starts hidden.
        var again = new Component[] { Wire(Add<TurnOffExtrasIcon>()), Wire(Add<TurnOffIconGMCheck>()), Wire(Add<TurnOffIconPP>()), Wire(Add<TurnOffIconPP2>()) };
        Host.Frame();
        Assert.All(again, icon => Assert.False(Active(icon).Single()));
    }

    /// <summary>
    /// INVENTORY and PauseInventory share one key, and PauseInventory also closes with Pausing, which
    /// PAUSEFINAL takes: each works because a script switched on during a pass waits for the next frame.
    /// </summary>
    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void J18_Inventory(bool menuFirst)
    {
        // The theory builds the inventory object before or after the player, so the result must
        // not depend on creation order.
        var menu = menuFirst ? Make("inventory", false) : null;
        var player = Make("player");
        player.AddComponent<AudioSource>();
        var open = player.AddComponent<INVENTORY>();
        (open.CharacterYo, open.InvMenu) = (player, menu ?? Make("inventory", false));
        var pause = Wire(Make("pause controller").AddComponent<PAUSEFINAL>());
        open.Pausemenu = pause.gameObject;
        // The closing script sits on the inventory object, which starts inactive, so it only runs
        // while the inventory is open.
        var close = open.InvMenu.AddComponent<PauseInventory>();
        (close.CharacterYo, close.InvMenu, close.Pausemenu) = (player, open.InvMenu, open.Pausemenu);
        Host.Frame();

        foreach (var (round, closeWith) in new[] { (1, "Inventory"), (2, "Inventory"), (3, "Pausing") })
        {
            Press("Inventory");
            // Opening shows the inventory and hides both the player and the pause controller. The
            // player's sound has played once per round, e.g. twice by round 2.
            Assert.Equal((true, false, false), (open.InvMenu.active, player.active, open.Pausemenu.active));
            Assert.Equal(round, player.GetComponent<AudioSource>().played);
            Assert.Equal(0f, Time.timeScale);
            // The INVENTORY label appears on the frame after opening and is gone on the frame
            // after closing.
            Host.Frame();
            Assert.Equal(new[] { "INVENTORY" }, Host.Labels);

            Press(closeWith);
            Assert.Equal((false, true, true), (open.InvMenu.active, player.active, open.Pausemenu.active));
            Assert.Equal(1f, Time.timeScale);
            Host.Frame();
            Assert.Empty(Host.Labels);
        }
        Assert.False(pause.isPaused);

        // The three inventory pages draw one label and the two textures, in the order the pages
        // were added.
        Add<INV_3_DISC>();
        var journal = Add<INV_3_JOURNAL>();
        journal.fadeOutTexture = new Texture2D(430, 480);
        var map = Add<INV_3_MAP>();
        map.fadeOutTexture = new Texture2D(449, 433);
        Host.Frame();
        Assert.Equal(new[] { "Baley \nMy revolver" }, Host.Labels);
        Assert.Equal(new Texture[] { journal.fadeOutTexture, map.fadeOutTexture }, Host.Textures);
    }

    [Fact]
    public void J19_StorySave()
    {
        var checker = Wire(Add<PPChecker>(), active: false);
        // Each reached marker is switched on before one frame, after which each of the 13 progress
        // keys below reads 1.
        foreach (var reached in new[] { checker.Chapter2, checker.Chapter3, checker.Chapter4part1, checker.Chapter4part2,
                     checker.chapter3OnMang, checker.casino, checker.hotel, checker.knife2, checker.pyscho1, checker.revolver,
                     checker.key2, checker.beerOn, checker.talk1On })
            reached.active = true;
        Host.Frame();
        Assert.All(new[] { "aaKillChapter1", "aaKillChapter2", "aaKillChapter3", "aaKillChapter3Flash", "aaKillChapter4",
            "aaChoiceCasino", "aaChoiceHotel", "aaChoiceKnife2", "aaChoicePyscho", "aaChoiceRevolver", "aaTurntKeyOn2",
            "aaBoozeOn", "aaTalk1On" }, key => Assert.Equal(1, PlayerPrefs.GetInt(key)));
        // Alternatives not taken are written as 0, while aaChoicePills is never written.
        Assert.Equal((0, 0, 0, 0), (PlayerPrefs.GetInt("aaChoiceResturaunt"), PlayerPrefs.GetInt("aaChoiceMusic"),
            PlayerPrefs.GetInt("aaChoiceKnife"), PlayerPrefs.GetInt("aaTurntKeyOn1")));
        Assert.False(PlayerPrefs.HasKey("aaChoicePills"));
        // Turning on the restaurant marker sets its key to 1 and resets the casino choice to 0, so
        // the two choices exclude each other.
        checker.resturaunt.active = true;
        Host.Frame();
        Assert.Equal((1, 0), (PlayerPrefs.GetInt("aaChoiceResturaunt"), PlayerPrefs.GetInt("aaChoiceCasino")));
        checker.resturaunt.active = false;
        Host.Frame();

        // The next scene rebuilds itself: every chapter block runs, and the last one decides.
        Application.LoadLevel("YAY");
        Host.Frame();
        var load = Wire(Add<PPLoad>());
        // cont46, revolver and PoliceTalk2 are switched off before the frame, and the assertions
        // show them back on. So the load rebuilds these objects from the saved keys, not from
        // their prior state.
        load.Chapter4part2.active = load.cont46.active = load.revolver.active = load.PoliceTalk2.active = false;
        Host.Frame();
        Assert.Equal(Flags(false, false, false, false, false, false, false, true, true, true),
            new[] { load.Chapter1, load.Chapter2, load.Chapter3, load.Chapter4part0, load.Chapter4part1, load.contholder,
                load.contholder2, load.Chapter4part2, load.cont46, load.librarydoor }.Select(o => o.active).ToArray());
        Assert.Equal(Flags(true, false, true, false, false, true, true, false, true, false),
            new[] { load.ChoiceCas1, load.ChoiceRes1, load.ChoiceHot1, load.ChoiceMus1, load.copcars, load.theRealChapter3,
                load.knife1, load.knife11, load.key11, load.key1 }.Select(o => o.active).ToArray());
        Assert.Equal(Flags(false, true, false, true), new[] { load.pyscho, load.revolver, load.PoliceTalk1, load.PoliceTalk2 }
            .Select(o => o.active).ToArray());

        var hats = Wire(Add<PPhat>());
        Host.Frame();
        Assert.Equal(Flags(false, true), Active(hats));

        // The restart button deactivates the checker object, reloads YAY at normal speed and
        // zeroes the progress keys, aaPSMAN included.
        var restart = Add<PPRestart>();
        restart.aaChecker = load.gameObject;
        Time.timeScale = 0;
        Click(restart);
        Assert.False(load.gameObject.active);
        Assert.Equal("YAY", Host.Level);
        Assert.Equal(1f, Time.timeScale);
        Assert.All(new[] { "aaKillChapter1", "aaKillChapter4", "aaChoiceCasino", "aaChoiceRevolver", "aaTalk1On", "aaPSMAN" },
            key => Assert.Equal(0, PlayerPrefs.GetInt(key)));
        Host.Frame();

        PlayerPrefs.SetInt("aaKillChapter2", 1);
        PlayerPrefs.SetInt("aaHungerMode", 1);
        // On its frame the save script writes 0 over both keys that were set to 1 here.
        Add<PPSave>();
        Host.Frame();
        Assert.Equal((0, 0), (PlayerPrefs.GetInt("aaKillChapter2"), PlayerPrefs.GetInt("aaHungerMode")));
    }

    /// <summary>
    /// Ten ending keys in order. The tests set the first nine, then NoOOn last, to cross the
    /// all-endings threshold.
    /// </summary>
    static readonly string[] endings = { "No1On", "No2On", "No3On", "No4On", "No5On", "No6On", "No7On", "No8On", "NoXOn", "NoOOn" };

    [Fact]
    public void J20_EndingsAndUnlocks()
    {
        // Left to run, the credits fade at 68 s and end at 72 s.
        var timed = Wire(Add<CredsInGame>(), active: false);
        // Running to 68.2 s passes the fade, with no level requested yet. Four more seconds reach
        // 72.2 s, past the end, which loads Main menu, destroys the credits and saves ValentineOn
        // as 1.
        Host.Run(68.2f, 0.1f);
        Assert.True(timed.misc.active);
        Assert.Null(Host.Level);
        Host.Run(4, 0.1f);
        Assert.Equal("Main menu", Host.Level);
        Assert.False(timed);
        Assert.Equal(1, PlayerPrefs.GetInt("ValentineOn"));

        // The first ending's script switches on its object and records No1On on its first frame.
        var ending = Wire(Add<Nu1On>(), active: false);
        Host.Frame();
        Assert.True(ending.turntAC.active);
        Assert.Equal(1, PlayerPrefs.GetInt("No1On"));
        foreach (var key in endings.Take(9)) PlayerPrefs.SetInt(key, 1);

        var numbers = Wire(Add<TurnOnNumbersPP>(), active: false);
        var all = Wire(Add<IfAllEndings>(), active: false);
        Host.Frame();
        // With nine of ten keys set, exactly nine number markers show, the last one stays hidden
        // and the post-game object stays off.
        Assert.Equal(9, Active(numbers).Count(on => on));
        Assert.False(numbers.noO.active);
        Assert.False(all.postgame.active);

        var credits = Wire(Add<CredsInGame2>());
        credits.post_scene.active = false;
        Host.Frame();
        Press("Pausing");
        Assert.False(credits.post_scene.active);
        Assert.False(credits); // the main menu loaded over it

        // Once NoOOn is also set, the post-game unlocks, and Pausing on the credits shows
        // post_scene and hides the credits and both rain objects instead of leaving to the menu.
        PlayerPrefs.SetInt("NoOOn", 1);
        all = Wire(Add<IfAllEndings>(), active: false);
        credits = Wire(Add<CredsInGame2>());
        credits.post_scene.active = false;
        Host.Frame();
        Assert.True(all.postgame.active);
        Press("Pausing");
        Assert.True(credits);
        Assert.Equal((true, false, false, false), (credits.post_scene.active, credits.credits.active, credits.rain1.active, credits.rain2.active));

        var valentine = Wire(Add<LoadValentinePP>(), active: false);
        var cheat = Wire(Add<HACKERSt>(), active: false);
        var hacker = Add<HACKER>();
        Host.Frame();
        Assert.True(valentine.Valentine.active);
        // With UnlockAllEndings unset the cheat marker stays off and HACKER draws nothing. A fresh
        // HACKERSt after setting it to 1 turns the marker on and shows HACKER's text.
        Assert.False(cheat.cheater.active);
        Assert.Equal(0, PlayerPrefs.GetInt("UnlockAllEndings"));
        Assert.Empty(Host.Labels);
        PlayerPrefs.SetInt("UnlockAllEndings", 1);
        cheat = Wire(Add<HACKERSt>(), active: false);
        Host.Frame();
        Assert.True(cheat.cheater.active);
        Assert.Equal(new[] { hacker.ObjText }, Host.Labels);

        var disc = Wire(Add<vd_EndingDepic>(), active: false);
        Host.Frame();
        // Fire1 while hovered shows the disc. After the pointer leaves, LeftTrigger hides it
        // again.
        disc.gameObject.SendMessage("OnMouseEnter");
        Press("Fire1");
        Assert.True(disc.disc.active);
        disc.gameObject.SendMessage("OnMouseExit");
        Press("LeftTrigger");
        Assert.False(disc.disc.active);
    }

    [Fact]
    public void J21_Achievement()
    {
        Add<zzEndTutA>();
        Host.Frame();
        // One frame of the tutorial-end script both sets and stores the same single achievement.
        Assert.Equal(new[] { "Baley" }, SteamUserStats.achievements);
        Assert.Equal(new[] { "Baley" }, SteamUserStats.stored);
    }
}
