using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using VCLib.Common;

namespace VCLib.Client
{
	/// <summary>
	/// The settings of a client program, from its .config (appSettings) and then its command line (Name=Value):
	/// Server (the server's address, 127.0.0.1 by default), Port (8765), User (the name the login starts with),
	/// Login=auto (log in as User without asking), Schemas (more assemblies with client starters, separated by
	/// ';'), Features (the installation's feature flags, separated by ';'), StartComponents (the components to start
	/// that their schema registers stopped, as the server's setting), DebugMode (errors show their details).
	/// </summary>
	public class ClientSettings
	{
		public const string DefaultServer = "127.0.0.1";

		public const int DefaultPort = 8765;

		public ClientSettings()
		{
			Server = DefaultServer;
			Port = DefaultPort;
		}

		public string Server { get; set; }

		public int Port { get; set; }

		public string User { get; set; }

		public bool AutoLogin { get; set; }

		public string Schemas { get; set; }

		public string Features { get; set; }

		public string StartComponents { get; set; }

		/// <summary>
		/// Errors show their details.
		/// </summary>
		public bool DebugMode { get; set; }

		public static ClientSettings Read(string[] args)
		{
			var settings = new ClientSettings();
			try
			{
				var app = ConfigurationManager.AppSettings;
				foreach (string key in app.AllKeys)
					settings.Set(key, app[key]);
			}
			catch (ConfigurationErrorsException)
			{
			}
			foreach (var arg in args ?? new string[0])
			{
				var eq = arg.IndexOf('=');
				if (eq > 0)
					settings.Set(arg.Substring(0, eq).TrimStart('-', '/'), arg.Substring(eq + 1));
			}
			return settings;
		}

		public void Set(string name, string value)
		{
			switch ((name ?? string.Empty).ToLowerInvariant())
			{
				case "server":
					if (!string.IsNullOrWhiteSpace(value))
						Server = value.Trim();
					break;
				case "port":
					int port;
					if (int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out port))
						Port = port;
					break;
				case "user":
					User = value;
					break;
				case "login":
					AutoLogin = string.Equals(value, "auto", StringComparison.OrdinalIgnoreCase);
					break;
				case "schemas":
					Schemas = value;
					break;
				case "features":
					Features = value;
					break;
				case "startcomponents":
					StartComponents = value;
					break;
				case "debugmode":
					DebugMode = string.Equals(value, "true", StringComparison.OrdinalIgnoreCase) || value == "1";
					break;
			}
		}

		/// <summary>
		/// The feature flags as the modules read them: a key present means on.
		/// </summary>
		public Hashtable GetFeatures()
		{
			var features = new Hashtable();
			foreach (var name in (Features ?? string.Empty).Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
				features[name.Trim()] = true;
			return features;
		}

		/// <summary>
		/// The components to start although their schema registers them stopped: "{schema}.{component}", ';'-separated.
		/// </summary>
		public IList<ComponentKey> GetStartComponents()
		{
			return ComponentKey.ParseList(StartComponents);
		}
	}
}
