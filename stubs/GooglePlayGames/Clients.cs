// Stand-in for the game-services plugin's clients (the plugin is not here): a sign-in service that
// signs nobody in, with the types PlayGamesClientFactory makes.
using System;

namespace GooglePlayGames.BasicApi
{
	public interface IPlayGamesClient
	{
	}

	public struct PlayGamesClientConfiguration
	{
	}

	public class DummyClient : IPlayGamesClient
	{
	}
}

namespace GooglePlayGames.OurUtils
{
	public static class Logger
	{
		public static void d(string message)
		{
			Console.Error.WriteLine(message);
		}
	}
}

namespace GooglePlayGames.Android
{
	public class AndroidClient
	{
	}
}

namespace GooglePlayGames.Native
{
	public class NativeClient : BasicApi.IPlayGamesClient
	{
		public NativeClient(BasicApi.PlayGamesClientConfiguration config, Android.AndroidClient androidClient)
		{
		}
	}
}
