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
	/// GetServerVersion. Passwords are not checked (a stand-in sign-in): every named caller is let in, as the stored
	/// user whose identity bears the caller's name (with his post and branch), else as a user (not stored) of that name.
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
			var user = StoredUser(userName);
			// as the users' holder keeps him: read with the paths that the schema's holder names (post, division, branch)
			ComponentInfo users;
			if (user != null && CI != null && CI.Provider.TryGetComponentInfo(Holders.UsersHolder.Key, out users) && users.Get<Holders.UsersHolder>() != null)
				user = users.Get<Holders.UsersHolder>().GetValue(user.PrimaryKey) as BASE_USERS ?? user;
			if (user == null)
			{
				user = BASE_USERS.GetInstance(true, new Apartment());
				user.Active.Value = true;
				user.Identity = IDENTITY.GetInstance(true, user.Apartment);
				user.Identity.IdentityName.Value = userName;
			}
			PriteTra.Authentication.AuthenticationHolder.Register(caller, user);
			var entityIds = new Dictionary<string, int>();
			foreach (var description in PriteTra.Description.ObjectDescriptionHelper.CurrentSet.Descriptions)
				entityIds[description.Name] = description.Index;
			processOutput[process] = new LoginInfo(userName, DateTime.Now, ServerVersion) { User = user, EntityIds = entityIds };
		}

		/// <summary>
		/// The stored user (of any entity derived from BASE_USERS) whose identity has the name, or null (also on a
		/// server without storage).
		/// </summary>
		private static BASE_USERS StoredUser(string userName)
		{
			if (!PriteTra.DataAccess.DataProvider.IsSet)
				return null;
			var query = new PriteTra.Expression.Query(BASE_USERS._Entity, new PriteTra.Expression.Criterion(
				new PriteTra.Expression.Path(BASE_USERS.sipIdentity, IDENTITY.siaIdentityName), new PriteTra.Expression.ConstOperand(userName)));
			foreach (BASE_USERS user in query.Run())
				return user;
			return null;
		}
	}
}
