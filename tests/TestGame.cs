using System;
using System.Reflection;
using ARunGame;
using UnityEngine;

/// <summary>
/// What the tests need besides the host's part: a new game in the same process.
/// </summary>
public static class TestGame
{
    /// <summary>
    /// A new game, run until the loader is done (a few seconds of frames).
    /// </summary>
    public static void Boot()
    {
        ResetGame();
        EngineHost.PersistentDataPath = System.IO.Directory.CreateTempSubdirectory("ARunGame").FullName;
        Loading loading = GameHost.Start();
        for (int i = 0; i < 1000 && loading; ++i)
            EngineHost.RunFrame(1 / 30f);
    }

    /// <summary>
    /// The state a new process starts from. Besides the engine, the game's singletons
    /// and the first-run flags of Loading and TDHelper are static; a main scene left by an earlier
    /// boot first unhooks its swipe handlers.
    /// </summary>
    public static void ResetGame()
    {
        if (typeof(MainScene).GetField("m_instance", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null) != null)
            MainScene.instance.Reset();
        EngineHost.Reset();
        foreach (Type type in typeof(MainScene).Assembly.GetTypes())
        {
            if (type.IsValueType || type.Namespace != null && !type.Namespace.StartsWith("ARunGame") && !type.Namespace.StartsWith("U3DTools"))
                continue;
            foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (field.FieldType == type && !field.IsInitOnly && !field.IsLiteral)
                    field.SetValue(null, null);
            }
        }
        typeof(Loading).GetField("inited", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, false);
        typeof(TDHelper).GetField("inited", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, false);
    }
}
