/*
 * Exports changes in patients' attachments to DBF files in a new temporary folder. Run loads
 * states with profile 1 or 2, then loads the patients whose registrations fit the report period
 * and SMO filter. For each patient it builds a date-ordered list of registrations, each carrying
 * the post changes of its state, and marks the in-period records that change the LPU ('Р') or the
 * state or responsible post ('И'). Collect then writes one row per marked record into files keyed
 * by LPU code, SMO code, the current year-month and the operation letter. Run returns the folder
 * path to the caller.
 */
namespace AKUZ.Server
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;
	using System.Linq.Expressions;
	using System.IO;

	using PriteTra.Common;
	using PriteTra.Common.Collections;
	using PriteTra.Common.Fields;
	using PriteTra.Expression;

	using AKUZ.Entities;
	using VCLib.SDProcessing;
	using VCLib.Entities;
	using VCLib.Common;
	using VCLib.Common.Logging;
	using VCLib.DBF;

	using Path = PriteTra.Expression.Path;
	using LocalConfiguration = AKUZ.Entities.LocalConfiguration;

	/// <summary>
	/// Обмен данными по прикрепленному населению
	/// </summary>
	internal class ExchangeAttachments
	{
		#region Nested classes

		/// <summary>
		/// Groups one patient with its registration records, filled in two passes in Run: first
		/// every usable registration, then only those kept by change detection.
		/// </summary>
		private class PatientRegs
		{
			public PATIENT Patient;
			/// <summary>
			/// Top-level records; after the first pass in Run they are sorted by RegDate and RegID.
			/// </summary>
			public List<SReg> SRegs = new List<SReg>();
		}
		/// <summary>
		/// One attachment record: either a registration copied from REGISTRATION, or a derived
		/// entry for a state post starting inside that registration's span.
		/// </summary>
		private class SReg : IComparable<SReg>
		{
			public DateTime RegDate;
			/// <summary>
			/// Null for derived post entries; Collect then writes LPUTP as 0 and leaves LPUDZ
			/// empty.
			/// </summary>
			public string RegID;
			public LPU_MAIN LpuMain;
			public STATE State;
			public STATE_POST StatePost;
			/// <summary>
			/// Set by Run's change detection to the Cyrillic 'Р' or 'И'. Collect picks the file
			/// name and LPUDU by this character, so both places must use the same letters.
			/// </summary>
			public char Action;
			/// <summary>
			/// 2 when the registration cause is 2, otherwise 1; derived post entries keep 0.
			/// </summary>
			public int Cause;

			/// <summary>
			/// Post entries whose begin date falls between this registration and the next one.
			/// Foreach yields them right after their parent.
			/// </summary>
			public List<SReg> sRegs = new List<SReg>();

			/// <summary>
			/// Scans StatePosts from the end and returns the first post whose begin is on or before
			/// RegDate and whose end is open or on or after it. Example: posts Jan1–Mar31 and
			/// Apr1–open with RegDate May10 give the second post, and Mar15 gives the first.
			/// DateBegin must be non-null, and null is returned when no post covers the date.
			/// </summary>
			public STATE_POST GetStatePost()
			{
				for (int i = State.StatePosts.Count - 1; i >= 0; i--)
				{
					STATE_POST sp = (STATE_POST)State.StatePosts[i];
					if (sp.DateBegin.Value <= RegDate && (sp.DateEnd.IsNull || sp.DateEnd.Value >= RegDate))
					{
						return sp;
					}
				}
				return null;
			}

			#region IComparable<SReg> Members

			/// <summary>
			/// Orders by RegDate, then by RegID as a string, so on the same day "12" sorts before
			/// "9". A null other sorts first.
			/// </summary>
			public int CompareTo(SReg other)
			{
				if (other == null)
				{
					return 1;
				}

				int res = RegDate.CompareTo(other.RegDate);
				if (res == 0)
				{
					return RegID.CompareTo(other.RegID);
				}
				return res;
			}

			#endregion
		}
		#endregion

		#region Fields

		// Поля выгружаемой таблицы
		private enum FieldsAttPac
		{
			/// <summary>
			/// Признак операции
			/// </summary>
			// OP - признак операции, S,C,7N,6,A,А,D 
			OP,

			/// <summary>
			/// Идентификатор EXTERNAL_ID (ID PAC в InterEHR)
			/// </summary>
			IDPAC,

			/// <summary>
			/// Фамилия пациента FAM
			/// </summary>
			FAM,

			/// <summary>
			/// Имя пациента
			/// </summary>
			IM,

			/// <summary>
			/// Отчество пациента
			/// </summary>
			OT,

			/// <summary>
			/// Дата рождения пациента
			/// </summary>
			DR,

			/// <summary>
			/// Пол больного по справочнику ОКВЭД (М, Ж)
			/// </summary>
			W,

			/// <summary>
			/// Серия полиса ОМС
			/// </summary>
			SPOL,

			/// <summary>
			/// Номер полиса ОМС
			/// </summary>
			NPOL,

			/// <summary>
			/// Код СМО
			/// </summary>
			Q,

			/// <summary>
			/// Код МО
			/// </summary>
			LPU,

			/// <summary>
			/// Дата прикрепления к врачу (DATE_ZAKR) фельдшеру для иногородних
			/// </summary>
			LPUDZ,

			/// <summary>
			/// Дата УПА (DATE_APP)
			/// </summary>
			LPUDU,

			/// <summary>
			/// Код, определяющий тип учреждения
			/// </summary>
			LPUTP,

			/// <summary>
			/// Номер подразделения
			/// </summary>
			LPUPODR,

			/// <summary>
			/// СНИЛС врача с которым пациент прикреплен
			/// </summary>
			LPUSS,

			/// <summary>
			/// Фамилия врача с которым пациент откреплен (для открепления)
			/// </summary>
			FAM_DOC,

			/// <summary>
			/// Имя врача
			/// </summary>
			IM_DOC,

			/// <summary>
			/// Отчество врача
			/// </summary>
			OT_DOC,

			/// <summary>
			/// Код пациента в ЛПУ
			/// </summary>
			LPUKOD,

			/// <summary>
			/// Категория пациента
			/// </summary>
			LPUKAT,

			/// <summary>
			/// Код по ОКАТО
			/// </summary>
			OKATO,

			/// <summary>
			/// Район проживания
			/// </summary>
			RNNAME,

			/// <summary>
			/// Город или Поселок проживания
			/// </summary>
			NPNAME,

			/// <summary>
			/// Улица
			/// </summary>
			UL,

			/// <summary>
			/// Дом
			/// </summary>
			DOM,

			/// <summary>
			/// Корпус
			/// </summary>
			KORP,

			/// <summary>
			/// Квартира
			/// </summary>
			KV,

			/// <summary>
			/// Дата обновления
			/// </summary>
			LPUDT,

			/// <summary>
			/// Дата выгрузки
			/// </summary>
			LPUDX,

			/// <summary>
			/// Статус (0-обработан, 1- не обработан)
			/// </summary>
			STATUS,

			/// <summary>
			/// Причина ошибки
			/// </summary>
			ERR,

			/// <summary>
			/// Признак приостановления (0-действует полис, 1- приостановлен)
			/// </summary>
			RSTOP
		};

		//Список полей выгружаемой таблице
		/// <summary>
		/// Список полей. При добавлении изменении вычисления полей анализировать enum FieldsAttPac (он должен соответствовать этому списку)
		/// </summary>
		private static DBFField[] FieldsOfAttPac = new DBFField[] {
            new DBFField("OP", NativeDbType.Char, 1), //Признак операции
            new DBFField("IDPAC", NativeDbType.Char, 36), //Идентификатор EXTERNAL_ID (ID PAC в InterEHR)
            new DBFField("FAM", NativeDbType.Char, 40), //Фамилия пациента FAM
            new DBFField("IM", NativeDbType.Char, 40), //Имя пациента
            new DBFField("OT", NativeDbType.Char, 40), //Отчество пациента
            new DBFField("DR", NativeDbType.Date), //Дата рождения пациента
            new DBFField("W", NativeDbType.Char, 1), //Пол больного по справочнику ОКВЭД (М, Ж)
            new DBFField("SPOL", NativeDbType.Char, 20), //Серия полиса ОМС
            new DBFField("NPOL", NativeDbType.Char, 20), //Номер полиса ОМС
            new DBFField("Q", NativeDbType.Char, 5), //Код СМО
            new DBFField("LPU", NativeDbType.Char, 6), //Код МО
            new DBFField("LPUDZ", NativeDbType.Date), //Дата прикрепления к врачу (DATE_ZAKR) фельдшеру для иногородних
            new DBFField("LPUDU", NativeDbType.Date), //Дата УПА (DATE_APP)
            new DBFField("LPUTP", NativeDbType.Char, 1), //Код, определяющий тип учреждения
            new DBFField("LPUPODR", NativeDbType.Char, 12), //Номер подразделения
            new DBFField("LPUSS", NativeDbType.Char, 14), //СНИЛС врача с которым пациент прикреплен
            new DBFField("FAM_DOC", NativeDbType.Char, 40), //Фамилия врача с которым пациент откреплен (для открепления)
            new DBFField("IM_DOC", NativeDbType.Char, 40), //Имя врача
            new DBFField("OT_DOC", NativeDbType.Char, 40), //Отчество врача
            new DBFField("LPUKOD", NativeDbType.Char, 64), //Код пациента в ЛПУ
            new DBFField("LPUKAT", NativeDbType.Char, 1), //Категория пациента
            new DBFField("OKATO", NativeDbType.Char, 11), //Код по ОКАТО
            new DBFField("RNNAME", NativeDbType.Char, 80), //Район проживания
            new DBFField("NPNAME", NativeDbType.Char, 80), //Город или Поселок проживания
            new DBFField("UL", NativeDbType.Char, 80), //Улица
            new DBFField("DOM", NativeDbType.Char, 7), //Дом
            new DBFField("KORP", NativeDbType.Char, 6), //Корпус
            new DBFField("KV", NativeDbType.Char, 6), //Квартира
            new DBFField("LPUDT", NativeDbType.Date), //Дата обновления
            new DBFField("LPUDX", NativeDbType.Date), //Дата выгрузки
            new DBFField("STATUS", NativeDbType.Char, 1), //Статус (0-обработан, 1- не обработан)
            new DBFField("ERR", NativeDbType.Char, 40), //Причина ошибки
            new DBFField("RSTOP", NativeDbType.Char, 1) //Признак приостановления (0-действует полис, 1- приостановлен)
        };

		#endregion

		/// <summary>
		/// Формирование файлов прикрепленного населения.
		/// </summary>
		/// <param name="smoCodes">Список кодов СМО. Может быть <c>null</c></param>
		/// <param name="reportDate1">Дата с которой формируются данные</param>
		/// <param name="reportDate2">Дата по которую формируются данные</param>
		/// <returns></returns>
		internal static string Run(Process process, List<string> smoCodes, DateTime reportDate1, DateTime reportDate2)
		{
			// Any exception is logged with its message, and `throw;` rethrows it with the original
			// stack.
			try
			{
				string outDir = string.Empty;
				#region Путь выходного файла
				outDir = System.IO.Path.GetTempPath();
				// A fresh GUID-named folder under the system temp path holds all the files of this
				// run. Its path is the return value and belongs to the caller.
				string tempDir = System.IO.Path.Combine(outDir, Guid.NewGuid().ToString());
				Directory.CreateDirectory(tempDir);
				#endregion

				#region Формирование данных
				// выборка состояний
				process.SetProcesStatus(5, "Выгрузка данных по прикрепленному насленению. Выполнение запроса к базе данных. Это может занять несколько минут. Пожалуйста, подождите ...");
				// Selects states whose StateProfile choice is 1 or 2, joined by OR inside one
				// group.
				Criteria stateCriter = new Criteria();
				{
					Criteria chc = new Criteria(ConditionType.Or);
					chc.Add(new Criterion(STATE.sichStateProfile, new ChoiceOperand(1, "AKUZ.STATE", "StateProfile")));
					chc.Add(new Criterion(STATE.sichStateProfile, new ChoiceOperand(2, "AKUZ.STATE", "StateProfile")));
					stateCriter.Add(chc);
				}

				// The return paths load what later steps read: post dates and responsible workers'
				// SNILS and names, the speciality HIGH code, the division code, the TFOMS code and
				// the LPU code.
				Query q = new Query("AKUZ.STATE", stateCriter);
				q.ReturnAttributes = new PathsCollection();
				q.ReturnAttributes.Add(new Path(STATE.sicStatePosts, STATE_POST.siaDateBegin));
				q.ReturnAttributes.Add(new Path(STATE.sicStatePosts, STATE_POST.siaDateEnd));
				q.ReturnAttributes.Add(new Path(STATE.sicStatePosts, STATE_POST.sipResource));
				q.ReturnAttributes.Add(new Path(STATE.sipLpuMain, LPU_MAIN.siaLpuCode));
				q.ReturnAttributes.Add(new Path(STATE.siaStateNumber));
				q.ReturnAttributes.Add(new Path(STATE.siaTFOMSCode));
				q.ReturnAttributes.Add(new Path(STATE.sipDivision, DIVISION.siaCodeMz));
				q.ReturnAttributes.Add(new Path(STATE.sicStatePosts, STATE_POST.siaDateBegin));
				q.ReturnAttributes.Add(new Path(STATE.sicStatePosts, STATE_POST.siaDateEnd));
				q.ReturnAttributes.Add(new Path(STATE.sicStatePosts, STATE_POST.sipResponsiblePost, POST.sipWorker, WORKER.siaSnils));
				q.ReturnAttributes.Add(new Path(STATE.sicStatePosts, STATE_POST.sipResponsiblePost, POST.sipWorker, WORKER.siaLastName));
				q.ReturnAttributes.Add(new Path(STATE.sicStatePosts, STATE_POST.sipResponsiblePost, POST.sipWorker, WORKER.siaFirstName));
				q.ReturnAttributes.Add(new Path(STATE.sicStatePosts, STATE_POST.sipResponsiblePost, POST.sipWorker, WORKER.siaFatherName));
				q.ReturnAttributes.Add(new Path(STATE.sicStatePosts, STATE_POST.sipResponsiblePost, POST.sipV015Speciality, V015_SPECIALITY.sipHIGH, V015_SPECIALITY.siaCODE));

				QueryResult states = q.Run();

				// With no matching states the method returns null instead of a folder path, and no
				// patient query runs.
				if (states.Count == 0)
				{
					return null;
				}

				// The states' apartment is used later to resolve each registration's state to the
				// STATE loaded here. Registrations whose state is not among these results are
				// dropped.
				Apartment apartment = states[0].Apartment;
				LexemList pilStates = new LexemList();
				foreach (STATE state in states)
				{
					// Only states of the locally configured LPU contribute IDs to pilStates.
					if (state.LpuMain.Equals(LocalConfiguration.LpuMain))
					{
						// Sorting by begin date, then by ID, makes lastPost the previous post in
						// time for the responsible-post comparison below.
						LexemList sortOrder = new LexemList();
						sortOrder.Add(STATE_POST.siaDateBegin);
						sortOrder.Add(STATE_POST.siaStatePostID);
						state.StatePosts.Sort(sortOrder);
						STATE_POST lastPost = null;
						foreach (STATE_POST post in state.StatePosts)
						{
							// Only a post that starts a new responsible person counts: the first
							// post, or one whose ResponsiblePost differs from the previous post's.
							// Example: doc1 from Jan, then doc1 again from Mar with an open end
							// adds nothing, because the Mar post has the same responsible post.
							if (null == lastPost || !lastPost.ResponsiblePost.Equals(post.ResponsiblePost))
							{
								// The new responsible post must begin on or after reportDate1 and
								// still be open. A state can be added more than once if several
								// posts qualify.
								if (post.DateBegin.Value >= reportDate1 && post.DateEnd.IsNull)
								{
									pilStates.Add(new ConstOperand(post.State.StateID.Value));
								}
							}
							lastPost = post;
						}
					}
				}

				// Выборка пациентов
				Criteria patCriter = new Criteria();

				// прикрепленные к МО и не имеющие состояний
				CriterionChildExists stateNotConstrain = new CriterionChildExists();
				// The patient must have at least one registration matching stateCriterion. That
				// criterion is an OR of two branches: a registration in the local LPU dated within
				// reportDate1..reportDate2 inclusive with profile 1 or 2, or a registration whose
				// state ID is not in pilStates.
				stateNotConstrain.Path = new Path(PATIENT.sicRegistrations);
				stateNotConstrain.EntityName = "AKUZ.REGISTRATION";
				Criteria stateCriterion = new Criteria(ConditionType.Or);
				Criteria cDate = new Criteria();
				cDate.Add(new Criterion(new Path(REGISTRATION.siaRegistrationDate), new ConstOperand(reportDate1), CriterionOperator.GreaterOrEqual));
				cDate.Add(new Criterion(new Path(REGISTRATION.siaRegistrationDate), new ConstOperand(reportDate2), CriterionOperator.LessOrEqual));
				cDate.Add(new Criterion(new Path(REGISTRATION.sipLpuMain), new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value)));
				Criteria chcP = new Criteria(ConditionType.Or);
				chcP.Add(new Criterion(REGISTRATION.sichProfile, new ChoiceOperand(1, "AKUZ.REGISTRATION", "Profile")));
				chcP.Add(new Criterion(REGISTRATION.sichProfile, new ChoiceOperand(2, "AKUZ.REGISTRATION", "Profile")));
				cDate.Add(chcP);
				stateCriterion.Add(cDate);

				stateCriterion.Add(new Criterion(new Path(REGISTRATION.sipState, STATE.siaStateID), pilStates, CriterionOperator.NotIn)); //Не учитываем прикрепленных на наше состояние
				stateNotConstrain.Condition = stateCriterion;
				patCriter.Add(stateNotConstrain);

				// выборка по СМО
				Criteria smoCriterion = new Criteria(ConditionType.Or);
				// With smoCodes null, the two null-operand criteria with the extra true argument
				// are used. Otherwise each code adds a pair of criteria, matching either the
				// policy's own insurer or its insurance company's insurer, all joined by OR.
				if (smoCodes == null)
				{
					smoCriterion.Add(new Criterion(new Path(PATIENT.sipOmsPolicy, OMS_POLICY.sipInsurer, INSURER.siaSmoCod), new ConstOperand(null), true));
					smoCriterion.Add(new Criterion(new Path(PATIENT.sipOmsPolicy, POLICY.sipInsuranceCompany, INSURANCE_COMPANY.sipInsurer, INSURER.siaSmoCod), new ConstOperand(null), true));
				}
				else
				{
					foreach (string smoCode in smoCodes)
					{
						smoCriterion.Add(new Criterion(new Path(PATIENT.sipOmsPolicy, OMS_POLICY.sipInsurer, INSURER.siaSmoCod), new ConstOperand(smoCode)));
						smoCriterion.Add(new Criterion(new Path(PATIENT.sipOmsPolicy, POLICY.sipInsuranceCompany, INSURANCE_COMPANY.sipInsurer, INSURER.siaSmoCod), new ConstOperand(smoCode)));
					}
				}
				patCriter.Add(smoCriterion);
				// This condition on the SpecialCase choice 64 is ANDed with the registration and
				// SMO conditions.
				patCriter.Add(new Criterion(new Path(PATIENT.sichSpecialCase), new ChoiceOperand(64, "AKUZ.PATIENT", "SpecialCase"), true));
				Query patQ = new Query("AKUZ.PATIENT", patCriter);
				// Registration state, dates, status, cause and LPU feed the tree building below.
				// Policy, insurer, sex, ambulance card and legal address feed Collect.
				PathsCollection pats = new PathsCollection();
				pats.Add(new Path(PATIENT.siaLastName));
				pats.Add(new Path(PATIENT.siaFirstName));
				pats.Add(new Path(PATIENT.siaFatherName));
				pats.Add(new Path(PATIENT.siaBirthday));
				pats.Add(new Path(PATIENT.sicPolicys));
				pats.Add(new Path(PATIENT.sipSex, ENUMS.siaCode));
				pats.Add(new Path(PATIENT.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu));
				pats.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaLpuCode));
				pats.Add(new Path(PATIENT.sipOmsPolicy, POLICY.siaNumber));
				pats.Add(new Path(PATIENT.sipOmsPolicy, POLICY.siaSerial));
				pats.Add(new Path(PATIENT.sipOmsPolicy, POLICY.siaValidThrough));
				pats.Add(new Path(PATIENT.sipOmsPolicy, POLICY.siaIssueDate));
				pats.Add(new Path(PATIENT.sipOmsPolicy, POLICY.sipInsuranceCompany, INSURANCE_COMPANY.sipInsurer, INSURER.siaSmoCod));
				pats.Add(new Path(PATIENT.sipOmsPolicy, OMS_POLICY.sipInsurer, INSURER.siaSmoCod));
				pats.Add(new Path(PATIENT.sicRegistrations, REGISTRATION.sipState));
				pats.Add(new Path(PATIENT.sicRegistrations, REGISTRATION.siaAttachDate));
				pats.Add(new Path(PATIENT.sicRegistrations, REGISTRATION.siaRegistrationDate));
				pats.Add(new Path(PATIENT.sicRegistrations, REGISTRATION.sichStatus));
				pats.Add(new Path(PATIENT.sicRegistrations, REGISTRATION.sichCause));
				pats.Add(new Path(PATIENT.sicRegistrations, REGISTRATION.sipLpuMain, LPU_MAIN.siaLpuCode));
				pats.Add(new Path(PATIENT.sipAddressLegal));
				pats.Add(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaHouse));
				pats.Add(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaBlock));
				pats.Add(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaFlat));
				pats.Add(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet));
				pats.Add(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.siaName));
				pats.Add(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.sipRegion, REGION.siaName));
				pats.Add(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.sipRajon, RAJON.siaName));
				pats.Add(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.siaOkato));
				pats.Add(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet, STREET.siaOkato));
				pats.Add(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipDistrict, DISTRICT.siaOkato));
				pats.Add(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.sipRajon, RAJON.siaOkato));
				pats.Add(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet, STREET.siaName));
				patQ.ReturnAttributes = pats;
				patQ.TempTableMode = true;
				// ReadUncommitted lets the query read rows of transactions that are not yet
				// committed.
				patQ.IsolationLevel = IsolationLevel.ReadUncommitted;
				QueryResult patres = patQ.Run();
				process.SetProcesStatus(50, "Выгрузка данных по прикрепленному насленению. Формирование данных. Это может занять несколько минут. Пожалуйста, подождите ...");
				// Формирование дерева регистрации
				List<PatientRegs> psregs = new List<PatientRegs>();
				foreach (PATIENT patient in patres)
				{
					// First pass: collect the patient's registrations as SReg records and attach
					// to each the post changes of its state.
					PatientRegs regstate = new PatientRegs();
					regstate.Patient = patient;
					for (int i = 0; i < patient.Registrations.Count; i++)
					{
						REGISTRATION registration = (REGISTRATION)patient.Registrations[i];

						STATE state = null;
						// A registration is skipped when its Status is 2, when it has no state, or
						// when its state is not in the apartment loaded from the state query. The
						// assignment inside the condition stores the resolved state for use below.
						if (registration.Status.Value != 2 && registration.State != null && (state = (STATE)apartment[registration.State]) != null)
						{
							SReg sr = new SReg();
							sr.RegID = registration.RegistrationID.Value.ToString();
							sr.RegDate = registration.RegistrationDate.Value;
							sr.State = state;
							sr.LpuMain = registration.LpuMain;
							sr.StatePost = sr.GetStatePost();
							sr.Cause = registration.Cause.Value == 2 ? 2 : 1;
							regstate.SRegs.Add(sr);
						}
					}
					if (regstate.SRegs != null)
					{
						// Sorting by RegDate, then RegID, fixes the order that both dtEnd and the
						// later change detection rely on.
						regstate.SRegs.Sort();
						for (int i = 0; i < regstate.SRegs.Count; i++)
						{
							SReg sr = regstate.SRegs[i];
							// Each registration's span runs up to the next registration's date, or
							// without limit for the last one.
							DateTime dtEnd = DateTime.MaxValue;
							if (i + 1 < regstate.SRegs.Count)
							{
								dtEnd = regstate.SRegs[i + 1].RegDate;
							}

							foreach (STATE_POST sp in sr.State.StatePosts)
							{
								// Both bounds are inclusive. A post starting on the exact day of
								// the next registration is copied under this one, and under the
								// next one as well if that registration has the same state.
								if (sp.DateBegin.Value >= sr.RegDate && sp.DateBegin.Value <= dtEnd)
								{
									// The derived entry inherits state and LPU, takes the post's
									// begin date, and leaves RegID null and Cause 0.
									SReg tsr = new SReg() { RegDate = sp.DateBegin.Value, State = sr.State, LpuMain = sr.LpuMain, StatePost = sp };
									sr.sRegs.Add(tsr);
								}
							}
						}
					}
					psregs.Add(regstate);
				}

				// обработка изменений регистраций
				List<PatientRegs> allpsRegs = new List<PatientRegs>();
				// Second pass: walk each patient's registrations and their post entries in order,
				// comparing each with the previous one. Only in-period records that change
				// something are kept.
				foreach (PatientRegs patientRegs in psregs)
				{
					LPU_MAIN lpuMain = null;
					STATE st = null;
					STATE_POST sp = null;

					PatientRegs regstate = new PatientRegs();
					regstate.Patient = patientRegs.Patient;
					foreach (SReg sreg in
Foreach(patientRegs))
					{
						// The period check is inclusive on both ends. Records outside it are not
						// exported but still update the previous values below.
						if (sreg.RegDate >= reportDate1 && sreg.RegDate <= reportDate2)
						{
							// A change of LPU marks a new attachment ('Р'). For the first record
							// the previous values are all null.
							if (!BaseObject.Equals(sreg.LpuMain, lpuMain))
							{
								sreg.Action = 'Р';
							}
							else if (!BaseObject.Equals(sreg.State, st) || (sreg.StatePost != null && sp != null && !BaseObject.Equals(sreg.StatePost.ResponsiblePost, sp.ResponsiblePost)))
							{
								// Within the same LPU, a different state, or a different
								// responsible post when both posts are known, marks a change
								// ('И'). Example: Jan in state S1, then Mar in S2 under the same
								// LPU gives 'И' for Mar.
								sreg.Action = 'И';
							}
							else
							{
								// The continue also skips the tracking assignments, so the
								// previous values stay as they were for the next comparison.
								continue;
							}
							regstate.SRegs.Add(sreg);
						}

						lpuMain = sreg.LpuMain;
						st = sreg.State;
						sp = sreg.StatePost;
					}
					// Patients with no changes inside the period are left out of the export.
					if (regstate.SRegs.Count > 0)
					{
						allpsRegs.Add(regstate);
					}
				}
				#endregion
				#region Сбор  данные и выгрузка
				process.SetProcesStatus(60, "Выгрузка данных по прикрепленному насленению. Создание dbf-файлов. Это может занять несколько минут. Пожалуйста, подождите ...");
				// Collect writes the files into tempDir before the path is returned, so the folder
				// is complete when Run returns.
				Collect(process, allpsRegs, tempDir, reportDate1, reportDate2);
				#endregion

				return tempDir;
			}
			catch (Exception ex)
			{
				TraceWrapper.WriteLine(ex.Message, "ExportAttachmentsToDbf", LogLevel.Error);
				throw;
			}
		}
		/// <summary>
		/// Yields each registration and right after it its derived post entries. It goes one level
		/// deep, which is enough because derived entries are created with empty sRegs.
		/// </summary>
		private static IEnumerable<SReg> Foreach(PatientRegs p)
		{
			foreach (SReg sreg in p.SRegs)
			{
				yield return sreg;
				foreach (SReg c in sreg.sRegs)
				{
					yield return c;
				}
			}
		}


		/// <summary>
		/// Экстраст данных.
		/// </summary>
		/// <param name="process"></param>
		/// <param name="patientRegs"></param>
		/// <param name="tempDir"></param>
		/// <param name="reportDate1"></param>
		/// <param name="reportDate2"></param>
		private static void Collect(Process process, List<PatientRegs> patientRegs, string tempDir, DateTime reportDate1, DateTime reportDate2)
		{
			// One writer per file name, shared by all patients whose records map to that name.
			Dictionary<string, DBFWriter> dbfws = new Dictionary<string, DBFWriter>(); // словарь dbf-файлов для выгрузки данных

			try
			{
				foreach (PatientRegs pr in patientRegs)
				{
					PATIENT p = pr.Patient;
					foreach (SReg sreg in pr.SRegs)
					{
						#region Пациент

						#region Формирование полей
						OMS_POLICY policy = p.OmsPolicy;
						// A patient without an OMS policy contributes no rows, for any of its
						// records.
						if (policy == null)
						{
							continue;
						}


						string smoCod = null;
						// The insurance company's insurer takes precedence. Only without it is the
						// policy's own Insurer used.
						if (((POLICY)policy).InsuranceCompany != null && ((POLICY)policy).InsuranceCompany.Insurer != null)
						{
							smoCod = ((POLICY)policy).InsuranceCompany.Insurer.SmoCod.Value;
						}
						else
						{
							smoCod = policy.Insurer.SmoCod.Value;
						}
						// The name joins "M", the local LPU code, the SMO code, the current year
						// and month, "1", and 'Z' for 'Р' or 'А' for every other action. Example:
						// LPU code "123" and SMO "45" with action 'Р' give "M123_45_<yyMM>1Z.DBF".
						string dir = "M" + LocalConfiguration.LpuMain.LpuCode.Value + "_" + smoCod + "_" + DateTime.Now.ToString("yyMM") + "1"
							+ (sreg.Action == 'Р' ? 'Z' : 'А').ToString() + ".DBF";

						// выборка файлов данных
						DBFWriter dbf = null;
						// The first record for a name creates the writer in tempDir and assigns
						// the fields before any write; later records reuse it.
						if (!dbfws.TryGetValue(
							dir,
							out dbf))
						{
							dbf = new DBFWriter(System.IO.Path.Combine(tempDir, dir));


							dbf.Fields = FieldsOfAttPac;
							dbfws.Add(dir, dbf);

						}
						// One slot per field, indexed by the FieldsAttPac ordinal: OP is 0 and
						// RSTOP is 32. Slots not assigned below stay null in the written record.
						object[] values = new object[dbf.Fields.Length];

						//Тип операции прикрепления
						values[(int)FieldsAttPac.OP] = sreg.Action;

						//Идентификатор EXTERNAL_ID (ID PAC в InterEHR)
						values[(int)FieldsAttPac.IDPAC] = sreg.RegID;

						//Фамилия пациента
						values[(int)FieldsAttPac.FAM] = p.LastName.Value;

						//Имя пациента
						values[(int)FieldsAttPac.IM] = p.FirstName.Value;

						//Отчество пациента
						if (!p.FatherName.IsEmpty)
						{
							values[(int)FieldsAttPac.OT] = p.FatherName.Value;
						}

						//Дата рождения
						values[(int)FieldsAttPac.DR] = p.Birthday.Value;

						//Пол больного по справочнику ОКВЭД(М, Ж)
						values[(int)FieldsAttPac.W] = p.Sex.Code.Value;

						//Серия полиса ОМС
						if (!policy.Serial.IsEmpty)
						{
							values[(int)FieldsAttPac.SPOL] = policy.Serial.Value;
						}

						//Код СМО
						values[(int)FieldsAttPac.Q] = smoCod;

						//Номер полиса ОМС
						values[(int)FieldsAttPac.NPOL] = policy.Number.Value;

						// The LPU code comes from the patient's ambulance card and is left empty
						// when there is no card or its LPU has no code.
						AMBULANCE_CARD ambulanceCard = p.GetAttribute(new Path(PATIENT.sipAmbulanceCard)) as AMBULANCE_CARD;
						if (ambulanceCard != null && ambulanceCard.CardLpu.LpuCode != null)
						{
							//Код МО
							values[(int)FieldsAttPac.LPU] = ambulanceCard.CardLpu.LpuCode.Value;
						}

						// Derived post entries have no RegID, so they get LPUTP 0 and no
						// attachment date. Registrations get their date and their Cause of 1 or 2.
						if (sreg.RegID == null)
						{
							values[(int)FieldsAttPac.LPUTP] = 0;
						}
						else
						{
							//Дата прикрепления к врачу(DATE_ZAKR) фельдшеру для иногородних
							values[(int)FieldsAttPac.LPUDZ] = sreg.RegDate;
							values[(int)FieldsAttPac.LPUTP] = sreg.Cause;
						}

						// Division code, doctor fields, LPUDU, LPUKAT and LPUKOD all depend on the
						// record's state and post.
						if (sreg.State != null)
						{
							// Номер подразделения
							values[(int)FieldsAttPac.LPUPODR] = sreg.State.Division.CodeMz.Value;

							if (sreg.StatePost != null && sreg.StatePost.ResponsiblePost != null)
							{
								// Doctor SNILS and names are written only when the responsible
								// post has a worker. A missing patronymic becomes an empty string.
								WORKER worker = sreg.StatePost.ResponsiblePost.Worker;
								if (worker != null)
								{

								//СНИЛС врача с которым пациент прикреплен
								values[(int)FieldsAttPac.LPUSS] = worker.Snils.Value;

								//Фамилия врача с которым пациент откреплен(для открепления)
								values[(int)FieldsAttPac.FAM_DOC] = worker.LastName.Value;

								//Имя врача
								values[(int)FieldsAttPac.IM_DOC] = worker.FirstName.Value;

								//Отчество врача
								values[(int)FieldsAttPac.OT_DOC] = worker.FatherName.IsNull ? string.Empty : worker.FatherName.Value;
								}

								// The post's begin date goes to LPUDU only for change records
								// ('И'), not for new attachments.
								if (sreg.Action == 'И')
								{
									//Дата УПА(DATE_APP)
									values[(int)FieldsAttPac.LPUDU] = sreg.StatePost.DateBegin.Value;
								}

								//Код, определяющий тип учреждения
								if (sreg.StatePost.ResponsiblePost.V015Speciality != null)
								{
									// A speciality whose HIGH code is 204 gives 2, and any other
									// code gives 1. Without a speciality the field stays empty.
									values[(int)FieldsAttPac.LPUKAT] =
									sreg.StatePost.ResponsiblePost.V015Speciality.HIGH.CODE.Value == 204 ? 2 : 1;
								}
							}

							// Код состояния в ТФОМС
							values[(int)FieldsAttPac.LPUKOD] = sreg.State.TFOMSCode.Value;
						}

						if (p.AddressLegal != null)
						{
						// OKATO is taken from the first non-empty source in this order: street,
						// district, city, then the city's rajon.
						if (p.AddressLegal.Street != null && !p.AddressLegal.Street.Okato.IsEmpty)
						{
							values[(int)FieldsAttPac.OKATO] = p.AddressLegal.Street.Okato.Value;
						}
						else if (p.AddressLegal.District != null && !p.AddressLegal.District.Okato.IsEmpty)
						{
							values[(int)FieldsAttPac.OKATO] = p.AddressLegal.District.Okato.Value;
						}
						else if (p.AddressLegal.City != null && !p.AddressLegal.City.Okato.IsEmpty)
						{
							values[(int)FieldsAttPac.OKATO] = p.AddressLegal.City.Okato.Value;
						}
						else if (p.AddressLegal.City != null && p.AddressLegal.City.Rajon != null && !p.AddressLegal.City.Rajon.Okato.IsEmpty)
						{
							values[(int)FieldsAttPac.OKATO] = p.AddressLegal.City.Rajon.Okato.Value;
						}

						// The settlement name comes from the city, and the district name from that
						// city's rajon.
						if (p.AddressLegal.City != null)
						{
							//Город или Поселок проживания
							values[(int)FieldsAttPac.NPNAME] = p.AddressLegal.City.Name.Value;
							if (p.AddressLegal.City.Rajon != null)
							{
								//Район проживания
								values[(int)FieldsAttPac.RNNAME] = p.AddressLegal.City.Rajon.Name.Value;
							}
						}
						if (p.AddressLegal.Street != null)
						{
							//Улица
							values[(int)FieldsAttPac.UL] = p.AddressLegal.Street.Name.Value;
						}

						//Дом
						if (!p.AddressLegal.House.IsEmpty)
						{
							values[(int)FieldsAttPac.DOM] = p.AddressLegal.House.Value;
						}
						// The block number is written only when it parses as an integer. "2" gives
						// 2, and a value such as "2А" leaves KORP empty.
						int n;
						//Корпус
						if (!p.AddressLegal.Block.IsEmpty && int.TryParse(p.AddressLegal.Block.Value, out n))
						{
							values[(int)FieldsAttPac.KORP] = n;
						}
						//Квартира
						if (!p.AddressLegal.Flat.IsEmpty)
						{
							values[(int)FieldsAttPac.KV] = p.AddressLegal.Flat.Value;
						}
						}
						#endregion
						// Writes the row into the file chosen by SMO code and action.
						dbf.WriteRecord(values);
						#endregion
					}
				}
			}
			finally
			{
				// The finally block disposes every opened writer even when writing fails, so files
				// already started in tempDir are closed.
				foreach (DBFWriter dbf in dbfws.Values)
				{
					dbf.Dispose();
				}
				dbfws.Clear();
			}
		}
	}
}
