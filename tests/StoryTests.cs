using UnityEngine;
using Xunit;

/// <summary>Jobs J22 to J29: captions, conversations, choices, pickups, doors, cutscenes.</summary>
public class StoryTests : SceneTest
{
    static DoorController Door()
    {
        var door = Make("door");
        door.AddComponent<AudioSource>();
        var script = door.AddComponent<DoorController>();
        script.enabled = false;
        return script;
    }

    [Fact]
    public void J27_Doors()
    {
        MainCamera();
        var player = Player();
        var door = Door();
        var kick = Add<KickDoorOpen>();
        kick.doormain = door.gameObject;
        Wire(kick);
        Host.Frame();

        kick.gameObject.SendMessage("OnTriggerEnter", player);
        Press("Fire1");
        Assert.Equal(new[] { "RMB to \nKick door open" }, Host.Labels);
        Assert.Equal(0, door.GetComponent<AudioSource>().played);

        Press("Fire2");
        Assert.False(kick.objectToDestroy);
        Assert.True(door.enabled);
        door.gameObject.SendMessage("OnTriggerEnter", player);
        Host.Frame();
        Assert.Contains("LMB to \nOpen/Close Door", Host.Labels);

        Press("Fire1");
        Assert.Equal(1, door.GetComponent<AudioSource>().played);
        Host.Run(0.5f);
        var halfway = door.transform.eulerAngles.y;
        Assert.InRange(halfway, 30, 80);
        Host.Run(3);
        Assert.InRange(door.transform.eulerAngles.y, 89, 90);
        Press("Fire1");
        Host.Run(3);
        Assert.InRange(door.transform.eulerAngles.y, 0, 1);
        Assert.Equal(2, door.GetComponent<AudioSource>().played);

        var door2 = Door();
        var kick2 = Add<KickDoorOpen2>();
        kick2.doormain = door2.gameObject;
        Wire(kick2).object2.AddComponent<AudioSource>();
        Host.Frame();
        kick2.gameObject.SendMessage("OnTriggerEnter", player);
        Press("Fire2");
        Assert.True(door2.enabled);
        Assert.Equal(1, kick2.object2.GetComponent<AudioSource>().played);

        var door3 = Door();
        PlayerPrefs.SetInt("TheKeyIsOn", 1);
        Add<IfKeyDoor>().object1 = door3.gameObject;
        Host.Frame();
        Assert.True(door3.enabled);
    }
}
