/*
 * Builds bill-register items for one register header. It reads the contract's warranty program to
 * pick an individual coefficient, then queries closed examinations of the header's LPU within the
 * header's period that are not yet in any register. It creates one DP_REESTR_ITEM for each
 * examination whose patient's OMS policy at close time belongs to the contract's organization.
 * FillItem fills each item from the patient, the address, the policy, the doctor inspections and
 * the diagnostic results, then FillCost sets the sums. DiList and diListLoaded are per-item
 * working state: FillItem resets them, GetInspections loads them, and FillVisit consumes from
 * them.
 */
namespace AKUZ.Server
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;
	using AKUZ.Entities;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Expression;
    using VCLib.Common;
    using VCLib.Entities;

    /// <summary>
    /// One instance serves one register header. CreateReestr is the only entry point: it sets
    /// IndCoef and creates DiList, and both must exist before FillItem and FillCost run.
    /// </summary>
    class DPReestrBuilder
	{
		private readonly Process process;
		private DateTime BeginDate = DateTime.MinValue;
		private DateTime EndDate = DateTime.MinValue;
		private DP_REESTR_MAIN Main;
		private readonly BaseObject docType99;
		private StringBuilder ErrBuilder;
		/// <summary>
		/// Individual coefficient chosen in CreateReestr. FillCost multiplies SUM_RT by it, so it
		/// stays zero until CreateReestr has found a nonzero rate.
		/// </summary>
		private decimal IndCoef = decimal.Zero;
		private ComponentInfo _enumHolder;

		/// <summary>
		/// Reads rm.DateBegin and rm.DateEnd values right away, so both must be set on the header.
		/// Filter and FillCost read Main's dates again rather than these copies.
		/// </summary>
		public DPReestrBuilder(Process process, DP_REESTR_MAIN rm, StringBuilder sb, ComponentInfo _enumHolder)
		{
			this.process = process;
			BeginDate = rm.DateBegin.Value;
			EndDate = rm.DateEnd.Value;
			Main = rm;
			docType99 = _enumHolder.Get<AKUZ.Entities.EnumHolder>()["DocType", 99, null];
			ErrBuilder = sb;
			this._enumHolder = _enumHolder;
		}

		/// <summary>
		/// Root entity of the register query, so every path in Filter and RequiredAttributes starts
		/// from an examination.
		/// </summary>
		public string Entity
		{
			get
			{
				return EXAMINATION_BASE._Entity;
			}
		}

		/// <summary>
		/// Path to the register items already linked to an examination. Filter uses it to leave out
		/// examinations that already have one.
		/// </summary>
		private ILexem RegisterItems
		{
			get
			{
				return new Path(EXAMINATION_BASE.sicDpReestrItems);
			}
		}

		private Path AmbulanceCardPath
		{
			get
			{
				return new Path(EVENT_BASE.sipAmbulanceCard);
			}
		}
		
		private Path CloseDatePath
		{
			get
			{
				return new Path(EVENT_BASE.siaCloseDate);
			}
		}

		/// <summary>
		/// Criteria are rebuilt on each read from Main's current LPU and dates; ReeQuery is the
		/// only reader.
		/// </summary>
		private Criteria Filter
		{
			get
			{
				Criteria c = new Criteria();
				c.Add(new Criterion(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(Main.LpuMain, null)));
				// Between takes a two-element array, so the close date must fall inside the
				// header's period.
				c.Add(new Criterion(new Path(EVENT_BASE.siaCloseDate), new ConstOperand(new DateTime[] { Main.DateBegin.Value, Main.DateEnd.Value }), CriterionOperator.Between));
				// Only examinations whose examination type code is "001" are selected.
				c.Add(new Criterion(new Path(EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.siaCode), new ConstOperand("001")));
				c.Add(new Criterion(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sichSpecialCase), new ChoiceOperand(64, "AKUZ.PATIENT", "SpecialCase"), true));
				// Negated child-exists test on AKUZ.DP_REESTR_ITEM. Examinations already placed in
				// a register are skipped, so a second run over the same period picks up only new
				// ones.
				CriterionChildExists cce = new CriterionChildExists();
				cce.Not = true;
				cce.EntityName = "AKUZ.DP_REESTR_ITEM";
				cce.Path = RegisterItems;
				c.Add(cce);
				return c;
			}
		}

		/// <summary>
		/// Attribute paths returned along with each examination: patient identity, OMS policies,
		/// legal address, doctor inspections with their repeat visits, and diagnostic records.
		/// These are the values FillItem, FillVisit and CreateReestr later read.
		/// </summary>
		private PathsCollection RequiredAttributes
		{
			get
			{
				PathsCollection pc = new PathsCollection();
				pc.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.siaDocNumber));
				pc.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.siaDocSeries));
				pc.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
				pc.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
				pc.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
				pc.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
				pc.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipJob, PATIENT_JOB.siaWorkPlace));
				pc.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipJob, PATIENT_JOB.siaOccupation));
				pc.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.siaIssueDate));
                pc.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.siaNumber));
                pc.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.siaSerial));
				// StepAs narrows the policy to AKUZ.OMS_POLICY so OMS-only attributes can be
				// requested. FillItem reads PolicyForm to set VPOLIS.
				pc.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, new StepAs("AKUZ.OMS_POLICY"), OMS_POLICY.sichPolicyForm));
				pc.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.siaValidThrough));
				pc.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.sipInsuranceCompany, ORGANIZATION.siaCode));
				pc.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.sipInsuranceCompany, INSURANCE_COMPANY.sichInsuranceType));
				pc.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, new StepAs("AKUZ.OMS_POLICY"), OMS_POLICY.siaInsuranceCompanyName));
				pc.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, new StepAs("AKUZ.OMS_POLICY"), OMS_POLICY.sipInsurer, INSURER.sipOKATO));
				pc.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, new StepAs("AKUZ.OMS_POLICY"), OMS_POLICY.sipInsurer, INSURER.siaOGRN));
				pc.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, ENUMS.siaShortName));
				pc.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipDocType, ENUMS.siaCode));
				pc.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipDocType, ENUMS.siaAlias));
				pc.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipSocialStatus, SOCIAL_STATUS.siaCode));
				pc.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.sipCountry, COUNTRY.siaCode));
                pc.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaBlock));
				pc.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaFlat));
				pc.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaHouse));
				pc.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sichLocation));
				pc.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet, STREET.siaOkato));
				pc.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipDistrict, DISTRICT.siaOkato));
				pc.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipDistrict, DISTRICT.siaName));
				pc.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.siaOkato));
				pc.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.siaCityType));
				pc.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.sipRajon, RAJON.siaOkato));
				pc.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.sipRajon, RAJON.siaName));
				pc.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.sipRegion, REGION.siaOkato));
				pc.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.siaName));
				pc.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet, STREET.siaStreetType));
				pc.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet, STREET.siaName));
				pc.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaZIPCode));
                pc.Add(CloseDatePath);

				// These paths start at the event, not at the ambulance card. They fetch the
				// inspections, repeat inspections and diagnostics that FillVisit and FillItem walk
				// through.
				pc.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode));
				pc.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, VISIT.siaVisitDate));
				pc.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, VISIT.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaCode));
                pc.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, VISIT.sipPost, POST.siaCode));
                pc.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, VISIT.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaName));
				pc.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, DOCTOR_INSPECTION.sicDoctorInspectionRes, VISIT.siaVisitDate));
				pc.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, DOCTOR_INSPECTION.sicDoctorInspectionRes, VISIT.sipPost, POST.siaCode));
				pc.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, DOCTOR_INSPECTION.sicDoctorInspectionRes, VISIT.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaCode));
				pc.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaCode));
				pc.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaName));
				pc.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, AMBULANCE_CARD_RECORD.siaPostingDate));
				return pc;
			}
		}

        /// <summary>
        /// Runs a new query on every read, which is why CreateReestr reads it once into a local.
        /// </summary>
        private QueryResult ReeQuery
		{
			get
			{
				Query q = new Query(Entity, Filter);
				q.ReturnAttributes = RequiredAttributes;
				q.TempTableMode = true;
				return q.Run();
			}
		}

		/// <summary>
		/// Returns the new, unsaved items. An item whose checks failed is still returned, with its
		/// problems stored in ErrorText.
		/// </summary>
		public List<DP_REESTR_ITEM> CreateReestr()
		{
			List<DP_REESTR_ITEM> diList = new List<DP_REESTR_ITEM>();
			PathsCollection pc = new PathsCollection();
			pc.Add(new Path(WARRANTY_PROGRAM.sicWarrantyProgramGroups, WARRANTY_PROGRAM_GROUP.sipEntity));
			pc.Add(new Path(WARRANTY_PROGRAM.sicWarrantyProgramGroups, WARRANTY_PROGRAM_GROUP.sicWarrantyProgramGroupRates, WARRANTY_PROGRAM_GROUP_RATE.siaEffectiveDate));
			pc.Add(new Path(WARRANTY_PROGRAM.sicWarrantyProgramGroups, WARRANTY_PROGRAM_GROUP.sicWarrantyProgramGroupRates, WARRANTY_PROGRAM_GROUP_RATE.siaRatio2));
			Query q = new Query(WARRANTY_PROGRAM._Entity);
			// The program is found by the ID on the contract's warranty program, and exactly one
			// match is required; any other count throws.
			q.Condition = new Criterion(WARRANTY_PROGRAM.siaWarrantyProgramID, new ConstOperand(Main.Contract.WarrantyProgram.WarrantyProgramID.Value));
			q.ReturnAttributes = pc;
			QueryResult qr = q.Run();
			if (qr.Count != 1) throw new Exception("Не найдена программа страхования.");
			decimal res = decimal.Zero;
			DateTime maxDt = DateTime.MinValue;
			// Keeps the Ratio2 of the latest rate that took effect on or before DateBegin.
			// Example: rates 1.2 from January 1 and 1.3 from July 1, with DateBegin March 1, gives
			// 1.2, because July 1 is after DateBegin.
			foreach (WARRANTY_PROGRAM_GROUP wpg in ((WARRANTY_PROGRAM)qr[0]).WarrantyProgramGroups)
			{
				// maxDt restarts for each group, so dates are compared only within a group, and a
				// later qualifying group replaces res.
				maxDt = DateTime.MinValue;
				foreach (WARRANTY_PROGRAM_GROUP_RATE wpgr in wpg.WarrantyProgramGroupRates)
				{
                    // Only groups whose entity is DOCTOR_INSPECTION or inherits from it contribute
                    // a rate.
                    if (BaseObject.IsInheritedFrom(DOCTOR_INSPECTION._Entity, ObjectDescriptionHelper.CurrentSet.GetObjectDescription(wpg.Entity.EntityID.Value).Name, false))
                    if (wpgr.EffectiveDate.Value > maxDt && Main.DateBegin.Value >= wpgr.EffectiveDate.Value)
					{
						res = wpgr.Ratio2.Value;
						maxDt = wpgr.EffectiveDate.Value;
					}
				}
			}
			// A zero coefficient counts as not found, so a rate that is truly zero also throws
			// here.
			if (res.Equals(decimal.Zero)) throw new Exception("Не найден индивидуальный коэффициент для посещений.");
			IndCoef = res;
			process.SetProcesStatus(25, "Выполняется поиск необходимых (" + BaseObject.GetObjectDescription(DP_REESTR_ITEM._Entity).Description + ")..");
			// Status is set before the examination query runs, since that query can take long.
			var results = ReeQuery;
			var ic = (INSURANCE_COMPANY)Main.Contract.Organization;
			if (results.Count == 0)
				process.Abort("За указанный период не найдено ни одного мед. осмотра.");
			DiList = new List<DOCTOR_INSPECTION>();
			// Examinations are kept only if the OMS policy valid on the close date exists and was
			// issued by the contract's organization.
			foreach (EXAMINATION_BASE eb in results)
			{
				PATIENT p = (PATIENT)eb.GetAttribute(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient));
				DateTime dt = (DateTime)eb.GetAttribute(CloseDatePath);
				var policy = p.GetPolicyOMS(dt);
				if (policy != null && Main.Contract.Organization.EqualsTo(policy.InsuranceCompany))
				{
					// The item is added to the list before FillItem, and FillItem reads
					// item.ExaminationBase, so this order is needed.
					DP_REESTR_ITEM item = (DP_REESTR_ITEM)BaseObject.GetInstance(DP_REESTR_ITEM._Entity, true);
					item.ExaminationBase = eb;
					diList.Add(item);
					FillItem(item, (WARRANTY_PROGRAM)qr[0]);
				}
			}
			if (diList.Count == 0)
				process.Abort("Не создано ни одного элемента счета-реестра");
			return diList;
		}

		/// <summary>
		/// Fills one item and gathers every problem into a local builder. Errors never stop the
		/// run; they are stored in ErrorText at the end.
		/// </summary>
		private void FillItem(DP_REESTR_ITEM item, WARRANTY_PROGRAM wp)
		{
			StringBuilder errBuilder = new StringBuilder();
			// Resets the shared inspection list, so GetInspections reloads it from this item's
			// examination and leftovers from the previous item are not reported here.
			DiList.Clear();
			diListLoaded = false;
			PATIENT p = item.ExaminationBase.AmbulanceCard.Patient;
			item.FAM.Value = p.LastName.Value;
			item.NAME.Value = p.FirstName.Value;
			item.OTCH.Value = p.FatherName.Value;
			item.POL.Value = p.Sex.ShortName.Value;
			item.DROD.Value = p.Birthday.Value;
			PATIENT_ADDRESS addr = p.AddressLegal;
            // Address codes are set only when the legal address has a city. Without a city, KODADR
            // stays empty and no address error is added.
            if (addr.City != null)
			{
                if (addr.Street != null && !addr.Street.ZIPCode.IsEmpty)
					item.KODADR.Value = addr.Street.ZIPCode.Value;
				else if (!addr.City.ZIPCode.IsEmpty)
					item.KODADR.Value = addr.City.ZIPCode.Value;
                // OKATO is taken from the most specific level that has one: street, then district,
                // city, rajon, region. An error is added only when none of them has a value.
                if (addr.Street != null && !addr.Street.Okato.IsEmpty)
					item.KODADR.Value = addr.Street.Okato.Value;
				else if (addr.District != null && !addr.District.Okato.IsEmpty)
					item.KODADR.Value = addr.District.Okato.Value;
				else if (!addr.City.Okato.IsEmpty)
					item.KODADR.Value = addr.City.Okato.Value;
				else if (addr.City.Rajon != null && !addr.City.Rajon.Okato.IsEmpty)
					item.KODADR.Value = addr.City.Rajon.Okato.Value;
				else if (addr.City.Region != null && !addr.City.Region.Okato.IsEmpty)
					item.KODADR.Value = addr.City.Region.Okato.Value;
				else
					errBuilder.AppendLine("Не найден адрес");
			}
            if (addr.Street != null)
			{
				// Underscores are removed and the name trimmed, then cut to 30 characters. An
				// empty result leaves STREET unset.
				string street = addr.Street.Name.Value.Replace("_", string.Empty).Trim();
				if (street != string.Empty)
					item.STREET.Value = street.Length <= 30 ? street : street.Substring(0, 30);
			}
			// A trailing non-digit is split off as a letter. "12А" gives HOUSELET "А" and HOUSE
			// 12. A house given as a single letter leaves an empty string, which fails TryParse,
			// so only HOUSELET is set.
			if (!addr.House.IsEmpty)
			{
				string shouse = addr.House.Value;
				char lastchar = shouse[shouse.Length - 1];
				if (!char.IsDigit(lastchar))
				{
					shouse = shouse.Substring(0, shouse.Length - 1);
					item.HOUSELET.Value = lastchar.ToString();
				}
				int iHouse;
				if (int.TryParse(shouse, out iHouse))
					item.HOUSE.Value = iHouse;
			}
			int block;
			// A block that is not a whole number is dropped silently, with no error.
			if (!addr.Block.IsEmpty && int.TryParse(addr.Block.Value, out block))
				item.BLOCK.Value = block;
			// Same split as for the house: "5б" gives FLATLET "б" and FLAT 5.
			if (!addr.Flat.IsEmpty)
			{
				string sflat = addr.Flat.Value;
				char lastchar = sflat[sflat.Length - 1];
				if (!char.IsDigit(lastchar))
				{
					sflat = sflat.Substring(0, sflat.Length - 1);
					item.FLATLET.Value = lastchar.ToString();
				}
				int iFlat;
				if (int.TryParse(sflat, out iFlat))
					item.FLAT.Value = iFlat;
			}
			// Uses the policy valid at the examination's close date. CreateReestr made items only
			// where such a policy was found.
			var pol = p.GetPolicyOMS(item.ExaminationBase.CloseDate.Value);
			// An empty series gives just the number, such as "123". Otherwise the series and
			// number are joined by a space: "AB" and "123" give "AB 123".
			item.SN_POL.Value = pol.Serial.IsEmpty ? pol.Number.Value : pol.Serial.Value + " " + pol.Number.Value;
			// Form 1 maps to 1, forms 2 and 3 map to 3, and form 4 maps to 2. Any other form
			// leaves VPOLIS unset.
			switch (pol.PolicyForm.Value)
			{
				case 1:
					item.VPOLIS.Value = 1;
					break;
				case 2:
				case 3:
					item.VPOLIS.Value = 3;
					break;
				case 4:
					item.VPOLIS.Value = 2;
					break;
			}
			// Each call consumes the matched inspection from DiList. The pediatric call runs last,
			// and whatever remains after all calls is reported below.
			FillVisit(item, item.DO_ENDO, item.KV_ENDO, "016", errBuilder, wp);
			FillVisit(item, item.DO_HIRUR, item.KV_HIRUR, "123", errBuilder, wp);
			// Sex value 1 routes to the urology fields; any other value routes to the gynecology
			// fields.
			if (p.Sex.EqualsTo(_enumHolder.Get<AKUZ.Entities.EnumHolder>()["Sex", 1, null]))
				FillVisit(item, item.DO_UROL, item.KV_UROL, "026", errBuilder, wp);
			else
				FillVisit(item, item.DO_GINEK, item.KV_GINEK, "037", errBuilder, wp);
			FillVisit(item, item.DO_OFTAL, item.KV_OFTAL, "042", errBuilder, wp);
			FillVisit(item, item.DO_OTOL, item.KV_OTOL, "043", errBuilder, wp);
			FillVisit(item, item.DO_NEVR, item.KV_NEVR, "048", errBuilder, wp);
			FillVisit(item, item.DO_PSIH, item.KV_PSIH, "049", errBuilder, wp);
			FillVisit(item, item.DO_PED1, item.KV_PED1, "педиатр", errBuilder, wp);
			// Inspections not matched by any FillVisit call, including ones skipped because two or
			// more shared a specialty, are listed as not allowed.
			if (DiList.Count > 0)
			{
				foreach (DOCTOR_INSPECTION di2 in DiList)
				{
					errBuilder.AppendFormat("Недопустимое посещение: '{0}', с кодом врача: '{1}' и кодом специальности: '{2}'.", di2.DisplayName, di2.Post.Code.Value, di2.Post.Speciality.Code.Value);
					errBuilder.AppendLine();
				}
			}
			// Each diagnostic result is mapped by research code to one date field. A repeated code
			// overwrites the earlier date.
			foreach (AMBULANCE_CARD_RECORD ac in item.ExaminationBase.AmbulanceRecords)
			{
				DIAGNOSTICS_RESULTS dr = ac as DIAGNOSTICS_RESULTS;
				if (dr != null)
					switch (dr.Research.Code.Value)
					{
						case "Д03":
							item.DI_BLOOD.Value = dr.PostingDate.Value;
							break;
						case "Д04":
							item.DI_URINE.Value = dr.PostingDate.Value;
							break;
						case "Д07":
							item.DI_EKGR.Value = dr.PostingDate.Value;
							break;
						case "Д25":
							item.DI_SHIT.Value = dr.PostingDate.Value;
							break;
						// Д26 is expected only for sex value 2, and Д27 only for sex value 1. A
						// mismatch adds an error, but the date is still stored.
						case "Д26":
							if (!p.Sex.EqualsTo(_enumHolder.Get<AKUZ.Entities.EnumHolder>()["Sex", 2, null]))
							{
								errBuilder.AppendFormat("Недопустимая услуга с кодом '{0}', дата услуги '{1}'.", dr.Research.Code.Value, dr.PostingDate.Value);
								errBuilder.AppendLine();
							}
							item.DI_PRID.Value = dr.PostingDate.Value;
							break;
						case "Д27":
							if (!p.Sex.EqualsTo(_enumHolder.Get<AKUZ.Entities.EnumHolder>()["Sex", 1, null]))
							{
								errBuilder.AppendFormat("Недопустимая услуга с кодом '{0}', дата услуги '{1}'.", dr.Research.Code.Value, dr.PostingDate.Value);
								errBuilder.AppendLine();
							}
							item.DI_MOSH.Value = dr.PostingDate.Value;
							break;
						case "Д28":
							item.DIG_T3.Value = dr.PostingDate.Value;
							break;
						case "Д29":
							item.DIG_T4.Value = dr.PostingDate.Value;
							break;
						case "Д30":
							item.DIG_TTG.Value = dr.PostingDate.Value;
							break;
						case "Д31":
							item.DIG_AND.Value = dr.PostingDate.Value;
							break;
						case "Д32":
							item.DIG_ESTR.Value = dr.PostingDate.Value;
							break;
						case "Д33":
							item.DIG_FSG.Value = dr.PostingDate.Value;
							break;
						case "Д34":
							item.DIG_LG.Value = dr.PostingDate.Value;
							break;
						case "Д35":
							item.DIG_PROL.Value = dr.PostingDate.Value;
							break;
						// Any other research code is reported and not stored.
						default:
							errBuilder.AppendFormat("Недопустимая услуга с кодом '{0}', дата услуги '{1}'.", dr.Research.Code.Value, dr.PostingDate.Value);
							errBuilder.AppendLine();
							break;
					}
			}
			// These four dates are required for everyone. The sex-specific one is checked in the
			// branch below.
			CheckRequired(item.DI_EKGR, errBuilder);
			CheckRequired(item.DI_BLOOD, errBuilder);
			CheckRequired(item.DI_SHIT, errBuilder);
			CheckRequired(item.DI_URINE, errBuilder);
			if (p.Sex.EqualsTo(_enumHolder.Get<AKUZ.Entities.EnumHolder>()["Sex", 1, null]))// мужской
				CheckRequired(item.DI_MOSH, errBuilder);
			else
				CheckRequired(item.DI_PRID, errBuilder);
			// Costs are set even when errors were found. ErrorText is written only if at least one
			// error was collected.
			FillCost(item, errBuilder);
			if (errBuilder.Length > 0)
				item.ErrorText.Value = errBuilder.ToString();
		}

		/// <summary>
		/// Adds a "missing" error named by the field's description when the field is null.
		/// </summary>
		private void CheckRequired(IObjectField of, StringBuilder errBuilder)
		{
			if (of.IsNull)
			{
				errBuilder.AppendFormat("Отсутствует '{0}'.", of.Description.Name);
				errBuilder.AppendLine();
			}
		}

		/// <summary>
		/// Working list of the current item's doctor inspections. FillVisit removes each matched
		/// one, so what remains is what no specialty claimed.
		/// </summary>
		private List<DOCTOR_INSPECTION> DiList;

		/// <summary>
		/// Set once DiList holds the current item's inspections. FillItem clears it for each item.
		/// </summary>
		private bool diListLoaded;
		
		/// <summary>
		/// Fills DiList on the first call for an item. It returns a lazy filter over DiList, so
		/// later changes to DiList show up on each enumeration.
		/// </summary>
		private IEnumerable<DOCTOR_INSPECTION> GetInspections(DP_REESTR_ITEM item, string code)
		{
			if (!diListLoaded)
			{
				DiList.AddRange(item.ExaminationBase.DoctorInspections.Cast<DOCTOR_INSPECTION>());
				diListLoaded = true;
			}
			// The pediatric pseudo-code matches any of three specialty codes, 039, 038 and 102.
			if (code.Equals("педиатр"))
				return DiList.Where(di1 =>
					di1.Post.Speciality.Code.Value.Equals("039") ||
					di1.Post.Speciality.Code.Value.Equals("038") ||
					di1.Post.Speciality.Code.Value.Equals("102"));
			return DiList.Where(di1 => di1.Post.Speciality.Code.Value.Equals(code));
		}

		/// <summary>
		/// Exactly one inspection of the specialty is required. It fills the date field, fills the
		/// doctor-code field when the post code is numeric, and for the pediatric group also fills
		/// the diagnosis and the repeat visit.
		/// </summary>
		private void FillVisit(DP_REESTR_ITEM item, DateTimeField dateFld, IntField codeFld, string specCode, StringBuilder errBuilder, WARRANTY_PROGRAM wp)
		{
			IEnumerable<DOCTOR_INSPECTION> dis = GetInspections(item, specCode);
			if (dis.Count() == 1)
			{
				var di = dis.First();
				dateFld.Value = di.VisitDate.Value;
				// Removes the match so it is not reported as leftover. dis is not enumerated again
				// after this point in this branch.
				DiList.Remove(di);
				int code;
				if (int.TryParse(di.Post.Code.Value, out code))
					codeFld.Value = code;
				else
				{
					errBuilder.AppendFormat("Код врача должен быть числом: '{0}'.", di.Post.Code.Value);
					errBuilder.AppendLine();
				}
				// Only the pediatric visit sets DS from the outcome's MKB code and expects exactly
				// one repeat inspection by a pediatric specialty. That repeat fills DO_PED2 and
				// D_END with the same date.
				if (specCode.Equals("педиатр"))
				{
					if (di.OutcomeRecord != null)
						item.DS.Value = di.OutcomeRecord.MKBCode.Value;
					else
						errBuilder.AppendLine("Не найден исход обращения");
					if (di.DoctorInspectionRes.Count == 1)
					{
						DOCTOR_INSPECTION_RE di2 = (DOCTOR_INSPECTION_RE)di.DoctorInspectionRes.First();

						if (di2.Post.Speciality.Code.Value.Equals("039") ||
							di2.Post.Speciality.Code.Value.Equals("038") ||
							di2.Post.Speciality.Code.Value.Equals("102"))
						{
							item.DO_PED2.Value = item.D_END.Value = di2.VisitDate.Value;
							if (int.TryParse(di2.Post.Code.Value, out code))
								item.KV_PED2.Value = code;
							else
							{
								errBuilder.AppendFormat("Код врача должен быть числом: '{0}'.", di2.Post.Code.Value);
								errBuilder.AppendLine();
							}
						}
						else
						{
							errBuilder.AppendFormat("Не корректное повторное посещение педиатра. Код специальности '{0}', наименование специальности: '{1}'",
								di2.Post.Speciality.Code.Value, di2.Post.Speciality.Name.Value);
							errBuilder.AppendLine();
						}
					}
					else if (di.DoctorInspectionRes.Count > 1)
					{
						errBuilder.AppendFormat("Недопустимое количество повторных осмотров специалистом: '{0}'.", di.Post.Speciality.Name.Value);
						errBuilder.AppendLine();
					}
					else
					{
						errBuilder.AppendFormat("Не найден повторный осмотр педиатра.");
						errBuilder.AppendLine();
					}
				}
				else
				{
					// Any repeat inspection on a non-pediatric specialty is an error, but the
					// primary visit stays filled.
					if (di.DoctorInspectionRes.Count > 0)
					{
						errBuilder.AppendFormat("Повторные посещения недопустимы, код специальности врача: '{0}', наименование: {1}.",
							di.Post.Speciality.Code.Value, di.Post.Speciality.Name.Value);
						errBuilder.AppendLine();
					}
				}
			}
			else
			{
				// Two or more matches fill nothing and report the first match's specialty. No
				// match is an error for every code except "049", which may be absent.
				if (dis.Count() > 1)
				{
					errBuilder.AppendFormat("Недопустимое количество осмотров специалистом: '{0}', наименование: {1}.",
						dis.First().Post.Speciality.Code.Value, dis.First().Post.Speciality.Name.Value);
					errBuilder.AppendLine();
				}
				else if (!specCode.Equals("049"))
				{
					errBuilder.AppendFormat("Не найдена специальность с кодом: '{0}'.", specCode);
					errBuilder.AppendLine();
				}
			}
		}
		
		/// <summary>
		/// Base tariffs depend on the year of DateBegin. 2011 uses a sex-dependent SUM_RF, and
		/// every other year uses fixed values.
		/// </summary>
		private void FillCost(DP_REESTR_ITEM item, StringBuilder errBuilder)
		{
			if (Main.DateBegin.Value.Year == 2011)
			{
				item.SUM_RT.Value = 742.4m;
				item.SUM_RF.Value = item.ExaminationBase.AmbulanceCard.Patient.Sex.EqualsTo(_enumHolder.Get<AKUZ.Entities.EnumHolder>()["Sex", 1, null]) ? 694.88m : 723.48m;
			}
			else
			{
				item.SUM_RT.Value = 843.84m;
				item.SUM_RF.Value = 772.24m;
			}
			// SUM_KF is the coefficient surcharge over SUM_RT, rounded to cents. Example: 843.84 ×
			// 1.1 = 928.224, which rounds to 928.22, and 928.22 − 843.84 = 84.38.
			item.SUM_KF.Value = Math.Round(item.SUM_RT.Value * IndCoef, 2, MidpointRounding.AwayFromZero) - item.SUM_RT.Value;
		}
	}
}
