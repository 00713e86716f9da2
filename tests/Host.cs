/*
 * Gives each xunit test a fresh engine, rooted at a unique temp work folder with the repository's
 * data folder as its data root. It clears the process-wide game singletons so one test's state
 * cannot reach the next. Disposal shuts the engine down and deletes the work folder. Parallel runs
 * are disabled for the whole assembly because every test shares these static singletons.
 */
using System;
using System.IO;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts each test on a fresh engine with an empty work folder and the shipped data.</summary>
public abstract class HostTest : IDisposable
{
    /// <summary>
    /// Set once per process when the class is first used, by walking up from the folder that holds
    /// the test binaries.
    /// </summary>
    protected static readonly string Repo = FindRepo();
    protected readonly string Work = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"));

    protected HostTest()
    {
        Engine.Reset(Work, Path.Combine(Repo, "data"));
        // Game singletons live for the whole process; each test starts as a new program.
        EventDispatcher.Dispose();
        mitevex.game.UIController.Dispose();
        mitevex.game.DataRepository.Dispose();
        Config2.ConfigAsset2.Dispose();
        Common.ServerHandler.DisposeClass();
        Common.LoginHandler.DisposeClass();
        mitevex.game.GameScene.DisposeClass();
        mitevex.game.PlayerController.Dispose();
        AudioManager.DisposeClass();
        mitevex.res.SilentDownloadMgr.Dispose();
        mitevex.res.VerMgr.Dispose();
        mitevex.res.AssetLoader2.Dispose();
        mitevex.res.SceneObjectPool.Dispose();
        mitevex.res.ResUpdateMgr.DisposeClass();
        mitevex.res.AssetsWeakMgr.DisposeClass();
        mitevex.DBManager.Dispose();
        mitevex.util.TimerManager.Reset();
        mitevex.util.TimerManager2.Reset();
        // LoginMgr is reset through reflection on its private static mInstance. If that field is
        // renamed, GetField returns null and this line throws.
        typeof(LoginMgr).GetField("mInstance", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
    }

    static string FindRepo()
    {
        string dir = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "Game.csproj")))
        {
            // TrimEnd drops a trailing '/' so that GetDirectoryName climbs one folder instead of
            // only removing the slash.
            dir = Path.GetDirectoryName(dir.TrimEnd('/'));
        }
        return dir;
    }

    public virtual void Dispose()
    {
        Engine.Shutdown();
        if (Directory.Exists(Work))
        {
            Directory.Delete(Work, true);
        }
    }
}
