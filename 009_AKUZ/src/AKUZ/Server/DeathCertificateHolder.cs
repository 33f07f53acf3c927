/*
 * Finds main causes of death by running an external acme.exe program, and sends an XML document to
 * a REST service for a logical check. Prepare routes each of the two process names to its method.
 * For causes of death, the mkb codes are written as fixed-width records to an input file, the
 * program is run, and its output file is parsed back into a code list. For the logical check, the
 * XML is base64-wrapped in JSON and posted with a freshly signed JWT. OnStart reads the token
 * settings and creates the shared RestClient, and OnStop disposes it, so DoRequest only works
 * between the two calls.
 */
using System;
using System.Collections.Generic;
using System.Text;
using VCLib.Common;
using VCLib.Entities.Holders;
using AKUZ.Entities;
using VCLib.Common.Logging;
using System.Xml.Serialization;
using System.Data;
using System.Xml.Linq;
using System.Xml.Schema;
using AKUZ.MessageObjects;
using System.Data.SqlTypes;
using Newtonsoft.Json;
using System.IO.Compression;
using System.IO;
using System.Linq;
using VCLib.SDProcessing;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using Microsoft.IdentityModel.Tokens;
using VCLib.Crypto.GostCryptography.Reflection;
using RestSharp;
using PriteTra.Common.UI;
using AKUZ.Common;
using PriteTra.Common;
using PHARM.Entities;
using PHARM.Entities.Expressions;
using VCLib.Expressions;
using FIAS.Entities;
using File = System.IO.File;

namespace AKUZ.Server
{
	/// <summary>
	//    Холдер работы со свидетельствами о смерти
	/// </summary>
	internal class DeathCertificateHolder : HolderBase
	{
		public const string HolderName = "DeathCertificateHolder";

		public static readonly ComponentKey Key = new ComponentKey("AKUZ", HolderName);

		private string ServiceAddress;
		/// <summary>
		/// Both values are re-read from holder parameters on every OnStart: CreateToken puts
		/// AuthorizationToken into the payload sub claim and looks up the signing certificate by
		/// Thumbprint.
		/// </summary>
		private string AuthorizationToken;
		private string Thumbprint;

		/// <summary>
		/// Created once in OnStart and kept until OnStop. It stays null when ServiceAddress is
		/// missing, which makes DoRequest throw.
		/// </summary>
		private RestClient restClient;

		public DeathCertificateHolder()
		{
			Description = "Холдер работы со свидетельствами о смерти";
		}

		/// <summary>
		/// Получить список ссылок
		/// </summary>
		/// <returns>Список ссылок</returns>
		public override IList<ComponentKey> GetReferences()
		{
			// Declares the holder-settings holder as a dependency on top of the base references.
			var references = base.GetReferences();
			references.Add(HolderSettingsHolder.Key);
			return references;
		}

		/// <summary>
		/// Получить ключи обрабатываемых процессов
		/// </summary>
		/// <returns></returns>
		public override List<ProcessKey> GetProcessKeys()
		{
			var processes = base.GetProcessKeys();
			// Each name added here has a matching case in Prepare.
			processes.Add(new ProcessKey("GetMainDeathCauseProcess"));
			processes.Add(new ProcessKey("LogicalCheckServiceSEMDProcess"));
			return processes;
		}

		/// <summary>
		/// Подготовка к выполнению заявки
		/// </summary>
		/// <param name="process">Парметры процесса</param>
		/// <param name="processOutput"></param>
		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			// Any other process name reaches the empty default and leaves processOutput untouched.
			switch (process.Name)
			{
				case "GetMainDeathCauseProcess":
					GetMainDeathCause(process, processOutput);
					break;
				case "LogicalCheckServiceSEMDProcess":
					LogicalCheckServiceSEMD(process, processOutput);
					break;
				default:
					break;
			}
		}

		#region IHolder members

		/// <summary>
		/// Действия выполняемые при старте компонента
		/// </summary>
		/// <param name="data">Параметры запуска компонента</param>
		protected override void OnStart(Dictionary<string, object> data)
		{
			base.OnStart(data);
			AuthorizationToken = GetParameterValue("AuthorizationToken");
			Thumbprint = GetParameterValue("CertificateThumbprint");

			// The null check keeps an existing client across repeated starts. OnStop nulls it, so
			// the next start builds a new client from the current address.
			if (restClient == null)
			{
				string address = GetParameterValue("ServiceAddress");
				if (string.IsNullOrEmpty(address))
				{
					TraceWrapper.WriteLine("DeathCertificateHolder: Отсутствует или пуст параметр холдера \"ServiceAddress\"");
					// Returning here leaves restClient null, so the logical check later fails in
					// DoRequest with a message that points to this log line.
					return;
				}

				// RestSharp's MaxTimeout is in milliseconds, so each request waits up to five
				// seconds.
				var clientO = new RestClientOptions(address)
				{
					MaxTimeout = 5000,
				};
				restClient = new RestClient(clientO);
			}
		}

		/// <summary>
		/// Действия выполняемые при остановке компонента 
		/// </summary>
		protected override void OnStop()
		{
			base.OnStop();
			restClient?.Dispose();
			restClient = null;
		}

		/// <summary>
		/// Определить основную причину смерти
		/// </summary>
		/// <param name="process">Процесс</param>
		/// <param name="processOutput">Буфер вывода</param>
		internal static void GetMainDeathCause(Process process, ProcessOutput processOutput)
		{
			try
			{
				// process.Object must be a string dictionary with all four keys. A missing key
				// throws, and the catch at the end wraps it.
				var parameters = (Dictionary<string, string>)process.Object;
				var mkb_a = parameters["mkb_a"];
				var mkb_b = parameters["mkb_b"];
				var mkb_v = parameters["mkb_v"];
				var mkb_g = parameters["mkb_g"];

				var sbInput = new StringBuilder();

				var acmepath = Configuration.GetMkbDetermineProgramPath();
				if (string.IsNullOrEmpty(acmepath))
				{
					throw new Exception("В конфигурационном файле не заданы настройки каталога с программой определения основных причин смерти.");
				}
				// acme.exe must sit directly in the configured folder, because that folder is also
				// the working directory it is started in.
				if (!File.Exists(acmepath + "\\acme.exe"))
				{
					throw new Exception("Каталог с программой определения основных причин смерти задан неверно.");
				}

				// Joins the first three codes with slashes, cuts trailing slashes and removes
				// dots. For example, "I21.9", "I25.1" and "" give "I21.9/I25.1/", then
				// "I21.9/I251" after trimming, then "I219/I251". An empty middle code keeps its
				// double slash, because only trailing slashes are trimmed.
				var mkbCode = string.Format("{0}/{1}/{2}", mkb_a, mkb_b, mkb_v).TrimEnd('/').Replace(".", string.Empty);
				// When mkb_g is given, an extra record with it appended after " &" is written
				// first. For example, mkbCode "I219/I251" and mkb_g "E11.9" give "I219/I251
				// &E119".
				if (!string.IsNullOrEmpty(mkb_g))
				{
					appendMkbString(string.Format("{0} &{1}", mkbCode, mkb_g).TrimEnd('/').Replace(".", string.Empty), sbInput);
				}
				// The plain combination is always written, so the input holds one or two records.
				appendMkbString(mkbCode, sbInput);

				var dataPath = Path.Combine(acmepath, "DATA");
				// Each run overwrites DATA\medbase.ain. The final line break added by AppendLine
				// is trimmed, so the file ends on the last record.
				File.WriteAllText(Path.Combine(dataPath, "medbase.ain"), sbInput.ToString().TrimEnd('\r', '\n'));

				// The input file name is passed as the only argument, resolved against acmepath,
				// and no window is created.
				var psi = new System.Diagnostics.ProcessStartInfo("acme.exe", "medbase.ain") { WorkingDirectory = acmepath, CreateNoWindow = true };
				var p = System.Diagnostics.Process.Start(psi);

				// If the program has not exited within the configured timeout, it is killed. The
				// caller then gets a GenerateMessageBoxOnClient process carrying a warning instead
				// of a code list.
				if (!p.WaitForExit(Configuration.GetMkbDetermineExecutionTimeout()))
				{
					var message = new ClientMessageBoxInfo
					{ Caption = "Опредение основной причины смерти", Text = "Не удалось выполнить определение основной причины смерти. Попробуйте позже.", Buttons = MessageBoxButtons.OK, Icon = MessageBoxIcon.Warning };
					processOutput[process] = new Process("GenerateMessageBoxOnClient", message);
					p.Kill();
					return;
				}

				var mkbList = new List<string>();
				// The result is read from DATA\medbase.tin in the same folder as the input file.
				using (var sr = new StreamReader(Path.Combine(dataPath, "medbase.tin")))
				{
					while (!sr.EndOfStream)
					{
						string data = sr.ReadLine();
						// Each output line has the fixed record prefix removed and its leading
						// blanks trimmed. The text before the first remaining space is taken as
						// the code.
						data = data.Replace("0000NC000000100011000        200420041110         ", string.Empty).TrimStart();
						data = data.Remove(data.IndexOf(" "));
						// A code equal to an input code with its dots removed is mapped back to
						// the caller's dotted spelling. For example, "I219" becomes "I21.9" when
						// mkb_a is "I21.9". Any other code stays without dots.
						if (!string.IsNullOrEmpty(mkb_a) && string.Equals(data, mkb_a.Replace(".", string.Empty)))
							data = mkb_a;
						if (!string.IsNullOrEmpty(mkb_b) && string.Equals(data, mkb_b.Replace(".", string.Empty)))
							data = mkb_b;
						if (!string.IsNullOrEmpty(mkb_v) && string.Equals(data, mkb_v.Replace(".", string.Empty)))
							data = mkb_v;
						if (!string.IsNullOrEmpty(mkb_g) && string.Equals(data, mkb_g.Replace(".", string.Empty)))
							data = mkb_g;
						mkbList.Add(data);
					}
				}
				// The list keeps the line order of the output file.
				processOutput[process] = mkbList;
			}
			catch (Exception ex)
			{
				// Configuration checks, file errors and process errors all reach the caller as one
				// exception with the original as InnerException. The timeout path returns a
				// message box instead.
				throw new Exception("Произошла ошибка работы с приложением определения основной причины смерти", ex);
			}
		}

		/// <summary>
		/// Builds one input record: a fixed prefix, the code string padded with spaces to at least
		/// 120 characters, and a fixed suffix followed by a line break.
		/// </summary>
		private static void appendMkbString(string mkbString, StringBuilder inputBuilder)
		{
			inputBuilder.Append("0000NC000000100011000        200420049999         ");
			inputBuilder.Append(mkbString.PadRight(120));
			inputBuilder.AppendLine("U  1 999999999999                                  4600000000                             q");
		}


		/// <summary>
		/// Логическая проверка СЭМД в ФРМСС
		/// </summary>
		/// <param name="process">Процесс</param>
		/// <param name="processOutput">Буфер вывода</param>
		internal void LogicalCheckServiceSEMD(Process process, ProcessOutput processOutput)
		{
			try
			{
				// process.Object must be the SEMD XML as a string.
				var xml = (string)process.Object;
				// Nothing from the service response is written to processOutput.
				SendLogicaValidRequestToService(xml);
			}
			catch (Exception ex)
			{
				throw new Exception("Произошла ошибка при логической проверке СЭМД в ФРМСС", ex);
			}
		}


		/// <summary>
		/// Отправка СЭМД на логическую проверку
		/// </summary>
		/// <param name="semd">СЭМД</param>
		private void SendLogicaValidRequestToService(string semd)
		{
			// The XML is encoded as UTF-8 and then base64, and it travels as the document field of
			// the JSON body.
			var semaBase64 = Convert.ToBase64String(Encoding.UTF8.GetBytes(semd));
			var requestbase = new LogicalValidRequest()
			{
				document = semaBase64
			};
			var json = JsonConvert.SerializeObject(requestbase);

			// A new token is signed for every request, and DoRequest sends it as the Authorization
			// header.
			var token = "Bearer " + CreateToken();//Заголовок

			var response = DoRequest(@"/mcd/xslt", token, Method.Post, json);
		}

		/// <summary>
		/// Формирование токена для запросов к сервису
		/// </summary>
		/// <returns></returns>
		public string CreateToken()
		{
			X509Certificate2 cert = GetSertificate(Thumbprint);
			if (cert == null)
			{
				throw new Exception("По заданному отпечатку сертификат не найден.");
			}
			// x5c carries the certificate's DER bytes in standard base64, while the three token
			// parts themselves use base64url.
			header head = new header();
			head.alg = "RS256";
			head.x5c = new string[] { Convert.ToBase64String(cert.Export(X509ContentType.Cert)) };
			payload pl = new payload();
			pl.sub = AuthorizationToken;
			pl.aud = "https://ips-test.telritec.ru";
			// iat and exp are derived from the same UTC instant, so exp is five minutes after iat.
			DateTime dt = DateTime.UtcNow;
			pl.iat = dt.UTCDateTimeToUnixTimeSeconds();
			pl.exp = dt.AddMinutes(5).UTCDateTimeToUnixTimeSeconds();
			var header = Base64UrlEncoder.Encode(JsonConvert.SerializeObject(head));
			var payload = Base64UrlEncoder.Encode(JsonConvert.SerializeObject(pl));
			// The signature covers the text header.payload, and the returned token is
			// header.payload.signature.
			string input = $"{header}.{payload}";

			var privateKey = cert.GetPrivateKeyAlgorithm();
			// Only RSA keys are accepted. Signing uses SHA-256 with PKCS#1 v1.5 padding, matching
			// the RS256 header.
			if (privateKey is RSA rsaAlgorithm)
			{
				var sign = rsaAlgorithm.SignData(Encoding.UTF8.GetBytes(input), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
				return $"{input}.{Base64UrlEncoder.Encode(sign)}";
			}
			else
			{
				throw new Exception("Сертификат должен быть RSA.");
			}
		}

		/// <summary>
		/// Searches the current user's personal store by thumbprint and returns the first match, or
		/// null when nothing matches. The store is closed in finally, even when Find throws.
		/// </summary>
		private static X509Certificate2 GetSertificate(string thumbprint)
		{
			X509Certificate2 cert = null;
			X509StoreHelper objX509StoreHelper = new X509StoreHelper(StoreName.My, StoreLocation.CurrentUser);
			objX509StoreHelper.Open(OpenFlags.ReadOnly);
			try
			{
				X509Certificate2Collection result = objX509StoreHelper.Find(X509FindType.FindByThumbprint, thumbprint, false);
				if (result.Count > 0)
				{
					cert = result[0];
				}
			}
			finally
			{
				objX509StoreHelper.Close();
			}
			return cert;
		}

		/// <summary>
		/// Выполняет запрос к конечной точке
		/// </summary>
		/// <param name="url">адрес конечной точки</param>
		/// <param name="authorization">Авторизация</param>
		/// <param name="method">Метод (POST,GET,...)</param>
		/// <param name="message">Тело сообщения</param>
		/// <returns></returns>
		private RestResponse DoRequest(string url, string authorization, Method method, string message)
		{
			// restClient is null when OnStart found no ServiceAddress, or after OnStop.
			if (restClient != null)
			{
				var request = new RestRequest(url, method);
				request.AddHeader("Authorization", authorization);
				request.AddHeader("Content-Type", "application/json");
				request.AddHeader("charset", "utf-8");
				// The JSON string is sent unchanged as the request body.
				request.AddParameter("application/json", message, ParameterType.RequestBody);
				try
				{
					// HTTP error statuses come back inside the RestResponse. Only exceptions
					// thrown by Execute are caught here; they are logged with the base URL and
					// path and turned into a null return.
					return restClient.Execute(request);
				}
				catch (Exception ex)
				{
					TraceWrapper.WriteLine(string.Format("Exception:{0} Request:{1}{2}", ex, restClient.Options.BaseUrl, url), HolderName, LogLevel.Error);
				}
				return null;

			}
			else
			{
				throw new Exception("DeathCertificateHolder - Не удалось создать подключение к сервису(См. лог сервера)!");
			}
		}
		#endregion
	}
}
