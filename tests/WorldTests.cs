/*
 * Drives two xunit scenarios through the scene host: a first-person player with movement,
 * crouching, camera zoom, flashlight and crosshair, then world props such as radios, trigger
 * sounds, a bird, water, a random spawner and GUI switches. Each scenario builds objects with
 * Make, feeds input through Host axes, held buttons and Press, advances time with Frame or Run,
 * then checks component state. Steps within a scenario run in order and share state, so an input
 * left set by one step still applies to the next.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Jobs J30 and J31: the player and the world.</summary>
public class WorldTests : SceneTest
{
    [Fact]
    public void J30_Player()
    {
        var player = Make("player");
        player.AddComponent<CharacterController>();
        player.AddComponent<FPSInputController>();
        var motor = player.GetComponent<CharacterMotor>();
        player.AddComponent<RunAndCrouch>();
        Host.SetAxis("Vertical", 1);
        Host.Run(1);
        // At 1.3 units per second for one second, z lands near 1.3, hence the 1.2 to 1.3 range.
        Assert.Equal(1.3f, motor.movement.maxForwardSpeed);
        Assert.InRange(player.transform.position.z, 1.2f, 1.3f);

        Host.Hold("Running");
        Host.Run(1);
        // The total reaches about 4.3, so holding Running adds roughly 3 units over the second run
        // second.
        Assert.InRange(player.transform.position.z, 4.2f, 4.4f);
        Host.Hold("Running", false);

        // Half a tilt moves at a quarter speed, along the way the player faces.
        player.transform.eulerAngles = new Vector3(0, 90, 0);
        Host.SetAxis("Vertical", 0.5f);
        Host.Frame();
        // The position is zeroed after one frame so that only the following second of travel is
        // measured.
        player.transform.position = Vector3.zero;
        Host.Run(1);
        // Quarter speed is 1.3 × 0.25 = 0.325 along x, because a 90 degree yaw turns forward onto
        // x.
        Assert.InRange(player.transform.position.x, 0.3f, 0.35f);
        Assert.InRange(player.transform.position.z, -0.01f, 0.01f);

        Host.SetAxis("Vertical", 0);
        Host.Hold("Crouching");
        // Vertical is zero here, so any change in y comes from crouching and not from walking.
        Host.Run(2);
        Assert.Equal(0.6f, motor.movement.maxSidewaysSpeed);
        Assert.InRange(player.transform.localScale.y, 0.5f, 0.51f);
        Assert.InRange(player.transform.position.y, -0.51f, -0.49f);

        var other = Make("other player");
        other.AddComponent<CharacterController>();
        var crouch = other.AddComponent<RunAndCrouch2>().GetComponent<Transform>();
        other.AddComponent<CharacterMotor>();
        // Crouching is still held, so the second player crouches as well, down to a scale of about
        // 0.8.
        Host.Run(2);
        Assert.InRange(crouch.localScale.y, 0.8f, 0.81f);
        Host.Hold("Crouching", false);
        Host.Run(2);
        Assert.InRange(crouch.localScale.y, 0.99f, 1);

        var camera = MainCamera();
        var zoom40 = camera.gameObject.AddComponent<ZoomFovController40>();
        Host.Hold("Zoom Camera");
        Host.Run(1);
        Assert.InRange(camera.fieldOfView, 40, 40.1f);
        Host.Hold("Zoom Camera", false);
        Host.Run(1);
        Assert.InRange(camera.fieldOfView, 59.9f, 60);
        // Disabling the 40 controller leaves only the 50 controller acting on fieldOfView.
        zoom40.enabled = false;
        camera.gameObject.AddComponent<ZoomFovController50>();
        Host.SetAxis("Zoom Camera Gamepad", 1);
        Host.Run(1);
        Assert.InRange(camera.fieldOfView, 50, 50.1f);

        var flashlight = Make("flashlight");
        var light = flashlight.AddComponent<Light>();
        flashlight.AddComponent<AudioSource>();
        flashlight.AddComponent<Flashlight>().FlashYo = light;
        // A frame runs before the presses so the flashlight is set up first; each press toggles
        // the light and plays a sound, giving two plays.
        Host.Frame();
        Press("Flashlight");
        Assert.False(light.enabled);
        Press("Flashlight Gamepad");
        Assert.True(light.enabled);
        Assert.Equal(2, flashlight.GetComponent<AudioSource>().played);

        var crosshair = Make("crosshair").AddComponent<CenterGUIStuffz>();
        crosshair.crosshairTexture = new Texture2D(32, 32);
        Host.Frame();
        Assert.Equal(new Texture[] { crosshair.crosshairTexture }, Host.Textures);
        // 624 and 344 are 16 short of 640 and 360, which is half of the 32-pixel texture.
        Assert.Equal((624f, 344f), (crosshair.position.x, crosshair.position.y));
    }

    [Fact]
    public void J31_World()
    {
        MainCamera();
        var player = Player();
        var radio = Make("radio");
        var sound = radio.AddComponent<AudioSource>();
        radio.AddComponent<RadioToggle2>();
        var oldRadio = Make("old radio");
        var oldSound = oldRadio.AddComponent<AudioSource>();
        oldRadio.AddComponent<RadioToggle>();
        var proximity = Make("proximity");
        proximity.AddComponent<AudioSource>();
        proximity.AddComponent<ProximityAudio>();
        var stinger = Make("stinger");
        stinger.AddComponent<AudioSource>();
        stinger.AddComponent<TriggerSoundPlayer>();
        Host.Frame();
        Press("Fire1");
        // Fire1 pressed before the player enters the trigger leaves the radio unmuted.
        Assert.False(sound.mute);

        foreach (var trigger in new[] { radio, proximity, stinger }) trigger.SendMessage("OnTriggerEnter", player);
        Host.Frame();
        Assert.Equal(new[] { "LMB to \nTurn on/off Radio" }, Host.Labels);
        Assert.Equal(1, stinger.GetComponent<AudioSource>().played);
        Press("Fire1");
        Assert.True(sound.mute);
        // Only the RadioToggle2 radio reacts while inside; the RadioToggle radio stays unmuted.
        Assert.False(oldSound.mute);
        Press("LeftTrigger");
        Assert.False(sound.mute);
        var played = proximity.GetComponent<AudioSource>().played;
        Assert.Equal(1, played);
        radio.SendMessage("OnTriggerExit", player);
        proximity.SendMessage("OnTriggerExit", player);
        // After leaving the trigger, Fire1 no longer toggles the radio, and the proximity sound
        // does not play again.
        Press("Fire1");
        Assert.False(sound.mute);
        Assert.Equal(played, proximity.GetComponent<AudioSource>().played);

        var bird = Wire(Make("bird").AddComponent<BirdsOfPreyYo>());
        var flight = bird.target.AddComponent<Animation>();
        var perch = bird.target.AddComponent<Collider>();
        bird.gameObject.SendMessage("OnMouseDown");
        Assert.Equal(new[] { "BirdFlyAway" }, flight.played);
        Assert.False(perch.enabled);
        // The perch collider stays off until between 17.9 and 18.1 seconds after the click.
        Host.Run(17.9f);
        Assert.False(perch.enabled);
        Host.Run(0.2f);
        Assert.Equal(new[] { "BirdFlyAway", "BirdPerched" }, flight.played);
        Assert.True(perch.enabled);

        var water = Make("water");
        var surface = water.AddComponent<MeshRenderer>().material;
        var waves = water.AddComponent<Water_Base>();
        (waves.Speed, waves.Speed2) = (20, 1);
        Host.Run(1.9f);
        // At 1.9 seconds the normal-map power is still zero; by 2.4 seconds it has started rising,
        // and it keeps rising without passing 1.
        Assert.Equal(0, surface.GetFloat("_Power_NormalMap"));
        Host.Run(0.5f);
        var rising = surface.GetFloat("_Power_NormalMap");
        Host.Run(0.5f);
        Assert.InRange(rising, 0.0001f, 1);
        Assert.InRange(surface.GetFloat("_Power_NormalMap"), rising, 1);

        var points = Enumerable.Range(1, 3).Select(i => Make("point " + i, tag: "My revolver")).ToArray();
        var log = new StringWriter();
        var console = Console.Out;
        // Console output is captured so the spawner's log line can be compared with the point
        // names.
        Console.SetOut(log);
        try
        {
            Make("spawner").AddComponent<zRandom2>();
            Host.Frame();
        }
        finally
        {
            // Restoring in finally keeps later output going to the real console even if the
            // spawner throws.
            Console.SetOut(console);
        }
        // The trimmed log must be the name of one of the three tagged points.
        Assert.Contains(log.ToString().Trim(), points.Select(p => p.name));

        Make("disc").AddComponent<zGamepadDisc>();
        Host.Frame();
        Assert.Contains("Find a Drink", Host.Labels);

        var switcher = Wire(Make("switch").AddComponent<zSwitchGUIsMan>());
        switcher.object1.active = switcher.text2.active = false;
        var hotel = Wire(Make("hotel").AddComponent<zTurnOffHotel>());
        hotel.object1.active = false;
        Host.Frame();
        // With object1 off, the switcher shows text1 and the hotel's object2 stays on.
        Assert.Equal((true, false, true), (switcher.text1.active, switcher.text2.active, hotel.object2.active));
        switcher.object1.active = hotel.object1.active = true;
        Host.Frame();
        Assert.Equal((false, true, false), (switcher.text1.active, switcher.text2.active, hotel.object2.active));
        hotel.object2.active = true;
        Host.Frame();
        // While object1 is active, object2 is switched off again each frame even after being
        // turned on.
        Assert.False(hotel.object2.active);
    }
}
