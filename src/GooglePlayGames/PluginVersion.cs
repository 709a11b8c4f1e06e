/*
 * Chooses which Play Games client the plugin uses and holds the plugin's version constants. The
 * factory checks Application.isEditor: inside the Unity editor it returns a DummyClient, and on
 * any other platform it creates an AndroidClient and passes it, together with the caller's
 * configuration, to a NativeClient that is returned as the IPlayGamesClient. PluginVersion only
 * declares constants and has no state or methods.
 */
using System;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using GooglePlayGames.OurUtils;
using UnityEngine;

namespace GooglePlayGames
{
    internal class PlayGamesClientFactory
    {
        internal static IPlayGamesClient GetPlatformPlayGamesClient(PlayGamesClientConfiguration config)
        {
            if (UnityEngine.Application.isEditor)
            {
                GooglePlayGames.OurUtils.Logger.d("Creating IPlayGamesClient in editor, using DummyClient.");
                return new DummyClient();
            }

            GooglePlayGames.OurUtils.Logger.d("Creating Android IPlayGamesClient Client");
            GooglePlayGames.Android.AndroidClient androidClient = new GooglePlayGames.Android.AndroidClient();
            // The configuration is used only on this path; the editor branch returns a DummyClient
            // without it.
            return new GooglePlayGames.Native.NativeClient(config, androidClient);

        }
    }

    /// <summary>
    /// Plugin version.
    /// </summary>
    public class PluginVersion
    {
        public const String VersionKeyCPP = "00911"; // C++ changes
        public const String VersionKeyU5 = "00915"; // Unity 5.0
        public const String VersionKey27Patch = "00927a";
        public const String VersionKeyJarResolver = "00928";
        public const String VersionKeyNativeCRM = "00930";
        public const String VersionKeyJNIStats = "00934"; //jni stats
        public const String VersionKeyJarResolverDLL = "00935";
        public const int VersionInt = 2358;
        public const String VersionString = "0.9.36";
        public const String VersionKey = "00936";
        public const int MinGmsCoreVersionCode = 8487000;
        public const string PlayServicesVersionConstraint = "9+";
    }
}
