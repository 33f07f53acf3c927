/*
 * Signs a user in through the ESIA OAuth2 service of gosuslugi.ru and turns the result into an
 * identity keyed by SNILS. PreAuthenticate builds the authorization request. setAuthParams later
 * takes the returned authorization code and exchanges it for an access token, reads the subject id
 * from that token and fetches the person record to store its SNILS. Both requests carry a
 * client_secret that is a detached CMS signature made with one certificate cached for the process.
 * Both also send the instance's session id as state. CreateIdentity then reads the stored SNILS.
 */
#pragma warning disable 1591
namespace AKUZ.Server.EsiaAuthentication
{
	using System;
	using System.Collections.Generic;
	using System.ServiceModel;
	using System.Text;
    using VCLib.Server.Transport;
	using PriteTra.Common;
	using PriteTra.Expression;
	using System.Security.Principal;
	using VCLib.Serialization;
	using System.Data.SqlClient;
	using System.IO;
    using VCLib.Server;
    using AKUZ.Entities;
    using AKUZ.Server.Utils;
	using System.Security.Cryptography.X509Certificates;
	using System.Security.Cryptography.Pkcs;
	using Newtonsoft.Json;
	using System.Net;
	using System.Web;

	public class EsiaServerCallContext : ServerCallContext
	{
		#region Константы
		public const string TypeName = "ESIA";
		#endregion

		#region Статические поля
		/// <summary>
		/// Process-wide cache that the first successful getCertificate call fills and every
		/// instance reuses afterwards.
		/// </summary>
		private static X509Certificate2 cert = null;
		#endregion

		#region Константы
		private const string scope = "snils";
		#endregion

		#region Поля
		private string snils;
		/// <summary>
		/// A fresh GUID in hyphenated "D" form for each instance. Both requests send it as state
		/// and sign it into client_secret, so one instance keeps it the same across the two steps.
		/// </summary>
		private string esiaSessionId = Guid.NewGuid().ToString("D");
		#endregion

		#region Конструкторы/деструкторы
		protected EsiaServerCallContext(IScopedComponentProvider provider) : base(provider)
		{ }
		#endregion

		#region Свойства
		public override AuthenticationType AuthenticationType
		{
			get
			{
				return AuthenticationType.ESIA;
			}
		}

		public override string AuthenticationTypeName
		{
			get
			{
				return TypeName;
			}
		}
		#endregion

		#region Методы
		public override IIdentity CreateIdentity()
		{
			// The name stays empty until setAuthParams has stored a SNILS, which includes the case
			// where the person record had none. Otherwise the name is the SNILS with "ESIA:" in
			// front.
			return new GenericIdentity(string.IsNullOrEmpty(snils) ? string.Empty : "ESIA:" + snils);
		}

		public override object PreAuthenticate()
		{
			// UTC time with a literal +0000 offset. The same string goes into the request and into
			// the signed secret, so the two match.
			string timestamp = DateTime.UtcNow.ToString("yyyy.MM.dd HH:mm:ss +0000");
			StringBuilder sb = new StringBuilder();

			sb.AppendFormat("client_id={0}", Uri.EscapeDataString(BaseConfiguration.EsiaMnemonics));
			sb.AppendFormat("&scope={0}", Uri.EscapeDataString(scope));
			sb.AppendFormat("&response_type={0}", Uri.EscapeDataString("code"));
			sb.AppendFormat("&state={0}", Uri.EscapeDataString(esiaSessionId));
			sb.AppendFormat("&timestamp={0}", Uri.EscapeDataString(timestamp));
			sb.AppendFormat("&access_type={0}", Uri.EscapeDataString("online"));
			sb.AppendFormat("&redirect_uri={0}", Uri.EscapeDataString("https://gosuslugi.ru/"));
			sb.AppendFormat("&client_secret={0}", Uri.EscapeDataString(createSecret(timestamp, esiaSessionId)));

			// Returns the session id together with the UTF-8 bytes of the query string, for the
			// caller to send.
			return new object[] { esiaSessionId, Encoding.UTF8.GetBytes(sb.ToString()) };
		}

		/// <summary>
		/// Turns base64url back into standard base64. It maps '-' and '_' to '+' and '/', then
		/// restores padding from the length: 6 chars gives 6 % 4 = 2, so "==" is appended. A length
		/// with remainder 1 can't come from base64 and throws.
		/// </summary>
		public static byte[] base64urldecode(string arg)
		{
			string s = arg;
			s = s.Replace('-', '+'); // 62nd char of encoding
			s = s.Replace('_', '/'); // 63rd char of encoding
			switch (s.Length % 4) // Pad with trailing '='s
			{
				case 0: break; // No pad chars in this case
				case 2: s += "=="; break; // Two pad chars
				case 3: s += "="; break; // One pad char 
				default:
					throw new System.Exception(
	   	 "Illegal base64url string!");
			}
			return Convert.FromBase64String(s); // Standard base64 decoder
		}

		private static string createSecret(string timestamp, string esiaSessionId)
		{
			// The signed text is scope, timestamp, client id and session id, joined in that order
			// with no separators.
			string preResult = scope + timestamp + BaseConfiguration.EsiaMnemonics + esiaSessionId;

			// Passing true makes the signature detached, so the encoded CMS holds only the
			// signature and not the signed text.
			SignedCms signedCms = new SignedCms(new ContentInfo(Encoding.UTF8.GetBytes(preResult)), true);
			CmsSigner cmsSigner = new CmsSigner(getCertificate());
			signedCms.ComputeSignature(cmsSigner);

			// Encodes the CMS bytes in URL-safe base64 token form.
			return HttpServerUtility.UrlTokenEncode(signedCms.Encode());
		}

		/// <summary>
		/// Searches the current-user and local-machine stores together for the configured
		/// thumbprint. Because validOnly is false, certificates that fail validation can still
		/// match. The first match is cached. No match throws and leaves the cache empty, so the
		/// next call searches again.
		/// </summary>
		private static X509Certificate2 getCertificate()
		{
			if(null == cert)
			{
				X509Store store = new X509Store(StoreLocation.CurrentUser);
				store.Open(OpenFlags.ReadOnly);
				X509Store storeLM = new X509Store(StoreLocation.LocalMachine);
				storeLM.Open(OpenFlags.ReadOnly);
				X509Certificate2Collection certs = store.Certificates;
				certs.AddRange(storeLM.Certificates);
				X509Certificate2Collection fcollection = certs.Find(X509FindType.FindByThumbprint, BaseConfiguration.EsiaCertificateThumbprint, false);
				store.Close();
				storeLM.Close();

				if(0 == fcollection.Count)
				{
					throw new Exception("ESIA certificate not found");
				}

				cert = fcollection[0];
			}

			return cert;
		}

		/// <summary>
		/// authParams carries the UTF-8 authorization code. A new timestamp and signature are
		/// computed, while redirect_uri, scope and state repeat the values that PreAuthenticate
		/// sent.
		/// </summary>
		protected override void setAuthParams(byte[] authParams)
		{
			string code = Encoding.UTF8.GetString(authParams);
			string timestamp = DateTime.UtcNow.ToString("yyyy.MM.dd HH:mm:ss +0000");

			StringBuilder sp = new StringBuilder();

			sp.Append("client_id=").Append(Uri.EscapeDataString(BaseConfiguration.EsiaMnemonics));
			sp.Append("&code=").Append(Uri.EscapeDataString(code));
			sp.Append("&grant_type=").Append("authorization_code");
			sp.Append("&client_secret=").Append(Uri.EscapeDataString(createSecret(timestamp, esiaSessionId)));
			sp.Append("&state=").Append(Uri.EscapeDataString(esiaSessionId));
			sp.Append("&redirect_uri=").Append(Uri.EscapeDataString("https://gosuslugi.ru/"));
			sp.Append("&scope=").Append(Uri.EscapeDataString(scope));
			sp.Append("&timestamp=").Append(Uri.EscapeDataString(timestamp));
			sp.Append("&token_type=").Append("Bearer");

			string response, rt, oid;

			using(WebClient wc = new WebClient())
			{
				wc.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
				// Replacing any literal '+' left in the body with %2b stops the form decoder from
				// reading it as a space.
				response = wc.UploadString("https://esia.gosuslugi.ru/aas/oauth2/te", sp.ToString().Replace("+", "%2b"));
			}

			// access_token is a JWT. Its second dot-separated part is the base64url payload, and
			// its urn:esia:sbj_id value is the person's ESIA object id.
			rt = Newtonsoft.Json.Linq.JObject.Parse(response).GetValue("access_token").ToString();
			oid = Newtonsoft.Json.Linq.JObject.Parse(Encoding.UTF8.GetString(base64urldecode(rt.Split('.')[1]))).GetValue("urn:esia:sbj_id").ToString();

			// The id is appended to the person resource path and fetched with the token as Bearer,
			// with a 60-second timeout.
			var req = (HttpWebRequest)WebRequest.Create("https://esia.gosuslugi.ru/rs/prns/" + oid);
			req.ContentType = "application/x-www-form-urlencoded";
			req.Method = "GET";

			req.Headers["Authorization"] = "Bearer " + rt;
			req.Timeout = 60000;

			using(var httpResponse = (HttpWebResponse)req.GetResponse())
			using(var streamReader = new StreamReader(httpResponse.GetResponseStream()))
			{
				response = streamReader.ReadToEnd();
			}

			ESIA_Person_Answer esiaPal;

			using (StringReader stringReader = new StringReader(response))
			{
				JsonSerializerSettings sets = new JsonSerializerSettings();

				// The current culture governs how values such as birthDate are parsed.
				sets.Culture = System.Globalization.CultureInfo.CurrentCulture;
				esiaPal = (ESIA_Person_Answer)JsonSerializer.Create(sets).Deserialize(stringReader, typeof(ESIA_Person_Answer));
				// Convert.ToInt32 throws if the id is not a decimal integer within Int32 range.
				esiaPal.id = Convert.ToInt32(oid);
			}

			if (!string.IsNullOrEmpty(esiaPal.snils))
			{
				// Strips spaces and dashes, so "000-000-000 00" becomes "00000000000". snils stays
				// unset when the record's SNILS is empty.
				snils = esiaPal.snils.Replace(" ", "").Replace("-", "");
			}
		}

		public class ESIA_Contact
		{
			public string type { get; set; }
			public string value { get; set; }
			public string vrfStu { get; set; }
		}
		/// <summary>
		/// Deserialization target for the person record. Elements starts as an empty list, so it is
		/// non-null even when the JSON lacks it.
		/// </summary>
		public class ESIA_Person_Answer
		{
			public ESIA_Person_Answer()
			{
				Elements = new List<ESIA_Contact>();
			}
			public int id { get; set; }
			public string lastName { get; set; }
			public string firstName { get; set; }
			public string middleName { get; set; }
			public string snils { get; set; }
			public DateTime birthDate { get; set; }
			public List<ESIA_Contact> Elements { get; set; }
		}
		#endregion
	}
}
#pragma warning restore 1591
