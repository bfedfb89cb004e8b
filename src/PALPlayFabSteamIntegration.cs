/*
 * Logs into PlayFab with a Steam session ticket, switching the PlayFab title first when a
 * different one is requested.
 */
using System;
using System.Threading.Tasks;

using PlatformAbstractionLayer;
using PlayFab;
using UnityEngine;

namespace PlatformAbstractionLayer.Steam
{
	public class PALPlayFabSteamIntegration : PALPlayFabIntegration
	{
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.AfterSceneLoad)]
        private static void InitPlatform()
        {
            // Runs after the first scene loads; the new instance is not kept here.
            new PALPlayFabSteamIntegration();
        }

        protected override async Task LoginWithPlatform(string titleID, bool createAccount)
		{
            string platformToken = await SteamTicketManager.GetTicket();
			// A null titleID keeps the current title.
			if(titleID != PlayFabSettings.TitleId && titleID != null)
			{
				change_Title_Id_PlayFab(titleID);
			}

			// With no title configured, returns without logging in.
			if(PlayFabSettings.TitleId == null)
                return;
			
			PAL.PlayFabLoginWithSteam(platformToken, createAccount);
		}
	}

	public static class SteamTicketManager
	{
		/// <summary>
		/// The ticket is hex-encoded synchronously and returned as an already-completed task.
		/// </summary>
		public static Task<string> GetTicket() => Task.FromResult(Convert.ToHexString(Steamworks.SteamUser.GetAuthSessionTicket()));
	}
}
