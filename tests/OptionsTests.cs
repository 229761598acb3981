/*
 * Clicks each settings button in a scene and checks the engine setting it changes and the
 * PlayerPrefs key it saves, covering sound, music, fog, light, frame rate, quality, resolution,
 * image effects, rain, weapon light, sensitivity and axis inversion. Most tests also wire a dots
 * script and run a frame after a click, since the markers reflect the saved code only on that next
 * pass. The generic helpers first put the value being checked into a state the button would not
 * leave, such as a pref of 9 or a vSync count of 7. A button that skips a write then fails.
 * Scripts that apply settings at scene start are checked by writing a pref, adding the script and
 * running one frame.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Jobs J01 to J13: the options and settings menus.</summary>
public class OptionsTests : SceneTest
{
    [Fact]
    public void J01_SoundOnOff()
    {
        var dots = Wire(Add<zAudioDots>());
        Host.Frame();

        Click(Add<AudioOff>());
        // Volume and the saved flag change at the click itself, while the dots change only after
        // the following frame.
        Assert.Equal(0f, AudioListener.volume);
        Assert.Equal(0, PlayerPrefs.GetInt("aAudioMain"));
        // GetInt returns 0 for a missing key, so HasKey proves the 0 was really written.
        Assert.True(PlayerPrefs.HasKey("aAudioMain"));
        Host.Frame();
        Assert.False(dots.dots1.active);
        Assert.True(dots.dots2.active);

        Click(Add<AudioOn>());
        Host.Frame();
        Assert.Equal(1f, AudioListener.volume);
        Assert.Equal(1, PlayerPrefs.GetInt("aAudioMain"));
        Assert.True(dots.dots1.active);
        Assert.False(dots.dots2.active);

        // The vd buttons write the same aAudioMain key as the plain ones.
        Click(Add<vd_AudioOff>());
        Assert.Equal(0f, AudioListener.volume);
        Assert.Equal(0, PlayerPrefs.GetInt("aAudioMain"));
        Click(Add<vd_AudioOn>());
        Assert.Equal(1f, AudioListener.volume);
        Assert.Equal(1, PlayerPrefs.GetInt("aAudioMain"));
    }

    static void AssertFog(float start, float end)
    {
        Assert.Equal(start, RenderSettings.fogStartDistance);
        Assert.Equal(end, RenderSettings.fogEndDistance);
    }

    /// <summary>
    /// Stores the camera in the named field of the button, clicks, then checks the fog distances,
    /// the camera's far clip and the saved fog code.
    /// </summary>
    static void FogButton<T>(Camera camera, string slot, float start, float end, float clip, int saved) where T : Component
    {
        var button = Add<T>();
        typeof(T).GetField(slot).SetValue(button, camera.gameObject);
        Click(button);
        AssertFog(start, end);
        Assert.Equal(clip, camera.farClipPlane);
        Assert.Equal(saved, PlayerPrefs.GetInt("aFogSet"));
    }

    [Fact]
    public void J03_Fog()
    {
        var camera = Make("camera").AddComponent<Camera>();
        var dots = Wire(Add<zFogDots>());
        Host.Frame();

        // The three presets change fog only: near 5 to 50, mid 10 to 75, far 15 to 90.
        Click(Add<FogNearPreset>());
        AssertFog(5, 50);
        Click(Add<FogMidPreset>());
        AssertFog(10, 75);
        Click(Add<FogFarPreset>());
        AssertFog(15, 90);
        // The preset buttons leave a new camera at the default far clip of 1000.
        Assert.Equal(1000, camera.farClipPlane);

        // Each button gets one camera; its empty slots are skipped.
        FogButton<aFogHigh>(camera, "cam8", 5, 50, 50, 3);
        Host.Frame();
        Assert.Equal(Flags(true, false, false), Active(dots));
        FogButton<aFogNormal>(camera, "cam1", 10, 75, 75, 2);
        Host.Frame();
        Assert.Equal(Flags(false, true, false), Active(dots));
        FogButton<aFogLow>(camera, "cam4", 15, 90, 100, 1);
        Host.Frame();
        Assert.Equal(Flags(false, false, true), Active(dots));
        FogButton<vd_Fog_High>(camera, "cam2", 5, 50, 50, 3);
        FogButton<vd_Fog_Normal>(camera, "cam7", 10, 75, 75, 2);
        FogButton<FogLowButton>(camera, "cam3", 15, 90, 100, 1);

        // At the next scene's start the saved preset comes back.
        PlayerPrefs.SetInt("aFogSet", 3);
        // Fog is zeroed first, so the start script must restore 5 to 50 from the saved code 3.
        RenderSettings.fogStartDistance = RenderSettings.fogEndDistance = 0;
        var startCamera = Make("start camera").AddComponent<Camera>();
        Add<aFogPP>().cam5 = startCamera.gameObject;
        Host.Frame();
        AssertFog(5, 50);
        Assert.Equal(50, startCamera.farClipPlane);

        var fogColor = Add<FogColorDown>();
        fogColor.color1 = new Color(0.1f, 0.2f, 0.3f);
        // The fog colour is taken as-is from the button's color1.
        Click(fogColor);
        Assert.Equal(new Color(0.1f, 0.2f, 0.3f), RenderSettings.fogColor);

        var cameras = new[] { Make("cam a").AddComponent<Camera>(), Make("cam b").AddComponent<Camera>() };
        var cameraColor = Add<CameraColorChange>();
        cameraColor.dacams = new[] { cameras[0].gameObject, cameras[1].gameObject };
        cameraColor.color1 = Color.red;
        // Every camera listed in dacams gets the same background colour.
        Click(cameraColor);
        Assert.Equal(Color.red, cameras[0].backgroundColor);
        Assert.Equal(Color.red, cameras[1].backgroundColor);
    }

    [Fact]
    public void J02_MusicOnOff()
    {
        var dots = Wire(Add<zBackAudioDots>());
        Host.Frame();

        var off = Wire(Add<aMusicAudioOff>());
        Click(off);
        // The off button hides every one of its music objects and saves 0 explicitly.
        Assert.All(Active(off, "music"), Assert.False);
        Assert.Equal(0, PlayerPrefs.GetInt("aBackgroundAudio"));
        Assert.True(PlayerPrefs.HasKey("aBackgroundAudio"));
        Host.Frame();
        Assert.Equal(Flags(false, true), Active(dots));

        var on = Wire(Add<aMusicAudioOn>(), active: false);
        Click(on);
        // The on button, wired with its objects off, switches exactly eight of them on.
        Assert.Equal(8, Active(on, "music").Count(a => a));
        Assert.Equal(1, PlayerPrefs.GetInt("aBackgroundAudio"));
        Host.Frame();
        Assert.Equal(Flags(true, false), Active(dots));

        var vdOff = Wire(Add<vd_MusicOff>());
        Click(vdOff);
        Assert.All(Active(vdOff, "music"), Assert.False);
        Assert.Equal(0, PlayerPrefs.GetInt("aBackgroundAudio"));
        var vdOn = Wire(Add<vd_MusicOn>(), active: false);
        Click(vdOn);
        Assert.All(Active(vdOn, "music"), Assert.True);
        Assert.Equal(1, PlayerPrefs.GetInt("aBackgroundAudio"));

        // At the next scene's start the saved choice is applied.
        PlayerPrefs.SetInt("aBackgroundAudio", 0);
        // At scene start with the key at 0, every music object is hidden.
        var main = Wire(Add<aMusicAudioMain>());
        Host.Frame();
        Assert.All(Active(main, "music"), Assert.False);
    }

    /// <summary>
    /// The red channel is level/4, so each level's colour is distinct; for example level 3 gives
    /// (0.75, 0.5, 0.5). The button must apply its color1 as ambient light and save the level.
    /// </summary>
    static void Light<T>(int level) where T : Component
    {
        var button = Add<T>();
        var color = new Color(level / 4f, 0.5f, 0.5f);
        typeof(T).GetField("color1").SetValue(button, color);
        Click(button);
        Assert.Equal(color, RenderSettings.ambientLight);
        Assert.Equal(level, PlayerPrefs.GetInt("aLightLev"));
    }

    [Fact]
    public void J04_LightLevel()
    {
        var dots = Wire(Add<zLightDots>());
        // Codes run brighter 0, bright 1, normal 2, dark 3, and the dots follow that order: after
        // dark the fourth shows.
        Light<aLightBrighter>(0);
        Light<aLightBright>(1);
        Light<aLightNormal>(2);
        Light<aLightDark>(3);
        Host.Frame();
        Assert.Equal(Flags(false, false, false, true), Active(dots));
        Light<vd_Light_higher>(0);
        Light<vd_Light_High>(1);
        Host.Frame();
        Assert.Equal(Flags(false, true, false, false), Active(dots));
        Light<vd_Light_Low>(3);
        Light<vd_Light_Normal>(2);
        Host.Frame();
        Assert.Equal(Flags(false, false, true, false), Active(dots));

        // The last click saved 2, so the start script applies color2, not color0, over the red
        // ambient light.
        var start = Add<aLightPP>();
        start.color0 = Color.white;
        start.color2 = new Color(0.2f, 0.2f, 0.2f);
        RenderSettings.ambientLight = Color.red;
        Host.Frame();
        Assert.Equal(new Color(0.2f, 0.2f, 0.2f), RenderSettings.ambientLight);
    }

    /// <summary>Clicks a frame-rate button: only the marker of its code (1 to 3) shows, and the code is saved.</summary>
    static void FrameButton<T>(int code, bool active = true) where T : Component
    {
        var button = Wire(Add<T>(), active);
        Click(button);
        Assert.Equal(new[] { 1, 2, 3 }.Select(c => c == code).ToArray(), Active(button));
        Assert.Equal(code, PlayerPrefs.GetInt("FramesPerSecond"));
    }

    [Fact]
    public void J05_FrameRateChoice()
    {
        var dots = Wire(Add<zFrameDot>());
        // Three markers are named per frame rate; only the 60 one is linked to Frame30New's field,
        // and it starts hidden.
        var markers = new[] { Make("FRAMERATE 30"), Make("FRAMERATE 60"), Make("FRAMERATE 120") };
        var byName = Add<Frame30New>();
        byName.frame60 = markers[1];
        markers[1].active = false;
        Host.Frame();

        // All markers are hidden before the other buttons run, so the final Frame30New click must
        // show its marker itself.
        foreach (var marker in markers) marker.active = false;
        FrameButton<Frame60>(2);
        Host.Frame();
        Assert.Equal(Flags(false, true, false), Active(dots));
        FrameButton<Frame120>(3);
        // Frame30 is wired with its markers off, so its click must turn the first one on.
        FrameButton<Frame30>(1, active: false);
        Host.Frame();
        Assert.Equal(Flags(true, false, false), Active(dots));
        FrameButton<vd_Frame30>(1);
        FrameButton<vd_Frame60>(2);
        FrameButton<vd_Frame120>(3);

        Click(byName);
        Assert.Equal(Flags(true, false, false), markers.Select(m => m.active).ToArray());
        // Frame30New shows only the 30 marker and records its choice in three separate keys, 1, 0
        // and 0.
        Assert.Equal((1, 0, 0), (PlayerPrefs.GetInt("frame30on"), PlayerPrefs.GetInt("frame60on"), PlayerPrefs.GetInt("frame120on")));

        PlayerPrefs.SetInt("FramesPerSecond", 2);
        // With code 2 saved, the start script shows only the second of its objects.
        var restore = Wire(Add<Frane30PP>());
        Host.Frame();
        Assert.Equal(Flags(false, true, false), Active(restore));
    }

    static void Quality<T>(QualityLevel level, int vSync) where T : Component
    {
        // vSync starts at 7, so quality-only buttons must leave it at 7 while vSync buttons write
        // 0 or 1.
        QualitySettings.vSyncCount = 7;
        Click(Add<T>());
        Assert.Equal(level, QualitySettings.currentLevel);
        Assert.Equal(vSync, QualitySettings.vSyncCount);
    }

    [Fact]
    public void J06_QualityAndVsync()
    {
        var quality = Wire(Add<zQualityDots>());
        var vsync = Wire(Add<zVsyncDots>());
        Quality<Blandest>(QualityLevel.Fastest, 0);
        Assert.Equal(0, PlayerPrefs.GetInt("aVsync"));
        Assert.True(PlayerPrefs.HasKey("aVsync"));
        Host.Frame();
        // The quality dots run Fastest, Fast, Simple, Good, Beautiful, and the vSync dots run on,
        // off.
        Assert.Equal(Flags(true, false, false, false, false), Active(quality));
        Assert.Equal(Flags(false, true), Active(vsync));
        Quality<Noire>(QualityLevel.Good, 1);
        Assert.Equal(1, PlayerPrefs.GetInt("aVsync"));
        Host.Frame();
        Assert.Equal(Flags(false, false, false, true, false), Active(quality));
        Assert.Equal(Flags(true, false), Active(vsync));
        // The vSync buttons keep the quality level and change only the count and the aVsync key.
        Quality<vd_VsyncOff>(QualityLevel.Good, 0);
        Assert.Equal(0, PlayerPrefs.GetInt("aVsync"));
        Quality<QualityOptionButton>(QualityLevel.Beautiful, 1);
        Assert.Equal(1, PlayerPrefs.GetInt("aVsync"));
        Quality<vd_VsyncOff>(QualityLevel.Beautiful, 0);
        Quality<vd_YsyncOn>(QualityLevel.Beautiful, 1);
        Assert.Equal(1, PlayerPrefs.GetInt("aVsync"));

        Quality<vd_Q_blad>(QualityLevel.Fast, 7);
        Host.Frame();
        Assert.Equal(Flags(false, true, false, false, false), Active(quality));
        Quality<vd_Q_Simple>(QualityLevel.Simple, 7);
        Host.Frame();
        Assert.Equal(Flags(false, false, true, false, false), Active(quality));
        Quality<vd_Q_TrueNoire>(QualityLevel.Beautiful, 7);
        Host.Frame();
        Assert.Equal(Flags(false, false, false, false, true), Active(quality));
        Quality<vd_Q_Noire>(QualityLevel.Good, 7);
        Quality<vd_Q_Blandest>(QualityLevel.Fastest, 7);
    }

    static void Resolution<T>(int width, int height, bool fullScreen) where T : Component
    {
        // The screen is set to 1 by 1 in the other window mode first, so each button must set
        // width, height and mode all three.
        Screen.SetResolution(1, 1, !fullScreen);
        Click(Add<T>());
        Assert.Equal((width, height, fullScreen), (Screen.width, Screen.height, Screen.fullScreen));
    }

    [Fact]
    public void J07_ResolutionAndWindow()
    {
        Resolution<Resolution800x600Button>(800, 600, true);
        Resolution<Resolution1024Button>(1024, 768, true);
        Resolution<Resolution1280Button>(1280, 1024, true);
        Resolution<Resolution1366Button>(1366, 768, true);
        Resolution<Resolution1600Button>(1600, 900, true);
        Resolution<Resolution1920Button>(1920, 1080, true);
        Resolution<ResolutionSetter800>(800, 600, true);
        Resolution<ResolutionSetter1024>(1024, 768, true);
        Resolution<ResolutionSetter1280>(1280, 1024, true);
        Resolution<ResolutionSetter1366>(1366, 768, true);
        Resolution<ResolutionSetter1600>(1600, 900, true);
        Resolution<ResolutionSetter1920>(1920, 1080, true);
        // These two buttons both set a 9000 by 9000 full-screen resolution.
        Resolution<ResolutionOptionButton>(9000, 9000, true);
        Resolution<vd_Fullscreen>(9000, 9000, true);
        Resolution<Window>(800, 600, false);
        Resolution<vd_Window>(800, 600, false);
        // vd_MacRes takes its size from its width and height fields, as the second click with 1440
        // by 900 shows.
        Resolution<vd_MacRes>(100, 100, true);

        var mac = Add<vd_MacRes>();
        mac.width = 1440;
        mac.height = 900;
        Click(mac);
        Assert.Equal((1440, 900, true), (Screen.width, Screen.height, Screen.fullScreen));
    }

    /// <summary>
    /// A camera object carrying the four image-effect components the effect buttons switch.
    /// </summary>
    static GameObject EffectCamera()
    {
        var camera = Make("effect camera");
        camera.AddComponent<Camera>();
        camera.AddComponent<Bloom>();
        camera.AddComponent<NoiseAndGrain>();
        camera.AddComponent<Vignetting>();
        camera.AddComponent<AntialiasingAsPostEffect>();
        return camera;
    }

    /// <summary>
    /// The four effects' enabled flags, always in the same order, so the results can be compared
    /// flat.
    /// </summary>
    static bool[] Effects(GameObject camera) => new Behaviour[]
    {
        camera.GetComponent<Bloom>(), camera.GetComponent<NoiseAndGrain>(),
        camera.GetComponent<Vignetting>(), camera.GetComponent<AntialiasingAsPostEffect>()
    }.Select(effect => effect.enabled).ToArray();

    /// <summary>Clicks an image-effects button with cameras in the given slots: their four effects follow, and the choice is saved.</summary>
    static void EffectsButton<T>(bool on, params (string slot, GameObject camera)[] cameras) where T : Component
    {
        var button = Add<T>();
        foreach (var (slot, camera) in cameras) typeof(T).GetField(slot).SetValue(button, camera);
        Click(button);
        Assert.All(cameras.SelectMany(c => Effects(c.camera)), enabled => Assert.Equal(on, enabled));
        Assert.Equal(on ? 1 : 0, PlayerPrefs.GetInt("aIMEF"));
    }

    [Fact]
    public void J08_ImageEffects()
    {
        var dots = Wire(Add<zIMEDots>());
        GameObject first = EffectCamera(), last = EffectCamera();
        // The buttons act on whatever cameras are in their numbered slots; here slots 1 and 15 are
        // filled.
        EffectsButton<aImageEffectsOff>(false, ("EffectCamera1", first), ("EffectCamera15", last));
        Assert.True(PlayerPrefs.HasKey("aIMEF"));
        Host.Frame();
        Assert.Equal(Flags(false, true), Active(dots));

        EffectsButton<aImageEffectsOn>(true, ("EffectCamera8", last));
        // The first camera was not in the on button's slots, so its effects stay off.
        Assert.All(Effects(first), Assert.False);
        Host.Frame();
        Assert.Equal(Flags(true, false), Active(dots));

        EffectsButton<vd_ImageEffectsOff>(false, ("cam9", last));
        EffectsButton<vd_ImageEffectsOn>(true, ("cam2", first), ("cam15", last));

        // At the next scene's start the saved choice is applied.
        PlayerPrefs.SetInt("aIMEF", 0);
        var main = Add<aImageEffectsMain>();
        main.cam1 = first;
        main.cam14 = last;
        Host.Frame();
        Assert.All(Effects(first).Concat(Effects(last)), Assert.False);
    }

    static void Rain<T>(bool low, bool high, int saved) where T : Component
    {
        // The button's objects start on unless it is a low button, so each expected result differs
        // from the start. The pref is set to 9 before the click.
        var button = Wire(Add<T>(), active: !low);
        PlayerPrefs.SetInt("aRainNew", 9);
        Click(button);
        // A pref still at 9 afterwards means the button saves nothing; only the buttons with the a
        // and vd prefixes save a code.
        Assert.Equal(Flags(low, high), Active(button, "Rain"));
        Assert.Equal(saved, PlayerPrefs.GetInt("aRainNew"));
    }

    [Fact]
    public void J09_Rain()
    {
        var rainLow = Make("RainLow");
        Add<RainNewStart>();
        Host.Frame();
        // The rain starter hides an object named RainLow on its first frame.
        Assert.False(rainLow.active);

        var dots = Wire(Add<zRainDots>());
        Rain<RainNewLow>(true, false, 9);
        Rain<RainNewHigh>(false, true, 9);
        Rain<RainNewOff>(false, false, 9);
        // Codes run off 1, low 2, high 3, and the dots are ordered off, low, high.
        Rain<aRainNewLow>(true, false, 2);
        Host.Frame();
        Assert.Equal(Flags(false, true, false), Active(dots));
        Rain<aRainNewHigh>(false, true, 3);
        Host.Frame();
        Assert.Equal(Flags(false, false, true), Active(dots));
        Rain<aRainNewOff>(false, false, 1);
        Host.Frame();
        Assert.Equal(Flags(true, false, false), Active(dots));
        Rain<vd_Rain_Low>(true, false, 2);
        Rain<vd_Rain_High>(false, true, 3);
        Rain<vd_Rain_Off>(false, false, 1);

        PlayerPrefs.SetInt("aRainNew", 3);
        var start = Wire(Add<aRainNewPP>());
        Host.Frame();
        // With code 3 saved, the start script leaves its low object off and its high object on.
        Assert.Equal(Flags(false, true), Active(start));
    }

    [Fact]
    public void J10_WeaponLight()
    {
        var dots = Wire(Add<zWLDots>());
        var off = Wire(Add<aWLoff>());
        Click(off);
        // The weapon light off button hides its object and saves 1; the on button shows it and
        // saves 2. The dots are ordered on, off.
        Assert.False(off.test.active);
        Assert.Equal(1, PlayerPrefs.GetInt("aWL"));
        Host.Frame();
        Assert.Equal(Flags(false, true), Active(dots));
        var on = Wire(Add<aWLon>(), active: false);
        Click(on);
        Assert.True(on.test.active);
        Assert.Equal(2, PlayerPrefs.GetInt("aWL"));
        Host.Frame();
        Assert.Equal(Flags(true, false), Active(dots));

        var vdOff = Wire(Add<vd_WL_Off>());
        Click(vdOff);
        Assert.Equal((false, 1), (vdOff.test.active, PlayerPrefs.GetInt("aWL")));
        var vdOn = Wire(Add<vd_WL_On>(), active: false);
        Click(vdOn);
        Assert.Equal((true, 2), (vdOn.test.active, PlayerPrefs.GetInt("aWL")));

        PlayerPrefs.SetInt("aWL", 1);
        var applier = Wire(Add<WlPrefsApplier>());
        Host.Frame();
        // With aWL at 1 saved, the applier hides the light on its first frame.
        Assert.False(applier.test.active);
    }

    static SimpleSmoothMouseLook Look() => Make("look camera").AddComponent<SimpleSmoothMouseLook>();

    static void Sensitivity<T>(int level) where T : Component
    {
        var button = Add<T>();
        // Two look cameras fill the first and seventh slots, so the button must reach both ends of
        // its slots.
        SimpleSmoothMouseLook first = Look(), last = Look();
        typeof(T).GetField("cam1").SetValue(button, first.gameObject);
        typeof(T).GetField("cam7").SetValue(button, last.gameObject);
        Click(button);
        Assert.Equal(level, PlayerPrefs.GetInt("aMouseSen"));
        // Sensitivity is applied equally on both axes, e.g. level 3 gives (3, 3).
        Assert.Equal(new Vector2(level, level), first.sensitivity);
        Assert.Equal(new Vector2(level, level), last.sensitivity);
    }

    [Fact]
    public void J11_MouseSensitivity()
    {
        var dots = Wire(Add<zzzSenDots>());
        // Codes run lowest 2 to highest 6, and the dots are ordered from highest down, so lowest
        // shows the fifth and highest the first.
        Sensitivity<vd_SenLowest>(2);
        Host.Frame();
        Assert.Equal(Flags(false, false, false, false, true), Active(dots));
        Sensitivity<vd_SenLow>(3);
        Sensitivity<vd_SenNorm>(4);
        Sensitivity<vd_SenHighest>(6);
        Host.Frame();
        Assert.Equal(Flags(true, false, false, false, false), Active(dots));
        Sensitivity<vd_SenHigh>(5);
        Host.Frame();
        Assert.Equal(Flags(false, true, false, false, false), Active(dots));

        var high = Add<zzzSenHigh>();
        high.cam3 = Look().gameObject;
        // zzzSenHigh saves mouseSenSet but sets x from mouseSenXasix and y to 5, giving (7, 5)
        // here.
        high.mouseSenSet = 4;
        high.mouseSenXasix = 7;
        Click(high);
        Assert.Equal(4, PlayerPrefs.GetInt("aMouseSen"));
        Assert.Equal(new Vector2(7, 5), high.cam3.GetComponent<SimpleSmoothMouseLook>().sensitivity);

        PlayerPrefs.SetInt("aMouseSen", 3);
        var check = Add<zzzSenCheck>();
        var looks = Enumerable.Range(1, 7).Select(_ => Look()).ToArray();
        // All seven cam fields are filled by name through reflection, and each camera gets the
        // saved value 3 on both axes.
        for (var i = 0; i < 7; i++) typeof(zzzSenCheck).GetField("cam" + (i + 1)).SetValue(check, looks[i].gameObject);
        Host.Frame();
        Assert.All(looks, look => Assert.Equal(new Vector2(3, 3), look.sensitivity));
    }

    static void Invert<T>(string key, int value) where T : Component
    {
        // The key starts at 9, so the assertion proves the button wrote 0 or 1 itself.
        PlayerPrefs.SetInt(key, 9);
        Click(Add<T>());
        Assert.Equal(value, PlayerPrefs.GetInt(key));
    }

    [Fact]
    public void J12_InvertAxes()
    {
        var dots = Wire(Add<InvertDots>());
        Invert<InvertXOn>("aInvertX", 1);
        Invert<InvertYOff>("aInvertY", 0);
        Host.Frame();
        // The dots run X on, X off, Y on, Y off. X on with Y off shows the first and fourth.
        Assert.Equal(Flags(true, false, false, true), Active(dots));
        Invert<InvertXOff>("aInvertX", 0);
        Invert<InvertYOn>("aInvertY", 1);
        Host.Frame();
        Assert.Equal(Flags(false, true, true, false), Active(dots));
        Invert<vd_InvertXOn>("aInvertX", 1);
        Invert<vd_InvertXOff>("aInvertX", 0);
        Invert<vd_InvertYOn>("aInvertY", 1);
        Invert<vd_InvertYOff>("aInvertY", 0);
    }

    [Fact]
    public void J13_DefaultsAndWipe()
    {
        var defaults = Add<zSetPlayerPrefDots>();
        // zSetrefsOff is linked to the defaults object; on a first run it leaves that object
        // active.
        Add<zSetrefsOff>().thingy = defaults.gameObject;
        Host.Frame();
        Assert.True(defaults.gameObject.active);
        // The first run writes all the defaults below and sets zPrefsOff to 1.
        Assert.Equal((1, 1, 1, 3, 2, 2), (PlayerPrefs.GetInt("aVsync"), PlayerPrefs.GetInt("aAudioMain"),
            PlayerPrefs.GetInt("aBackgroundAudio"), PlayerPrefs.GetInt("FramesPerSecond"), PlayerPrefs.GetInt("aFogSet"),
            PlayerPrefs.GetInt("aLightLev")));
        Assert.Equal((1, 3, 1, 4, 0, 0, 1), (PlayerPrefs.GetInt("aWL"), PlayerPrefs.GetInt("aRainNew"),
            PlayerPrefs.GetInt("aIMEF"), PlayerPrefs.GetInt("aMouseSen"), PlayerPrefs.GetInt("aInvertY"),
            PlayerPrefs.GetInt("aInvertX"), PlayerPrefs.GetInt("zPrefsOff")));

        // In the next scene the defaults are not written again over the player's choice.
        Application.LoadLevel("Main menu");
        Host.Frame();
        // In the new scene zPrefsOff is already 1, so the defaults object is switched off and the
        // player's aAudioMain of 0 survives.
        PlayerPrefs.SetInt("aAudioMain", 0);
        defaults = Add<zSetPlayerPrefDots>();
        Add<zSetrefsOff>().thingy = defaults.gameObject;
        Host.Frame();
        Assert.False(defaults.gameObject.active);
        Assert.Equal(0, PlayerPrefs.GetInt("aAudioMain"));

        // The delete button removes every key, the marker key included, and asks to quit.
        Click(Add<zDeleteAll>());
        Assert.False(PlayerPrefs.HasKey("aVsync"));
        Assert.False(PlayerPrefs.HasKey("zPrefsOff"));
        Assert.True(Host.QuitAsked);
    }
}
