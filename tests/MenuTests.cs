using UnityEngine;
using Xunit;

/// <summary>Jobs J14 to J21: menus, pause, inventory, saving, endings and the achievement.</summary>
public class MenuTests : SceneTest
{
    [Fact]
    public void J17_Pause()
    {
        var pause = Wire(Add<PAUSEFINAL>());
        pause.PauseMenu.active = pause.menumusic.active = false;
        Host.Frame();

        Press("Pausing");
        Assert.True(pause.isPaused);
        Assert.True(pause.PauseMenu.active);
        Assert.True(pause.menumusic.active);
        Assert.False(pause.CharacterYo.active);
        Assert.False(pause.CharacterYoCam.active);
        Assert.False(pause.invmenu.active);
        Assert.False(pause.OPMenu.active);
        Assert.Equal(0f, Time.timeScale);

        Press("Pausing");
        Assert.False(pause.isPaused);
        Assert.False(pause.PauseMenu.active);
        Assert.False(pause.menumusic.active);
        Assert.True(pause.CharacterYo.active);
        Assert.True(pause.CharacterYoCam.active);
        Assert.True(pause.invmenu.active);
        Assert.Equal(1f, Time.timeScale);
    }
}
