using System.Collections.Generic;
using System.Text;
using AKUZ.Entities;
using N3.EMK.Dto.MedRec;
using N3.EMK.Dto.MedRec.MedDoc;
using PriteTra.Common.Collections;

namespace AKUZ.Server.Handlers.Netrica
{
	/// <summary>
	/// The sick-leave certificates of an outpatient case, read as GetMedicalCertificateInformation fetches them.
	/// </summary>
	public partial class NetricaExchangeHandler
	{
		/// <summary>
		/// A record for each certificate with a number: number, opening date, closing date when it is closed; the author
		/// is the given post (MedicalStaffMaker, whose errors go to strErrors).
		/// </summary>
		private static IEnumerable<MedRecord> GetSickList(ChildList medicalCertificates, POST post, StringBuilder strErrors)
		{
			var result = new List<MedRecord>();
			if (medicalCertificates == null)
				return result;
			foreach (MEDICAL_CERTIFICATE certificate in medicalCertificates)
			{
				if (certificate.CertificateNumber.IsNull || string.IsNullOrEmpty(certificate.CertificateNumber.Value))
					continue;
				var info = new SickListInfo { Number = certificate.CertificateNumber.Value };
				if (!certificate.OpenDate.IsNull)
					info.DateStart = certificate.OpenDate.Value;
				if (certificate.MedicalCertificateClose != null && !certificate.MedicalCertificateClose.DateClose.IsNull)
					info.DateEnd = certificate.MedicalCertificateClose.DateClose.Value;
				result.Add(new SickList
				{
					SickListInfo = info,
					Author = post == null ? null : new MedicalStaffMaker().Create(post, strErrors)
				});
			}
			return result;
		}
	}
}
