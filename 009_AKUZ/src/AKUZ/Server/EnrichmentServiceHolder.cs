/*
 * Calls an enrichment REST service for four processes: submitting person data to the snils and
 * united-policy-number endpoints, validating a given snils, and fetching a result by URI. OnStart
 * creates the RestClient from the EnrichmentServiceAddress parameter and OnStop disposes it.
 * Prepare throws whenever the client is absent. Each request carries a bearer token that
 * GenerateToken signs with a certificate from the current user's store, using RSA or GOST
 * depending on the key. The token and its creation time are static, so all instances share one
 * token and regenerate it once it is older than five minutes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using VCLib.Common;
using PriteTra.Common;
using VCLib.Entities.Holders;
using RestSharp;
using System.Net;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Security.Cryptography.X509Certificates;
using VCLib.Crypto.GostCryptography.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using GostCryptography.Pkcs;
using VCLib.SDProcessing;
using VCLib.Exceptions;
using PriteTra.Common.UI;

namespace AKUZ.Server
{
	/// <summary>
	/// Холдер для работы с сервисом обогащения
	/// </summary>
	class EnrichmentServiceHolder : HolderBase
	{
		/// <summary>
		/// Null until OnStart finds an address, and null again after OnStop. Prepare refuses to run
		/// without it.
		/// </summary>
		private RestClient restClient;
		public static readonly ComponentKey Key = new ComponentKey("AKUZ", "EnrichmentServiceHolder");
		/// <summary>
		/// Holds the complete Authorization header value, including the "Bearer " prefix, and is
		/// shared by every instance.
		/// </summary>
		private static string Token;
		/// <summary>
		/// Starts at DateTime.MinValue, so the first request always generates a token. It is set
		/// with local time and compared against DateTime.Now in Prepare.
		/// </summary>
		private static DateTime TokenCreateTime;

		protected override void OnStart(Dictionary<string, object> data)
		{
			base.OnStart(data);
			if (restClient == null)
			{
				string address = this.CI.GetParameterValue("EnrichmentServiceAddress");
				if (string.IsNullOrEmpty(address))
				{
					TraceWrapper.WriteLine("EnrichmentServiceHolder: Отсутствует или пуст параметр холдера \"EnrichmentServiceAddress\"");
					return;
				}

				// MaxTimeout is in milliseconds, so each request waits up to ten seconds.
				var clientO = new RestClientOptions(address)
				{
					MaxTimeout = 10000,
				};
				restClient = new RestClient(clientO);
			}
		}

		protected override void OnStop()
		{
			base.OnStop();
			restClient?.Dispose();
			restClient = null;
		}

		/// <summary>
		/// Получить токен для авторизации
		/// </summary>
		/// <returns></returns>
		public string GenerateToken()
		{
			var str = string.Empty;
			// The certificate thumbprint and the client id are read from the holder parameters on
			// every call.
			var cert = GetSertificate(this.CI.GetParameterValue("CRCertificateThumbprint"));
			if (cert == null)
			{
				throw new Exception("По заданному отпечатку сертификат не найден.");
			}

			var clientId = this.CI.GetParameterValue("CRAuthorizationToken");
			if (string.IsNullOrEmpty(clientId))
			{
				// A missing client id raises a ClientInformationException with a caption and an
				// error icon, unlike the plain exception raised when the certificate is missing.
				throw new ClientInformationException("Идентификатор РМИС для взаимодействия с сервисом обогащения не указан.",
						"Ошибка выполнения операции", MessageBoxIcon.Error);
			}

			var curDate = DateTime.UtcNow;
			str = "Bearer ";
			// The certificate's signature algorithm identifier picks both the hash used for RSA
			// signing and the alg label written into the header. Any identifier not listed here
			// throws.
			string sigAlgVal = cert.SignatureAlgorithm.Value;
			HashAlgorithmName sigName = default(HashAlgorithmName);
			string sigOpName = "";
			switch (sigAlgVal)
			{
				case "1.2.840.113549.1.1.11":
					{
						sigName = HashAlgorithmName.SHA256;
						sigOpName = "RS256";
						break;
					}
				case "1.2.840.113549.1.1.5":
					{
						sigName = HashAlgorithmName.SHA1;
						sigOpName = "RS1";
						break;
					}
				case "1.2.840.113549.1.1.12":
					{
						sigName = HashAlgorithmName.SHA384;
						sigOpName = "RS384";
						break;
					}
				case "1.2.840.113549.1.1.13":
					{
						sigName = HashAlgorithmName.SHA512;
						sigOpName = "RS512";
						break;
					}
				case "1.2.840.113549.1.1.4":
					{
						sigName = HashAlgorithmName.MD5;
						sigOpName = "";
						break;
					}
				// sigName keeps its default here, because only the RSA branch below reads it.
				case "1.2.643.7.1.1.3.2":
					{
						sigOpName = "ECGOST3410-2012";
						break;
					}
				default:
					{
						throw new Exception("Алгоритм '" + sigAlgVal + "' не найден.");
					}
			}
			// Which signing branch runs below depends on the private key's type, not on the case
			// chosen above.
			var privateKey = cert.GetPrivateKeyAlgorithm();
			var header = new MessageObjects.header()
			{
				alg = sigOpName,
				x5c = new string[] { Convert.ToBase64String(cert.Export(X509ContentType.Cert)) },
			};
			// sub is the client id. iat and exp come from the same UTC instant, five minutes
			// apart.
			var payload = new MessageObjects.payload()
			{
				sub = clientId,
				aud = "https://ips.test.egisz.telritec.ru",
				iat = curDate.UTCDateTimeToUnixTimeSeconds(),
				exp = curDate.AddMinutes(5).UTCDateTimeToUnixTimeSeconds(),
			};

			var headerSer = Microsoft.IdentityModel.Tokens.Base64UrlEncoder.Encode(JsonConvert.SerializeObject(header));
			var payloadSer = Microsoft.IdentityModel.Tokens.Base64UrlEncoder.Encode(JsonConvert.SerializeObject(payload));

			// The signed input is the base64url header and the base64url payload joined by a dot.
			var input = $"{headerSer}.{payloadSer}";

			// RSA keys sign the UTF-8 input with the hash chosen above and PKCS#1 v1.5 padding.
			// The base64url signature becomes the third part of the token.
			if (privateKey is RSA rsaAlgorithm)
			{
				var sign = rsaAlgorithm.SignData(Encoding.UTF8.GetBytes(input), sigName, RSASignaturePadding.Pkcs1);
				str = str + input + "." + Microsoft.IdentityModel.Tokens.Base64UrlEncoder.Encode(sign);
				// TokenCreateTime changes only after a signature succeeds, so Prepare keeps
				// regenerating the token until one does.
				TokenCreateTime = DateTime.Now;
			}
			else if (privateKey is GostCryptography.Base.GostAsymmetricAlgorithm)
			{
				// For GOST keys, the input is wrapped in a CMS message signed with the
				// certificate. The whole encoded message, rather than a bare signature, becomes
				// the third part of the token.
				var dataToSign = Encoding.UTF8.GetBytes(input);

				var data2Sign = new ContentInfo(dataToSign);
				var signedCms = new CmsSigner(cert);
				var signedMessage = new GostSignedCms(data2Sign, true);
				signedMessage.ComputeSignature(signedCms, false);
				var sign = signedMessage.Encode();

				str = str + input + "." + Microsoft.IdentityModel.Tokens.Base64UrlEncoder.Encode(sign);
				TokenCreateTime = DateTime.Now;
			}
			// When the key is neither RSA nor GOST, only "Bearer " is returned and TokenCreateTime
			// is left unchanged.
			return str;
		}

		/// <summary>
		/// Searches the current user's personal store by thumbprint and takes the first match,
		/// returning null when none is found. The store is closed in finally even if Find throws.
		/// </summary>
		public static X509Certificate2 GetSertificate(string thumbprint)
		{
			X509Certificate2 result = null;
			X509StoreHelper objX509StoreHelper = new X509StoreHelper(StoreName.My, StoreLocation.CurrentUser);
			objX509StoreHelper.Open(OpenFlags.ReadOnly);
			try
			{
				X509Certificate2Collection certs = objX509StoreHelper.Find(X509FindType.FindByThumbprint, thumbprint, false);
				if (certs.Count > 0)
				{
					result = certs[0];
				}
			}
			finally
			{
				objX509StoreHelper.Close();
			}
			return result;
		}

		public override List<ProcessKey> GetProcessKeys()
		{
			// The base keys come first, followed by the four names handled in Prepare.
			List<ProcessKey> result = new List<ProcessKey>();
			result.AddRange(base.GetProcessKeys());
			result.Add(new ProcessKey("POSTSnilsFromEnrichmentProc"));
			result.Add(new ProcessKey("GETEnrichmentServiceProc"));
			result.Add(new ProcessKey("POSTENPFromEnrichmentProc"));
			result.Add(new ProcessKey("POSTCheckSnilsFromEnrichmentProc"));
			return result;
		}

		/// <summary>
		/// Выполняет логирование запроса к сервису обогащения в формате "ключ" - "значение"
		/// </summary>
		/// <param name="req">Запрос</param>
		/// <param name="response">Ответ</param>
		void WriteToLog(RestRequest req, RestResponse response)
		{
			// A missing or non-integer ESLogMessages turns logging off, as does zero.
			if (int.TryParse(GetParameterValue("ESLogMessages"), out int logMessages) && logMessages != 0)
			{
				// Request parameters named Authorization are skipped, compared case-insensitively,
				// so the bearer token is not written here. The response headers and body follow.
				TraceWrapper.WriteLine("Логирование запроса к сервису обогащения:");
				foreach (var par in req.Parameters)
				{
					if (string.Equals(par.Name, "Authorization", StringComparison.OrdinalIgnoreCase))
						continue;
					TraceWrapper.WriteLine(par.ToString());
				}
				TraceWrapper.WriteLine("Логирование ответа от сервиса обогащения:");
				if (response.Headers != null)
					foreach (var par in response.Headers)
					{
						TraceWrapper.WriteLine(par.ToString());
					}
				if (response.Content != null)
					TraceWrapper.WriteLine(response.Content);
			}
		}


		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			// Each case builds and sends its own request. A process name not listed here leaves
			// processOutput unset.
			DataObject snilsOb, persoInf, enpOb;
			RestResponse response;
			RestRequest req;
			string snilsReqId = "";
			// This check runs before any case, so every process fails while OnStart has not
			// created a client.
			if (restClient == null)
			{
				throw new Exception("EnrichmentServiceHolder - Не удалось создать подключение к сервису(См. лог сервера)!");
			}
			string param;
			switch (process.Name)
			{
				//Обогащение снилса
				case "POSTSnilsFromEnrichmentProc":
					snilsOb = DataObject.GetNewInstance("snils");
					persoInf = snilsOb.SetDataObject("patient");
					persoInf.SetString("familyName", (string)process.GetParameter("LastName"));
					persoInf.SetString("firstName", (string)process.GetParameter("FirstName"));

					// The patronymic is sent only when FatherName is a string. Null or a
					// non-string value omits the field.
					param = process.GetParameter("FatherName") as string;
					if (param != null)
						persoInf.SetString("patronymic", param);

					// Dates are sent as yyyy-MM-dd, for example 1980-03-07. Sex is sent as its
					// ToString text.
					persoInf.SetString("birthDate", ((DateTime)process.GetParameter("Birthday")).ToString("yyyy-MM-dd"));
					persoInf.SetString("gender", process.GetParameter("Sex").ToString());

					//Док
					var docObj = snilsOb.SetDataObject("patientPersDocs");
					docObj.SetInt("type", (int)process.GetParameter("DocType"));
					var series = (string)process.GetParameter("DocSeries");
					var number = (string)process.GetParameter("DocNumber");
					docObj.SetString("series", series);
					docObj.SetString("number", number);
					docObj.SetString("issueDate", ((DateTime)process.GetParameter("DocIssueDate")).ToString("yyyy-MM-dd"));
					docObj.SetString("issuer", (string)process.GetParameter("DocIssueOrg"));

					// The token is regenerated when it is more than five minutes old. The writer
					// lock is held only while the new token is generated and stored.
					if (TokenCreateTime.AddMinutes(5) < DateTime.Now)
					{
						AcquireWriterLock();
						try
						{
							Token = GenerateToken();
						}
						finally
						{
							ReleaseWriterLock();
						}
					}

					//Формируем запрос
					req = new RestRequest("/snils", Method.Post);
					req.AddHeader("Authorization", Token);
					var requestStr = snilsOb.SerializeToJson(false);

					req.AddHeader("Content-Type", "application/json");
					req.AddHeader("charset", "utf-8");
					req.AddParameter("application/json", requestStr, ParameterType.RequestBody);
					response = restClient.Execute(req);
					WriteToLog(req, response);

					// Only a header named exactly Resource-URI, compared case-sensitively,
					// supplies the id. The loop stops at the first match.
					if (response.Headers != null)
					foreach (var par in response.Headers)
					{
						if (par.Name == "Resource-URI")
						{
							snilsReqId = par.Value.ToString();
							break;
						}
					}
					//Если в правильном формате
					if (response.StatusCode == HttpStatusCode.Accepted)
					{
						// Only 202 Accepted counts as success. The output is then "OK" followed by
						// the Resource-URI value, so "/snils/5" gives "OK/snils/5", or plain "OK"
						// when that header is missing. Any other status passes the raw response
						// body back.
						processOutput[process] = "OK" + snilsReqId;
						break;
					}
					processOutput[process] = response.Content;
					break;
				case "GETEnrichmentServiceProc":
					if (TokenCreateTime.AddMinutes(5) < DateTime.Now)
					{
						AcquireWriterLock();
						try
						{
							Token = GenerateToken();
						}
						finally
						{
							ReleaseWriterLock();
						}
					}
					// A URI without a leading slash gets one, so "snils/5" becomes "/snils/5".
					string url = (string)process.GetParameter("URI");
					if (!url.StartsWith("/"))
						url = "/" + url;
					//Формируем запрос
					req = new RestRequest(url, Method.Get);
					req.AddHeader("charset", "UTF-8");
					req.AddHeader("Authorization", Token);
					response = restClient.Execute(req);
					WriteToLog(req, response);
					// The response body is returned whatever the status code is.
					processOutput[process] = response.Content;
					break;
				//Обогащение ЕНП
				case "POSTENPFromEnrichmentProc":
					// The ENP request sends the name, birth date, and document type, series and
					// number. It omits gender, issue date and issuer.
					enpOb = DataObject.GetNewInstance("ENP");

					//Пац. инф.
					var persOb = enpOb.SetDataObject("patient");
					persOb.SetString("familyName", (string)process.GetParameter("LastName"));
					persOb.SetString("firstName", (string)process.GetParameter("FirstName"));

					param = process.GetParameter("FatherName") as string;
					if (param != null)
						persOb.SetString("patronymic", param);

					persOb.SetString("birthDate", ((DateTime)process.GetParameter("Birthday")).ToString("yyyy-MM-dd"));

					//Док
					var docOb = enpOb.SetDataObject("patientPersDocs");
					docOb.SetInt("type", (int)process.GetParameter("DocType"));
					series = (string)process.GetParameter("DocSeries");
					number = (string)process.GetParameter("DocNumber");
					docOb.SetString("series", series);
					docOb.SetString("number", number);

					if (TokenCreateTime.AddMinutes(5) < DateTime.Now)
					{
						AcquireWriterLock();
						try
						{
							Token = GenerateToken();
						}
						finally
						{
							ReleaseWriterLock();
						}
					}

					//Формируем запрос
					req = new RestRequest("/united-policy-number", Method.Post);
					req.AddHeader("Authorization", Token);
					requestStr = enpOb.SerializeToJson(false);

					req.AddHeader("Content-Type", "application/json");
					req.AddHeader("charset", "utf-8");
					req.AddParameter("application/json", requestStr, ParameterType.RequestBody);
					response = restClient.Execute(req);
					WriteToLog(req, response);

					// Uses the same Resource-URI lookup and 202 handling as the snils request.
					if (response.Headers != null)
					foreach (var par in response.Headers)
					{
						if (par.Name == "Resource-URI")
						{
							snilsReqId = par.Value.ToString();
							break;
						}
					}
					//Если в правильном формате
					if (response.StatusCode == HttpStatusCode.Accepted)
					{
						processOutput[process] = "OK" + snilsReqId;
						break;
					}
					processOutput[process] = response.Content;
					break;
				//Проверка снилса
				case "POSTCheckSnilsFromEnrichmentProc":
					snilsOb = DataObject.GetNewInstance("snils");
					persoInf = snilsOb.SetDataObject("patient");
					persoInf.SetString("familyName", (string)process.GetParameter("LastName"));
					persoInf.SetString("firstName", (string)process.GetParameter("FirstName"));
					param = (process.GetParameter("FatherName") as string);
					if (param != null)
						persoInf.SetString("patronymic", param);
					// Spaces and hyphens are removed from the snils, so "123-456-789 01" becomes
					// "12345678901".
					persoInf.SetString("snils", ((string)process.GetParameter("snils")).Replace(" ", "").Replace("-", ""));
					persoInf.SetString("birthDate", ((DateTime)process.GetParameter("Birthday")).ToString("yyyy-MM-dd"));
					persoInf.SetString("gender", process.GetParameter("Sex").ToString());
					if (TokenCreateTime.AddMinutes(5) < DateTime.Now)
					{
						AcquireWriterLock();
						try
						{
							Token = GenerateToken();
						}
						finally
						{
							ReleaseWriterLock();
						}
					}
					//Формируем запрос
					req = new RestRequest("/snils-validate", Method.Post);
					// This request sets Content-Type but sends no charset header.
					req.AddHeader("Content-Type", "application/json");
					req.AddHeader("Authorization", Token);
					string reqStr = snilsOb.SerializeToJson(false);
					req.AddParameter("application/json", reqStr, ParameterType.RequestBody);
					response = restClient.Execute(req);
					WriteToLog(req, response);

					if (response.Headers != null)
					foreach (var par in response.Headers)
					{
						if (par.Name == "Resource-URI")
						{
							snilsReqId = par.Value.ToString();
							break;
						}
					}
					//Если в правильном формате
					if (response.StatusCode == HttpStatusCode.Accepted)
					{
						// Success again means 202 Accepted, with the Resource-URI value appended
						// after "OK".
						processOutput[process] = "OK" + snilsReqId;
						break;
					}
					processOutput[process] = response.Content;
					break;
			}
		}
	}
}
