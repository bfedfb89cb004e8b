#:include */*.cs
using System.Reflection;
using PlatformAbstractionLayer;
using PlatformAbstractionLayer.Steam;

typeof(PALPlayFabSteamIntegration).GetMethod("InitPlatform", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
await PALPlayFabIntegration.Instance.Login(args.FirstOrDefault(), true);
