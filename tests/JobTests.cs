/*
 * Checks Dropper and the example scene with xUnit. The first test drives a cube by hand, with the
 * renderer already off and a zero delay, sending Start and then one Update itself. The second runs
 * Example.Main with console output captured, once for each pattern, and matches that pattern
 * against the whole text.
 */
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

public class JobTests
{
    [Fact]
    public void DropperWithNoDelayKeepsTheRendererOff()
    {
        var cube = new GameObject();
        var meshRenderer = cube.AddComponent<MeshRenderer>();
        meshRenderer.enabled = false;
        cube.AddComponent<Rigidbody>();
        var dropper = cube.AddComponent<Dropper>();
        // delayToDrop is not public, so reflection sets it to zero as the Inspector would.
        typeof(Dropper).GetField("delayToDrop", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dropper, 0f);

        cube.SendMessage("Start");
        cube.SendMessage("Update");

        Assert.False(meshRenderer.enabled);
    }

    [Theory]
    [InlineData(@"t=1.5 z=30 ")]
    [InlineData(@"t=1.75 .*shown=False falling=False.*\nt=2 .*shown=True falling=True")]
    [InlineData(@"t=0.5 .*angle=90\b")]
    [InlineData(@"hit \[1\] things\nobstacle")]
    [InlineData(@"obstacle tag=Hit red=True")]
    public void ExampleSceneMovesDropsSpinsScoresAndMarks(string pattern)
    {
        var output = new StringWriter();
        // Console.SetOut redirects output for the whole process, so every WriteLine from Example
        // lands in this writer.
        Console.SetOut(output);
        Example.Main();
        Assert.Matches(pattern, output.ToString());
    }
}
