/*
 * Bridges named process requests to an HTTP queue-management service. Prepare reads the Action
 * parameter of a QMSProcess request and routes it to one handler per action. Each handler builds a
 * GET URL from the configured address and port plus escaped parameter values, and fetches and
 * deserializes the JSON reply through ConnectToWebService. On success it copies the reply into
 * processOutput under a result key; otherwise it stores a user-facing message under "error". The
 * Session returned by connect is what the other actions put in their URLs, so connect has to
 * succeed before them.
 */
using AKUZ;
using AKUZ.MessageObjects;
using PriteTra.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using VCLib.Common;
using VCLib.Common.Logging;

namespace AKUZ.Server
{
	internal class QueueHandler : BaseHandler
	{
		/// <summary>
		/// Numeric result codes of the service. The same values are the cases in ResultMessage,
		/// where 600 and 1000 fall through to the default message.
		/// </summary>
		private enum QmsResponseError
		{
			fine = 0,
			notConnected,
			internalError,
			alreadyCalled,
			noSession = 100,
			placeBusy = 200,
			notAuthorized = 300,
			noTicket = 400,
			noPlace = 401,
			ticketBusy = 402,
			placeNotAssigned = 500,
			useHasNoTicket = 600,
			undefined = 1000
		}

		/// <summary>
		/// Read once when the type is initialized, so configuration changes made later are not seen
		/// by this class.
		/// </summary>
		private static string QmsAddress = Configuration.GetQmsAddress();

		private static string QmsPort = Configuration.GetQmsPort();

		public override List<ProcessKey> GetProcessKeys()
		{
			// Appends to the base list rather than replacing it, so keys registered by the base
			// handler stay available.
			List<ProcessKey> processKeys = base.GetProcessKeys();
			processKeys.Add(new ProcessKey("QMSProcess"));
			processKeys.Add(new ProcessKey("ConnectToQMS"));
			processKeys.Add(new ProcessKey("DisconnectToQMS"));
			return processKeys;
		}

		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			// Only QMSProcess is dispatched here. Any other process name, and any Action value not
			// matched exactly (the comparison is case-sensitive), leaves processOutput unchanged.
			if (process.Name == "QMSProcess")
			{
				process.GetParameterValue("Session");
				switch (process.GetParameterValue("Action") as string)
				{
					case "connect":
						Connect(process, processOutput);
						break;
					case "disconnect":
						Disconnect(process, processOutput);
						break;
					case "call":
						Call(process, processOutput);
						break;
					case "gettickets":
						GetTickets(process, processOutput);
						break;
					case "changestatus":
						ChangeStatus(process, processOutput);
						break;
					case "getredirectdata":
						GetRedirectData(process, processOutput);
						break;
					case "redirecttoservice":
						RedirectToService(process, processOutput);
						break;
					case "redirecttolocation":
						RedirectToLocation(process, processOutput);
						break;
					case "logout":
						LogOut(process, processOutput);
						break;
				}
			}
		}

		private void Connect(Process process, ProcessOutput processOutput)
		{
			string url = $"http://{QmsAddress}:{QmsPort}/qms/connect/{PathSegment((string)process.GetParameterValue("Token"))}/{PathSegment((string)process.GetParameterValue("DeviceID"))}/{PathSegment((string)process.GetParameterValue("VisitPlace"))}";
			Ack? ack = ConnectToWebService<Ack>(url);
			// A null ack means the request or the parsing failed, while a nonzero result is a
			// rejection from the service. ResultMessage turns both into text.
			if (ack is not null && ack.result == 0)
			{
				// The caller must pass this value back as the Session parameter of every later
				// action.
				processOutput["Session"] = ack.Session;
			}
			else
			{
				processOutput["error"] = ResultMessage(ack);
			}
		}

		private void Disconnect(Process process, ProcessOutput processOutput)
		{
			string url = $"http://{QmsAddress}:{QmsPort}/qms/disconnect/{PathSegment((string)process.GetParameterValue("Session"))}";
			QmsResponse? qmsResponse = ConnectToWebService<QmsResponse>(url);
			if (qmsResponse is null || qmsResponse.result != 0)
			{
				processOutput["error"] = ResultMessage(qmsResponse);
			}
		}

		private void Call(Process process, ProcessOutput processOutput)
		{
			string url = $"http://{QmsAddress}:{QmsPort}/qms/{PathSegment((string)process.GetParameterValue("Session"))}/call/{PathSegment((string)process.GetParameterValue("CalledTicket"))}";
			TicketNumber? ticketNumber = ConnectToWebService<TicketNumber>(url);
			if (ticketNumber is not null && ticketNumber.result == 0)
			{
				// The whole deserialized reply is stored, not just a number, so callers see every
				// field the service returned.
				processOutput["CalledTicket"] = ticketNumber;
			}
			else
			{
				processOutput["error"] = ResultMessage(ticketNumber);
			}
		}

		private void GetTickets(Process process, ProcessOutput processOutput)
		{
			// Unboxing cast, so a missing or non-bool AddServices throws here. The flag is
			// formatted as True or False and needs no escaping.
			bool addServices = (bool)process.GetParameterValue("AddServices");
			string url = $"http://{QmsAddress}:{QmsPort}/qms/{PathSegment((string)process.GetParameterValue("Session"))}/gettickets/UseAddServices={addServices}";
			Tickets? tickets = ConnectToWebService<Tickets>(url);
			if (tickets is not null && tickets.result == 0)
			{
				processOutput["Tickets"] = tickets;
			}
			else
			{
				processOutput["error"] = ResultMessage(tickets);
			}
		}

		private void ChangeStatus(Process process, ProcessOutput processOutput)
		{
			string text = (string)process.GetParameterValue("State");
			// State becomes the last path segment, so the caller's value selects the service
			// endpoint, e.g. session abc and state pause give /qms/abc/pause.
			string url = $"http://{QmsAddress}:{QmsPort}/qms/{PathSegment((string)process.GetParameterValue("Session"))}/{PathSegment(text)}";
			QmsResponse? qmsResponse = ConnectToWebService<QmsResponse>(url);
			if (qmsResponse is null || qmsResponse.result != 0)
			{
				processOutput["error"] = ResultMessage(qmsResponse);
			}
		}

		private void GetRedirectData(Process process, ProcessOutput processOutput)
		{
			string url = $"http://{QmsAddress}:{QmsPort}/qms/{PathSegment((string)process.GetParameterValue("Session"))}/getredirectdata";
			RedirectData? redirectData = ConnectToWebService<RedirectData>(url);
			if (redirectData is not null && redirectData.result == 0)
			{
				processOutput["RedirectData"] = redirectData;
			}
			else
			{
				processOutput["error"] = ResultMessage(redirectData);
			}
		}

		private void RedirectToService(Process process, ProcessOutput processOutput)
		{
			string url = $"http://{QmsAddress}:{QmsPort}/qms/{PathSegment((string)process.GetParameterValue("Session"))}/redirect/{PathSegment((string)process.GetParameterValue("Service"))}";
			RedirectData? redirectData = ConnectToWebService<RedirectData>(url);
			if (redirectData is not null && redirectData.result == 0)
			{
				processOutput["RedirectToService"] = redirectData;
			}
			else
			{
				processOutput["error"] = ResultMessage(redirectData);
			}
		}

		private void RedirectToLocation(Process process, ProcessOutput processOutput)
		{
			string url = $"http://{QmsAddress}:{QmsPort}/qms/{PathSegment((string)process.GetParameterValue("Session"))}/redirect2/{PathSegment((string)process.GetParameterValue("Service"))}/{PathSegment((string)process.GetParameterValue("Location"))}";
			RedirectData? redirectData = ConnectToWebService<RedirectData>(url);
			if (redirectData is not null && redirectData.result == 0)
			{
				// Stored under the same RedirectToService key as the service-only redirect, so
				// callers read both redirect kinds from one place.
				processOutput["RedirectToService"] = redirectData;
			}
			else
			{
				processOutput["error"] = ResultMessage(redirectData);
			}
		}

		private void LogOut(Process process, ProcessOutput processOutput)
		{
			string text = (string)process.GetParameterValue("Session");
			string url = $"http://{QmsAddress}:{QmsPort}/qms/logout/{PathSegment(text)}";
			// Expects a bare JSON boolean. A failed call or an unparsable body yields
			// default(bool), which is false and is reported with the fixed logout message.
			if (!ConnectToWebService<bool>(url))
			{
				processOutput["error"] = ResultMessage(new QmsResponse("При выходе из сеанса произошла ошибка."));
			}
		}

		/// <summary>
		/// Escapes one value for use as a single URL path segment, with null becoming an empty
		/// segment. EscapeDataString leaves dots alone, so a value of "." or ".." would act as path
		/// navigation. It is rewritten to "%2E" or "%2E%2E" so it stays literal data.
		/// </summary>
		private static string PathSegment(string? value)
		{
			string segment = Uri.EscapeDataString(value ?? string.Empty);
			if (segment == "." || segment == "..")
			{
				segment = segment.Replace(".", "%2E");
			}
			return segment;
		}

		/// <summary>
		/// Creates and disposes a WebClient per call and decodes the body as UTF-8. Any download or
		/// deserialization exception is logged with the URL and the body (still empty if the
		/// download failed) and yields default(T): null for the reply classes, false for bool. A
		/// body of JSON null also yields null, so callers must treat null as failure.
		/// </summary>
		private T? ConnectToWebService<T>(string url)
		{
			using WebClient webClient = new WebClient();
			webClient.Encoding = Encoding.UTF8;
			string text = string.Empty;
			try
			{
				text = webClient.DownloadString(url);
				return JsonConvert.DeserializeObject<T>(text);
			}
			catch (Exception ex)
			{
				TraceWrapper.WriteLine($"При обращении к серсвису по адресу url = {url}, jsonстрока = {text}, произошла ошибка: {ex.Message}", "QMS", LogLevel.Error);
				return default(T);
			}
		}

		/// <summary>
		/// Maps a reply to the Russian text shown to the user. Null means no reply at all, and
		/// codes outside the listed cases, including 600 and 1000, get the generic undefined-status
		/// message.
		/// </summary>
		private string ResultMessage(QmsResponse? qr)
		{
			string? result = null;
			if (qr == null)
			{
				result = "Нет связи с сервером электронной очереди.";
			}
			else
			{
				switch (qr.result)
				{
					case 1:
						result = "Не удалось подключиться, неверный токен.";
						break;
					case 2:
						result = "Внутренняя ошибка сервиса электронной очереди. Пожалуйста, обратитесь к администратору.";
						break;
					case 3:
						result = "Данный талон уже вызван.";
						break;
					case 100:
						result = "Сессия не зарегистрирована или удалена по таймауту.";
						break;
					case 200:
						result = "К месту приема подключен другой специалист.";
						break;
					case 300:
						result = "Токен или устройство не зарегистрированы в системе. Пожалуйста, обратитесь к администратору.";
						break;
					case 400:
						result = "Нет талонов.";
						break;
					case 402:
						result = "Данный номер уже вызван другим оператором.";
						break;
					case 500:
						result = "Место приема не закреплено.";
						break;
					case 401:
						result = "Место приема не найдено.";
						break;
					default:
						result = "Статус операции не определен. Пожалуйста, обратитесь к администратору.";
						break;
				}
			}
			return result;
		}
	}
}
