using System.Collections.Generic;
using System.Threading;
using UnityEngine;
using Xunit;

public class StartTests : HostTest
{
    [Fact]
    public void DestroyTargetTimeRemovesItsObjectAfterFiveSeconds()
    {
        GameObject go = new GameObject("fx");
        go.AddComponent<DestroyTargetTime>();
        Engine.RunFrames(30 * 4);
        Assert.False(go == null);
        Engine.RunFrames(30 * 2);
        Assert.True(go == null);
    }

    [Fact]
    public void MainThreadEventsArriveOnTheNextPumpInOrder()
    {
        List<object> got = new List<object>();
        double id = EventDispatcher.AddEventListener("t.ev", args => got.Add(args[0]));
        Thread worker = new Thread(() =>
        {
            EventDispatcher.DispatchEventMainThread("t.ev", 1);
            EventDispatcher.DispatchEventMainThread("t.ev", 2);
        });
        worker.Start();
        worker.Join();
        Assert.Empty(got);
        EventDispatcher.OnUpdate();
        Assert.Equal(new object[] { 1, 2 }, got);
        EventDispatcher.RemoveEventListener("t.ev", id);
        EventDispatcher.DispatchEvent("t.ev", 3);
        Assert.Equal(2, got.Count);
    }
}
