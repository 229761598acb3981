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
}
