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
        Assert.Equal(0f, AudioListener.volume);
        Assert.Equal(0, PlayerPrefs.GetInt("aAudioMain"));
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

    [Fact]
    public void J03_Fog()
    {
        var camera = Make("camera").AddComponent<Camera>();
        var dots = Wire(Add<zFogDots>());
        Host.Frame();

        Click(Add<FogNearPreset>());
        AssertFog(5, 50);
        Click(Add<FogMidPreset>());
        AssertFog(10, 75);
        Click(Add<FogFarPreset>());
        AssertFog(15, 90);
        Assert.Equal(1000, camera.farClipPlane);

        // Each button gets one camera; its empty slots are skipped.
        var high = Add<aFogHigh>();
        high.cam8 = camera.gameObject;
        Click(high);
        AssertFog(5, 50);
        Assert.Equal(50, camera.farClipPlane);
        Assert.Equal(3, PlayerPrefs.GetInt("aFogSet"));
        Host.Frame();
        Assert.Equal((true, false, false), (dots.dots1.active, dots.dots2.active, dots.dots3.active));

        var normal = Add<aFogNormal>();
        normal.cam1 = camera.gameObject;
        Click(normal);
        AssertFog(10, 75);
        Assert.Equal(75, camera.farClipPlane);
        Assert.Equal(2, PlayerPrefs.GetInt("aFogSet"));
        Host.Frame();
        Assert.Equal((false, true, false), (dots.dots1.active, dots.dots2.active, dots.dots3.active));

        var low = Add<aFogLow>();
        low.cam4 = camera.gameObject;
        Click(low);
        AssertFog(15, 90);
        Assert.Equal(100, camera.farClipPlane);
        Assert.Equal(1, PlayerPrefs.GetInt("aFogSet"));
        Host.Frame();
        Assert.Equal((false, false, true), (dots.dots1.active, dots.dots2.active, dots.dots3.active));

        var vdHigh = Add<vd_Fog_High>();
        vdHigh.cam2 = camera.gameObject;
        Click(vdHigh);
        AssertFog(5, 50);
        Assert.Equal((50f, 3), (camera.farClipPlane, PlayerPrefs.GetInt("aFogSet")));
        var vdNormal = Add<vd_Fog_Normal>();
        vdNormal.cam7 = camera.gameObject;
        Click(vdNormal);
        AssertFog(10, 75);
        Assert.Equal((75f, 2), (camera.farClipPlane, PlayerPrefs.GetInt("aFogSet")));
        var lowButton = Add<FogLowButton>();
        lowButton.cam3 = camera.gameObject;
        Click(lowButton);
        AssertFog(15, 90);
        Assert.Equal((100f, 1), (camera.farClipPlane, PlayerPrefs.GetInt("aFogSet")));

        // At the next scene's start the saved preset comes back.
        PlayerPrefs.SetInt("aFogSet", 3);
        RenderSettings.fogStartDistance = RenderSettings.fogEndDistance = 0;
        var startCamera = Make("start camera").AddComponent<Camera>();
        Add<aFogPP>().cam5 = startCamera.gameObject;
        Host.Frame();
        AssertFog(5, 50);
        Assert.Equal(50, startCamera.farClipPlane);

        var fogColor = Add<FogColorDown>();
        fogColor.color1 = new Color(0.1f, 0.2f, 0.3f);
        Click(fogColor);
        Assert.Equal(new Color(0.1f, 0.2f, 0.3f), RenderSettings.fogColor);

        var cameras = new[] { Make("cam a").AddComponent<Camera>(), Make("cam b").AddComponent<Camera>() };
        var cameraColor = Add<CameraColorChange>();
        cameraColor.dacams = new[] { cameras[0].gameObject, cameras[1].gameObject };
        cameraColor.color1 = Color.red;
        Click(cameraColor);
        Assert.Equal(Color.red, cameras[0].backgroundColor);
        Assert.Equal(Color.red, cameras[1].backgroundColor);
    }
}
