// Plays the engine's part: builds a small scene, sets Inspector fields, Time and Input, sends the messages.
using System;
using System.Reflection;
using UnityEngine;

public static class Example
{
    public static void Main()
    {
        var player = new GameObject { tag = "Player" };
        player.AddComponent<Mover>();
        player.AddComponent<Scorer>();
        var cube = new GameObject();
        var cubeRenderer = cube.AddComponent<MeshRenderer>();
        var body = cube.AddComponent<Rigidbody>();
        cube.AddComponent<Dropper>();
        var spin = cube.AddComponent<Spin>();
        // yAngle is private, so reflection sets it as the Inspector would; the lookup searches
        // only non-public instance fields.
        typeof(Spin).GetField("yAngle", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(spin, 45f);
        var obstacle = new GameObject();
        var obstacleRenderer = obstacle.AddComponent<MeshRenderer>();
        obstacle.AddComponent<ObjectHit>();
        var scene = new[] { player, cube, obstacle };

        // Every object gets Start before any object gets Update, and within one object its
        // components receive Start in the order they were added.
        foreach (var item in scene)
        {
            item.SendMessage("Start");
        }
        Input.axes["Vertical"] = 1f;
        Time.deltaTime = 0.25f;
        // Eight frames of 0.25 s each. Time.time is set before the Updates, so frame 1 sees 0.25
        // and frame 8 sees 2.
        for (var frame = 1; frame <= 8; frame++)
        {
            Time.time = frame * Time.deltaTime;
            foreach (var item in scene)
            {
                item.SendMessage("Update");
            }
            Console.WriteLine($"t={Time.time} z={player.transform.position.Z} shown={cubeRenderer.enabled} falling={body.useGravity} angle={cube.transform.eulerAngles.Y}");
        }

        // Each pair is sent both ways. The obstacle is told of the cube once and of the player
        // twice, and the player is told of the obstacle twice.
        Collide(cube, obstacle);
        Collide(obstacle, player);
        Collide(player, obstacle);
        // Color is a class here, so == asks whether the material holds the one Color.red instance.
        Console.WriteLine($"obstacle tag={obstacle.tag} red={obstacleRenderer.material.color == Color.red}");
    }

    private static void Collide(GameObject first, GameObject second)
    {
        first.SendMessage("OnCollisionEnter", new Collision { gameObject = second });
        second.SendMessage("OnCollisionEnter", new Collision { gameObject = first });
    }
}
