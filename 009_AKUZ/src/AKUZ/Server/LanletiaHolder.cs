/*
 * Serves three named processes for a remote article service: a daily news digest, an article
 * search by symptoms and diagnosis code, and the fetch of one article as HTML. Prepare dispatches
 * on the process name. Each branch first obtains a bearer token through TryGetToken, then calls
 * Response with a relative URL carrying the user's SNILS. TryGetToken builds the token as a
 * JWT-style string signed with a certificate's private key and caches it per user for five
 * minutes. The token cache and its lock event are static and shared by all instances, and the
 * event only exists after OnStart has run.
 */
using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.MessageObjects;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Threading;
using HtmlSharp;
using HtmlSharp.Elements;
using GostCryptography.Base;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Web;
using VCLib.Common;
using VCLib.Common.Logging;
using VCLib.Crypto.GostCryptography.Reflection;
using VCLib.Exceptions;
using VCLib.SDProcessing;
using Process = VCLib.Common.Process;
using VCLib.Server;

namespace AKUZ.Server
{
	/// <summary>
	/// Holder that answers the UpdateLanletiaNews, GetLanletiaArticlesSelection and
	/// GetLanletiaArticle processes through a REST client created at start.
	/// </summary>
	class LanletiaHolder : HolderBase
	{
		#region fields and properties

		public static readonly ComponentKey Key = new ComponentKey("AKUZ", "LanletiaHolder");

		/// <summary>
		/// Gates all diagnostic tracing in this class; failures are silent in the log unless the
		/// switch is on.
		/// </summary>
		private static BooleanSwitch LanletiaNewsLog = BooleanSwitchHolder.Create("LanletiaNewsLog", "Лог сервиса ФНСИ Алгом");

		/// <summary>
		/// Maps a user id string to a ready "Bearer ..." header value; entries are added with a
		/// five-minute expiry, matching the token's own exp claim.
		/// </summary>
		private static AutoDeletedObjectsCache<string, string> tokenCache = new AutoDeletedObjectsCache<string, string>();

		/// <summary>
		/// Initially signalled, so it works as a mutex around token generation; it is recreated on
		/// every OnStart, and TryGetToken fails if called before the first start.
		/// </summary>
		public static AutoResetEvent autoResetEvent;

		/// <summary>
		/// Null until OnStart finds a non-empty "Url" parameter; Response throws while it is null.
		/// </summary>
		private RestClient restClient;

		#endregion // fields and properties

		#region Overridden functions

		/// <summary>
		/// Adds the three process names that the switch in Prepare handles; a key added here with
		/// no matching case does nothing in Prepare.
		/// </summary>
		public override List<ProcessKey> GetProcessKeys()
		{
			List<ProcessKey> keys = base.GetProcessKeys();
			keys.Add(new ProcessKey("UpdateLanletiaNews"));
			keys.Add(new ProcessKey("GetLanletiaArticlesSelection"));
			keys.Add(new ProcessKey("GetLanletiaArticle"));
			return keys;
		}

		/// <summary>
		/// Registers the shared token cache as a loop thread so the host runs it alongside the base
		/// threads.
		/// </summary>
		public override System.Collections.Generic.Dictionary<string, SafeLoopThread> GetThreads()
		{
			System.Collections.Generic.Dictionary<string, SafeLoopThread> dic = base.GetThreads();
			dic.Add(tokenCache.ThreadName, tokenCache);
			return dic;
		}

		/// <summary>
		/// Creates the lock event and starts the token cache before building the client, so token
		/// calls work even when the client cannot be built.
		/// </summary>
		protected override void OnStart(System.Collections.Generic.Dictionary<string, object> data)
		{
			base.OnStart(data);

			autoResetEvent = new AutoResetEvent(true);

			tokenCache.Start();
			if (this.restClient == null)
			{
				string url = CI.GetParameterValue("Url");
				if (string.IsNullOrEmpty(url))
				{
					TraceWrapper.WriteLine($"{nameof(LanletiaHolder)}: Отсутствует или пуст параметр холдера \"Url\"");
					return;
				}
				// MaxTimeout is in milliseconds, so each request may take up to ten seconds.
				RestClientOptions options = new RestClientOptions(url) { MaxTimeout = 10000 };
				this.restClient = new RestClient(options);
			}
		}

		/// <summary>
		/// Disposes and clears the client; a later OnStart builds a new one from the current "Url"
		/// parameter.
		/// </summary>
		protected override void OnStop()
		{
			base.OnStop();
			if (this.restClient != null)
			{
				this.restClient.Dispose();
			}
			this.restClient = null;
		}

		/// <summary>
		/// Reads the user's SNILS and id and the holder's certificate thumbprint and URL, throws if
		/// either holder parameter is empty, and then runs the branch named by process.Name.
		/// </summary>
		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			string snils = (string)process.GetParameterValue("currentUserSnils");
			Guid userId = (Guid)process.GetParameterValue("userId");
			// Shared fallback and result object for the single-article branch.
			DataObject nullData = DataObject.GetNewInstance("German");
			// Берём из параметров холдера один и тот же путь к сертификату, используемый как для выдачи токена, так и для запросов
			string certificateThumbprint = CI.GetParameterValue("CertificateThumbprint");
			if (string.IsNullOrEmpty(certificateThumbprint))
			{
				throw new Exception("Отсутствует или пуст параметр холдера \"CertificateThumbprint\"");
			}
			string url = CI.GetParameterValue("Url");
			if (string.IsNullOrEmpty(url))
			{
				throw new Exception("Отсутствует или пуст параметр холдера \"Url\"");
			}
			// The token audience keeps only the scheme, host and any non-default port of the
			// configured URL, dropping path and query.
			string aud = new Uri(url).GetLeftPart(UriPartial.Authority);
			String token;
			string result;
			StringBuilder subcategories;
			StringBuilder reminds;
			StringBuilder articleSelection;

			switch (process.Name)
			{
				#region UpdateLanletiaNews

				case "UpdateLanletiaNews":
					{
						// Looks up the newest digest saved for this user; if it was created today
						// or later, the process ends as "correct" without calling the service.
						Query query = new Query();
						query.EntityName = "AKUZ.NEWS_BOX_LANLETIA";
						query.ReturnAttributes.Add(new Path(NEWS_BOX_LANLETIA.siaDateCreate));
						query.AddLexemToOrderBy(new Path(NEWS_BOX_LANLETIA.siaDateCreate), true);
						query.Condition = new Criterion(new Path(NEWS_BOX_LANLETIA.sipRecipient), new ConstOperand(userId));
						query.Top = 1;
						QueryResult qr = query.Run();
						if (qr.Count > 0 && ((NEWS_BOX_LANLETIA)qr[0]).DateCreate.Value.Date >= DateTime.Now.Date)
						{
							TraceWrapper.WriteLine("Подборка новостей сегодня уже обновлялась.", "UpdateLanletiaNews.AlreadyUpdated");
							processOutput[process] = "correct";
							return;
						}

						// On token failure this branch returns without setting any output.
						if (!TryGetToken(userId.ToString(), "UpdateLanletiaNews", certificateThumbprint, aud, out token))
						{
							return;
						}
						// Response throws on a non-OK status or blank body, so the empty check
						// below only guards against an empty string passing through.
						result = this.Response(token, "/news?doc_id=" + snils, "UpdateLanletiaNews");
						if (string.IsNullOrEmpty(result))
						{
							return;
						}
						subcategories = new StringBuilder();
						reminds = new StringBuilder();
						articleSelection = new StringBuilder();

						try
						{
							// Any exception while reading the JSON or parsing a date abandons the
							// whole digest and leaves the output unset.
							DataObjectList articles = DataObject.GetFromJson(result).GetList("articles");
							foreach (DataObject article in articles)
							{
								// Each article is sorted by its "category": recommendations,
								// subscriptions, or anything else; all text is HTML-encoded and
								// the link is attribute-encoded.
								string subcategory = "";
								if (!article.IsNullOrEmpty("subcategory"))
								{
									subcategory = HttpUtility.HtmlEncode(article.GetString("subcategory")) + ". ";
								}
								string link = HttpUtility.HtmlAttributeEncode(article.GetString("link"));
								string title = HttpUtility.HtmlEncode(article.GetString("title"));
								// блок с новостями по подпискам (список ссылок на страницы подборки)
								if (article.GetString("category").Equals("Рекомендации"))
								{
									if (!article.IsNullOrEmpty("reminders"))
									{
										string remind = "";
										// The 1900 start date lets any real timestamp win, so the
										// loop keeps the text of the latest reminder; equal
										// timestamps keep the first one seen.
										DateTime updateTime = new DateTime(1900, 01, 01);
										foreach (DataObject dataObject in article.GetList("reminders"))
										{
											if (DateTime.Parse(dataObject.GetString("timestamp")) > updateTime)
											{
												updateTime = DateTime.Parse(dataObject.GetString("timestamp"));
												remind = HttpUtility.HtmlEncode(dataObject.GetString("text"));
											}
										}
										// Day, month and year are printed without leading zeros,
										// so day 5 of month 3 shows as 5.3 followed by the year.
										reminds.Append(
											$"<li><a href=\"{link}\">{subcategory}{title}</a> " +
											$"Обновление от {updateTime.Day}.{updateTime.Month}.{updateTime.Year}: {remind}</li>\n");
									}
									else if (!article.IsNullOrEmpty("last_updated_at"))
									{
										reminds.Append("<li><a href=\"" + link + "\">" + subcategory + title);
										DateTime last_updated_at = DateTime.Parse(article.GetString("last_updated_at"));
										reminds.Append($"</a> Обновление от {last_updated_at.Day}.{last_updated_at.Month}.{last_updated_at.Year}</li>\n");
									}
									else
									{
										reminds.Append("<li><a href=\"" + link + "\">" + subcategory + title + "</a></li>\n");
									}
								}
								else if (article.GetString("category").Equals("Подписки"))
								{
									subcategories.Append("<li>" + subcategory + "<a href=\"" + link + "\">" + title + "</a></li>\n");
								}
								else
								{
									articleSelection.Append("<li>" + subcategory + "<a href=\"" + link + "\">" + title + "</a></li>\n");
								}
							}
						}
						catch
						{
							if (LanletiaNewsLog.Enabled)
							{
								TraceWrapper.WriteLine("Не удается пропарсить подборку статей.", "UpdateLanletiaNews.ParseError");
							}
							return;
						}

						// Sections appear in a fixed order of subscriptions, recommendations, then
						// uncategorized, regardless of the order of articles in the JSON, and
						// empty sections are left out.
						StringBuilder htmlFile = new StringBuilder();
						if (subcategories.Length != 0)
						{
							htmlFile.Append($"<p><strong>Подписки</strong></p>\n<ul>{subcategories}</ul>\n");
						}
						if (reminds.Length != 0)
						{
							htmlFile.Append($"<p><strong>Рекомендации</strong></p>\n<ul>{reminds}</ul>\n");
						}
						if (articleSelection.Length != 0)
						{
							htmlFile.Append($"<p><strong>Без категории</strong></p>\n<ul>{articleSelection}</ul>\n");
						}

						// A response with no usable articles still counts as success, but nothing
						// is saved, so the next run for this user calls the service again.
						if (htmlFile.Length == 0)
						{
							if (LanletiaNewsLog.Enabled)
							{
								TraceWrapper.WriteLine("Веб-сервис ФНСИ Алгом не прислал ни одной новости.", "UpdateLanletiaNews.NoNews");
							}
							processOutput[process] = "correct";
							return;
						}

						// Saves the digest as an unread, unpinned entry for the user; its creation
						// time is the one the date check at the start of this branch compares
						// against.
						NEWS_BOX_LANLETIA instance = (NEWS_BOX_LANLETIA)BaseObject.GetInstance("AKUZ.NEWS_BOX_LANLETIA", true);
						instance.DateCreate.Value = LocalConfiguration.GetDateTime();
						instance.Description.Value = "Подборка статей из ФНСИ Алгом";
						instance.Pinned.Value = false;
						instance.Recipient = (VCLib.Entities.BASE_USERS)BaseObject.GetInstance("VCLib.BASE_USERS", userId);
						instance.Readed.Value = false;
						instance.Html.Value = htmlFile.ToString();
						instance.Save();
						processOutput[process] = "correct";
						return;
					}

				#endregion  // UpdateLanletiaNews

				#region GetLanletiaArticlesSelection

				case "GetLanletiaArticlesSelection":
					{
						// Either search term may be empty; each non-empty term is searched
						// separately and fills its own list in the returned XML.
						string symptoms = (string)process.GetParameterValue("symptoms");
						string mkb = (string)process.GetParameterValue("mkb");
						DataObject dataObject = DataObject.GetNewInstance("German");
						DataObjectList symptomList = dataObject.SetList("LanletiaArticlesSymptoms");
						DataObjectList mkbList = dataObject.SetList("LanletiaArticlesMkb");

						// On token failure the caller still receives XML, with blank HTML and a
						// default title, and without the two lists.
						if (!TryGetToken(userId.ToString(), "GetLanletiaArticlesSelection", certificateThumbprint, aud, out token))
						{
							dataObject.SetString("html", blancHtml);
							dataObject.SetString("title", "New document");
							processOutput[process] = dataObject.Xml;
							return;
						}

						if (!string.IsNullOrEmpty(symptoms))
						{
							result = this.Response(token, "/search?doc_id=" + snils + "&query=" + HttpUtility.UrlEncode(symptoms), "GetArticlesSelection");
							if (!string.IsNullOrEmpty(result))
							{

								// Parse rethrows on malformed JSON, so such an error leaves
								// Prepare as an exception rather than as an empty list.
								List<string[]> list = Parse(result);
								if (list.Count != 0)
								{
									// A header row is added before the results; its title is
									// indented with spaces and its other fields are blank.
									DataObject article = symptomList.Add("Article");
									article.SetString("Title", "        Поиск по симптомам и жалобам:");
									article.SetString("published_at", "");
									article.SetString("last_update_at", "");
									article.SetString("baseID", "");
									foreach (string[] a in list)
									{
										DataObject b = symptomList.Add(a[0]);
										b.SetString("Title", a[0]);
										b.SetString("published_at", a[1]);
										b.SetString("last_update_at", a[2]);
										b.SetString("baseID", a[3]);
									}
								}
							}
						}

						if (!string.IsNullOrEmpty(mkb))
						{
							result = this.Response(token, "/search?doc_id=" + snils + "&query=" + HttpUtility.UrlEncode(mkb), "GetArticlesSelection");
							if (!string.IsNullOrEmpty(result))
							{
								List<string[]> list = Parse(result);
								if (list.Count != 0)
								{
									DataObject article = mkbList.Add("Article");
									article.SetString("Title", "        Поиск по коду МКБ:");
									article.SetString("published_at", "");
									article.SetString("last_update_at", "");
									// This header row carries "type" as baseID, while the symptom
									// header carries an empty string, so the two headers can be
									// told apart.
									article.SetString("baseID", "type");
									foreach (string[] a in list)
									{
										DataObject b = mkbList.Add(a[0]);
										b.SetString("Title", a[0]);
										b.SetString("published_at", a[1]);
										b.SetString("last_update_at", a[2]);
										b.SetString("baseID", a[3]);
									}
								}
							}
						}
						processOutput[process] = dataObject.Xml;
						return;
					}

				#endregion  // GetLanletiaArticlesSelection

				#region GetLanletiaArticle

				case "GetLanletiaArticle":
					{
						// base_id is appended to the query string as given, with no URL encoding.
						string base_id = (string)process.GetParameterValue("base_id");

						if (!TryGetToken(userId.ToString(), "GetLanletiaArticle", certificateThumbprint, aud, out token))
						{
							nullData.SetString("html", blancHtml);
							nullData.SetString("title", "New document");
							processOutput[process] = nullData.Xml;
							return;
						}

						// Each early return below sends blank HTML with the title "New document".
						string json = this.Response(token, "/article?doc_id=" + snils + "&base_id=" + base_id, "GetArticlesSelection");
						if (string.IsNullOrEmpty(json))
						{
							nullData.SetString("html", blancHtml);
							nullData.SetString("title", "New document");
							processOutput[process] = nullData.Xml;
							return;
						}

						// Replaces the quoted Cyrillic key names with bare Latin identifiers
						// before deserializing; the replacements leave the quotes out.
						json = json.Replace("\u0022Предыдущие авторы\u0022", "previous_authors");
						json = json.Replace("\u0022Копирайт\u0022", "сopyright");
						json = json.Replace("\u0022Под редакцией\u0022", "edited_by");
						json = json.Replace("\u0022Авторы\u0022", "authors");

						// Any occurrence of the substring "message" anywhere in the body,
						// including article text, leads to the blank result.
						if (json.Contains("message"))
						{
							nullData.SetString("html", blancHtml);
							nullData.SetString("title", "New document");
							processOutput[process] = nullData.Xml;
							return;
						}

						// The Article object is only used to fill the template; the final output
						// of this branch is the nullData XML set at the end.
						Common.Article article = JsonConvert.DeserializeObject<Article>(json);
						processOutput[process] = JsonConvert.DeserializeObject<Article>(json);

						string htmlArticle = string.Empty;

						// English fields are used whenever the English title is non-empty;
						// otherwise every field comes from the base language.
						if (!string.IsNullOrEmpty(article.item.title_eng))
						{
							nullData.SetString("title", article.item.title_eng);
							// "sections_title" must be replaced before "title" and "sections";
							// otherwise it would become "sections_{0}" and then "{2}_{0}". After
							// the chain, the template holds {0} to {3} for string.Format.
							htmlArticle = string.Format(articleshablon.Replace("sections_title", "{1}").Replace("title", "{0}").Replace("sections", "{2}").Replace("published_at", "{3}"),
								article.item.title_eng, article.item.sections_title_eng, article.item.sections_eng, article.item.published_at);
						}
						else
						{
							nullData.SetString("title", article.item.title);
							htmlArticle = string.Format(articleshablon.Replace("sections_title", "{1}").Replace("title", "{0}").Replace("sections", "{2}").Replace("published_at", "{3}"),
								article.item.title, article.item.sections_title, article.item.sections, article.item.published_at);
						}

						// Quotes unquoted media sources and rewrites video and audio tags before
						// the HTML is stored.
						this.NormalizeLinks(ref htmlArticle);
						nullData.SetString("html", htmlArticle);

						processOutput[process] = nullData.Xml;
						return;
					}

					#endregion // GetLanletiaArticle

			}
		}

		/// <summary>
		/// Edits html in place. It first adds a missing opening quote after src= for https sources,
		/// then swaps each video or audio tag that has a src for an object player element pointing
		/// at that source.
		/// </summary>
		private void NormalizeLinks(ref string html)
		{
			html = html.Replace("src=https://devmz.lanletia.ru", "src=\"https://devmz.lanletia.ru");
			html = html.Replace("src=https://lanletia.rt-eu.ru", "src=\"https://lanletia.rt-eu.ru");

			// Covers any https source; the two host-specific replacements above are special cases
			// of this rule.
			html = html.Replace("src=https://", "src=\"https://");
			try
			{
				HtmlParser parser = new HtmlParser();
				var doc = parser.Parse(html);
				var videos = doc.FindAll("video");
				var audios = doc.FindAll("audio");

				// Keys are the original markup of each media tag and values are the replacement
				// markup. Replacement happens only after both loops, so an exception from Add (two
				// identical tags) or from the parser leaves only the quote fixes.
				Dictionary<string, string> v = new Dictionary<string, string>();
				foreach (var item in videos)
				{
					foreach (TagAttribute i in item.Attributes)
					{
						if (i.Name == "src")
						{
							string s = "<object classid=\"CLSID:6BF52A52-394A-11d3-B153-00C04F79FAA6\" id=\"player\" width=\"475\" height=\"408\"><param name=\"url\" value=\"" + i.Value + "\"/><param name=\"src\" value=\"" + "\"/><param name=\"showcontrols\" value=\"true\"/><param name=\"autostart\" value=\"true\"/></object>";
							v.Add(item.ToStringOrigin(), s);
						}
					}
				}

				foreach (var item in audios)
				{
					foreach (TagAttribute i in item.Attributes)
					{
						if (i.Name == "src")
						{
							string s = "<object classid=\"CLSID:6BF52A52-394A-11d3-B153-00C04F79FAA6\" id=\"player\" width=\"475\" height=\"408\"><param name=\"url\" value=\"" + i.Value + "\"/><param name=\"src\" value=\"" + "\"/><param name=\"showcontrols\" value=\"true\"/><param name=\"autostart\" value=\"true\"/></object>";
							v.Add(item.ToStringOrigin(), s);
						}
					}
				}

				// String.Replace swaps every occurrence of a tag's exact original markup, not just
				// the first.
				if (v.Count > 0)
				{
					foreach (KeyValuePair<string, string> item in v)
					{
						html = html.Replace(item.Key, item.Value);
					}
				}
			}
			catch { }
		}

		#endregion // Overridden functions

		#region Methods

		/// <summary>
		/// Returns a cached token for the user, or generates, caches and returns a new one. It
		/// returns false when no certificate is found, when signing fails twice, or when the cache
		/// refuses the entry.
		/// </summary>
		public static bool TryGetToken(string username, string log, string thumbprint, string aud, out string token)
		{
			// Fast path without the lock; most calls within a token's five-minute life end here.
			if (tokenCache.TryGetValue(username, out token))
			{
				return true;
			}
			bool result = false;
			// Only one thread at a time generates tokens; the cache is checked again inside
			// because another thread may have added this user's token while this one waited.
			autoResetEvent.WaitOne();
			try
			{
				if (tokenCache.TryGetValue(username, out token))
				{
					return true;
				}
				X509Certificate2 certificate;
				// An empty or unknown thumbprint returns false; a store error propagates, and the
				// finally block still releases the lock.
				if (!TryGetCertificate(log, thumbprint, out certificate))
				{
					return false;
				}
				// Two attempts: a failed first attempt is logged and retried, and a failed second
				// one leaves result false.
				for (int i = 0; i < 2; i++)
				{
					DateTime dateTime = DateTime.Now;
					if (!TryGenerateToken(certificate, log, aud, out token))
					{
						if (i == 0)
						{
							if (LanletiaNewsLog.Enabled)
							{
								TraceWrapper.WriteLine("Не удалось авторизоваться в первый раз.", log);
							}
						}
						else
						{
							if (LanletiaNewsLog.Enabled)
							{
								TraceWrapper.WriteLine("Дважды не удалось авторизоваться.", log);
							}
							result = false;
						}
					}
					else
					{
						// The cache entry's expiry is taken from just before signing, so it lapses
						// no later than the token's own exp claim.
						if (!tokenCache.TryAdd(username, token, dateTime.AddMinutes(5.0)))
						{
							break;
						}
						result = true;
						break;
					}
				}
			}
			finally
			{
				// Released on every path, including exceptions, so other threads are never left
				// blocked.
				autoResetEvent.Set();
			}
			return result;
		}

		/// <summary>
		/// Looks for the thumbprint in both the current-user and local-machine personal stores. A
		/// match in the local-machine store wins, and the first match in a store is taken.
		/// </summary>
		private static bool TryGetCertificate(string log, string thumbprint, out X509Certificate2 certificate)
		{

			certificate = null;

			// Создаем помощника для работы с хранилищами
			X509StoreHelper storeHelperCurrentUser = new X509StoreHelper(StoreName.My, StoreLocation.CurrentUser);
			X509StoreHelper storeHelperLocalMachine = new X509StoreHelper(StoreName.My, StoreLocation.LocalMachine);

			// Проверяем, передан ли отпечаток
			if (string.IsNullOrEmpty(thumbprint))
			{
				if (LanletiaNewsLog.Enabled)
				{
					TraceWrapper.WriteLine("Отсутствует отпечаток сертификата.", log);
				}
				return false;
			}

			try
			{
				// Открываем хранилища для чтения
				storeHelperCurrentUser.Open(OpenFlags.ReadOnly);
				// Store or search exceptions are logged and rethrown, so the caller sees them
				// rather than a false result.
				storeHelperLocalMachine.Open(OpenFlags.ReadOnly);

				// Ищем сертификат в хранилищах по отпечатку
				var certificatesCurrentUser = storeHelperCurrentUser.Find(X509FindType.FindByThumbprint, thumbprint, false);
				var certificatesLocalMachine = storeHelperLocalMachine.Find(X509FindType.FindByThumbprint, thumbprint, false);

				// Сначала проверяем хранилище LocalMachine
				if (certificatesLocalMachine.Count > 0)
				{
					certificate = certificatesLocalMachine[0];
				}
				// Если в LocalMachine не найден, проверяем CurrentUser
				else if (certificatesCurrentUser.Count > 0)
				{
					certificate = certificatesCurrentUser[0];
				}
				else
				{
					if (LanletiaNewsLog.Enabled)
					{
						TraceWrapper.WriteLine("Не удалось найти сертификат.", log);
					}
					return false;
				}
			}
			catch
			{
				if (LanletiaNewsLog.Enabled)
				{
					TraceWrapper.WriteLine("Не удалось получить сертификат.", log);
				}
				throw; // Пробрасываем исключение далее
			}

			return true;
		}

		/// <summary>
		/// Builds a JWT-style string: Base64url header with the algorithm name and the DER
		/// certificate in x5c, a dot, the Base64url payload, a dot, and the Base64url signature
		/// over the first two parts, prefixed with "Bearer ".
		/// </summary>
		private static bool TryGenerateToken(X509Certificate2 certificate, string log, string aud, out string token)
		{
			#region formation

			// A missing client entity id throws instead of returning false, so the exception
			// passes through TryGetToken to the caller.
			if (string.IsNullOrEmpty(Configuration.FederalServiceClientEntityId()))
			{
				throw new ClientInformationException("Идентификатор РМИС для взаимодействия с Алгом " +
					"(FederalServiceClientEntityId) не задан.", "Ошибка выполнения операции");
			}
			DateTime utcNow = DateTime.UtcNow;

			token = "Bearer ";
			// создание заголовка и полезной нагрузки
			string algorithm = certificate.SignatureAlgorithm.Value;
			HashAlgorithmName hash = HashAlgorithmName.SHA256;
			string encryption = "RS256";
			switch (algorithm)
			{
				case "1.2.840.113549.1.1.5": // SHA1withRSA
					hash = HashAlgorithmName.SHA1;
					encryption = "RS1"; //RFC 3447
					break;
				case "1.2.840.113549.1.1.12": // SHA384withRSA
					hash = HashAlgorithmName.SHA384;
					encryption = "RS384"; //RFC 7518
					break;
				case "1.2.840.113549.1.1.13": // SHA512withRSA
					hash = HashAlgorithmName.SHA512;
					encryption = "RS512"; //RFC 7518
					break;
				case "1.2.840.113549.1.1.4": // MD5withRSA (desupported)
					hash = HashAlgorithmName.MD5;
					encryption = "";
					break;
				case "1.2.840.113549.1.1.11": // SHA256withRSA
				default:
					break;
			}

			header header = new header
			{
				alg = encryption,

				x5c = new[]
				{
					Convert.ToBase64String(certificate.Export(X509ContentType.Cert))
				},
			};

			// iat and exp are computed from the same UTC instant, five minutes apart.
			payload payload = new payload
			{
				sub = Configuration.FederalServiceClientEntityId(),
				aud = aud,
				iat = U.UTCDateTimeToUnixTimeSeconds(utcNow),
				exp = U.UTCDateTimeToUnixTimeSeconds(utcNow.AddMinutes(5))
			};

			var h = Base64UrlEncoder.Encode(JsonConvert.SerializeObject(header));
			var p = Base64UrlEncoder.Encode(JsonConvert.SerializeObject(payload));
			var input = h + "." + p;

			// The hash chosen above applies only to RSA, which signs with PKCS#1 v1.5 padding; the
			// GOST branch signs the same input bytes without it.
			AsymmetricAlgorithm privateKey = certificate.GetPrivateKeyAlgorithm();
			if (privateKey is RSA)
			{
				byte[] signature = ((RSA)privateKey).SignData(Encoding.UTF8.GetBytes(input), hash, RSASignaturePadding.Pkcs1);
				token += input + "." + Base64UrlEncoder.Encode(signature);
			}
			else if (privateKey is GostAsymmetricAlgorithm)
			{
				var signature = ((GostAsymmetricAlgorithm)privateKey).CreateSignature(Encoding.UTF8.GetBytes(input));

				token += input + "." + Base64UrlEncoder.Encode(signature);
			}
			else
			{
				if (LanletiaNewsLog.Enabled)
				{
					TraceWrapper.WriteLine("Не удалось получить приватный ключ.", log + ".KeyIsNotRSA");
				}
				return false;
			}

			#endregion
			return true;
		}

		/// <summary>
		/// Sends a GET for the relative url with the given Authorization value and returns the
		/// body. It never returns an empty body: a non-OK status or blank content throws, and so
		/// does a missing client.
		/// </summary>
		private string Response(string token, string url, string log)
		{
			if (this.restClient != null)
			{
				RestRequest request = new RestRequest(url);
				request.AddHeader("Accept", "application/json");
				request.AddHeader("Authorization", token);

				if (LanletiaNewsLog.Enabled)
				{
					TraceWrapper.WriteLine("Логирование запроса - URL:" + url + " RequestType: Get", log + ".Request");
				}
				RestResponse response = restClient.Execute(request);
				// When the body is a JSON string it is unwrapped into the message; any other body
				// is used as is, and a blank body becomes a fixed text.
				if (response.StatusCode != System.Net.HttpStatusCode.OK || string.IsNullOrWhiteSpace(response.Content))
				{
					string message;
					try
					{
						message = JsonConvert.DeserializeObject<string>(response.Content);
					}
					catch
					{
						message = response.Content;
					}
					message = string.IsNullOrWhiteSpace(message) ? "Сервис прислал пустой ответ" : message;
					if (LanletiaNewsLog.Enabled)
					{
						TraceWrapper.WriteLine($"Логирование ответа - URL:{url}, error:{response?.ErrorException}, body: {message}", log + ".Response");
					}
					// The exception text ends with the log tag, and the transport exception, if
					// any, is kept as the inner exception.
					throw new Exception(message + " " + log + ".Response", response?.ErrorException);
				}
				return response.Content;
			}
			throw new Exception($"{nameof(LanletiaHolder)} - Не удалось создать подключение к сервису(См. лог сервера)!");
		}

		/// <summary>
		/// Turns a search response into rows of title, published date, update date and base id. The
		/// "primary", "secondary" and "text_only" groups under "data" come in that order, each
		/// preceded by a header row whose fourth slot is "section".
		/// </summary>
		private List<string[]> Parse(string json)
		{
			List<string[]> result = new List<string[]>();
			try
			{


				DataObject article = DataObject.GetFromJson(json);


				DataObject articles = article.GetDataObject("data");

				List<string[]> primary = new List<string[]>();
				List<string[]> secondary = new List<string[]>();
				List<string[]> text_only = new List<string[]>();
				// Copies one group (0 primary, 1 secondary, 2 text_only) into its list, one row
				// per post. A missing or empty group adds nothing.
				void SameAction(int type)
				{
					DataObjectList vs = null;
					List<string[]> targetList = null;
					if (type == 0)
					{
						if (articles.IsNullOrEmpty("primary")) return;
						vs = articles.GetList("primary");
						targetList = primary;
					}
					if (type == 1)
					{
						if (articles.IsNullOrEmpty("secondary")) return;
						vs = articles.GetList("secondary");
						targetList = secondary;
					}
					else if (type == 2)
					{
						if (articles.IsNullOrEmpty("text_only")) return;
						vs = articles.GetList("text_only");
						targetList = text_only;
					}
					if (vs != null)
					{
						foreach (DataObject dataObject in vs)
						{
							string title = dataObject.IsNullOrEmpty("title") ? "" : dataObject.GetString("title");
							if (!dataObject.IsNullOrEmpty("posts"))
							{
								foreach (DataObject item in dataObject.GetList("posts"))
								{
									// Dates are reformatted with the current culture's short date
									// pattern; a missing date becomes an empty string.
									string published_at = item.IsNullOrEmpty("published_at") ? "" : DateTime.Parse(item.GetString("published_at")).ToString("d");
									string last_update_at = item.IsNullOrEmpty("last_update_at") ? "" : DateTime.Parse(item.GetString("last_update_at")).ToString("d");
									// The row title joins group and post titles, so group "Cardio"
									// with post "Tips" gives "Cardio. Tips", and an untitled group
									// gives ". Tips".
									targetList.Add(new string[4] { title + ". " + item.GetString("title"), published_at, last_update_at, item.GetString("base_id") });
								}
							}
						}
					}
				}
				SameAction(0);
				SameAction(1);
				SameAction(2);
				// A response with no posts in any group yields an empty list, which makes the
				// caller skip its header row too.
				if (primary.Count != 0)
				{
					result.Add(new string[] { $"    Основные материалы:", "", "", "section" });
					result.AddRange(primary);
				}

				if (secondary.Count != 0)
				{
					result.Add(new string[] { $"    Дополнительные материалы:", "", "", "section" });
					result.AddRange(secondary);
				}
				if (text_only.Count != 0)
				{
					result.Add(new string[] { $"    Поисковое слово найдено в тексте:", "", "", "section" });
					result.AddRange(text_only);
				}
				return result;
			}
			catch
			{
				if (LanletiaNewsLog.Enabled)
				{
					TraceWrapper.WriteLine("Не удается пропарсить подборку статей.", "GetArticlesSelection.ParseError");
				}
				throw;
			}
		}

		#endregion // Methods

		#region Nested types

		/// <summary>
		/// Placeholder words title, sections_title, sections and published_at are turned into
		/// format slots by GetLanletiaArticle; any other occurrence of those words in the template
		/// would be replaced too.
		/// </summary>
		private string articleshablon =
			"<!DOCTYPE html><html><head><meta charset=\"utf-8\"></head><body></body>"
			+ "<table><tbody>"
			+ "<tr><td style=\"font-size: large; text-align: center;\"><b>title</b></td></tr>"
			+ "<tr><td>&nbsp;</td><td>&nbsp;</td></tr>"
			+ "<tr><td>&nbsp;</td></tr>"
			+ "<tr><td>sections_title</td></tr>"
			+ "<tr><td>&nbsp;</td><td>&nbsp;</td></tr>"
			+ "<tr><td>sections</td></tr>"
			+ "<tr><td>&nbsp;</td><td>&nbsp;</td></tr>"
			+ "<tr><td style=\"font-size: small;text-align: right;\">Опубликовано в АЛГОМ:published_at</td></tr>"
			+ "</tbody></table></body></html>";

		/// <summary>
		/// Fallback page returned with the title "New document" whenever an article or token cannot
		/// be obtained.
		/// </summary>
		private string blancHtml = "<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>Blanc Html</title></head><body>&nbsp;</body></html>";

		#endregion // Nested types
	}
}
