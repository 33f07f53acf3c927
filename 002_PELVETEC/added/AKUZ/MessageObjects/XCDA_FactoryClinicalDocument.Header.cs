using System;
using System.Collections.Generic;
using System.Globalization;
using AKUZ.Entities;
using AKUZ.MessageObjects.IEMK.CDA_RU01;

namespace AKUZ.MessageObjects
{
	/// <summary>
	/// This part: the header of a clinical document made by the system (GetRealClinicalDocument), which the MDC holders
	/// and the R-LIS handler fill with a code and a body: a new id, the time, the patient (recordTarget: the PatientID
	/// as the id, as IncomingRouteToDiagnosticsForm and RequestRLisProcessHandler find the patient again; the name in
	/// family / given / given parts, as LisProcessHolder and the client read them; birth date yyyyMMdd), the authors
	/// (the post's worker, or the signers of an outside document) and the custodian (the clinic, its register code
	/// EhrRusMdr308.IdEHR as the id, as LisProcessHolder reads the sender).
	/// </summary>
	public static partial class XCDA_FactoryClinicalDocument
	{
		/// <summary>
		/// The header of a document of the clinic authorLpu written by the post, kept by custodianLpu, about the patient.
		/// user, the flag and child: no caller passes a user or a child (all pass null), and no file shows what the flag
		/// (isMU / isPreventiveExamination / typedispencerView in the callers) changes in the header; they are taken
		/// and not used.
		/// </summary>
		public static POCD_MT000040ClinicalDocument GetRealClinicalDocument(LPU_MAIN authorLpu, LPU_MAIN custodianLpu, POST post, USERS user, PATIENT patient, bool flag, CHILD_REGISTRATION child)
		{
			POCD_MT000040ClinicalDocument document = CreateHeader(custodianLpu, patient);
			DateTime now = LocalConfiguration.GetDateTime();
			if (post != null)
			{
				POCD_MT000040AssignedAuthor assignedAuthor = new POCD_MT000040AssignedAuthor();
				WORKER worker = post.Worker;
				if (worker != null)
				{
					if (!worker.Snils.IsNull && !string.IsNullOrEmpty(worker.Snils.Value))
						assignedAuthor.id = new[] { new II { extension = worker.Snils.Value } };
					assignedAuthor.Item = new POCD_MT000040Person { name = new[] { CreateName(worker.LastName.IsNull ? null : worker.LastName.Value, worker.FirstName.IsNull ? null : worker.FirstName.Value, worker.FatherName.IsNull ? null : worker.FatherName.Value) } };
				}
				if (post.Speciality != null)
				{
					assignedAuthor.code = new CE();
					if (!post.Speciality.Code.IsNull)
						assignedAuthor.code.code = post.Speciality.Code.Value;
					if (!post.Speciality.Name.IsNull)
						assignedAuthor.code.displayName = post.Speciality.Name.Value;
				}
				assignedAuthor.representedOrganization = CreateOrganization(authorLpu);
				document.author = new[] { new POCD_MT000040Author { time = new TS { value = now.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture) }, assignedAuthor = assignedAuthor } };
			}
			return document;
		}

		/// <summary>
		/// The header of a document that came from outside signed by people who are no posts of the system (the R-LIS
		/// result's signers): each signer an author (SNILS as the id, the professional code as the role's code), in the
		/// order given. user and the flag as in the other overload.
		/// </summary>
		public static POCD_MT000040ClinicalDocument GetRealClinicalDocument(LPU_MAIN authorLpu, LPU_MAIN custodianLpu, List<CustomPost> posts, USERS user, PATIENT patient, bool flag)
		{
			POCD_MT000040ClinicalDocument document = CreateHeader(custodianLpu, patient);
			string time = LocalConfiguration.GetDateTime().ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture);
			if (posts != null && posts.Count > 0)
			{
				List<POCD_MT000040Author> authors = new List<POCD_MT000040Author>();
				foreach (CustomPost customPost in posts)
				{
					POCD_MT000040AssignedAuthor assignedAuthor = new POCD_MT000040AssignedAuthor();
					if (!string.IsNullOrEmpty(customPost.SnilsID))
						assignedAuthor.id = new[] { new II { extension = customPost.SnilsID } };
					if (!string.IsNullOrEmpty(customPost.Code))
						assignedAuthor.code = new CE { code = customPost.Code };
					assignedAuthor.Item = new POCD_MT000040Person { name = new[] { CreateName(customPost.LastName, customPost.FirstName, customPost.FatherName) } };
					assignedAuthor.representedOrganization = CreateOrganization(authorLpu);
					authors.Add(new POCD_MT000040Author { time = new TS { value = time }, assignedAuthor = assignedAuthor });
				}
				document.author = authors.ToArray();
			}
			return document;
		}

		/// <summary>
		/// The parts of the header that do not depend on the authors: a new id, the time, the patient and the custodian.
		/// </summary>
		private static POCD_MT000040ClinicalDocument CreateHeader(LPU_MAIN custodianLpu, PATIENT patient)
		{
			POCD_MT000040ClinicalDocument document = new POCD_MT000040ClinicalDocument();
			string id = Guid.NewGuid().ToString();
			document.id = new II { extension = id };
			document.setId = new II { extension = id };
			document.effectiveTime = new TS { value = LocalConfiguration.GetDateTime().ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture) };

			if (patient != null)
			{
				POCD_MT000040PatientRole patientRole = new POCD_MT000040PatientRole();
				patientRole.id = new[] { new II { extension = patient.PatientID.Value.ToString() } };
				POCD_MT000040Patient cdaPatient = new POCD_MT000040Patient();
				cdaPatient.name = new[] { CreateName(patient.LastName.IsNull ? null : patient.LastName.Value, patient.FirstName.IsNull ? null : patient.FirstName.Value, patient.FatherName.IsNull ? null : patient.FatherName.Value) };
				if (patient.Sex != null)
				{
					cdaPatient.administrativeGenderCode = new CE();
					if (!patient.Sex.Code.IsNull)
						cdaPatient.administrativeGenderCode.code = patient.Sex.Code.Value.ToString(CultureInfo.InvariantCulture);
					if (!patient.Sex.Name.IsNull)
						cdaPatient.administrativeGenderCode.displayName = patient.Sex.Name.Value;
				}
				if (!patient.Birthday.IsNull)
					cdaPatient.birthTime = new TS { value = patient.Birthday.Value.ToString("yyyyMMdd", CultureInfo.InvariantCulture) };
				patientRole.patient = cdaPatient;
				document.recordTarget = new[] { new POCD_MT000040RecordTarget { patientRole = patientRole } };
			}

			if (custodianLpu != null)
			{
				POCD_MT000040CustodianOrganization organization = new POCD_MT000040CustodianOrganization();
				if (custodianLpu.EhrRusMdr308 != null && !custodianLpu.EhrRusMdr308.IdEHR.IsNull)
					organization.id = new[] { new II { extension = custodianLpu.EhrRusMdr308.IdEHR.Value.ToString(CultureInfo.InvariantCulture) } };
				if (!custodianLpu.Name.IsNull)
					organization.name = new ON { Text = new[] { custodianLpu.Name.Value } };
				document.custodian = new POCD_MT000040Custodian { assignedCustodian = new POCD_MT000040AssignedCustodian { representedCustodianOrganization = organization } };
			}
			return document;
		}

		/// <summary>
		/// A person's name as family, given and given (the father's name) parts; a missing part is an empty element
		/// (the readers take the parts by position).
		/// </summary>
		private static PN CreateName(string lastName, string firstName, string fatherName)
		{
			return new PN
			{
				Items = new ENXP[]
				{
					new enfamily { Text = lastName == null ? null : new[] { lastName } },
					new engiven { Text = firstName == null ? null : new[] { firstName } },
					new engiven { Text = string.IsNullOrEmpty(fatherName) ? null : new[] { fatherName } },
				}
			};
		}

		/// <summary>The organisation of an author: the clinic's name; null without a clinic.</summary>
		private static POCD_MT000040Organization CreateOrganization(LPU_MAIN lpu)
		{
			if (lpu == null || lpu.Name.IsNull)
				return null;
			return new POCD_MT000040Organization { name = new[] { new ON { Text = new[] { lpu.Name.Value } } } };
		}
	}
}
