// Stand-ins for the hosts: Unity, the Steam client and PlayFab.
namespace UnityEngine
{
	public enum RuntimeInitializeLoadType { AfterSceneLoad }

	public class RuntimeInitializeOnLoadMethodAttribute(RuntimeInitializeLoadType loadType) : Attribute;
}

namespace Steamworks
{
	public static class SteamUser
	{
		public static byte[] GetAuthSessionTicket() => System.Security.Cryptography.RandomNumberGenerator.GetBytes(16);
	}
}

namespace PlayFab
{
	public static class PlayFabSettings
	{
		public static string TitleId;
	}

	public static class PlayFabClientAPI
	{
		/// <summary>
		/// Only prints to the console, where PlayFab sends a login request.
		/// </summary>
		public static void LoginWithSteam(string steamTicket, bool createAccount) => Console.WriteLine($"Logged in to {PlayFabSettings.TitleId} with Steam ticket {steamTicket}");
	}
}
