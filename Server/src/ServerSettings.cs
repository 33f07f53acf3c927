using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Linq;
using VCLib.Common;

namespace AKUZ.Server.Host
{
	/// <summary>
	/// The server's settings: the command line (Name=value or --Name=value) over the appSettings of
	/// AKUZ.Server.exe.config; the connection string also from the environment variable AKUZ_CONNECTION_STRING.
	/// </summary>
	public class ServerSettings
	{
		private readonly Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

		public static ServerSettings Load(string[] args)
		{
			var settings = new ServerSettings();
			var appSettings = ConfigurationManager.AppSettings;
			foreach (var key in appSettings.AllKeys)
				settings.values[key] = appSettings[key];
			foreach (var arg in args)
			{
				var text = arg.TrimStart('-', '/');
				var eq = text.IndexOf('=');
				if (eq > 0)
					settings.values[text.Substring(0, eq)] = text.Substring(eq + 1);
				else
					settings.values[text] = "true";
			}
			return settings;
		}

		public string this[string name]
		{
			get
			{
				string value;
				return values.TryGetValue(name, out value) && !string.IsNullOrEmpty(value) ? value : null;
			}
		}

		public string ConnectionString
		{
			get { return this["ConnectionString"] ?? Environment.GetEnvironmentVariable("AKUZ_CONNECTION_STRING"); }
		}

		public string ListenAddress
		{
			get { return this["ListenAddress"] ?? "127.0.0.1"; }
		}

		public int Port
		{
			get { return int.Parse(this["Port"] ?? "8765", CultureInfo.InvariantCulture); }
		}

		public bool DeploySchema
		{
			get { return string.Equals(this["DeploySchema"], "true", StringComparison.OrdinalIgnoreCase); }
		}

		public IList<string> Schemas
		{
			get { return (this["Schemas"] ?? "EHRServer;FIASServer;OBSC").Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).ToList(); }
		}

		/// <summary>
		/// The base address of the web services: http://{WebServiceAddress, 127.0.0.1}:{WebServicePort}/; null without
		/// WebServicePort (no service is hosted).
		/// </summary>
		public string WebServiceBaseAddress
		{
			get { return this["WebServicePort"] == null ? null : "http://" + (this["WebServiceAddress"] ?? "127.0.0.1") + ":" + int.Parse(this["WebServicePort"], CultureInfo.InvariantCulture) + "/"; }
		}

		/// <summary>
		/// The beginnings of the names of the web services that read WS-Addressing headers, ';'-separated.
		/// </summary>
		public IList<string> WebServiceAddressing
		{
			get { return (this["WebServiceAddressing"] ?? "").Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).ToList(); }
		}

		/// <summary>
		/// The components to start although their schema registers them stopped: "{schema}.{component}", ';'-separated.
		/// </summary>
		public IList<ComponentKey> StartComponents
		{
			get
			{
				return ComponentKey.ParseList(this["StartComponents"]);
			}
		}

		/// <summary>
		/// The settings named "{schema}.{component}.{setting}", by setting.
		/// </summary>
		public IDictionary<string, string> ComponentParameters(ComponentKey key)
		{
			var prefix = key.Schema + "." + key.Name + ".";
			return values.Where(p => p.Key.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
				.ToDictionary(p => p.Key.Substring(prefix.Length), p => p.Value, StringComparer.OrdinalIgnoreCase);
		}
	}
}
