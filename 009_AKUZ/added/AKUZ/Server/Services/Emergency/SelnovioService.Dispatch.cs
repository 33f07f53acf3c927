using System;
using System.IO;
using System.Xml.Serialization;
using PriteTra.Common;

namespace AKUZ.Server.Services.Emergency
{
	/// <summary>
	/// stand-in: the messages the server sends to the emergency dispatch system (accepting, rejecting and confirming
	/// a call, hospitalisation notices), as AmbulanceInteractionHandler calls them. The dispatch system is not
	/// reachable here, so each answers false with the reason in errorMsg. Deserialize reads a stored request back.
	/// </summary>
	internal partial class SelnovioService
	{
		private const string DispatchNotAvailable = "Служба вызовов скорой помощи недоступна";

		/// <summary>
		/// The request of type type stored as XML (CALL_INFO.Data); null for no text.
		/// </summary>
		public static object Deserialize(Type type, string data)
		{
			if (string.IsNullOrEmpty(data))
				return null;
			using (var reader = new StringReader(data))
				return new XmlSerializer(type).Deserialize(reader);
		}

		public static bool AcceptCalling(string spid, string registrar, out string errorMsg, string oid, string soid)
		{
			errorMsg = DispatchNotAvailable;
			return false;
		}

		public static bool RejectCalling(string spid, string rejectPerson, string rejectReason, out string errorMsg, string oid, string soid)
		{
			errorMsg = DispatchNotAvailable;
			return false;
		}

		public static bool ConfirmCalling(string spid, string registrar, out string errorMsg, string oid, string soid)
		{
			errorMsg = DispatchNotAvailable;
			return false;
		}

		public static bool SendHospitalizationNotification(BaseObject notification, Guid spid, string registrar, out string errorMsg)
		{
			errorMsg = DispatchNotAvailable;
			return false;
		}
	}
}
