using UnityEngine;
using GooglePlayGames.BasicApi;
using GooglePlayGames.Native;
using GooglePlayGames.OurUtils;
using Logger = GooglePlayGames.OurUtils.Logger;

namespace GooglePlayGames
{
    using GooglePlayGames.Android;

    /// <summary>
    /// Chooses the client by runtime: inside the Unity Editor a DummyClient that does nothing,
    /// everywhere else the native client. The editor branch ignores config entirely.
    /// </summary>
    internal class PlayGamesClientFactory
    {

        /// <summary>
        /// Construct platform-specific Play Games API client.
        /// This method will instantiate the platform-specific Play Games API client.
        /// </summary>
        /// <param name="config">Configuration object with Games API client options.</param>
        /// <returns>Platform-specific Play Games API client.</returns>
        internal static IPlayGamesClient GetPlatformPlayGamesClient(
            PlayGamesClientConfiguration config)
        {
            // Here we can decide how to construct the Play Games client
            // implementation. If we are running within the Unity Editor,
            // we use the Dummy implementation which does nothing.
            if (Application.isEditor) {
                Logger.d("Creating IPlayGamesClient in editor, using DummyClient.");
                return new DummyClient();
            } else {
                Logger.d("Creating Android IPlayGamesClient Client");
                // Only this branch uses config; it is passed with a new AndroidClient into
                // NativeClient.
                return new GooglePlayGames.Native.NativeClient(config,
                    new AndroidClient());
            }
        }
    }
}
