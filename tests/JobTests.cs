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
        typeof(Dropper).GetField("delayToDrop", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dropper, 0f);

        cube.SendMessage("Start");
        cube.SendMessage("Update");

        Assert.False(meshRenderer.enabled);
    }
}
