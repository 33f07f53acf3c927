using System;
using System.Collections.Generic;
using PriteTra.Common;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Remoting;

namespace PriteTra.Server
{
	/// <summary>
	/// The server's side of a client's login (LOGIN: the caller's name and the server's time and version) and of
	/// GetServerVersion. Users are not checked against a store yet: every named caller is let in, as a user (not
	/// stored) whose identity bears the caller's name.
	/// </summary>
	public class LoginHandler : BaseHandler
	{
		public static readonly ComponentKey Key = new ComponentKey("PriteTra", "LoginHandler");

		public const string LoginProcessName = "LOGIN";

		public const string ServerVersionProcessName = "GetServerVersion";

		public static string ServerVersion
		{
			get { return typeof(LoginHandler).Assembly.GetName().Version.ToString(); }
		}

		public override List<ProcessKey> GetProcessKeys()
		{
			return new List<ProcessKey> { new ProcessKey(LoginProcessName), new ProcessKey(ServerVersionProcessName) };
		}

		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			if (process.Name == ServerVersionProcessName)
			{
				processOutput[process] = ServerVersion;
				return;
			}
			var caller = ClientCallContext.Current;
			var userName = caller != null ? caller.UserName : null;
			if (string.IsNullOrWhiteSpace(userName))
				process.Abort("Не указано имя пользователя.");
			TraceWrapper.WriteLine("Login of " + userName + " from " + (caller.MachineName ?? "?"), "LoginHandler");
			var user = BASE_USERS.GetInstance(true, new Apartment());
			user.Active.Value = true;
			user.Identity = IDENTITY.GetInstance(true, user.Apartment);
			user.Identity.IdentityName.Value = userName;
			PriteTra.Authentication.AuthenticationHolder.Register(caller, user);
			var entityIds = new Dictionary<string, int>();
			foreach (var description in PriteTra.Description.ObjectDescriptionHelper.CurrentSet.Descriptions)
				entityIds[description.Name] = description.Index;
			processOutput[process] = new LoginInfo(userName, DateTime.Now, ServerVersion) { User = user, EntityIds = entityIds };
		}
	}
}
