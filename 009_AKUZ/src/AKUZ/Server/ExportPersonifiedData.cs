namespace AKUZ.Server
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.OleDb;
	using System.IO;
	using System.Reflection;

	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Entities;
	using PriteTra.Expression;
	using VCLib.Common;
	using VCLib.DBF;

	using AKUZ.Entities;
	using AKUZ.Entities.ImportExport;

	using Path = PriteTra.Expression.Path;
	using ENUMS = VCLib.Entities.ENUMS;
	using LocalConfiguration = AKUZ.Entities.LocalConfiguration;


	/// <summary>
	/// All state here is static: the four writers are set only while the byte[] Run holds RunLock,
	/// and the CollectCommands* helpers write through them, so the helpers may only run inside that
	/// locked block.
	/// </summary>
	static class ExportPersonifiedData
	{
		/// <summary>
		/// Ordinals index the record array built in CollectCommandsPAC, so member order must match
		/// FieldsOfPAC position by position: LPU is 0 and the first column, DAT_O is 28 and the
		/// 29th column. Reordering either side without the other shifts values into the wrong
		/// columns.
		/// </summary>
		private enum FieldsPAC
		{
			LPU,
			KOD,
			POLIS,
			TBK,
			TIPD,
			NOMDOK,
			FAM,
			NAME,
			OTCH,
			POL,
			DROD,
			SNILS,
			KODADR,
			STREET,
			HOUSE,
			HOUSELET,
			BLOCK,
			FLAT,
			FLATLET,
			VIL,
			SOC,
			CAT1,
			CAT2,
			CAT3,
			SOST_R,
			APU_PR,
			D_UCHET,
			DATR,
			DAT_O
		}

		/// <summary>
		/// Column layout of b_pac.dbf as name, DBF type and width. A Date field takes no width, and
		/// Numeric HOUSE, BLOCK and FLAT receive parsed integers rather than text.
		/// </summary>
		private static DBFField[] FieldsOfPAC = new DBFField[]
		{
			new DBFField("LPU", NativeDbType.Char, 4),
			new DBFField("KOD", NativeDbType.Char, 7),
			new DBFField("POLIS", NativeDbType.Char, 25),
			new DBFField("TBK", NativeDbType.Char, 2),
			new DBFField("TIPD", NativeDbType.Numeric, 1),
			new DBFField("NOMDOK", NativeDbType.Char, 16),
			new DBFField("FAM", NativeDbType.Char, 30),
			new DBFField("NAME", NativeDbType.Char, 30),
			new DBFField("OTCH", NativeDbType.Char, 30),
			new DBFField("POL", NativeDbType.Char, 1),
			new DBFField("DROD", NativeDbType.Date),
			new DBFField("SNILS", NativeDbType.Char, 14),
			new DBFField("KODADR", NativeDbType.Char, 11),
			new DBFField("STREET", NativeDbType.Char, 30),
			new DBFField("HOUSE", NativeDbType.Numeric, 4),
			new DBFField("HOUSELET", NativeDbType.Char, 1),
			new DBFField("BLOCK", NativeDbType.Numeric, 2),
			new DBFField("FLAT", NativeDbType.Numeric, 4),
			new DBFField("FLATLET", NativeDbType.Char, 1),
			new DBFField("VIL", NativeDbType.Char, 1),
			new DBFField("SOC", NativeDbType.Char, 3),
			new DBFField("CAT1", NativeDbType.Char, 3),
			new DBFField("CAT2", NativeDbType.Char, 3),
			new DBFField("CAT3", NativeDbType.Char, 3),
			new DBFField("SOST_R", NativeDbType.Char, 1),
			new DBFField("APU_PR", NativeDbType.Char, 4),
			new DBFField("D_UCHET", NativeDbType.Logical, 1),
			new DBFField("DATR", NativeDbType.Date),
			new DBFField("DAT_O", NativeDbType.Date)
		};
		/// <summary>
		/// Open only inside the nested using blocks of the byte[] Run, and null before and after
		/// them. Any helper that dereferences it outside that window throws a
		/// NullReferenceException.
		/// </summary>
		private static DBFWriter WriterPAC = null;

		private enum FieldsCopyright
		{
			LPU,
			PROGRAM,
			NAME,
			INN,
			KPP,
			PHONE,
			EMAIL
		}

		private static DBFField[] FieldsOfCopyright = new DBFField[]
		{
			new DBFField("LPU", NativeDbType.Char, 4),
			new DBFField("PROGRAM", NativeDbType.Char, 200),
			new DBFField("NAME", NativeDbType.Char, 200),
			new DBFField("INN", NativeDbType.Char, 12),
			new DBFField("KPP", NativeDbType.Char, 9),
			new DBFField("PHONE", NativeDbType.Char, 50),
			new DBFField("EMAIL", NativeDbType.Char, 50)
		};

		/// <summary>
		/// Thirteen ordinals aligned with FieldsOfSPO. DATR is last here, while in FieldsPOS it
		/// comes fourth, so each enum must be kept beside its own array.
		/// </summary>
		private enum FieldsSPO
		{
			LPU,
			TALON,
			KOD,
			KOD_V,
			DATN,
			DATK,
			CEL,
			ISHOD,
			VID_O,
			REE,
			PV,
			STO,
			DATR,
		}

		/// <summary>
		/// STO is the only column in this file declared with a decimal count, Numeric 9 with 2
		/// decimals. The POS table's STO has no decimal count.
		/// </summary>
		private static DBFField[] FieldsOfSPO = new DBFField[]
		{
			new DBFField("LPU", NativeDbType.Char, 4),
			new DBFField("TALON", NativeDbType.Char, 6),
			new DBFField("KOD", NativeDbType.Char, 7),
			new DBFField("KOD_V", NativeDbType.Numeric, 3),
			new DBFField("DATN", NativeDbType.Date),
			new DBFField("DATK", NativeDbType.Date),
			new DBFField("CEL", NativeDbType.Char, 2),
			new DBFField("ISHOD", NativeDbType.Char, 2),
			new DBFField("VID_O", NativeDbType.Char, 1),
			new DBFField("REE", NativeDbType.Char, 1),
			new DBFField("PV", NativeDbType.Char, 3),
			new DBFField("STO", NativeDbType.Numeric, 9, 2),
			new DBFField("DATR", NativeDbType.Date)
		};
		/// <summary>
		/// Open only during the byte[] Run and used by CollectCommandsSPO.
		/// </summary>
		private static DBFWriter WriterSPO = null;

		/// <summary>
		/// Positions are what count. CATEG and ACTIV at ordinals 7 and 9 line up with the columns
		/// named KATEG and AKTIV in FieldsOfMKB, because only the ordinal is ever used to index the
		/// record.
		/// </summary>
		private enum FieldsMKB
		{
			LPU,
			TALON,
			KOD,
			KOD_V,
			MKB,
			HARAK,
			TRAVM,
			CATEG,
			VID,
			ACTIV,
			PROF,
			STADIA
		}

		/// <summary>
		/// Column layout of bs_mkb.dbf. The written values fill LPU, TALON, KOD, KOD_V, MKB and,
		/// for some codes, HARAK and VID. The other columns stay null.
		/// </summary>
		private static DBFField[] FieldsOfMKB = new DBFField[]
		{
			new DBFField("LPU", NativeDbType.Char, 4),
			new DBFField("TALON", NativeDbType.Char, 6),
			new DBFField("KOD", NativeDbType.Char, 7),
			new DBFField("KOD_V", NativeDbType.Numeric, 3),
			new DBFField("MKB", NativeDbType.Char, 5),
			new DBFField("HARAK", NativeDbType.Char, 1),
			new DBFField("TRAVM", NativeDbType.Char, 2),
			new DBFField("KATEG", NativeDbType.Char, 2),
			new DBFField("VID", NativeDbType.Char, 1),
			new DBFField("AKTIV", NativeDbType.Char, 1),
			new DBFField("PROF", NativeDbType.Char, 1),
			new DBFField("STADIA", NativeDbType.Char, 1)
		};
		/// <summary>
		/// Open only during the byte[] Run and used by CollectCommandsMKB.
		/// </summary>
		private static DBFWriter WriterMKB = null;

		/// <summary>
		/// Eighteen ordinals aligned with FieldsOfPOS. KOD_V is the numeric post code and KODV the
		/// speciality code, two separate columns.
		/// </summary>
		private enum FieldsPOS
		{
			LPU,
			TALON,
			KOD,
			DATR,
			KOD_V,
			KODV,
			CEL,
			VID,
			GDE,
			OPLATA,
			VID_O,
			REE,
			PV,
			STO,
			KOD_PGG,
			PERV,
			LGOT_F,
			LGOT_R
		}

		/// <summary>
		/// Column layout of bs_pos.dbf. LGOT_F and LGOT_R are Logical columns that
		/// CollectCommandsPOS leaves null.
		/// </summary>
		private static DBFField[] FieldsOfPOS = new DBFField[]
		{
			new DBFField("LPU", NativeDbType.Char, 4),
			new DBFField("TALON", NativeDbType.Char, 6),
			new DBFField("KOD", NativeDbType.Char, 7),
			new DBFField("DATR", NativeDbType.Date),
			new DBFField("KOD_V", NativeDbType.Numeric, 3),
			new DBFField("KODV", NativeDbType.Char, 3),
			new DBFField("CEL", NativeDbType.Char, 2),
			new DBFField("VID", NativeDbType.Char, 1),
			new DBFField("GDE", NativeDbType.Char, 1),
			new DBFField("OPLATA", NativeDbType.Char, 1),
			new DBFField("VID_O", NativeDbType.Char, 1),
			new DBFField("REE", NativeDbType.Char, 1),
			new DBFField("PV", NativeDbType.Char, 3),
			new DBFField("STO", NativeDbType.Numeric, 9),
			new DBFField("KOD_PGG", NativeDbType.Char, 8),
			new DBFField("PERV", NativeDbType.Char, 1),
			new DBFField("LGOT_F", NativeDbType.Logical, 1),
			new DBFField("LGOT_R", NativeDbType.Logical, 1)
		};
		/// <summary>
		/// Open only during the byte[] Run and used by CollectCommandsPOS, for both inspections and
		/// re-inspections.
		/// </summary>
		private static DBFWriter WriterPOS = null;
		private static readonly object RunLock = new object();

		/// <summary>
		/// OLE DB export path: registers B_PAC as the root table and runs the export over events of
		/// LocalConfiguration.LpuMain closed within the dates. It sets no return attributes of its
		/// own; B_PAC.GetRequiredAttributes lists the paths the table classes read.
		/// </summary>
		public static void Run(OleDbConnection conn, DateTime dateBegin, DateTime dateEnd)
		{
			// Starts DBFNumbersHelper's shared event-to-talon map empty and its counter at 1
			// before any table asks it for numbers. The byte[] overload does not reset these.
			DBFNumbersHelper.EventToTalon = new System.Collections.Generic.SortedList<Guid, string>();
			DBFNumbersHelper.CurrentNumber = 1;
			PELVETEC.Common.Export export = new PELVETEC.Common.Export();
			export.AddTable(new B_PAC());
			Criteria crAmbulanceEvent = new Criteria();
			crAmbulanceEvent.Add(new Criterion(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(LocalConfiguration.LpuMain)));
			// Both bounds are inclusive: GreaterOrEqual on dateBegin and LessOrEqual on dateEnd on
			// the event's close date.
			crAmbulanceEvent.Add(new Criterion(AMBULANCE_EVENT.siaCloseDate, new ConstOperand(dateBegin), CriterionOperator.GreaterOrEqual));
			crAmbulanceEvent.Add(new Criterion(AMBULANCE_EVENT.siaCloseDate, new ConstOperand(dateEnd), CriterionOperator.LessOrEqual));
			Query querAmbulanceEvent = new Query("AKUZ.AMBULANCE_EVENT", crAmbulanceEvent);
			export.Run(querAmbulanceEvent, conn);
		}

		public static byte[] Run(DateTime dateBegin, DateTime dateEnd, LPU_MAIN lm, ComponentInfo _enumHolder)
		{
			// A new GUID-named subfolder keeps the fixed file names such as b_pac.dbf from
			// colliding between calls.
			string tempDir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString());
			Directory.CreateDirectory(tempDir);
			try
			{
				lock (RunLock)
				{
					{
						{
							{
								// Same card-LPU and close-date filters as the other overload, with
								// both date bounds inclusive.
								Criteria crAmbulanceEvent = new Criteria();
								crAmbulanceEvent.Add(new Criterion(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(LocalConfiguration.LpuMain)));
								crAmbulanceEvent.Add(new Criterion(AMBULANCE_EVENT.siaCloseDate, new ConstOperand(dateBegin), CriterionOperator.GreaterOrEqual));
								crAmbulanceEvent.Add(new Criterion(AMBULANCE_EVENT.siaCloseDate, new ConstOperand(dateEnd), CriterionOperator.LessOrEqual));
								// Also requires the card LPU's code to equal lm's code. This
								// criterion is added alongside the LpuMain one, not in place of
								// it.
								crAmbulanceEvent.Add(new Criterion(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaCode), new ConstOperand(lm.Code.Value)));
								
								// A further criterion on the patient's SpecialCase choice with
								// value 64, passed with the Criterion flag set to true.
								crAmbulanceEvent.Add(new Criterion(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sichSpecialCase), new ChoiceOperand(64, "AKUZ.PATIENT", "SpecialCase"), true));
								// Return attributes list the paths the CollectCommands* helpers
								// read, and the list repeats B_PAC.GetRequiredAttributes entry for
								// entry. A new property read in a helper needs its path added here
								// too. The card number, card LPU code and visit purpose code each
								// appear twice.
								PathsCollection attrAmbulanceEvent = new PathsCollection();
								attrAmbulanceEvent.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
								attrAmbulanceEvent.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaCreationDateTime));
								attrAmbulanceEvent.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaCode));
								attrAmbulanceEvent.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils));
								attrAmbulanceEvent.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, POLICY.siaNumber));
								attrAmbulanceEvent.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, POLICY.siaSerial));
								attrAmbulanceEvent.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, POLICY.sipInsuranceCompany, ORGANIZATION.siaCode));
								attrAmbulanceEvent.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, POLICY.sipInsuranceCompany, INSURANCE_COMPANY.sichInsuranceType));
								attrAmbulanceEvent.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipDocType, ENUMS.siaCode));
								attrAmbulanceEvent.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocSeries));
								attrAmbulanceEvent.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocNumber));
								attrAmbulanceEvent.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
								attrAmbulanceEvent.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
								attrAmbulanceEvent.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
								attrAmbulanceEvent.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, ENUMS.siaShortName));
								attrAmbulanceEvent.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
								attrAmbulanceEvent.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sichSpecialCase));
								// Step.All brings back every attribute of the legal address, which
								// covers House, Block, Flat and Location read in
								// CollectCommandsPAC.
								attrAmbulanceEvent.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, Step.All));
								attrAmbulanceEvent.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.siaOkato));
								attrAmbulanceEvent.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.sipRajon, RAJON.siaOkato));
								attrAmbulanceEvent.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet, STREET.siaName));
								attrAmbulanceEvent.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet, STREET.siaOkato));
								attrAmbulanceEvent.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipDistrict, DISTRICT.siaOkato));
								attrAmbulanceEvent.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSocialStatus, SOCIAL_STATUS.siaCode));
								attrAmbulanceEvent.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientContingents, PATIENT_CONTINGENT.sipContingent, CONTINGENT.siaCode));
								attrAmbulanceEvent.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipcRegistration, REGISTRATION.sipLpuMain, LPU_MAIN.siaCode));
								attrAmbulanceEvent.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipcRegistration, REGISTRATION.sichStatus));
								attrAmbulanceEvent.Add(new Path(EVENT_BASE.siaEventDate));
								attrAmbulanceEvent.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaCode));
								attrAmbulanceEvent.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
								attrAmbulanceEvent.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, DOCTOR_INSPECTION.siaNumber));
								attrAmbulanceEvent.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, VISIT.sipPost, POST.siaCode));
								attrAmbulanceEvent.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, VISIT.siaVisitDate));
								attrAmbulanceEvent.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, DOCTOR_INSPECTION.sicDoctorInspectionRes, VISIT.siaVisitDate));
								attrAmbulanceEvent.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, DOCTOR_VISIT.sipVisitPurpose, VISIT_PURPOSE.siaCode));
								attrAmbulanceEvent.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
								attrAmbulanceEvent.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, VISIT.sipOutcomeRecord, MEDICAL_RECORD.siaRecordDate));
								attrAmbulanceEvent.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, VISIT.sipOutcomeRecord, MEDICAL_RECORD.sipPost, POST.siaCode));
								// StepAs views the outcome record as OUTCOM_OF_INSPECTION so its
								// Outcome code can be reached. CollectCommandsSPO uses that code
								// only when the record really is of that type.
								attrAmbulanceEvent.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, VISIT.sipOutcomeRecord, new StepAs("AKUZ.OUTCOM_OF_INSPECTION"), OUTCOM_OF_INSPECTION.sipOutcome, ENUMS.siaCode));
								attrAmbulanceEvent.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, (DOCTOR_VISIT.sicDoctorVisitServices)));
								attrAmbulanceEvent.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode));
								attrAmbulanceEvent.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sipSicknessMode, ENUMS.siaCode));
								attrAmbulanceEvent.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, VISIT.sipMedicalService));
								attrAmbulanceEvent.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections,DOCTOR_VISIT.sipVisitPurpose, VISIT_PURPOSE.siaCode));
								attrAmbulanceEvent.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections,DOCTOR_VISIT.sipVisitPurpose, VISIT_PURPOSE.sichPurposeType));
								attrAmbulanceEvent.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, VISIT.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaCode));
								attrAmbulanceEvent.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, VISIT.sipPaymentType, VCLib.Entities.ENUMS.siaCode));
								attrAmbulanceEvent.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, VISIT.sichVisitMark));
								attrAmbulanceEvent.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, VISIT.sichVisitLocation));
								attrAmbulanceEvent.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, VISIT.sipRegisterItemMain, REGISTER_ITEM.siaPrice));
								attrAmbulanceEvent.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, VISIT.sipRegisterItemMain, REGISTER_ITEM.siaKOD_PGG));
								// StepAs reaches REGISTER_MAIN.Number for the REE column, which is
								// filled only when the register is a REGISTER_MAIN.
								attrAmbulanceEvent.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, VISIT.sipRegisterItemMain, REGISTER_ITEM.sipRegister, new StepAs("AKUZ.REGISTER_MAIN"), REGISTER_MAIN.siaNumber));
								// The entries from here to the end repeat the visit-level paths
								// for each re-inspection in DoctorInspectionRes, since
								// CollectCommandsPOS writes one POS row per re-inspection too.
								attrAmbulanceEvent.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, DOCTOR_INSPECTION.sicDoctorInspectionRes, DOCTOR_VISIT.sipVisitPurpose, VISIT_PURPOSE.siaCode));
								attrAmbulanceEvent.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, DOCTOR_INSPECTION.sicDoctorInspectionRes, DOCTOR_VISIT.sipVisitPurpose, VISIT_PURPOSE.sichPurposeType));
								attrAmbulanceEvent.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, DOCTOR_INSPECTION.sicDoctorInspectionRes, VISIT.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaCode));
								attrAmbulanceEvent.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, DOCTOR_INSPECTION.sicDoctorInspectionRes, VISIT.sipPost, POST.siaCode));
								attrAmbulanceEvent.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, DOCTOR_INSPECTION.sicDoctorInspectionRes, VISIT.sichVisitMark));
								attrAmbulanceEvent.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, DOCTOR_INSPECTION.sicDoctorInspectionRes, VISIT.sichVisitLocation));
								attrAmbulanceEvent.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, DOCTOR_INSPECTION.sicDoctorInspectionRes, DOCTOR_VISIT.sicDoctorVisitServices));
								attrAmbulanceEvent.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, DOCTOR_INSPECTION.sicDoctorInspectionRes, VISIT.sipRegisterItemMain, REGISTER_ITEM.siaPrice));
								attrAmbulanceEvent.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, DOCTOR_INSPECTION.sicDoctorInspectionRes, VISIT.sipRegisterItemMain, REGISTER_ITEM.siaKOD_PGG));
								attrAmbulanceEvent.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, DOCTOR_INSPECTION.sicDoctorInspectionRes, VISIT.sipRegisterItemMain, REGISTER_ITEM.sipRegister, new StepAs("AKUZ.REGISTER_MAIN"), REGISTER_MAIN.siaNumber));
								Query querAmbulanceEvent = new Query("AKUZ.AMBULANCE_EVENT", crAmbulanceEvent);
								querAmbulanceEvent.TempTableMode = true;
								// ReadUncommitted lets the query read rows from transactions that
								// have not committed yet.
								querAmbulanceEvent.IsolationLevel = System.Data.IsolationLevel.ReadUncommitted;
								querAmbulanceEvent.ReturnAttributes = attrAmbulanceEvent;

								// The four writers are static fields used by the CollectCommands*
								// helpers, so they must all be open before CollectCommandsPAC
								// runs. Concurrent calls to this method are serialised by RunLock.
								using (WriterPAC = new DBFWriter(System.IO.Path.Combine(tempDir, "b_pac.dbf")))
								{
									// Fields must be assigned before the helpers run, because each
									// helper sizes its record array from Fields.Length.
									WriterPAC.Fields = FieldsOfPAC;
									using (WriterSPO = new DBFWriter(System.IO.Path.Combine(tempDir, "b_spo.dbf")))
									{
										WriterSPO.Fields = FieldsOfSPO;
										using (WriterMKB = new DBFWriter(System.IO.Path.Combine(tempDir, "bs_mkb.dbf")))
										{
											WriterMKB.Fields = FieldsOfMKB;
											using (WriterPOS = new DBFWriter(System.IO.Path.Combine(tempDir, "bs_pos.dbf")))
											{
												WriterPOS.Fields = FieldsOfPOS;
												// The whole result is written inside the innermost
												// using. If a helper throws, all four writers are
												// disposed as the usings unwind and the exception
												// leaves through finally.
												CollectCommandsPAC(querAmbulanceEvent.Run(), _enumHolder);
											}
										}
									}
								}
							}
						}
					}
				}

				// Written after the static writers are closed. CreateCopyrightFile uses its own
				// local writer and needs neither the lock nor the static fields.
				string copyRightFileName = System.IO.Path.Combine(tempDir, "copyright.dbf");
				CreateCopyrightFile(copyRightFileName, lm.Code.Value);

				List<string> files = new List<string>();
				files.Add(System.IO.Path.Combine(tempDir, "b_pac.dbf"));
				files.Add(System.IO.Path.Combine(tempDir, "b_spo.dbf"));
				files.Add(System.IO.Path.Combine(tempDir, "bs_mkb.dbf"));
				files.Add(System.IO.Path.Combine(tempDir, "bs_pos.dbf"));
				files.Add(copyRightFileName);
				// Pack receives the path of 7za.exe beside the executing assembly, the five file
				// paths, a fresh GUID string and the temp folder. Its byte array is returned
				// before finally removes the folder.
				return EntityDbfCreator.Pack(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "7za.exe"), files.ToArray(), Guid.NewGuid().ToString(), tempDir);
			}
			finally
			{
				// Recursive delete of the temp folder and every file in it, run on success and on
				// exception alike.
				Directory.Delete(tempDir, true);
			}
		}

		/// <summary>
		/// Root table of the OLE DB path: one B_PAC row per identified patient card and, for each
		/// of the event's inspections, B_SPO and BS_MKB rows through the child tables it owns.
		/// </summary>
		private class B_PAC : PELVETEC.Common.Table
		{
			public B_PAC() : base("B_PAC")
			{ 
			}

			

			/// <summary>
			/// The child tables are called directly from CollectCommands, so they must be
			/// initialised with the same connection here. B_SPO in turn initialises BS_POS.
			/// </summary>
			public override void Initalize(OleDbConnection conn)
			{
				base.Initalize(conn);
				b_spoTable.Initalize(conn);
				bs_mkbTable.Initalize(conn);
			}

			B_SPO b_spoTable = new B_SPO();
			BS_MKB bs_mkbTable = new BS_MKB();

			/// <summary>
			/// Cards already written by this table instance, keyed by card ID. Run creates a new
			/// B_PAC each call, so duplicates are suppressed only within one export.
			/// </summary>
			SortedList<Guid, AMBULANCE_CARD> cards = new SortedList<Guid, AMBULANCE_CARD>();

			/// <summary>
			/// Appends to the base list the same paths as the byte[] Run's return attributes. The
			/// two lists must change together.
			/// </summary>
			public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
			{
				PathsCollection paths = base.GetRequiredAttributes(context);
				paths.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
				paths.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaCreationDateTime));
				paths.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaCode));
				paths.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils));
				paths.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, POLICY.siaNumber));
				paths.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, POLICY.siaSerial));
				paths.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, POLICY.sipInsuranceCompany, ORGANIZATION.siaCode));
				paths.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, POLICY.sipInsuranceCompany, INSURANCE_COMPANY.sichInsuranceType));
				paths.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipDocType, ENUMS.siaCode));
				paths.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocSeries));
				paths.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocNumber));
				paths.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
				paths.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
				paths.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
				paths.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, ENUMS.siaShortName));
				paths.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
				paths.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, Step.All));
				paths.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.siaOkato));
				paths.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.sipRajon, RAJON.siaOkato));
				paths.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet, STREET.siaName));
				paths.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet, STREET.siaOkato));
				paths.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipDistrict, DISTRICT.siaOkato));
				paths.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSocialStatus, SOCIAL_STATUS.siaCode));
				paths.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientContingents, PATIENT_CONTINGENT.sipContingent, CONTINGENT.siaCode));
				paths.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipcRegistration, REGISTRATION.sipLpuMain, LPU_MAIN.siaCode));
				paths.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipcRegistration, REGISTRATION.sichStatus));
				paths.Add(new Path(EVENT_BASE.siaEventDate));
				paths.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaCode));
				paths.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
				paths.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, DOCTOR_INSPECTION.siaNumber));
				paths.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, VISIT.sipPost, POST.siaCode));
				paths.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, VISIT.siaVisitDate));
				paths.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, DOCTOR_INSPECTION.sicDoctorInspectionRes, VISIT.siaVisitDate));
				paths.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, DOCTOR_VISIT.sipVisitPurpose, VISIT_PURPOSE.siaCode));
				paths.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
				paths.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, VISIT.sipOutcomeRecord, MEDICAL_RECORD.siaRecordDate));
				paths.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, VISIT.sipOutcomeRecord, MEDICAL_RECORD.sipPost, POST.siaCode));
				paths.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, VISIT.sipOutcomeRecord, new StepAs("AKUZ.OUTCOM_OF_INSPECTION"), OUTCOM_OF_INSPECTION.sipOutcome, ENUMS.siaCode));
				paths.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, (DOCTOR_VISIT.sicDoctorVisitServices)));
				paths.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode));
				paths.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sipSicknessMode, ENUMS.siaCode));
				paths.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, VISIT.sipMedicalService));
				paths.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, DOCTOR_VISIT.sipVisitPurpose, VISIT_PURPOSE.siaCode));
				paths.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, DOCTOR_VISIT.sipVisitPurpose, VISIT_PURPOSE.sichPurposeType));
				paths.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, VISIT.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaCode));
				paths.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, VISIT.sipPaymentType, VCLib.Entities.ENUMS.siaCode));
				paths.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, VISIT.sichVisitMark));
				paths.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, VISIT.sichVisitLocation));
				paths.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, VISIT.sipRegisterItemMain, REGISTER_ITEM.siaPrice));
				paths.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, VISIT.sipRegisterItemMain, REGISTER_ITEM.siaKOD_PGG));
				paths.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, VISIT.sipRegisterItemMain, REGISTER_ITEM.sipRegister, new StepAs("AKUZ.REGISTER_MAIN"), REGISTER_MAIN.siaNumber));
				paths.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, DOCTOR_INSPECTION.sicDoctorInspectionRes, DOCTOR_VISIT.sipVisitPurpose, VISIT_PURPOSE.siaCode));
				paths.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, DOCTOR_INSPECTION.sicDoctorInspectionRes, DOCTOR_VISIT.sipVisitPurpose, VISIT_PURPOSE.sichPurposeType));
				paths.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, DOCTOR_INSPECTION.sicDoctorInspectionRes, VISIT.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaCode));
				paths.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, DOCTOR_INSPECTION.sicDoctorInspectionRes, VISIT.sipPost, POST.siaCode));
				paths.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, DOCTOR_INSPECTION.sicDoctorInspectionRes, VISIT.sichVisitMark));
				paths.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, DOCTOR_INSPECTION.sicDoctorInspectionRes, VISIT.sichVisitLocation));
				paths.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, DOCTOR_INSPECTION.sicDoctorInspectionRes, DOCTOR_VISIT.sicDoctorVisitServices));
				paths.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, DOCTOR_INSPECTION.sicDoctorInspectionRes, VISIT.sipRegisterItemMain, REGISTER_ITEM.siaPrice));
				paths.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, DOCTOR_INSPECTION.sicDoctorInspectionRes, VISIT.sipRegisterItemMain, REGISTER_ITEM.siaKOD_PGG));
				paths.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, DOCTOR_INSPECTION.sicDoctorInspectionRes, VISIT.sipRegisterItemMain, REGISTER_ITEM.sipRegister, new StepAs("AKUZ.REGISTER_MAIN"), REGISTER_MAIN.siaNumber));
				return paths;
			}

			/// <summary>
			/// For each event, writes the card's PAC row the first time that card is seen, then
			/// hands each inspection to B_SPO and BS_MKB. Rows are not written directly; each
			/// builder's SaveCommand appends a command to commandList.
			/// </summary>
			public override void CollectCommands(BaseObject obj, List<OleDbCommand> commandList, List<Process> processList, System.Collections.Hashtable objState)
			{
				AMBULANCE_EVENT ae = (AMBULANCE_EVENT)obj;
				
				Guid cardID = ae.AmbulanceCard.AmbulanceCardID.Value;
				AMBULANCE_CARD ac;
				if (!cards.TryGetValue(cardID, out ac))
				{
					// Cards of unidentified patients are never added to cards, so they are checked
					// again on each of their events and never get a PAC row. Their inspections are
					// still exported by the loop below.
					if (!ae.AmbulanceCard.Patient.UnidentifiedPatient)
					{
						ac = ae.AmbulanceCard;
						cards.Add(cardID, ac);
						var ib = GetBuilder();
						ib.Add("LPU", ac.CardLpu.Code.Value);
						ib.Add("KOD", DBFNumbersHelper.GetDBFCardNumber(ac.Number.Value));
						// The registration is read through GetAttribute on the path and is null
						// when the patient has none.
						REGISTRATION r = (REGISTRATION)ac.GetAttribute(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipcRegistration));
						if (r != null)
						{
							ib.Add("APU_PR", r.LpuMain.Code.Value);
							// SOST_R carries the registration status, or 0 when there is no
							// registration.
							ib.Add("SOST_R", r.Status.Value);
						}
						else
							ib.Add("SOST_R", 0);
						if (ac.Patient.SNILS != null)
						{
							ib.Add("SNILS", ac.Patient.SNILS.SnilsID.Value);
						}
						// The policy is looked up as valid at the moment of export (DateTime.Now),
						// not at the event or visit date.
						OMS_POLICY p = ac.Patient.GetPolicyOMS(DateTime.Now);
						if (p != null)
						{
							// POLIS and TBK are filled only when the insurer's InsuranceType is 0.
							// Otherwise both columns stay unset.
							if (p.InsuranceCompany.InsuranceType.Value == 0)
							{
								// With a serial the value is serial, space, number, so serial "AB"
								// and number "123" give "AB 123". Without one it is the number
								// alone.
								if (!p.Serial.IsEmpty)
									ib.Add("POLIS", string.Format("{0} {1}", p.Serial.Value, p.Number.Value));
								else
									ib.Add("POLIS", p.Number.Value);
								ib.Add("TBK", p.InsuranceCompany.Code.Value);
							}
						}
						// Document type code 99 writes TIPD 0 and no NOMDOK. Any other code writes
						// the code and "series number", so series "12" and number "345" give "12
						// 345".
						if (ac.Patient.DocType.Code.Value == 99)
						{
							ib.Add("TIPD", 0); 
						}
						else
						{
							ib.Add("TIPD", ac.Patient.DocType.Code.Value);
							ib.Add("NOMDOK", string.Format("{0} {1}", ac.Patient.DocSeries.Value, ac.Patient.DocNumber.Value));
						}
						// Each name part is written only when non-empty, leaving the column unset
						// otherwise.
						if (!ac.Patient.LastName.IsEmpty)
							ib.Add("FAM", ac.Patient.LastName.Value);
						if (!ac.Patient.FirstName.IsEmpty)
							ib.Add("NAME", ac.Patient.FirstName.Value);
						if (!ac.Patient.FatherName.IsEmpty)
							ib.Add("OTCH", ac.Patient.FatherName.Value);
						ib.Add("POL", ac.Patient.Sex.ShortName.Value);
						ib.Add("DROD", ac.Patient.Birthday.Value);
						// This path reads the address without a null check. The static
						// CollectCommandsPAC throws a descriptive exception at this point instead.
						PATIENT_ADDRESS a = ac.Patient.AddressLegal;
						// KODADR takes the first non-empty OKATO in the order street, district,
						// city, then the city's rajon. For example, a street with no OKATO and a
						// district with one yields the district code. If none has one, KODADR
						// stays unset.
						if ((a.Street != null) && (!a.Street.Okato.IsEmpty))
							ib.Add("KODADR", a.Street.Okato.Value);
						else
							if ((a.District != null) && (!a.District.Okato.IsEmpty))
							ib.Add("KODADR", a.District.Okato.Value);
						else
							if ((a.City != null) && (!a.City.Okato.IsEmpty))
							ib.Add("KODADR", a.City.Okato.Value);
						else
							if ((a.City != null) && (a.City.Rajon != null) && (!a.City.Rajon.Okato.IsEmpty))
							ib.Add("KODADR", a.City.Rajon.Okato.Value);

						if (a.Street != null)
							ib.Add("STREET", a.Street.Name.Value);

						// A trailing non-digit goes to HOUSELET and the rest is parsed as the
						// number: "12a" gives HOUSE 12 and HOUSELET "a". "12/3" ends in a digit
						// but does not parse, so HOUSE stays unset.
						if (!a.House.IsEmpty)
						{
							string h = a.House.Value;
							char c = h[h.Length - 1];
							if (!char.IsDigit(c))
							{
								h = h.Substring(0, h.Length - 1);
								ib.Add("HOUSELET", c.ToString());
							}
							int hi;
							if (int.TryParse(h, out hi))
								ib.Add("HOUSE", hi);
						}
						// BLOCK is added only when the text parses as an integer. Otherwise it is
						// left out.
						if (!a.Block.IsEmpty)
						{
							int b;
							if (int.TryParse(a.Block.Value, out b))
								ib.Add("BLOCK", a.Block.Value);
						}
						// Same split as the house: "7b" gives FLAT 7 and FLATLET "b", and a lone
						// "b" gives only FLATLET because the empty remainder does not parse.
						if (!a.Flat.IsEmpty)
						{
							string f = a.Flat.Value;
							char c = f[f.Length - 1];
							if (!char.IsDigit(c))
							{
								f = f.Substring(0, f.Length - 1);
								ib.Add("FLATLET", c.ToString());
							}
							int fi;
							if (int.TryParse(f, out fi))
								ib.Add("FLAT", fi);
						}
						// VIL is 1 when the address Location is 0 and 0 for any other value.
						ib.Add("VIL", a.Location.Value == 0 ? 1 : 0);
						ib.Add("SOC", ac.Patient.SocialStatus.Code.Value);
						DateTime d;
						// Both DATR and DAT_O take the card's creation date, or 1 January of the
						// current year when the card has none.
						if (!ac.CreationDateTime.IsNull)
						{
							d = ac.CreationDateTime.Date;
						}
						else
						{
							d = new DateTime(DateTime.Now.Year, 1, 1);
						}
						ib.Add("DATR", d);
						ib.Add("DAT_O", d);
						// Only the first three contingents reach CAT1 to CAT3, in collection
						// order. Any further ones are ignored.
						if (ac.Patient.PatientContingents.Count >= 1)
						{
							ib.Add("CAT1", ((PATIENT_CONTINGENT)ac.Patient.PatientContingents[0]).Contingent.Code.Value);
							if (ac.Patient.PatientContingents.Count >= 2)
							{
								ib.Add("CAT2", ((PATIENT_CONTINGENT)ac.Patient.PatientContingents[1]).Contingent.Code.Value);
								if (ac.Patient.PatientContingents.Count >= 3)
								{
									ib.Add("CAT3", ((PATIENT_CONTINGENT)ac.Patient.PatientContingents[2]).Contingent.Code.Value);
								}
							}
						}
						ib.SaveCommand(commandList);
					}
				}

				// The back-reference to the event is set before the child tables run, because they
				// reach the card's LPU and number through di.AmbulanceEvent.AmbulanceCard. For
				// each inspection the SPO rows, with their POS rows, come before its MKB row.
				foreach (DOCTOR_INSPECTION di in ae.DoctorInspections)
				{
					di.AmbulanceEvent = ae;
					b_spoTable.CollectCommands(di, commandList, processList, objState);
					bs_mkbTable.CollectCommands(di, commandList, processList, objState);
				}
			}
		}

		/// <summary>
		/// One B_SPO row per inspection that has an outcome record, plus POS rows through the
		/// BS_POS table it owns.
		/// </summary>
		private class B_SPO : PELVETEC.Common.Table
		{
			BS_POS bs_posTable = new BS_POS();

			public B_SPO()
				: base("B_SPO")
			{
			}

			public override void Initalize(OleDbConnection conn)
			{
				base.Initalize(conn);
				bs_posTable.Initalize(conn);
			}


			/// <summary>
			/// The inspection must already have AmbulanceEvent set by B_PAC. Inspections without an
			/// outcome record produce neither an SPO row nor any POS rows.
			/// </summary>
			public override void CollectCommands(BaseObject obj, List<OleDbCommand> commandList, List<Process> processList, System.Collections.Hashtable objState)
			{
				DOCTOR_INSPECTION dv = (DOCTOR_INSPECTION)obj;
				if (dv.OutcomeRecord != null)
				{
					var ib = GetBuilder();
					ib.Add("LPU", dv.AmbulanceEvent.AmbulanceCard.CardLpu.Code.Value);
					ib.Add("KOD", DBFNumbersHelper.GetDBFCardNumber(dv.AmbulanceEvent.AmbulanceCard.Number.Value));
					ib.Add("TALON", DBFNumbersHelper.GetDBFTalonNum(dv.Number.Value));
					// The post code goes in as stored. The static CollectCommandsSPO instead
					// parses it to an integer or leaves it null.
					ib.Add("KOD_V", dv.OutcomeRecord.Post.Code.Value);
					ib.Add("DATN", dv.VisitDate.Value);
					// DATN is the inspection's own visit date and DATK the date of
					// GetLastDoctorVisit.
					ib.Add("DATK", dv.GetLastDoctorVisit().VisitDate.Value);
					ib.Add("DATR", dv.OutcomeRecord.RecordDate.Date);
					// When the visit purpose has no code, CEL becomes "1" if the inspection has
					// any services and "2" if it has none.
					string cel = dv.GetAttributeAsString(new Path(DOCTOR_VISIT.sipVisitPurpose, VISIT_PURPOSE.siaCode));
					if (string.IsNullOrEmpty(cel))
					{
						if (dv.DoctorVisitServices.Count > 0)
							cel = "1";
						else
							cel = "2";
					}
					ib.Add("CEL", cel);
					// ISHOD is the outcome code when the record is an OUTCOM_OF_INSPECTION.
					// Otherwise it is the code of entry 19 of "OutcomePoly" from
					// BaseEnumHolder.CurrentHolder.
					if (dv.OutcomeRecord is OUTCOM_OF_INSPECTION)
					{
						OUTCOM_OF_INSPECTION oi = (OUTCOM_OF_INSPECTION)dv.OutcomeRecord;
						ib.Add("ISHOD", oi.Outcome.Code.Value);
					}
					else
						ib.Add("ISHOD", BaseEnumHolder.CurrentHolder["OutcomePoly", 19].Code.Value);
					ib.SaveCommand(commandList);

					// A POS row is written for the inspection itself and then one for each
					// re-inspection. DoctorInspection is set first because BS_POS finds the talon,
					// card and payment type through it.
					bs_posTable.CollectCommands(dv, commandList, processList, objState);
					foreach (DOCTOR_INSPECTION_RE dve in dv.DoctorInspectionRes)
					{
						dve.DoctorInspection = dv;
						bs_posTable.CollectCommands(dve, commandList, processList, objState);
					}
				}
			}
		}

		/// <summary>
		/// Static counterpart of B_PAC.CollectCommands for the byte[] Run. WriterPAC, WriterSPO,
		/// WriterMKB and WriterPOS must all be open. Unlike B_PAC, it writes cards of unidentified
		/// patients as well. The record array is filled for every event, and the check near the end
		/// decides only whether it is written.
		/// </summary>
		private static void CollectCommandsPAC(PriteTra.Common.QueryResult qr, ComponentInfo _enumHolder)
		{
			// One PAC row is written per card; a card with several events in the period is
			// written only for its first event, as the B_PAC table class below also does.
			SortedList<Guid, AMBULANCE_CARD> writtenCards = new SortedList<Guid, AMBULANCE_CARD>();
			foreach (AMBULANCE_EVENT e in qr)
			{
				Guid n = e.AmbulanceCard.AmbulanceCardID.Value;
				AMBULANCE_CARD ac = e.AmbulanceCard;
				// Each record starts as all nulls sized to the writer's fields, so any column not
				// assigned below is written empty.
				var data = new object[WriterPAC.Fields.Length];
				data[(int)FieldsPAC.LPU] = ac.CardLpu.Code.Value;
				data[(int)FieldsPAC.KOD] = DBFNumbersHelper.GetDBFCardNumber(ac.Number.Value);
				REGISTRATION r = (REGISTRATION)ac.GetAttribute(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipcRegistration));
				if (r != null)
				{
					data[(int)FieldsPAC.APU_PR] = r.LpuMain.Code.Value;
					// SOST_R is a Char(1) column, so the status goes in as text, with "0" when
					// there is no registration.
					data[(int)FieldsPAC.SOST_R] = r.Status.Value.ToString();
				}
				else
				{
					data[(int)FieldsPAC.SOST_R] = "0";
				}
				if (ac.Patient.SNILS != null)
				{
					data[(int)FieldsPAC.SNILS] = ac.Patient.SNILS.SnilsID.Value;
				}
				// The policy is the one valid at the moment of export. POLIS and TBK are set only
				// for InsuranceType 0.
				OMS_POLICY p = ac.Patient.GetPolicyOMS(DateTime.Now);
				if (p != null)
				{
					if (p.InsuranceCompany.InsuranceType.Value == 0)
					{
						if (!p.Serial.IsEmpty)
							data[(int)FieldsPAC.POLIS] = string.Format("{0} {1}", p.Serial.Value, p.Number.Value);
						else
							data[(int)FieldsPAC.POLIS] = p.Number.Value;
						data[(int)FieldsPAC.TBK] = p.InsuranceCompany.Code.Value;
					}
				}
				// Document type code 99 gives TIPD 0 and leaves NOMDOK empty. Otherwise NOMDOK is
				// "series number".
				if (ac.Patient.DocType.Code.Value == 99)
				{
					data[(int)FieldsPAC.TIPD] = 0;
				}
				else
				{
					data[(int)FieldsPAC.TIPD] = ac.Patient.DocType.Code.Value;
					data[(int)FieldsPAC.NOMDOK] = string.Format("{0} {1}", ac.Patient.DocSeries.Value, ac.Patient.DocNumber.Value);
				}
				if (!ac.Patient.LastName.IsEmpty)
					data[(int)FieldsPAC.FAM] = ac.Patient.LastName.Value;
				if (!ac.Patient.FirstName.IsEmpty)
					data[(int)FieldsPAC.NAME] = ac.Patient.FirstName.Value;
				if (!ac.Patient.FatherName.IsEmpty)
					data[(int)FieldsPAC.OTCH] = ac.Patient.FatherName.Value;
				data[(int)FieldsPAC.POL] = ac.Patient.Sex.ShortName.Value;
				data[(int)FieldsPAC.DROD] = ac.Patient.Birthday.Value;
				PATIENT_ADDRESS a = ac.Patient.AddressLegal;
				// A missing legal address throws with the card number in the message. The
				// exception leaves Run, so that one card aborts the whole export.
				if (a == null)
				{
					throw new Exception(string.Format("У пациента № карты : {0} не заполнен адрес по прописке", ac.Number.Value));
				}
				// KODADR takes the first non-empty OKATO in the order street, district, city, then
				// the city's rajon, and stays null if none has one.
				if ((a.Street != null) && (!a.Street.Okato.IsEmpty))
					data[(int)FieldsPAC.KODADR] = a.Street.Okato.Value;
				else
					if ((a.District != null) && (!a.District.Okato.IsEmpty))
					data[(int)FieldsPAC.KODADR] = a.District.Okato.Value;
				else
					if ((a.City != null) && (!a.City.Okato.IsEmpty))
					data[(int)FieldsPAC.KODADR] = a.City.Okato.Value;
				else
					if ((a.City != null) && (a.City.Rajon != null) && (!a.City.Rajon.Okato.IsEmpty))
					data[(int)FieldsPAC.KODADR] = a.City.Rajon.Okato.Value;

				if (a.Street != null)
					data[(int)FieldsPAC.STREET] = a.Street.Name.Value;

				// "12a" gives HOUSE 12 and HOUSELET "a". A value whose remainder does not parse,
				// such as "12/3", leaves HOUSE null.
				if (!a.House.IsEmpty)
				{
					string h = a.House.Value;
					char c = h[h.Length - 1];
					if (!char.IsDigit(c))
					{
						h = h.Substring(0, h.Length - 1);
						data[(int)FieldsPAC.HOUSELET] = c.ToString();
					}
					int hi;
					if (int.TryParse(h, out hi))
						data[(int)FieldsPAC.HOUSE] = hi;
				}
				if (!a.Block.IsEmpty)
				{
					int b;
					// BLOCK gets the parsed integer, as the Numeric column requires.
					if (int.TryParse(a.Block.Value, out b))
						data[(int)FieldsPAC.BLOCK] = b;
				}
				// "7b" gives FLAT 7 and FLATLET "b". A remainder that does not parse leaves FLAT
				// null.
				if (!a.Flat.IsEmpty)
				{
					string f = a.Flat.Value;
					char c = f[f.Length - 1];
					if (!char.IsDigit(c))
					{
						f = f.Substring(0, f.Length - 1);
						data[(int)FieldsPAC.FLATLET] = c.ToString();
					}
					int fi;
					if (int.TryParse(f, out fi))
						data[(int)FieldsPAC.FLAT] = fi;
				}
				// VIL is written as the text "1" when Location is 0 and "0" otherwise, to fit the
				// Char(1) column.
				data[(int)FieldsPAC.VIL] = a.Location.Value == 0 ? "1" : "0";
				data[(int)FieldsPAC.SOC] = ac.Patient.SocialStatus.Code.Value;
				// DATR and DAT_O both get the card's creation date, or 1 January of the current
				// year when it is null.
				DateTime d;
				if (!ac.CreationDateTime.IsNull)
				{
					d = ac.CreationDateTime.Date;
				}
				else
				{
					d = new DateTime(DateTime.Now.Year, 1, 1);
				}
				data[(int)FieldsPAC.DATR] = d;
				data[(int)FieldsPAC.DAT_O] = d;
				// At most three contingents are written, in collection order, to CAT1 to CAT3.
				if (ac.Patient.PatientContingents.Count >= 1)
				{
					data[(int)FieldsPAC.CAT1] = ((PATIENT_CONTINGENT)ac.Patient.PatientContingents[0]).Contingent.Code.Value;
					if (ac.Patient.PatientContingents.Count >= 2)
					{
						data[(int)FieldsPAC.CAT2] = ((PATIENT_CONTINGENT)ac.Patient.PatientContingents[1]).Contingent.Code.Value;
						if (ac.Patient.PatientContingents.Count >= 3)
						{
							data[(int)FieldsPAC.CAT3] = ((PATIENT_CONTINGENT)ac.Patient.PatientContingents[2]).Contingent.Code.Value;
						}
					}
				}
				if (!writtenCards.ContainsKey(n))
				{
					writtenCards.Add(n, ac);
					WriterPAC.WriteRecord(data);
				}

				// Inspections are processed for every event, including events whose card row was
				// already written. Setting AmbulanceEvent first gives the SPO, MKB and POS helpers
				// their path to the card.
				foreach (DOCTOR_INSPECTION di in e.DoctorInspections)
				{
					di.AmbulanceEvent = e;
					CollectCommandsSPO(di, _enumHolder);
					CollectCommandsMKB(di);
				}
			}
		}


		/// <summary>
		/// Writes one SPO record for an inspection with an outcome record, then a POS record for it
		/// and for each re-inspection. Needs WriterSPO and WriterPOS open and AmbulanceEvent
		/// already set on the inspection.
		/// </summary>
		private static void CollectCommandsSPO(BaseObject obj, ComponentInfo _enumHolder)
		{
			DOCTOR_INSPECTION di = (DOCTOR_INSPECTION)obj;
			if (di.OutcomeRecord != null)
			{
				var data = new object[WriterSPO.Fields.Length];
				data[(int)FieldsSPO.LPU] = di.AmbulanceEvent.AmbulanceCard.CardLpu.Code.Value;
				data[(int)FieldsSPO.KOD] = DBFNumbersHelper.GetDBFCardNumber(di.AmbulanceEvent.AmbulanceCard.Number.Value);
				data[(int)FieldsSPO.TALON] = DBFNumbersHelper.GetDBFTalonNum(di.Number.Value);
				int post;
				// KOD_V is the post code parsed as an integer, so "015" gives 15. A missing post,
				// a null code or text such as "A1" gives null.
				if ((di.OutcomeRecord.Post == null) || (di.OutcomeRecord.Post.Code.IsNull) || (!int.TryParse(di.OutcomeRecord.Post.Code.Value, out post)))
					data[(int)FieldsSPO.KOD_V] = null;
				else
					data[(int)FieldsSPO.KOD_V] = post;
				// DATN, DATK and DATR are each null when their source date is null, rather than
				// failing on .Value.
				data[(int)FieldsSPO.DATN] = di.VisitDate.IsNull ? (DateTime?)null : di.VisitDate.Value;
				DOCTOR_VISIT lastDv = di.GetLastDoctorVisit();
				// DATK comes from the last doctor visit and is null when there is no such visit or
				// it has no date.
				data[(int)FieldsSPO.DATK] = (lastDv == null) || lastDv.VisitDate.IsNull ? (DateTime?)null : lastDv.VisitDate.Value;
				data[(int)FieldsSPO.DATR] = di.OutcomeRecord.RecordDate.IsNull ? (DateTime?)null : di.OutcomeRecord.RecordDate.Date;

				// An empty purpose code falls back to "1" when the inspection has services and "2"
				// when it has none.
				string cel = di.GetAttributeAsString(new Path(DOCTOR_VISIT.sipVisitPurpose, VISIT_PURPOSE.siaCode));
				if (string.IsNullOrEmpty(cel))
				{
					if (di.DoctorVisitServices.Count > 0)
						cel = "1";
					else
						cel = "2";
				}
				data[(int)FieldsSPO.CEL] = cel;
				if (di.OutcomeRecord is OUTCOM_OF_INSPECTION)
				{
					OUTCOM_OF_INSPECTION oi = (OUTCOM_OF_INSPECTION)di.OutcomeRecord;
					data[(int)FieldsSPO.ISHOD] = oi.Outcome.Code.Value.ToString();
				}
				else
				{
					// Without an OUTCOM_OF_INSPECTION record, ISHOD is entry 19 of "OutcomePoly",
					// taken from the EnumHolder in _enumHolder.
					data[(int)FieldsSPO.ISHOD] = _enumHolder.Get<EnumHolder>()["OutcomePoly", 19].Code.Value.ToString();
				}
				WriterSPO.WriteRecord(data);

				// The POS row for the inspection is written before those of its re-inspections.
				// Each re-inspection gets its DoctorInspection back-reference, which
				// CollectCommandsPOS uses for the talon and card.
				CollectCommandsPOS(di);
				foreach (DOCTOR_INSPECTION_RE dve in di.DoctorInspectionRes)
				{
					dve.DoctorInspection = di;
					CollectCommandsPOS(dve);
				}
			}
		}

		/// <summary>
		/// Writes one MKB record per inspection that has an outcome record; inspections without one
		/// are skipped. Needs WriterMKB open and AmbulanceEvent already set.
		/// </summary>
		private static void CollectCommandsMKB(BaseObject obj)
		{
			DOCTOR_INSPECTION dv = (DOCTOR_INSPECTION)obj;
			OUTCOME_OF_INSPECTION oi = dv.OutcomeRecord;
			if (oi != null)
			{
				var data = new object[WriterMKB.Fields.Length];
				data[(int)FieldsMKB.LPU] = dv.AmbulanceEvent.AmbulanceCard.CardLpu.Code.Value;
				data[(int)FieldsMKB.TALON] = DBFNumbersHelper.GetDBFTalonNum(dv.Number.Value);
				data[(int)FieldsMKB.KOD] = DBFNumbersHelper.GetDBFCardNumber(dv.AmbulanceEvent.AmbulanceCard.Number.Value);
				int post;
				// A missing post or a code that does not parse gives a null KOD_V. int.TryParse
				// also returns false for a null string, so a null code ends up here too.
				if ((oi.Post == null) || (!int.TryParse(oi.Post.Code.Value, out post)))
					data[(int)FieldsMKB.KOD_V] = null;
				else
					data[(int)FieldsMKB.KOD_V] = post;
				data[(int)FieldsMKB.MKB] = oi.MKBCode.Value;
				// HARAK and VID are filled only for a non-empty code not starting with 'Z', so
				// "J06" gets them and "Z00" does not. HARAK comes from the sickness mode code, or
				// falls back to "3" for a DENTIST_SERVICE and "6" otherwise.
				if ((!oi.MKBCode.IsEmpty) && (oi.MKBCode.Value[0] != 'Z'))
				{
					string harak = oi.GetAttributeAsString(new Path(OUTCOME_OF_INSPECTION.sipSicknessMode, VCLib.Entities.ENUMS.siaCode));
					if (string.IsNullOrEmpty(harak))
					{
						if (dv.MedicalService is DENTIST_SERVICE)
							harak = "3";
						else
							harak = "6";
					}
					data[(int)FieldsMKB.HARAK] = harak;
					data[(int)FieldsMKB.VID] = 1;
				}
				WriterMKB.WriteRecord(data);
			}
		}

		internal static void CreateCopyrightFile(string fileName, string lpuCode)
		{
			{
				{
					using (DBFWriter writer = new DBFWriter(fileName))
					{
						writer.Fields = FieldsOfCopyright;

						// The array is sized from FieldsOfCopyright directly, because this writer
						// is local rather than one of the static ones.
						var data = new object[FieldsOfCopyright.Length];
						data[(int)FieldsCopyright.LPU] = lpuCode;
						data[(int)FieldsCopyright.PROGRAM] = "Медицинский программный комплекс";
						data[(int)FieldsCopyright.NAME] = "ООО \"Пример Софт\"";
						data[(int)FieldsCopyright.INN] = "0000000000";
						data[(int)FieldsCopyright.KPP] = "000000000";
						data[(int)FieldsCopyright.PHONE] = "+7 000 000 00 00";
						data[(int)FieldsCopyright.EMAIL] = "info@software.example";
						writer.WriteRecord(data);
					}
				}
			}
		}

		/// <summary>
		/// Writes one POS record for a DOCTOR_INSPECTION or a DOCTOR_INSPECTION_RE. Talon, card,
		/// LPU and payment type always come from the owning inspection, while date, post, purpose,
		/// place, mark and price come from the visit passed in. So a re-inspection carries its
		/// parent's talon but its own date. Needs WriterPOS open.
		/// </summary>
		private static void CollectCommandsPOS(BaseObject obj)
		{
			DOCTOR_VISIT dv = (DOCTOR_VISIT)obj;
			DOCTOR_INSPECTION di;
			if (dv is DOCTOR_INSPECTION_RE)
				di = ((DOCTOR_INSPECTION_RE)dv).DoctorInspection;
			else
				di = (DOCTOR_INSPECTION)dv;
			var data = new object[WriterPOS.Fields.Length];
			data[(int)FieldsPOS.LPU] = di.AmbulanceEvent.AmbulanceCard.CardLpu.Code.Value;
			data[(int)FieldsPOS.TALON] = DBFNumbersHelper.GetDBFTalonNum(di.Number.Value);
			data[(int)FieldsPOS.KOD] = DBFNumbersHelper.GetDBFCardNumber(di.AmbulanceEvent.AmbulanceCard.Number.Value);
			// DATR is the visit's own date, or null when it has none.
			data[(int)FieldsPOS.DATR] = dv.VisitDate.IsNull ? (DateTime?)null : dv.VisitDate.Value;
			// As in the SPO and MKB writers, a non-numeric or empty post code leaves KOD_V empty.
			int post;
			data[(int)FieldsPOS.KOD_V] = int.TryParse(dv.Post.Code.Value, out post) ? (object)post : null;
			// KODV is the speciality code of the visit's post. Unlike KOD_V above, this path is
			// read without a null check.
			data[(int)FieldsPOS.KODV] = dv.Post.Speciality.Code.Value;
			string cel = dv.GetAttributeAsString(new Path(DOCTOR_VISIT.sipVisitPurpose, VISIT_PURPOSE.siaCode));
			// Missing purpose code: CEL falls back to "1" or "2" depending on whether services
			// exist, and VID is 1. Otherwise VID is the purpose's PurposeType.
			if (string.IsNullOrEmpty(cel))
			{
				if (dv.DoctorVisitServices.Count > 0)
					cel = "1";
				else
					cel = "2";
				data[(int)FieldsPOS.VID] = 1;
			}
			else
				data[(int)FieldsPOS.VID] = dv.VisitPurpose.PurposeType.Value;
			data[(int)FieldsPOS.CEL] = cel;
			// GDE and PERV are written as text to fit their Char(1) columns.
			data[(int)FieldsPOS.GDE] = dv.VisitLocation.Value.ToString();
			// The payment type is the inspection's even for a re-inspection. OPLATA stays null
			// when it is absent.
			if (di.PaymentType != null)
				data[(int)FieldsPOS.OPLATA] = di.PaymentType.Code.Value.ToString();
			data[(int)FieldsPOS.PERV] = dv.VisitMark.Value.ToString();
			// Visits without a register item leave STO, KOD_PGG, PV and REE null. With one, PV is
			// "1", and REE is filled only when the register is a REGISTER_MAIN.
			if (dv.RegisterItemMain != null)
			{
				data[(int)FieldsPOS.STO] = dv.RegisterItemMain.Price.Value;
				data[(int)FieldsPOS.KOD_PGG] = dv.RegisterItemMain.KOD_PGG.Value;
				data[(int)FieldsPOS.PV] = "1";
				if (dv.RegisterItemMain.Register is REGISTER_MAIN)
					data[(int)FieldsPOS.REE] = ((REGISTER_MAIN)dv.RegisterItemMain.Register).Number.Value.ToString();
			}
			WriterPOS.WriteRecord(data);
		}

		/// <summary>
		/// OLE DB counterpart of CollectCommandsMKB, called by B_PAC for each inspection. It writes
		/// one command per inspection that has an outcome record.
		/// </summary>
		private class BS_MKB : PELVETEC.Common.Table
		{
			public BS_MKB()
				: base("BS_MKB")
			{
			}

			/// <summary>
			/// The inspection must already have AmbulanceEvent set. KOD_V gets the raw post code
			/// text here rather than a parsed number.
			/// </summary>
			public override void CollectCommands(BaseObject obj, List<OleDbCommand> commandList, List<Process> processList, System.Collections.Hashtable objState)
			{
				DOCTOR_INSPECTION dv = (DOCTOR_INSPECTION)obj;
				OUTCOME_OF_INSPECTION oi = dv.OutcomeRecord;
				if (oi != null)
				{
					var ib = GetBuilder();
					ib.Add("LPU", dv.AmbulanceEvent.AmbulanceCard.CardLpu.Code.Value);
					ib.Add("TALON", DBFNumbersHelper.GetDBFTalonNum(dv.Number.Value));
					ib.Add("KOD", DBFNumbersHelper.GetDBFCardNumber(dv.AmbulanceEvent.AmbulanceCard.Number.Value));
					ib.Add("KOD_V", oi.Post.Code.Value);
					ib.Add("MKB", oi.MKBCode.Value);
					// As in the static CollectCommandsMKB, an empty diagnosis code leaves HARAK
					// and VID unset.
					if ((!oi.MKBCode.IsEmpty) && (oi.MKBCode.Value[0] != 'Z'))
					{
						string harak = oi.GetAttributeAsString(new Path(OUTCOME_OF_INSPECTION.sipSicknessMode, VCLib.Entities.ENUMS.siaCode));
						if (string.IsNullOrEmpty(harak))
						{
							if (dv.MedicalService is DENTIST_SERVICE)
								harak = "3";
							else
								harak = "6";
						}
						ib.Add("HARAK", harak);
						ib.Add("VID", 1);
					}
					ib.SaveCommand(commandList);
				}
			}
		}

		/// <summary>
		/// OLE DB counterpart of CollectCommandsPOS, owned and called by B_SPO for an inspection
		/// and for each of its re-inspections.
		/// </summary>
		private class BS_POS : PELVETEC.Common.Table
		{
			public BS_POS()
				: base("BS_POS")
			{
			}

			/// <summary>
			/// di is the owning inspection, reached through DoctorInspection for a re-inspection.
			/// Talon, card and payment type come from di, and visit-level values come from dv.
			/// </summary>
			public override void CollectCommands(BaseObject obj, List<OleDbCommand> commandList, List<Process> processList, System.Collections.Hashtable objState)
			{
				DOCTOR_VISIT dv = (DOCTOR_VISIT)obj;
				DOCTOR_INSPECTION di;
				if (dv is DOCTOR_INSPECTION_RE)
					di = ((DOCTOR_INSPECTION_RE)dv).DoctorInspection;
				else
					di = (DOCTOR_INSPECTION)dv;
				var ib = GetBuilder();
				ib.Add("LPU", di.AmbulanceEvent.AmbulanceCard.CardLpu.Code.Value);
				ib.Add("TALON", DBFNumbersHelper.GetDBFTalonNum(di.Number.Value));
				ib.Add("KOD", DBFNumbersHelper.GetDBFCardNumber(di.AmbulanceEvent.AmbulanceCard.Number.Value));
				ib.Add("DATR", dv.VisitDate.Value);
				ib.Add("KOD_V", dv.Post.Code.Value);
				ib.Add("KODV", dv.Post.Speciality.Code.Value);
				string cel = dv.GetAttributeAsString(new Path(DOCTOR_VISIT.sipVisitPurpose, VISIT_PURPOSE.siaCode));
				// Missing purpose code: CEL becomes "1" or "2" by whether services exist, and VID
				// is 1. Otherwise VID is the purpose type.
				if (string.IsNullOrEmpty(cel))
				{
					if (dv.DoctorVisitServices.Count > 0)
						cel = "1";
					else
						cel = "2";
					ib.Add("VID", 1);
				}
				else
					ib.Add("VID", dv.VisitPurpose.PurposeType.Value);
				ib.Add("CEL", cel);
				ib.Add("GDE", dv.VisitLocation.Value);
				if (di.PaymentType != null)
					ib.Add("OPLATA", di.PaymentType.Code.Value);
				ib.Add("PERV", dv.VisitMark.Value);
				// Price, KOD_PGG and PV 1 are added only when the visit has a register item. REE
				// is added only when the register is a REGISTER_MAIN.
				if (dv.RegisterItemMain != null)
				{
					ib.Add("STO", dv.RegisterItemMain.Price.Value);
					ib.Add("KOD_PGG", dv.RegisterItemMain.KOD_PGG.Value);
					ib.Add("PV", 1);
					if (dv.RegisterItemMain.Register is REGISTER_MAIN)
						ib.Add("REE", ((REGISTER_MAIN)dv.RegisterItemMain.Register).Number.Value);
				}
				ib.SaveCommand(commandList);
			}
		}
	}

}
