/*
 * Static helpers that build parts of a clinical document and related queries for a medical post or
 * event. GetAuthor loads the post's worker, position, organisation and address data through a
 * temporary set of fetch paths. It builds an author element, takes the organisation part from
 * GetOrganisation, and serializes the result to XML text. GetLastMEData and
 * GetLastExaminationFromMEData fetch an event's examination-data collection, sort it by entry date
 * and take the first entry; GetLastTodayExamination picks the examination made on a given day by a
 * given post. Registrationcriterion builds a nested exists query over registrations, and
 * DoRealRefresh refreshes a form pattern.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Web;
using System.Xml;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using Path = PriteTra.Expression.Path;
using PriteTra.UI;
using PriteTra.Client;
using PriteTra.Dialogs;
using PriteTra.Client.Preview;

using VCLib.WinForms.Controls;

using AKUZ.Entities;
using AKUZ.Exceptions;
using EHR.Entities;
using System.Xml.Serialization;

namespace AKUZ.Client
{
	public partial class ArmExtension
	{
		public static String GetAuthor(AKUZ.Entities.POST post, DateTime currentDate, bool withoutFunctionCode = false)
		{
			// Keep the caller's fetch configuration so it can be put back after the one-off fetch
			// below.
			PathsCollection paths = post.FetchAttributes;
			AKUZ.Entities.POST queryInstance;


			// Most of these paths load values read later in this method or in GetOrganisation, so
			// one fetch brings in the whole graph from post to organisation address.
			PathsCollection fetchPath = new PathsCollection();

			fetchPath.Add(new Path(
				AKUZ.Entities.POST.sipWorker,
				AKUZ.Entities.WORKER.siaLastName));
			fetchPath.Add(new Path(
				AKUZ.Entities.POST.sipWorker,
				AKUZ.Entities.WORKER.siaFirstName));
			fetchPath.Add(new Path(
				AKUZ.Entities.POST.sipWorker,
				AKUZ.Entities.WORKER.siaFatherName));
			fetchPath.Add(new Path(
				AKUZ.Entities.POST.sipPostType,
				AKUZ.Entities.POST_TYPE.sipEhrRusMdp365,
				EHR.Entities.EHR_RUS_MDP365.siaNameEHR));
			fetchPath.Add(new Path(
				AKUZ.Entities.POST.sipPostType,
				AKUZ.Entities.POST_TYPE.sipEhrRusMdp365,
				EHR.Entities.EHR_RUS_MDP365.siaIdEHR));
			fetchPath.Add(new Path(
				AKUZ.Entities.POST.sipDivision,
				AKUZ.Entities.DIVISION.sipBranch,
				AKUZ.Entities.BRANCH.sipLpuMain,
				AKUZ.Entities.LPU_MAIN.silAddress,
				AKUZ.Entities.ADDRESS.sipStreet,
				AKUZ.Entities.STREET.siaZIPCode));
			fetchPath.Add(new Path(
				AKUZ.Entities.POST.sipDivision,
				AKUZ.Entities.DIVISION.sipBranch,
				AKUZ.Entities.BRANCH.sipLpuMain,
				AKUZ.Entities.LPU_MAIN.silAddress,
				AKUZ.Entities.ADDRESS.sipCity,
				AKUZ.Entities.CITY.sipRegion,
				AKUZ.Entities.REGION.siaName));
			fetchPath.Add(new Path(
				AKUZ.Entities.POST.sipDivision,
				AKUZ.Entities.DIVISION.sipBranch,
				AKUZ.Entities.BRANCH.sipLpuMain,
				AKUZ.Entities.LPU_MAIN.silAddress,
				AKUZ.Entities.ADDRESS.sipCity,
				AKUZ.Entities.CITY.sipRegion,
				AKUZ.Entities.REGION.siaRegionType));
			fetchPath.Add(new Path(
				AKUZ.Entities.POST.sipDivision,
				AKUZ.Entities.DIVISION.sipBranch,
				AKUZ.Entities.BRANCH.sipLpuMain,
				AKUZ.Entities.LPU_MAIN.silAddress,
				AKUZ.Entities.ADDRESS.sipCity,
				AKUZ.Entities.CITY.siaCityType));
			fetchPath.Add(new Path(
				AKUZ.Entities.POST.sipDivision,
				AKUZ.Entities.DIVISION.sipBranch,
				AKUZ.Entities.BRANCH.sipLpuMain,
				AKUZ.Entities.LPU_MAIN.silAddress,
				AKUZ.Entities.ADDRESS.sipCity,
				AKUZ.Entities.CITY.siaName));
			fetchPath.Add(new Path(
				AKUZ.Entities.POST.sipDivision,
				AKUZ.Entities.DIVISION.sipBranch,
				AKUZ.Entities.BRANCH.sipLpuMain,
				AKUZ.Entities.LPU_MAIN.silAddress,
				AKUZ.Entities.ADDRESS.sipStreet,
				AKUZ.Entities.STREET.siaStreetType));
			fetchPath.Add(new Path(
				AKUZ.Entities.POST.sipDivision,
				AKUZ.Entities.DIVISION.sipBranch,
				AKUZ.Entities.BRANCH.sipLpuMain,
				AKUZ.Entities.LPU_MAIN.silAddress,
				AKUZ.Entities.ADDRESS.sipStreet,
				AKUZ.Entities.STREET.siaName));
			fetchPath.Add(new Path(
				AKUZ.Entities.POST.sipDivision,
				AKUZ.Entities.DIVISION.sipBranch,
				AKUZ.Entities.BRANCH.sipLpuMain,
				AKUZ.Entities.LPU_MAIN.silAddress,
				AKUZ.Entities.ADDRESS.siaHouse));
			fetchPath.Add(new Path(
				AKUZ.Entities.POST.sipDivision,
				AKUZ.Entities.DIVISION.sipBranch,
				AKUZ.Entities.BRANCH.sipLpuMain,
				AKUZ.Entities.LPU_MAIN.silAddress,
				AKUZ.Entities.ADDRESS.siaZIPCode));
			fetchPath.Add(new Path(
				AKUZ.Entities.POST.sipDivision,
				AKUZ.Entities.DIVISION.sipBranch,
				AKUZ.Entities.BRANCH.sipLpuMain,
				AKUZ.Entities.LPU_MAIN.sipEhrRusMdr308,
				EHR.Entities.EHR_RUS_MDR308.siaoid));

			fetchPath.Add(new Path(
				AKUZ.Entities.POST.sipDivision,
				AKUZ.Entities.DIVISION.sipBranch,
				AKUZ.Entities.BRANCH.sipLpuMain,
				AKUZ.Entities.LPU_MAIN.siaNameFull));
			fetchPath.Add(new Path(
				AKUZ.Entities.POST.sipDivision,
				AKUZ.Entities.DIVISION.sipBranch,
				AKUZ.Entities.BRANCH.sipLpuMain,
				AKUZ.Entities.LPU_MAIN.siaName));

			fetchPath.Add(new Path(
				AKUZ.Entities.POST.sipDivision,
				AKUZ.Entities.DIVISION.sipBranch,
				AKUZ.Entities.BRANCH.sipLpuMain,
				AKUZ.Entities.LPU_MAIN.siaPhone));

			fetchPath.Add(new Path(
				AKUZ.Entities.POST.sipDivision,
				AKUZ.Entities.DIVISION.sipBranch,
				AKUZ.Entities.BRANCH.sipLpuMain,
				AKUZ.Entities.LPU_MAIN.siaRajonCode));
			fetchPath.Add(new Path(
				AKUZ.Entities.POST.sipEhrRusLS9R0Q4VR4,
				EHR.Entities.EHR_RUS_LS9R0Q4VR4.siaIdEHR));
			fetchPath.Add(new Path(
				AKUZ.Entities.POST.sipEhrRusLS9R0Q4VR4,
				EHR.Entities.EHR_RUS_LS9R0Q4VR4.siaNameEHR));
			// queryInstance is the same object as post, so this sets the post's own fetch
			// attributes.
			queryInstance = post;
			queryInstance.FetchAttributes = fetchPath;
			post.Fetch(false);
			// Restore the saved paths so later fetches of this post behave as the caller set them
			// up.
			post.FetchAttributes = paths;

			// Becomes part of the author id root built below.
			string version = "1.1";
			AKUZ.MessageObjects.CDA_RU02.POCD_MT000040Author author_t = new AKUZ.MessageObjects.CDA_RU02.POCD_MT000040Author();
			// The function code is written only when the caller allows it and the post has this
			// link; IdEHR and NameEHR are then read without null checks.
			if (!withoutFunctionCode && post.EhrRusLS9R0Q4VR4 != null)
			{
				author_t.functionCode = new AKUZ.MessageObjects.CDA_RU02.CE()
				{
					code = post.EhrRusLS9R0Q4VR4.IdEHR.Value.ToString(),
					codeSystem = AKUZ.MessageObjects.IEMK.IEMKEmuns.IEMKDirectories.eHRegulationOIDs.GetIEMKOIDText(),
					codeSystemVersion = AKUZ.MessageObjects.IEMK.IEMKEmuns.IEMKDirectories.eHRegulationOIDs.GetIEMKCodeSystemText(),
					codeSystemName = AKUZ.MessageObjects.IEMK.IEMKEmuns.IEMKDirectories.eHRegulationOIDs.GetIEMKDisplayText(),
					displayName = post.EhrRusLS9R0Q4VR4.NameEHR.Value
				};
			}
			// Time, id and position code are set only when the main institution has an MDR308
			// record; without one the author gets only the person and no organisation.
			if (post.Division.Branch.LpuMain.EhrRusMdr308 != null)
			{
				author_t.time = new AKUZ.MessageObjects.CDA_RU02.TS()
				{
					value = currentDate.ToString("yyyyMMddHHmmsszzz").Replace(":", String.Empty)
				};

				author_t.assignedAuthor = new AKUZ.MessageObjects.CDA_RU02.POCD_MT000040AssignedAuthor();

				author_t.assignedAuthor.id = new AKUZ.MessageObjects.CDA_RU02.II[]{
				new AKUZ.MessageObjects.CDA_RU02.II()
				{
					// For an oid of "1.2.3" the root becomes "1.2.3.100.1.1.70"; the extension is
					// the post's ResourceID.
					root = post.Division.Branch.LpuMain.EhrRusMdr308.oid.Value + ".100." + version +".70",
					extension = post.ResourceID.Value.ToString()
				}
			};


				// The position code is added only when the post type is linked to an MDP365 entry.
				if (post.PostType.EhrRusMdp365 != null)
				{
					author_t.assignedAuthor.code = new AKUZ.MessageObjects.CDA_RU02.CE()
					{
						code = post.PostType.EhrRusMdp365.IdEHR.Value.ToString(),
						codeSystem = AKUZ.MessageObjects.IEMK.IEMKEmuns.IEMKDirectories.eHRegulationResourcesOID.GetIEMKOIDText(),
						codeSystemName = AKUZ.MessageObjects.IEMK.IEMKEmuns.IEMKDirectories.eHRegulationResourcesOID.GetIEMKDisplayText(),
						codeSystemVersion = AKUZ.MessageObjects.IEMK.IEMKEmuns.IEMKDirectories.eHRegulationResourcesOID.GetIEMKCodeSystemText(),
						displayName = post.PostType.EhrRusMdp365.NameEHR.Value
					};
				}
			}



			// Needed when the MDR308 block above was skipped, because the person is always
			// attached below.
			if (author_t.assignedAuthor == null)
				author_t.assignedAuthor = new AKUZ.MessageObjects.CDA_RU02.POCD_MT000040AssignedAuthor();
			// The name holds the family name, then the first name and the patronymic as two
			// given-name parts; a null patronymic becomes an empty string, while last and first
			// names are read without null checks.
			author_t.assignedAuthor.Item = new AKUZ.MessageObjects.CDA_RU02.POCD_MT000040Person()
			{
				name = new AKUZ.MessageObjects.CDA_RU02.PN[]
			{
				new AKUZ.MessageObjects.CDA_RU02.PN()
				{
					Items = new AKUZ.MessageObjects.CDA_RU02.ENXP[]{
						new AKUZ.MessageObjects.CDA_RU02.enfamily(){Text=new String[]{ post.Worker.LastName.Value }},
						new AKUZ.MessageObjects.CDA_RU02.engiven(){Text=new String[]{ post.Worker.FirstName.Value}},
						new AKUZ.MessageObjects.CDA_RU02.engiven(){Text=new String[]{ post.Worker.FatherName.IsNull?String.Empty:post.Worker.FatherName.Value}}

					}
				}
			}
			};

			// GetOrganisation reads lpu.EhrRusMdr308.oid without a null check, so it is called
			// only behind this test.
			if (post.Division.Branch.LpuMain.EhrRusMdr308 != null)
			{
				author_t.assignedAuthor.representedOrganization = ArmExtension.GetOrganisation(
					post.Division.Branch.LpuMain);
			}


			// Unicode output matches the UTF-16 StringWriter, so the declaration first reads
			// utf-16.
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Indent = true;
			settings.Encoding = Encoding.Unicode;


			XmlSerializer doc_cdaSerializer = new XmlSerializer(typeof(AKUZ.MessageObjects.CDA_RU02.POCD_MT000040Author));
			String r = "";
			using (StringWriter writer = new StringWriter())
			{
				using (XmlWriter xmlWriter = XmlWriter.Create(writer, settings))
				{
					doc_cdaSerializer.Serialize(xmlWriter, author_t);

					// Only the encoding label in the text is changed to utf-8; the returned string
					// itself is still a .NET string.
					r = writer.ToString().Replace("utf-16", "utf-8");
				}
			}

			return r;

		}

		/// <summary>
		/// Builds the represented organisation with one id (the MDR308 oid), one name, one
		/// telephone and one address. The caller must ensure lpu.EhrRusMdr308 is present and
		/// loaded.
		/// </summary>
		public static AKUZ.MessageObjects.CDA_RU02.POCD_MT000040Organization GetOrganisation(AKUZ.Entities.LPU_MAIN lpu)
		{
			AKUZ.MessageObjects.CDA_RU02.POCD_MT000040Organization org = new AKUZ.MessageObjects.CDA_RU02.POCD_MT000040Organization();

			List<AKUZ.MessageObjects.CDA_RU02.II> authorAssignedAuthLpuIdes = new List<AKUZ.MessageObjects.CDA_RU02.II>();
			authorAssignedAuthLpuIdes.Add(new AKUZ.MessageObjects.CDA_RU02.II() { root = lpu.EhrRusMdr308.oid.Value });
			org.id = authorAssignedAuthLpuIdes.ToArray();

			// When the full name is empty, the short name is used instead.
			if (lpu.NameFull.IsEmpty)

				org.name = new AKUZ.MessageObjects.CDA_RU02.ON[] { new AKUZ.MessageObjects.CDA_RU02.ON() { Text = new String[] { lpu.Name.Value } } };

			else
				org.name = new AKUZ.MessageObjects.CDA_RU02.ON[] { new AKUZ.MessageObjects.CDA_RU02.ON() { Text = new String[] { lpu.NameFull.Value } } };
			List<AKUZ.MessageObjects.CDA_RU02.TEL> authorTelecomAssignedAuthLpu = new List<AKUZ.MessageObjects.CDA_RU02.TEL>();
			AKUZ.MessageObjects.CDA_RU02.TEL tlfLpu = new AKUZ.MessageObjects.CDA_RU02.TEL();
			// With no phone the telecom carries only nullFlavor "NA". Otherwise a phone of "123"
			// becomes "tel:123" with use "WP".
			if (lpu.Phone.IsEmpty)
				tlfLpu.nullFlavor = "NA";
			else
			{
				tlfLpu.value = "tel:" + lpu.Phone.Value;
				tlfLpu.use = new String[] { "WP" };
			}
			authorTelecomAssignedAuthLpu.Add(tlfLpu);
			// A null district code is sent as an empty state part rather than being left out.
			String rajonCodeLpu = "";
			if (!lpu.RajonCode.IsNull)
				rajonCodeLpu = lpu.RajonCode.Value;

			// When the address link is null, the institution's own address string is used;
			// otherwise the linked address's federal-service string is used.
			AKUZ.MessageObjects.CDA_RU02.AD ad = new AKUZ.MessageObjects.CDA_RU02.AD()
			{
				Items = new AKUZ.MessageObjects.CDA_RU02.ADXP[]{
				new AKUZ.MessageObjects.CDA_RU02.adxpstreetAddressLine(){Text=new String[]{lpu.Address==null?lpu.GetAttributeAsString(LPU_MAIN.siaAddressString):lpu.Address.GetAttributeAsString(ADDRESS.siaAddressFederalService)}},
				new AKUZ.MessageObjects.CDA_RU02.adxpstate(){Text=new String[]{rajonCodeLpu}}

			}
			};
			org.telecom = authorTelecomAssignedAuthLpu.ToArray();
			org.addr = new AKUZ.MessageObjects.CDA_RU02.AD[] { ad };

			return org;
		}

		/// <summary>
		/// Pass needfetch false only when the collection and its entry dates are already loaded.
		/// Returns null when the event has no examination data.
		/// </summary>
		public static AKUZ.Entities.MEDICAL_EXAMINATION_DATA GetLastMEData(AKUZ.Entities.AMBULANCE_EVENT aevent, bool needfetch = true)
		{


			if (needfetch)
			{
				AKUZ.Entities.AMBULANCE_EVENT queryInstance;
				PathsCollection fetchPath = new PathsCollection();



				// The entry date loaded here is the same attribute the sort below uses.
				fetchPath.Add(new Path(
				  AKUZ.Entities.AMBULANCE_EVENT.sicMedicalExaminationDatas,
				  AKUZ.Entities.MEDICAL_EPISODE.siaDateIn));


				fetchPath.Add(new Path(
					AKUZ.Entities.AMBULANCE_EVENT.sicMedicalExaminationDatas,
					AKUZ.Entities.MEDICAL_EXAMINATION_DATA.sipLastMedicalExamination));

				queryInstance = aevent;
				queryInstance.FetchAttributes = fetchPath;
				aevent.Fetch(false);
			}
			// The sort reorders the event's collection in place, so later readers of
			// MedicalExaminationDatas see this order. The flag in the list sets the sort direction
			// for the single key. The "as" cast gives null if the first entry is not examination
			// data.
			aevent.MedicalExaminationDatas.Sort(new PathsList(MEDICAL_EPISODE.siaDateIn), new List<bool> { true });
			return aevent.MedicalExaminationDatas.Count == 0 ? null : aevent.MedicalExaminationDatas[0] as AKUZ.Entities.MEDICAL_EXAMINATION_DATA;

		}

		/// <summary>
		/// Uses the same fetch and sort as GetLastMEData and returns the first entry's last
		/// examination. The result is null for an empty collection or a failed cast.
		/// </summary>
		public static AKUZ.Entities.MEDICAL_EXAMINATION GetLastExaminationFromMEData(AKUZ.Entities.AMBULANCE_EVENT aevent, bool needfetch = true)
		{


			if (needfetch)
			{
				AKUZ.Entities.AMBULANCE_EVENT queryInstance;
				PathsCollection fetchPath = new PathsCollection();



				fetchPath.Add(new Path(
				  AKUZ.Entities.AMBULANCE_EVENT.sicMedicalExaminationDatas,
				  AKUZ.Entities.MEDICAL_EPISODE.siaDateIn));


				fetchPath.Add(new Path(
					AKUZ.Entities.AMBULANCE_EVENT.sicMedicalExaminationDatas,
					AKUZ.Entities.MEDICAL_EXAMINATION_DATA.sipLastMedicalExamination));

				queryInstance = aevent;
				queryInstance.FetchAttributes = fetchPath;
				aevent.Fetch(false);
			}
			aevent.MedicalExaminationDatas.Sort(new PathsList(MEDICAL_EPISODE.siaDateIn), new List<bool> { true });
			return aevent.MedicalExaminationDatas.Count == 0 ? null : (aevent.MedicalExaminationDatas[0] as AKUZ.Entities.MEDICAL_EXAMINATION_DATA)?.LastMedicalExamination;

		}

		/// <summary>
		/// The outer exists matches a registration of the outer query's patient that is not closed
		/// and is dated before currentDate. Its state must also be among the current post's states.
		/// The nested not-exists further requires that no other open earlier-than-currentDate
		/// registration has the same patient and profile with a later date. The inner check does
		/// not filter by state.
		/// </summary>
		public static CriterionExists Registrationcriterion(Path patientPath, DateTime currentDate)
		{
			CriterionExists exists = new CriterionExists();
			exists.EntityName = "AKUZ.REGISTRATION";
			Criteria cs = new Criteria();
			cs.Add(new Criterion(new Path(REGISTRATION.sichAttachmentStatus),
				new ChoiceOperand((int)Entities.AttachmentStatus.Closed, "AKUZ.REGISTRATION", "AttachmentStatus"),
				CriterionOperator.NotEqual));
			cs.Add(new Criterion(new Path(REGISTRATION.siaRegistrationDate),
				new ConstOperand(currentDate),
				CriterionOperator.Less));
			// OwnerQueryLevel = 1 points the patient path at the query one level up, the one that
			// uses this exists.
			cs.Add(new Criterion(new Path(REGISTRATION.sipPatient),
				new Path(patientPath) { OwnerQueryLevel = 1 }));
			cs.Add(new Criterion(new Path(REGISTRATION.sipState),
				new ConstOperand(PolyclinicARMsClientModule.Instance.PolyclinicPost.CurrentStates),
				CriterionOperator.In));

			exists.Condition = cs;


			CriterionExists clonedsExists = new CriterionExists();
			clonedsExists.Not = true;
			clonedsExists.EntityName = "AKUZ.REGISTRATION";
			Criteria recsCs = new Criteria();

			recsCs.Add(new Criterion(new Path(REGISTRATION.siaRegistrationDate),
				new ConstOperand(currentDate),
				CriterionOperator.Less));
			recsCs.Add(new Criterion(new Path(REGISTRATION.sichAttachmentStatus),
				new ChoiceOperand((int)AttachmentStatus.Closed, "AKUZ.REGISTRATION", "AttachmentStatus"),
				CriterionOperator.NotEqual));

			// Inside the nested exists, level 1 refers to the candidate registration of the outer
			// exists, tying patient, profile, id and date to it.
			recsCs.Add(new Criterion(new Path(REGISTRATION.sipPatient),
				new Path(REGISTRATION.sipPatient) { OwnerQueryLevel = 1 }));

			recsCs.Add(new Criterion(new Path(REGISTRATION.sichProfile),
				new Path(REGISTRATION.sichProfile) { OwnerQueryLevel = 1 }));

			recsCs.Add(new Criterion(new Path(REGISTRATION.siaRegistrationID),
				new Path(REGISTRATION.siaRegistrationID) { OwnerQueryLevel = 1 },
				true));
			recsCs.Add(new Criterion(new Path(REGISTRATION.siaRegistrationDate),
				new Path(REGISTRATION.siaRegistrationDate) { OwnerQueryLevel = 1 },
				CriterionOperator.Greater));

			clonedsExists.Condition = recsCs;
			// Added to the outer criteria so the not-exists is checked for each candidate
			// registration.
			cs.Add(clonedsExists);
			return exists;
		}

		/// <summary>
		/// A null pattern does nothing. A diary pattern has its Fetch flag raised only for this
		/// refresh and lowered afterwards.
		/// </summary>
		public static void DoRealRefresh(DataFormPattern pattern)
		{
			if (pattern != null)
			{
				DoctorDiaryPattern patt = pattern as DoctorDiaryPattern;
				if (patt != null)
				{
					patt.Fetch = true;
					patt.DoRefresh();
					patt.Fetch = false;
				}
				else
					pattern.DoRefresh();
			}
		}

		/// <summary>
		/// The main examination matches first, then each result examination is checked in
		/// collection order, and a later match replaces an earlier one. The result is null when
		/// nothing matches.
		/// </summary>
		public static AKUZ.Entities.MEDICAL_EXAMINATION GetLastTodayExamination(AKUZ.Entities.MEDICAL_EXAMINATION_DATA data, AKUZ.Entities.POST currentPost, DateTime currentDate,bool needFetch=true)
		{
			if (needFetch)
			{
				AKUZ.Entities.MEDICAL_EXAMINATION_DATA queryInstance;
				PathsCollection fetchPath = new PathsCollection();

			
				// These paths load the date and post of the main examination and of each of its
				// results, the only values compared below.
				fetchPath.Add(new Path(
					MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain,
					MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes,
					MEDICAL_EXAMINATION.siaExaminationDate));
				fetchPath.Add(new Path(
					MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain,
					MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes,
					MEDICAL_RECORD.sipPost));
				fetchPath.Add(new Path(
					MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain,
					MEDICAL_EXAMINATION.siaExaminationDate));
				fetchPath.Add(new Path(
					MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain,
					MEDICAL_RECORD.sipPost));

				queryInstance = data;
				queryInstance.FetchAttributes = fetchPath;
				data.Fetch(false);
			}
			AKUZ.Entities.MEDICAL_EXAMINATION exam = null;
			// The date test is exact equality with midnight of currentDate. For example, a
			// currentDate at 14:30 compares against 00:00 of that day, so a stored examination
			// date carrying a time part never matches.
			if (MEDICAL_RECORD.Equals(data.MedicalExaminationMain.Post, currentPost) && data.MedicalExaminationMain.ExaminationDate.Value == currentDate.Date)
				exam = data.MedicalExaminationMain;
			foreach(AKUZ.Entities.MEDICAL_EXAMINATION e in data.MedicalExaminationMain.MedicalExaminationRes)
			{
				if (MEDICAL_RECORD.Equals(e.Post, currentPost) && e.ExaminationDate.Value == currentDate.Date)
					exam = e;
			}
			return exam;
		}
	}
}
