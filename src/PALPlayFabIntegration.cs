/*
 * Holds one platform login integration: Login hands off to the subclass's LoginWithPlatform,
 * subclasses can set PlayFab's title id through a helper, and PAL wraps PlayFab's Steam login.
 */
using System.Threading.Tasks;

using PlayFab;

namespace PlatformAbstractionLayer
{
	public abstract class PALPlayFabIntegration
	{
		public static PALPlayFabIntegration Instance;

		/// <summary>
		/// The most recently constructed subclass replaces any earlier Instance.
		/// </summary>
		protected PALPlayFabIntegration() => Instance = this;

		public Task Login(string titleID, bool createAccount) => LoginWithPlatform(titleID, createAccount);

		protected abstract Task LoginWithPlatform(string titleID, bool createAccount);

		protected void change_Title_Id_PlayFab(string titleID) => PlayFabSettings.TitleId = titleID;
	}

	public static class PAL
	{
		public static void PlayFabLoginWithSteam(string steamTicket, bool createAccount) => PlayFabClientAPI.LoginWithSteam(steamTicket, createAccount);
	}
}
