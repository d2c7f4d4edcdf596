// Stand-in for the Google Play Games plugin, a sign-in service: the types that
// PlayGamesClientFactory names, as it calls them, and nothing more. No client signs in.
namespace GooglePlayGames.BasicApi
{
    public interface IPlayGamesClient { }

    public class PlayGamesClientConfiguration { }

    /// <summary>The client used in the editor; it does nothing.</summary>
    public class DummyClient : IPlayGamesClient { }
}

namespace GooglePlayGames.Android
{
    public class AndroidClient { }
}

namespace GooglePlayGames.Native
{
    using GooglePlayGames.Android;
    using GooglePlayGames.BasicApi;

    /// <summary>The client used on a device; it keeps what it was made with.</summary>
    public class NativeClient : IPlayGamesClient
    {
        public readonly PlayGamesClientConfiguration configuration;
        public readonly AndroidClient client;

        public NativeClient(PlayGamesClientConfiguration configuration, AndroidClient client)
        {
            this.configuration = configuration;
            this.client = client;
        }
    }
}

namespace GooglePlayGames.OurUtils
{
    public static class Logger
    {
        /// <summary>Debug logging, which is off as the plugin ships.</summary>
        public static void d(string message) { }
    }
}
