using System.IO;
using System.ServiceModel;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using AKUZ.Entities;
using PriteTra.Expression;
using Path = PriteTra.Expression.Path;
using VCLib.Common;
using VCLib.SDProcessing;

namespace AKUZ.Server
{
	/// <summary>
	/// The HL7v3 messages of the exchange with the federal electronic medical record (IEMK, PIX manager, CDA documents).
	/// Here: GetSerializationToString, the XML text of a message or document object (ServicesProcessHandler,
	/// LocalDirectionHandler and SendToIemkHolder store or send it); GetLpuAddress and ValidationDataObjectToIEMK, the
	/// clinic's part of a patient's PIX data object (IEMKExchangeDocuments fills it in before sending); SendPatientToIEMK,
	/// a stand-in for the send to the IEMK PIX manager, which cannot be reached from here; GetFromPatient, the PIX data
	/// object of a card's patient with the fields its readers take. The PIX query and the document send are in
	/// HL7v3IEMK.Exchange.cs.
	/// </summary>
	internal static partial class HL7v3IEMK
	{
		/// <summary>
		/// The object written by XmlSerializer (its own type's XML mapping: root element and namespaces from its
		/// attributes) as UTF-8 XML text; null gives null.
		/// </summary>
		public static string GetSerializationToString(object obj)
		{
			if (obj == null)
				return null;
			var serializer = new XmlSerializer(obj.GetType());
			using (var stream = new MemoryStream())
			{
				using (var writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
					serializer.Serialize(writer, obj);
				return Encoding.UTF8.GetString(stream.ToArray());
			}
		}

		/// <summary>
		/// The postal address of the clinic as the IEMK messages carry it: the clinic's stored address string when it
		/// has one, else the address put together from its parts as country, city, street, house, block, flat,
		/// separated by commas - the rule of SendToIemkHolder.CreateDataObject, which fills "lpu_addr" of the same data
		/// object.
		/// </summary>
		public static string GetLpuAddress(LPU_MAIN lpu)
		{
			lpu.FetchAttributes = new PathsCollection();
			lpu.FetchAttributes.Add(LPU_MAIN.siaAddressString);
			lpu.FetchAttributes.Add(new Path(LPU_MAIN.silAddress, ADDRESS.sipCity, CITY.sipCountry, COUNTRY.siaFullName));
			lpu.FetchAttributes.Add(new Path(LPU_MAIN.silAddress, ADDRESS.sipCity, CITY.siaName));
			lpu.FetchAttributes.Add(new Path(LPU_MAIN.silAddress, ADDRESS.sipCity, CITY.siaCityType));
			lpu.FetchAttributes.Add(new Path(LPU_MAIN.silAddress, ADDRESS.sipStreet, STREET.siaStreetType));
			lpu.FetchAttributes.Add(new Path(LPU_MAIN.silAddress, ADDRESS.sipStreet, STREET.siaName));
			lpu.FetchAttributes.Add(new Path(LPU_MAIN.silAddress, ADDRESS.siaHouse));
			lpu.FetchAttributes.Add(new Path(LPU_MAIN.silAddress, ADDRESS.siaBlock));
			lpu.FetchAttributes.Add(new Path(LPU_MAIN.silAddress, ADDRESS.siaFlat));
			lpu.Fetch();

			if (!lpu.AddressString.IsNull && !string.IsNullOrEmpty(lpu.AddressString.Value))
				return lpu.AddressString.Value;

			var stringBuilder = new StringBuilder();
			if (lpu.Address != null && lpu.Address.City != null && lpu.Address.City.Country != null && !lpu.Address.City.Country.FullName.IsNull)
				stringBuilder.Append(lpu.Address.City.Country.FullName.Value);
			if (lpu.Address != null && lpu.Address.City != null && !lpu.Address.City.Name.IsNull && !string.IsNullOrEmpty(lpu.Address.City.Name.Value))
				stringBuilder.Append(",").Append((!lpu.Address.City.CityType.IsNull && !string.IsNullOrEmpty(lpu.Address.City.CityType.Value) ? lpu.Address.City.CityType.Value + "." : "") + lpu.Address.City.Name.Value);
			stringBuilder.Append((lpu.Address != null && lpu.Address.Street != null && !lpu.Address.Street.StreetType.IsNull && !string.IsNullOrEmpty(lpu.Address.Street.StreetType.Value) ? "," + lpu.Address.Street.StreetType.Value + "." : ""));
			stringBuilder.Append(lpu.Address != null && lpu.Address.Street != null ? lpu.Address.Street.Name.Value : null);
			stringBuilder.Append("," + (lpu.Address != null && !lpu.Address.House.IsNull ? lpu.Address.House.Value : ""));
			stringBuilder.Append("," + (lpu.Address != null && !lpu.Address.Block.IsNull ? lpu.Address.Block.Value : ""));
			stringBuilder.Append("," + (lpu.Address != null && !lpu.Address.Flat.IsNull ? lpu.Address.Flat.Value : ""));
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Checks a patient's PIX data object before it is sent: the checks SendToIemkHolder.CreateDataObject makes
		/// on the same fields - the clinic's phone ("lpu_tel"; IEMKExchangeDocuments writes "NA" when there is none),
		/// its link to the register of medical organisations ("lpu_oid", "lpu_name") and the patient's SNILS ("ss",
		/// 11 digits without dashes and spaces). False with the messages of the failed checks, one a line.
		/// </summary>
		public static bool ValidationDataObjectToIEMK(DataObject dataObject, out string message)
		{
			var errors = new StringBuilder();
			var phone = dataObject.GetString("lpu_tel", true);
			if (string.IsNullOrEmpty(phone) || phone == "NA")
				errors.AppendLine("Не задан контактный телефон МО!");
			if (string.IsNullOrEmpty(dataObject.GetString("lpu_oid", true)) || string.IsNullOrEmpty(dataObject.GetString("lpu_name", true)))
				errors.AppendLine("Для МО не задана связь с Реестром медицинских организаций Российской Федерации (Версия 2)");
			var snils = dataObject.GetString("ss", true);
			if (string.IsNullOrEmpty(snils) || snils.Replace("-", "").Replace(" ", "").Length != 11)
				errors.AppendLine("У пациента не задан СНИЛС, либо СНИЛС заведен не по формату!");
			message = errors.ToString();
			return errors.Length == 0;
		}

		/// <summary>
		/// Stand-in for the send of a patient (the PIX event's HL7v3 message) to the IEMK PIX manager: the service
		/// cannot be reached from here, so the call fails as a client with no reachable endpoint does
		/// (EndpointNotFoundException). IEMKExchangeDocuments stops the batch on it and leaves the event unsent;
		/// SendToIemkHolder reports its message.
		/// </summary>
		public static void SendPatientToIEMK(IEMK_IHE_PIX_EVENT pixEvent, DataObject dataObject, ComponentInfo mdn366Holder)
		{
			throw new EndpointNotFoundException("The IEMK PIX manager is not available.");
		}

		/// <summary>
		/// The PIX data object of a card's patient (a new or changed card in AKUZServer.Handlers.cs, SendToIemkHolder's
		/// HL7PIX_SendPatient), named as CreateDataObject names the PIX query's object, with the fields that the
		/// readers of the PIX event take from it: the card's clinic code ("mo", which IEMKExchangeDocuments matches with
		/// the clinics of LpuSettingsHolder to add the clinic's part) and the patient's SNILS ("ss", 11 digits without
		/// dashes and spaces, as CreateDataObject writes it). No file reads other patient fields from it, so none are
		/// written. False, with CreateDataObject's message, when the card's patient has no SNILS of 11 digits.
		/// enumHolder takes no part (no file shows its use).
		/// </summary>
		public static bool GetFromPatient(AMBULANCE_CARD card, ComponentInfo enumHolder, out DataObject dataObject, out StringBuilder errors)
		{
			errors = new StringBuilder();
			dataObject = DataObject.GetNewInstance("IEMKDocument");
			PATIENT patient = card.Patient;
			string snils = patient == null || patient.SNILS == null || patient.SNILS.Snils.IsNull ? null : patient.SNILS.Snils.Value.Replace("-", "").Replace(" ", "");
			if (string.IsNullOrEmpty(snils) || snils.Length != 11)
			{
				errors.AppendLine("У пациента не задан СНИЛС, либо СНИЛС заведен не по формату!");
				return false;
			}
			LPU_MAIN lpu = card.CardLpu;
			if (lpu != null && !lpu.LpuCode.IsNull)
				dataObject.SetString("mo", lpu.LpuCode.Value);
			dataObject.SetString("ss", snils);
			return true;
		}
	}
}
