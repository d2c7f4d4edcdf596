/*
 * Checks that the client factory returns a dummy client in the editor and, on a device, a native
 * client that keeps the given configuration and wraps an Android client.
 */
using GooglePlayGames;
using GooglePlayGames.Android;
using GooglePlayGames.BasicApi;
using GooglePlayGames.Native;
using UnityEngine;
using Xunit;

public class PlayGamesClientFactoryTests
{
    [Fact]
    public void TheEditorGetsTheDummyAndADeviceTheNativeClientWithTheConfiguration()
    {
        PlayGamesClientConfiguration config = new PlayGamesClientConfiguration();
        try
        {
            // Application.isEditor is shared state, so the finally block sets it back to false
            // even if an assert fails, leaving later tests on the device path.
            Application.isEditor = true;
            Assert.IsType<DummyClient>(PlayGamesClientFactory.GetPlatformPlayGamesClient(config));

            Application.isEditor = false;
            NativeClient client = Assert.IsType<NativeClient>(PlayGamesClientFactory.GetPlatformPlayGamesClient(config));
            Assert.Same(config, client.configuration);
            Assert.IsType<AndroidClient>(client.client);
        }
        finally
        {
            Application.isEditor = false;
        }
    }
}
