/*
 * Describes a patient movement record as a persistent data object whose values live in the base
 * class's Fields store, addressed by the string name constants declared below. The typed getters
 * return field objects or referenced entities from that store. The StepString copies of the names
 * serve as steps when building Path and LexemList expressions. CalculateAttribute fills the
 * calculated attributes (monitoring view, diagnostics summary, age text, current and required
 * movement cards, active call, full barcode) from the linked emergency event and child
 * collections. GetRequiredAttributes lists the paths InternalValidate reads, and InternalValidate
 * checks the bed profile against the patient's age.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.Runtime.Serialization;
	using VCLib.Entities;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Expression;
	using PriteTra.Common.Collections;
	using PriteTra.Description;
	

	// Описывает движение пациента
	[Serializable]
	public class MOVEMENT : AKUZDataObject
	{
		#region Services
		/// <summary>
		/// Names of plain value attributes; each getter in the Getters region casts the field
		/// stored under one of these keys.
		/// </summary>
		public const string aMedCardNumber = "MedCardNumber";
		public const string aChamber = "Chamber";
		public const string aPaymentDescription = "PaymentDescription";
		public const string aMovementID = "MovementID";
		public const string aMovementTime = "MovementTime";
		public const string aCreationDateTime = "CreationDateTime";
		public const string aLastModifyDateTime = "LastModifyDateTime";
		public const string aMovementDate = "MovementDate";
		public const string aInteriorEatTable = "InteriorEatTable";
		public const string aDiagnosis = "Diagnosis";
		public const string aMkb = "Mkb";
		public const string aInteriorChamber = "InteriorChamber";
		public const string aExpectedDateOfDischarge = "ExpectedDateOfDischarge";
		public const string aBed = "Bed";
		public const string aMovementTimeDate = "MovementTimeDate";
		public const string aBarcode = "Barcode";
		public const string aFullMedCardNum = "FullMedCardNum";
		#endregion

		#region Property
		/// <summary>
		/// Names of reference attributes, whose getters unwrap Field.Value into the referenced
		/// entity. pCurrentDivision, pFirstMovementsDivisionCard and pPatientRegimen have no getter
		/// here, but they do get StepString copies below.
		/// </summary>
		public const string pEmergencyEvent = "EmergencyEvent";
		public const string pStructureBed = "StructureBed";
		public const string pPaymentType = "PaymentType";
		public const string pDivision = "Division";
		public const string pCreatorUser = "CreatorUser";
		public const string pLastModifyUser = "LastModifyUser";
		public const string pMovementType = "MovementType";
		public const string pCurrentDivision = "CurrentDivision";
		public const string pTableOfFeed = "TableOfFeed";
		public const string pLastMovementsDivisionCard = "LastMovementsDivisionCard";
		public const string pFirstMovementsDivisionCard = "FirstMovementsDivisionCard";
		public const string pPatientRegimen = "PatientRegimen";
		public const string lPermissionMovenments = "PermissionMovenments";
		#endregion

		#region Collections
		/// <summary>
		/// Names of child collections; each collection is read as a ChildList.
		/// </summary>
		public const string cMovementsCards = "MovementsCards";
		public const string cHospitalRecords = "HospitalRecords";
		public const string cPatientMovements = "PatientMovements";
		public const string cLocationPatients = "LocationPatients";
		public const string cMovementResults = "MovementResults";
		public const string cHospitalSummaryEpicriss = "HospitalSummaryEpicriss";
		public const string cAccompanys = "Accompanys";
		public const string cMovementsDivisionCards = "MovementsDivisionCards";
		public const string cAmbulanceRecords = "AmbulanceRecords";
		public const string cHistoryEatTables = "HistoryEatTables";
		public const string cTransfusionRequests = "TransfusionRequests";
		public const string cOperationsPlans = "OperationsPlans";
		public const string cPatientRegimens = "PatientRegimens";
		public const string cTemperatureListNews = "TemperatureListNews";
		public const string cAnesthesiologicalCareCards = "AnesthesiologicalCareCards";
		public const string cMedicalExaminations = "MedicalExaminations";
		#endregion

		#region Calculated
		/// <summary>
		/// Names of calculated attributes; CalculateAttribute switches on these exact strings to
		/// decide how to fill a requested field.
		/// </summary>
		public const string aPatientAge = "PatientAge";
		public const string pCurrentMovementCard = "CurrentMovementCard";
		public const string cRequiredResult = "RequiredResult";
		public const string pHospitalisationActiveCall = "HospitalisationActiveCall";
		public const string cMonitorings = "Monitorings";
		public const string cResponseWebs = "ResponseWebs";
		public const string aFullBarcode = "FullBarcode";
		#endregion

		#region Getters
		/// <summary>
		/// Value getters return the field object itself, not its value, so callers use .Value and
		/// .IsNull. If the field stored under the key has another type, the cast throws
		/// InvalidCastException.
		/// </summary>
		public IntField MedCardNumber
		{
			get { return (IntField)Fields[aMedCardNumber]; }
		}
		public StringField Chamber
		{
			get { return (StringField)Fields[aChamber]; }
		}
		public StringField PaymentDescription
		{
			get { return (StringField)Fields[aPaymentDescription]; }
		}
		public GuidField MovementID
		{
			get { return (GuidField)Fields[aMovementID]; }
		}
		public DateTimeField MovementTime
		{
			get { return (DateTimeField)Fields[aMovementTime]; }
		}
		public DateTimeField CreationDateTime
		{
			get { return (DateTimeField)Fields[aCreationDateTime]; }
		}
		public DateTimeField LastModifyDateTime
		{
			get { return (DateTimeField)Fields[aLastModifyDateTime]; }
		}
		public DateTimeField MovementDate
		{
			get { return (DateTimeField)Fields[aMovementDate]; }
		}
		public StringField InteriorEatTable
		{
			get { return (StringField)Fields[aInteriorEatTable]; }
		}
		public StringField Diagnosis
		{
			get { return (StringField)Fields[aDiagnosis]; }
		}
		public StringField Mkb
		{
			get { return (StringField)Fields[aMkb]; }
		}
		public StringField InteriorChamber
		{
			get { return (StringField)Fields[aInteriorChamber]; }
		}
		public DateTimeField ExpectedDateOfDischarge
		{
			get { return (DateTimeField)Fields[aExpectedDateOfDischarge]; }
		}
		public StringField Bed
		{
			get { return (StringField)Fields[aBed]; }
		}
		public DateTimeField MovementTimeDate
		{
			get { return (DateTimeField)Fields[aMovementTimeDate]; }
		}
		public IntField Barcode
		{
			get { return (IntField)Fields[aBarcode]; }
		}
		public StringField FullMedCardNum
		{
			get { return (StringField)Fields[aFullMedCardNum]; }
		}

		/// <summary>
		/// Reference getters cast Field.Value, so an unset reference comes back as null. Setters
		/// store the entity object directly into the field.
		/// </summary>
		public EMERGENCY_EVENT EmergencyEvent
		{
			get { return (EMERGENCY_EVENT)Fields[pEmergencyEvent].Value; }
			set { Fields[pEmergencyEvent].Value = value; }
		}
		public STRUCTURE_BED StructureBed
		{
			get { return (STRUCTURE_BED)Fields[pStructureBed].Value; }
			set { Fields[pStructureBed].Value = value; }
		}
		public ENUMS PaymentType
		{
			get { return (ENUMS)Fields[pPaymentType].Value; }
			set { Fields[pPaymentType].Value = value; }
		}
		public DIVISION Division
		{
			get { return (DIVISION)Fields[pDivision].Value; }
			set { Fields[pDivision].Value = value; }
		}
		public USERS CreatorUser
		{
			get { return (USERS)Fields[pCreatorUser].Value; }
			set { Fields[pCreatorUser].Value = value; }
		}
		public USERS LastModifyUser
		{
			get { return (USERS)Fields[pLastModifyUser].Value; }
			set { Fields[pLastModifyUser].Value = value; }
		}
		public ENTITIES MovementType
		{
			get { return (ENTITIES)Fields[pMovementType].Value; }
			set { Fields[pMovementType].Value = value; }
		}
		public TABLE_OF_FEED TableOfFeed
		{
			get { return (TABLE_OF_FEED)Fields[pTableOfFeed].Value; }
			set { Fields[pTableOfFeed].Value = value; }
		}
		public MOVEMENTS_DIVISION_CARD LastMovementsDivisionCard
		{
			get { return (MOVEMENTS_DIVISION_CARD)Fields[pLastMovementsDivisionCard].Value; }
			set { Fields[pLastMovementsDivisionCard].Value = value; }
		}
		public PERMISSION_MOVEMENT PermissionMovenments
		{
			get { return (PERMISSION_MOVEMENT)Fields[lPermissionMovenments].Value; }
			set { Fields[lPermissionMovenments].Value = value; }
		}
		/// <summary>Связки с картой</summary>
		public ChildList MovementsCards
		{
			get { return (ChildList)Fields[cMovementsCards]; }
		}
		/// <summary>Истории болезни по движению</summary>
		public ChildList HospitalRecords
		{
			get { return (ChildList)Fields[cHospitalRecords]; }
		}
		/// <summary>Движение пациента по отделениям</summary>
		public ChildList PatientMovements
		{
			get { return (ChildList)Fields[cPatientMovements]; }
		}
		/// <summary>Размещения пациента по стационару</summary>
		public ChildList LocationPatients
		{
			get { return (ChildList)Fields[cLocationPatients]; }
		}
		/// <summary>Результаты движения</summary>
		public ChildList MovementResults
		{
			get { return (ChildList)Fields[cMovementResults]; }
		}
		/// <summary>Эпикризы движения</summary>
		public ChildList HospitalSummaryEpicriss
		{
			get { return (ChildList)Fields[cHospitalSummaryEpicriss]; }
		}
		/// <summary>Сопровождение пациента</summary>
		public ChildList Accompanys
		{
			get { return (ChildList)Fields[cAccompanys]; }
		}
		/// <summary>
		/// Collection getters without a summary work the same way: each returns the ChildList
		/// stored under its name.
		/// </summary>
		public ChildList MovementsDivisionCards
		{
			get { return (ChildList)Fields[cMovementsDivisionCards]; }
		}
		public ChildList AmbulanceRecords
		{
			get { return (ChildList)Fields[cAmbulanceRecords]; }
		}
		public ChildList HistoryEatTables
		{
			get { return (ChildList)Fields[cHistoryEatTables]; }
		}
		public ChildList TransfusionRequests
		{
			get { return (ChildList)Fields[cTransfusionRequests]; }
		}
		public ChildList OperationsPlans
		{
			get { return (ChildList)Fields[cOperationsPlans]; }
		}
		public ChildList PatientRegimens
		{
			get { return (ChildList)Fields[cPatientRegimens]; }
		}
		public ChildList TemperatureListNews
		{
			get { return (ChildList)Fields[cTemperatureListNews]; }
		}
		public ChildList AnesthesiologicalCareCards
		{
			get { return (ChildList)Fields[cAnesthesiologicalCareCards]; }
		}
		public ChildList MedicalExaminations
		{
			get { return (ChildList)Fields[cMedicalExaminations]; }
		}
		#endregion

		#region Конструкторы
		/// <summary>
		/// The public constructor registers the object under _Entity. Because _Entity is a const,
		/// it can be used here even though it is declared further down.
		/// </summary>
		public MOVEMENT()
			: base(_Entity)
		{
		}
	
		/// <summary>
		/// Lets derived entities pass their own data name instead of _Entity.
		/// </summary>
		protected MOVEMENT(string DataName)
			: base(DataName)
		{
		}
	
		/// <summary>
		/// Builds an instance bound to an object description, an apartment and a primary key;
		/// KernelGetObject uses this constructor.
		/// </summary>
		protected MOVEMENT(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{ }
	
		/// <summary>
		/// Deserialization constructor, required because the class is marked [Serializable]; it
		/// passes the stored state to the base.
		/// </summary>
		protected MOVEMENT(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{ }
		#endregion

		/// <summary>
		/// Factory hook that makes the base create MOVEMENT instances rather than instances of its
		/// own type when it materialises objects for a description, apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MOVEMENT(od, apartment, pkValue);
		}
	
		/// <summary>
		/// Parameterless factory hook; it keeps the current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new MOVEMENT(DataName);
		}

		/// <summary>
		/// Human-readable entity title (in Russian) and the entity key used by the constructors and
		/// by GetInstance.
		/// </summary>
		public const string ObjectDescription = "Движение";
		public const string _Entity = "AKUZ.MOVEMENT";

		#region Services
		/// <summary>
		/// StepString copies of the attribute names, used as path steps; for example,
		/// GetRequiredAttributes builds new Path(siaMovementDate).
		/// </summary>
		public static readonly StepString siaMedCardNumber = new StepString(aMedCardNumber);
		public static readonly StepString siaChamber = new StepString(aChamber);
		public static readonly StepString siaPaymentDescription = new StepString(aPaymentDescription);
		public static readonly StepString siaMovementID = new StepString(aMovementID);
		public static readonly StepString siaMovementTime = new StepString(aMovementTime);
		public static readonly StepString siaCreationDateTime = new StepString(aCreationDateTime);
		public static readonly StepString siaLastModifyDateTime = new StepString(aLastModifyDateTime);
		public static readonly StepString siaMovementDate = new StepString(aMovementDate);
		public static readonly StepString siaInteriorEatTable = new StepString(aInteriorEatTable);
		public static readonly StepString siaDiagnosis = new StepString(aDiagnosis);
		public static readonly StepString siaMkb = new StepString(aMkb);
		public static readonly StepString siaInteriorChamber = new StepString(aInteriorChamber);
		public static readonly StepString siaExpectedDateOfDischarge = new StepString(aExpectedDateOfDischarge);
		public static readonly StepString siaBed = new StepString(aBed);
		public static readonly StepString siaMovementTimeDate = new StepString(aMovementTimeDate);
		public static readonly StepString siaBarcode = new StepString(aBarcode);
		public static readonly StepString siaFullMedCardNum = new StepString(aFullMedCardNum);
		#endregion

		#region Property
		/// <summary>
		/// Path steps for the reference attributes, including the ones that have no typed getter in
		/// this class.
		/// </summary>
		public static readonly StepString sipEmergencyEvent = new StepString(pEmergencyEvent);
		public static readonly StepString sipStructureBed = new StepString(pStructureBed);
		public static readonly StepString sipPaymentType = new StepString(pPaymentType);
		public static readonly StepString sipDivision = new StepString(pDivision);
		public static readonly StepString sipCreatorUser = new StepString(pCreatorUser);
		public static readonly StepString sipLastModifyUser = new StepString(pLastModifyUser);
		public static readonly StepString sipMovementType = new StepString(pMovementType);
		public static readonly StepString sipCurrentDivision = new StepString(pCurrentDivision);
		public static readonly StepString sipTableOfFeed = new StepString(pTableOfFeed);
		public static readonly StepString sipLastMovementsDivisionCard = new StepString(pLastMovementsDivisionCard);
		public static readonly StepString sipFirstMovementsDivisionCard = new StepString(pFirstMovementsDivisionCard);
		public static readonly StepString sipPatientRegimen = new StepString(pPatientRegimen);
		public static readonly StepString silPermissionMovenments = new StepString(lPermissionMovenments);
		#endregion

		#region Collections
		/// <summary>
		/// Path steps for the child collections.
		/// </summary>
		public static readonly StepString sicMovementsCards = new StepString(cMovementsCards);
		public static readonly StepString sicHospitalRecords = new StepString(cHospitalRecords);
		public static readonly StepString sicPatientMovements = new StepString(cPatientMovements);
		public static readonly StepString sicLocationPatients = new StepString(cLocationPatients);
		public static readonly StepString sicMovementResults = new StepString(cMovementResults);
		public static readonly StepString sicHospitalSummaryEpicriss = new StepString(cHospitalSummaryEpicriss);
		public static readonly StepString sicAccompanys = new StepString(cAccompanys);
		public static readonly StepString sicMovementsDivisionCards = new StepString(cMovementsDivisionCards);
		public static readonly StepString sicAmbulanceRecords = new StepString(cAmbulanceRecords);
		public static readonly StepString sicHistoryEatTables = new StepString(cHistoryEatTables);
		public static readonly StepString sicTransfusionRequests = new StepString(cTransfusionRequests);
		public static readonly StepString sicOperationsPlans = new StepString(cOperationsPlans);
		public static readonly StepString sicPatientRegimens = new StepString(cPatientRegimens);
		public static readonly StepString sicTemperatureListNews = new StepString(cTemperatureListNews);
		public static readonly StepString sicAnesthesiologicalCareCards = new StepString(cAnesthesiologicalCareCards);
		public static readonly StepString sicMedicalExaminations = new StepString(cMedicalExaminations);
		#endregion

		#region Calculated
		/// <summary>
		/// Path steps for the calculated attributes; HospitalisationActiveCall and FullBarcode read
		/// their values through these.
		/// </summary>
		public static readonly StepString siaPatientAge = new StepString(aPatientAge);
		public static readonly StepString sipCurrentMovementCard = new StepString(pCurrentMovementCard);
		public static readonly StepString sicRequiredResult = new StepString(cRequiredResult);
		public static readonly StepString sipHospitalisationActiveCall = new StepString(pHospitalisationActiveCall);
		public static readonly StepString sicMonitorings = new StepString(cMonitorings);
		public static readonly StepString sicResponseWebs = new StepString(cResponseWebs);
		public static readonly StepString siaFullBarcode = new StepString(aFullBarcode);
		#endregion

		/// <summary>
		/// Without an apartment the static base factory is used; otherwise the apartment's. isNew
		/// set to true asks for a new object. A call with no arguments resolves to this overload,
		/// because the key overload has no default for primaryKey. The cast throws if the factory
		/// returns something that is not a MOVEMENT.
		/// </summary>
		public static MOVEMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (MOVEMENT)GetInstance(_Entity, isNew);
			}
			else
			{
				return (MOVEMENT)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Loads an existing movement by primary key, either through the base factory or through
		/// the given apartment. A key that is itself a bool only reaches this overload when it is
		/// passed typed as object.
		/// </summary>
		public static MOVEMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (MOVEMENT)GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (MOVEMENT)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		/// <summary>
		/// The default InteriorEatTable value "15" is set after base.Initialize, so it is applied
		/// on top of whatever the base initialisation puts in place.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			InteriorEatTable.Value = "15";
		}

		/// <summary>
		/// Dispatches on the requested field's description name. Each case either assigns of.Value
		/// or appends to the ChildList held in of.Value, and then returns. Names not handled here
		/// go to the base implementation.
		/// </summary>
		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			string stepString = of.Description.Name;
			switch (stepString)
			{
				// Builds one MONITORING object in the emergency event's apartment and adds it to
				// the requested collection. It holds one GRAPHICS per posting date for vital
				// signs, ROUTE_WEB entries grouped by calendar day, and DESTINATION_WEB entries.
				// DayCount is the largest day offset among them. EmergencyEvent must be set, or
				// this case throws.
				case cMonitorings:
				{
					ChildList monitoringsCol = (ChildList)of.Value;
					// Maps a posting date to its GRAPHICS so that readings with the same
					// PostingDate value fill one set of slots.
					Dictionary<DateTime, GRAPHICS> graph = new Dictionary<DateTime, GRAPHICS>();
					MONITORING newMonitoring = (MONITORING)EmergencyEvent.Apartment.GetInstance(MONITORING._Entity, true);
					newMonitoring.EventDate.Value = EmergencyEvent.EventDate.Value.ToString("yyyy-MM-dd");
					monitoringsCol.Add(newMonitoring);
					GRAPHICS gr = null;
					// daysFrom and maxDays are shared by all sections below. maxDays keeps the
					// largest non-negative offset and stays 0 if nothing qualifies.
					int daysFrom = 0;
					int maxDays = 0;
					ChildList tempCol = TemperatureListNews;
					// Sorts the temperature list by PostingDate, with direction flag true, before
					// the loop, so GRAPHICS entries are created in that order. tempCol and the
					// loop read the same field.
					LexemList tempSort = new LexemList();
					tempSort.Add(new Path(TEMPERATURE_LIST_NEW.siaPostingDate));
					tempCol.Sort(tempSort, new List<bool> { true });
					for (int i = 0; i < TemperatureListNews.Count; i++)
					{
						TEMPERATURE_LIST_NEW temper = TemperatureListNews[i] as TEMPERATURE_LIST_NEW;
						// TimeSpan.Days truncates toward zero. An event at 10 Mar 00:00 and a
						// posting at 12 Mar 08:00 give 2. A posting four hours before the event
						// gives 0 and is kept, while one 30 hours earlier gives -1 and is skipped.
						daysFrom = (int)(temper.PostingDate.Value - EmergencyEvent.EventDate.Value).Days;
						int dayPeriod = 0;
						if (daysFrom >= 0)
						{
							// The key is the full PostingDate value, not its Date part, so two
							// postings on one day with different times create two GRAPHICS
							// entries.
							if (!graph.TryGetValue(temper.PostingDate.Value, out gr))
							{
								if (maxDays < daysFrom) maxDays = daysFrom;
								gr = (GRAPHICS)newMonitoring.Graphicss.AddNewChild();
								gr.DayFrom.Value = daysFrom;
								// Creates four zeroed slots, with ids 0 to 3, for each measure.
								// Temperatures are stored as strings, so their zero is "0".
								for (int j = 0; j < 4; j++)
								{
									SYSPRESURE sysPresure = (SYSPRESURE)gr.Syspresures.AddNewChild();
									sysPresure.id.Value = j;
									sysPresure.value.Value = 0;
									DIAPRESURE diaPresure = (DIAPRESURE)gr.Diapresures.AddNewChild();
									diaPresure.id.Value = j;
									diaPresure.value.Value = 0;
									PULSE chillPulse = (PULSE)gr.Pulses.AddNewChild();
									chillPulse.id.Value = j;
									chillPulse.value.Value = 0;
									TEMPERATURE chillTemp = (TEMPERATURE)gr.Temperatures.AddNewChild();
									chillTemp.id.Value = j;
									chillTemp.value.Value = "0";
								}
								graph.Add(temper.PostingDate.Value, gr);
							}
							// The reading's day period picks one of the four slots by position.
							// This relies on the slots having been added in id order above.
							dayPeriod = (int)temper.GetAttribute(TEMPERATURE_LIST_NEW.sichDayPeriod);
							// Only non-null readings overwrite a zero slot; a later reading for
							// the same slot replaces an earlier one.
							if (!temper.SysPresure.IsNull && temper.SysPresure.HasValue)
								(gr.Syspresures[dayPeriod] as SYSPRESURE).value.Value = temper.SysPresure.Value;
							if (!temper.DiaPresure.IsNull && temper.DiaPresure.HasValue)
								(gr.Diapresures[dayPeriod] as DIAPRESURE).value.Value = temper.DiaPresure.Value;
							if (!temper.Pulse.IsNull && temper.Pulse.HasValue)
								(gr.Pulses[dayPeriod] as PULSE).value.Value = temper.Pulse.Value;
							if (!temper.Temperature.IsNull && temper.Temperature.HasValue)
								(gr.Temperatures[dayPeriod] as TEMPERATURE).value.Value = temper.Temperature.Value.ToString();
						}
					}
					// Keyed by calendar date and shared by the diagnostics results, routes, doctor
					// inspections and examinations below, so all entries for one day land in a
					// single ROUTE_WEB.
					Dictionary<DateTime, ROUTE_WEB> dictRouteWeb = new Dictionary<DateTime, ROUTE_WEB>();
					ROUTE_WEB routeWeb = null;
					foreach (AMBULANCE_CARD_RECORD rec in EmergencyEvent.AmbulanceRecords)
					{
						// First pass: each diagnostics result on or after the event date adds a
						// ROUTE_VALUE with TypeRoute 2, a fixed Russian "done" status and a
						// single-space time.
						DIAGNOSTICS_RESULTS diagRequests = rec as DIAGNOSTICS_RESULTS;
						if (diagRequests != null)
						{
							daysFrom = (int)(diagRequests.PostingDate.Value - EmergencyEvent.EventDate.Value).Days;
							if (daysFrom >= 0)
							{
								if (!dictRouteWeb.TryGetValue(diagRequests.PostingDate.Value.Date, out routeWeb))
								{
									if (maxDays < daysFrom) maxDays = daysFrom;
									routeWeb = (ROUTE_WEB)newMonitoring.RouteWebs.AddNewChild();
									routeWeb.DayFrom.Value = daysFrom;
									dictRouteWeb.Add(diagRequests.PostingDate.Value.Date, routeWeb);
								}
								ROUTE_VALUE diagnos = (ROUTE_VALUE)routeWeb.RouteValues.AddNewChild();
								diagnos.ReaserchName.Value = diagRequests.Research.Name.Value;
								diagnos.Info.Value = "Выполнен";
								diagnos.TicketTime.Value = " ";
								diagnos.TypeRoute.Value = 2;
							}
						}
					}
					// Second pass over the same records: routes to diagnostics (TypeRoute 1),
					// doctor inspections (TypeRoute 0) and medical examinations (TypeRoute 3).
					// Each requires its own date to be set.
					foreach (AMBULANCE_CARD_RECORD rec in EmergencyEvent.AmbulanceRecords)
					{
						ROUTE_TO_DIAGNOSTICS route = rec as ROUTE_TO_DIAGNOSTICS;
						if (route != null && !route.TicketDateTime.IsNull)
						{
							daysFrom = (int)(route.TicketDateTime.Value.Date - EmergencyEvent.EventDate.Value).Days;
							if (daysFrom >= 0)
							{
								bool enable = true;
								// A route is left out if any of its relationships links to a
								// DIAGNOSTICS_RESULTS record.
								foreach (MEDICAL_RECORD_RELATIONSHIP rel in route.Relationships)
								{
									if (rel.MedicalRecordLink is DIAGNOSTICS_RESULTS) enable = false;
								}
								if (enable)
								{
									if (!dictRouteWeb.TryGetValue(route.TicketDateTime.Value.Date, out routeWeb))
									{
										if (maxDays < daysFrom) maxDays = daysFrom;
										routeWeb = (ROUTE_WEB)newMonitoring.RouteWebs.AddNewChild();
										routeWeb.DayFrom.Value = daysFrom;
										dictRouteWeb.Add(route.TicketDateTime.Value.Date, routeWeb);
									}
									ROUTE_VALUE diagnos = (ROUTE_VALUE)routeWeb.RouteValues.AddNewChild();
									diagnos.ReaserchName.Value = route.Research.Name.Value;
									// TicketTime is formatted as hours and minutes, for example
									// "14:05". The status text comes from the route's calculated
									// status attribute.
									diagnos.TicketTime.Value = route.TicketDateTime.IsNull ? " " : route.TicketDateTime.Value.ToString("HH:mm");
									diagnos.Info.Value = route.GetAttributeAsString(new Path(ROUTE_RECORD.sichStatus));
									diagnos.TypeRoute.Value = 1;
								}
							}
						}
						else
						{
							// Reached both by non-route records and by diagnostic routes without a
							// ticket time. Doctor inspections also need a Speciality, whose name
							// becomes the entry name.
							ROUTE_TO_DOCTOR_INSPECTION doctorOrder = rec as ROUTE_TO_DOCTOR_INSPECTION;
							if (doctorOrder != null && !doctorOrder.TicketDateTime.IsNull)
							{
								if (doctorOrder.Speciality != null)
								{
									daysFrom = (int)(doctorOrder.TicketDateTime.Value.Date - EmergencyEvent.EventDate.Value).Days;
									if (daysFrom >= 0)
									{
										if (!dictRouteWeb.TryGetValue(doctorOrder.TicketDateTime.Value.Date, out routeWeb))
										{
											if (maxDays < daysFrom) maxDays = daysFrom;
											routeWeb = (ROUTE_WEB)newMonitoring.RouteWebs.AddNewChild();
											routeWeb.DayFrom.Value = daysFrom;
											dictRouteWeb.Add(doctorOrder.TicketDateTime.Value.Date, routeWeb);
										}
										ROUTE_VALUE diagnos = (ROUTE_VALUE)routeWeb.RouteValues.AddNewChild();
										diagnos.ReaserchName.Value = doctorOrder.Speciality.Name.Value;
										diagnos.TicketDate.Value = doctorOrder.TicketDateTime.Value.Date;
										diagnos.TicketTime.Value = doctorOrder.TicketDateTime.IsNull ? "" : doctorOrder.TicketDateTime.Value.ToString("HH:mm");
										diagnos.Info.Value = doctorOrder.GetAttributeAsString(new Path(ROUTE_TO_DOCTOR_INSPECTION.sichProcessingState));
										diagnos.TypeRoute.Value = 0;
									}
								}
							}
							else
							{
								// Examinations need ExaminationTime set. The entry name is the
								// worker's FIO, or empty when that is null.
								MEDICAL_EXAMINATION med = rec as MEDICAL_EXAMINATION;
								if (med != null)
								{
									daysFrom = (int)(med.ExaminationDate.Value.Date - EmergencyEvent.EventDate.Value).Days;
									if (daysFrom >= 0 && !med.ExaminationTime.IsNull)
									{
										if (!dictRouteWeb.TryGetValue(med.ExaminationDate.Value.Date, out routeWeb))
										{
											if (maxDays < daysFrom) maxDays = daysFrom;
											routeWeb = (ROUTE_WEB)newMonitoring.RouteWebs.AddNewChild();
											routeWeb.DayFrom.Value = daysFrom;
											dictRouteWeb.Add(med.ExaminationDate.Value.Date, routeWeb);
										}
										ROUTE_VALUE diagnos = (ROUTE_VALUE)routeWeb.RouteValues.AddNewChild();
										diagnos.ReaserchName.Value = !med.Post.Worker.FIO.IsNull ? med.Post.Worker.FIO.Value : "";
										diagnos.TicketTime.Value = med.ExaminationTime.IsNull ? " " : med.ExaminationTime.Value.ToString("HH:mm");
										diagnos.TypeRoute.Value = 3;
									}
								}
							}
						}
					}
					// Only destinations that are not cancelled, dated on or after the event date,
					// produce a DESTINATION_WEB. These are not grouped by day; each destination
					// becomes its own entry.
					foreach(DESTINATION obj in EmergencyEvent.ListOfDestination.Destinations)
					{ 
						if(obj.DateCancel.IsNull)
						{
							daysFrom = (int)(obj.DataAdd.Value - EmergencyEvent.EventDate.Value).Days;
							if (daysFrom >= 0)
							{
								string reseptionScheme = string.Empty;
								if (obj != null)
								{
									if (maxDays < daysFrom) maxDays = daysFrom;
									DESTINATION_WEB destinationWeb = (DESTINATION_WEB)newMonitoring.DestinationWebs.AddNewChild();
									destinationWeb.Name.Value = obj.Name.Value;
									destinationWeb.DataAdd.Value = obj.DataAdd.Value;
									destinationWeb.DayFrom.Value = daysFrom;

									if (!obj.Frequency.IsNull)
									{
										// The scheme text is assembled in three parts: frequency,
										// repeat count, then period names. For example, Frequency
										// 3 with NumberMake unset gives "3 (раз(а)в день). "
										// followed by the period part.
										reseptionScheme = string.Format("{0} (раз(а)в день). ", obj.Frequency.Value);
									}

									if (!obj.NumberMake.IsNull)
									{
										reseptionScheme += string.Format("Повторять - {0} день(дней).", obj.NumberMake.Value);
									}
									string reseptionPeriod = string.Empty;
									// ReceptionPeriod is read as bit flags: 1 morning, 2 day, 4
									// evening, 8 night. The value 5 yields " Утро Вечер", each
									// name with a leading space.
									if (((int)obj.ReceptionPeriod.Value & 1) > 0)
									{
										reseptionPeriod = @" Утро";
									}
									if (((int)obj.ReceptionPeriod.Value & 2) > 0)
									{
										reseptionPeriod += @" День";
									}
									if (((int)obj.ReceptionPeriod.Value & 4) > 0)
									{
										reseptionPeriod += @" Вечер";
									}
									if (((int)obj.ReceptionPeriod.Value & 8) > 0)
									{
										reseptionPeriod += @" Ночь";
									}
									reseptionScheme += string.Format("Период выполнения :({0}) {1} (раз(а)в день)", reseptionPeriod,  obj.Periodicity.Value);
									destinationWeb.ReceptionScheme.Value = reseptionScheme;
								}
							}
						}
					}
					// Sorts the day lists by DayFrom and the destinations by DataAdd after
					// everything has been added. DayCount then receives maxDays.
					LexemList graphicsSort = new LexemList();
					graphicsSort.Add(GRAPHICS.siaDayFrom);
					newMonitoring.Graphicss.Sort(graphicsSort);
					LexemList routeSort = new LexemList();
					routeSort.Add(ROUTE_WEB.siaDayFrom);
					newMonitoring.RouteWebs.Sort(routeSort);
					LexemList destinationSort = new LexemList();
					destinationSort.Add(DESTINATION.siaDataAdd);
					newMonitoring.DestinationWebs.Sort(destinationSort);
					newMonitoring.DayCount.Value = maxDays;
					return;
				}
				// Builds one RESPONSE_WEB with the patient's FIO, when set, and the card number.
				// It adds one DIAGNOSTICS_RESULTS_WEB per diagnostics result, with dates formatted
				// as dd.MM.yyyy.
				case cResponseWebs:
				{
					ChildList responseWebsCol = (ChildList)of.Value;
					RESPONSE_WEB newResponseWeb = (RESPONSE_WEB)EmergencyEvent.Apartment.GetInstance(RESPONSE_WEB._Entity, true);
					if (!EmergencyEvent.AmbulanceCard.Patient.FIO.IsNull)
						newResponseWeb.FIO.Value = EmergencyEvent.AmbulanceCard.Patient.FIO.Value;
					newResponseWeb.AmbulanceCard.Value = EmergencyEvent.AmbulanceCard.Number.Value;
					responseWebsCol.Add(newResponseWeb);
					DIAGNOSTICS_RESULTS_WEB diagnosticsResWeb;
					foreach (AMBULANCE_CARD_RECORD rec in EmergencyEvent.AmbulanceRecords)
					{
						DIAGNOSTICS_RESULTS diagRes = rec as DIAGNOSTICS_RESULTS;
						if (diagRes != null)
						{
							diagnosticsResWeb = (DIAGNOSTICS_RESULTS_WEB)newResponseWeb.DiagnosticsResultsWebs.AddNewChild();
							diagnosticsResWeb.EventDate.Value = EmergencyEvent.EventDate.Value.ToString("dd.MM.yyyy");
							diagnosticsResWeb.PostingDate.Value = diagRes.PostingDate.Value.ToString("dd.MM.yyyy");
							diagnosticsResWeb.Name.Value = diagRes.Research.Name.Value;
							diagnosticsResWeb.Result.Value = diagRes.ResultDescription.Value;
							if (!diagRes.Research.ResearchKind.IsNull)
								diagnosticsResWeb.ResearchKind.Value = diagRes.Research.ResearchKind.Value;
						}
					}
					return;
				}
				// Produces Russian age text on the movement date, or null when the movement date,
				// the event, the card, the patient or the birthday is missing. The same date gives
				// the newborn label, and an earlier date gives the unborn label.
				case aPatientAge:
				{
					string age = null;
					if (!MovementDate.IsNull && EmergencyEvent != null && EmergencyEvent.AmbulanceCard != null && EmergencyEvent.AmbulanceCard.Patient != null
						&& !EmergencyEvent.AmbulanceCard.Patient.Birthday.IsNull)
					{
						DateTime birthday = EmergencyEvent.AmbulanceCard.Patient.Birthday.Value;
						if (MovementDate.Value.Date == birthday.Date)
						{
							age = "Новорожденный";
						}
						else if (MovementDate.Value.Date < birthday.Date)
						{
							age = "Не рожденный";
						}
						else
						{
							StringBuilder sb = new StringBuilder();

							// The span runs from birthday to movement date. At one year or more,
							// only years are shown, except that exactly one year adds months, or
							// days when months is 0. Below one year, months are shown, or days
							// when months is 0. A span of 1 year 2 months gives "1 год 2 месяца".
							VCLib.SDProcessing.DateTimeSpan dts = VCLib.SDProcessing.U.GetDateTimeSpan(birthday.Date, MovementDate.Value.Date);
							if (dts.Years > 0)
							{
								sb.Append(dts.Years);
								sb.Append(@" ");
								// NumberWord receives the three Russian plural forms for the
								// count.
								sb.Append(VCLib.SDProcessing.U.NumberWord(dts.Years, @"год", @"года", @"лет"));
								if (dts.Years == 1)
								{
									if (dts.Months > 0)
									{
										sb.Append(@" ");
										sb.Append(dts.Months);
										sb.Append(@" ");
										sb.Append(VCLib.SDProcessing.U.NumberWord(dts.Months, @"месяц", @"месяца", @"месяцев"));
									}
									else if (dts.Days > 0)
									{
										sb.Append(@" ");
										sb.Append(dts.Days);
										sb.Append(@" ");
										sb.Append(VCLib.SDProcessing.U.NumberWord(dts.Days, @"день", @"дня", @"дней"));
									}
								}
							}
							else if (dts.Months > 0)
							{
								sb.Append(dts.Months);
								sb.Append(@" ");
								sb.Append(VCLib.SDProcessing.U.NumberWord(dts.Months, @"месяц", @"месяца", @"месяцев"));
							}
							else
							{
								sb.Append(dts.Days);
								sb.Append(@" ");
								sb.Append(VCLib.SDProcessing.U.NumberWord(dts.Days, @"день", @"дня", @"дней"));
							}
							age = sb.ToString();
						}
					}
					of.Value = age;
					return;
				}
				// Finds the first card, in PostingDate then StepsNumber order, that has a
				// StepsNumber, belongs to a registration whose event has no CloseDate, and has
				// MovementType 5. If none matches, the result stays null. The sort reorders the
				// stored MovementsCards collection itself.
				case pCurrentMovementCard:
				{
					of.Value = null;
					if (MovementsCards.Count > 0)
					{
						MovementsCards.Sort(new PathsList(new Path(MOVEMENTS_CARD.sipMovementsDivision, MOVEMENTS_DIVISION.sipMovementsLpu, MOVEMENTS_LPU.siaPostingDate), new Path(MOVEMENTS_CARD.siaStepsNumber)), new bool[] { true, true });
						foreach(MOVEMENTS_CARD mc in MovementsCards)
						{
							if (mc.StepsNumber != null && mc.MedicalcardRegistration.EmergencyEvent.CloseDate.IsNull && mc.MovementType.Value == 5)
							{
								of.Value = mc;
								return;
							}
						}
					}
					return;
				}
				case cRequiredResult:
				{
					ChildList cap = (ChildList)of.Value;
					// Uses the same ordering as the current-card case, applied again to the stored
					// collection. Matching cards are appended to the requested list without
					// clearing it first.
					MovementsCards.Sort(new PathsList(new Path(MOVEMENTS_CARD.sipMovementsDivision, MOVEMENTS_DIVISION.sipMovementsLpu, MOVEMENTS_LPU.siaPostingDate), new Path(MOVEMENTS_CARD.siaStepsNumber)), new bool[] { true, true });
					foreach (MOVEMENTS_CARD mc in MovementsCards)
					{
						if (mc.StepsNumber != null)
						{
							if (mc.MovementType.Value == 1 //Новорожденный
								||mc.MovementType.Value == 3 //Перевед
								||mc.MovementType.Value == 6//Осталась в приемном
								||mc.MovementType.Value == 7//В отделении
								||mc.MovementType.Value == 9//В отделении (после операции, протокол операции не пишем)
								||mc.MovementType.Value == 11//Новорожденный (после операции, протокол операции не пишем)
								||mc.MovementType.Value == 13//Новорожденный (в отделении)
								)
							{
								cap.Add(mc);
							}
						}
					}
					// The collected list is then sorted by the same two paths, with no direction
					// flags given.
					cap.Sort(new PathsList(new Path(MOVEMENTS_CARD.sipMovementsDivision, MOVEMENTS_DIVISION.sipMovementsLpu, MOVEMENTS_LPU.siaPostingDate), new Path(MOVEMENTS_CARD.siaStepsNumber)));
					return;
				}
				// Returns the first active call of the event whose Movement equals this movement,
				// or null. MOVEMENT.Equals here is the static object.Equals, which treats two
				// nulls as equal.
				case pHospitalisationActiveCall:
				{
					HOSPITALISATION_ACTIVE_CALL result = null;
					foreach (HOSPITALISATION_ACTIVE_CALL call in EmergencyEvent.HospitalisationActiveCalls)
					{
						if (MOVEMENT.Equals(call.Movement, this))
						{
							result = call;
							break;
						}
					}
					of.Value = result;
					return;
				}
				case aFullBarcode:
				{
					// Код ЛПУ + последняя цифра года события + штрих код (6 знаков) + константа "11"
					of.Value = "";
					// The result stays "" unless Barcode, the event, its date and the ambulance
					// card are all present.
					if (!Barcode.IsNull && EmergencyEvent != null && !EmergencyEvent.EventDate.IsNull &&
						EmergencyEvent.AmbulanceCard != null)
					{
						string codeLpu = EmergencyEvent.AmbulanceCard.CardLpu.Code.Value;
						// Substring(3, 1) takes the fourth character of the year, which is its
						// last digit for years 1000 to 9999. For example, 2019 gives "9", LPU code
						// "123" and Barcode 42 give "000042", so the result is "123900004211". D6
						// pads to six digits but does not cut longer numbers.
						string eventYear = EmergencyEvent.EventDate.Value.Year.ToString().Substring(3, 1);
						string barCodeFormat = string.Format("{0:D6}", Barcode.Value);
						of.Value = codeLpu + eventYear + barCodeFormat + "11";
					}
					return;
				}
				default:
					base.CalculateAttribute(of, step);
					return;
			}
		}

		/// <summary>
		/// In a validation context, adds the paths InternalValidate reads: the child birth date
		/// when the object is a CHILD_REGISTRATION, the movement date, the patient's birthday, the
		/// bed type and the reception diagnosis MKB. Keep this list in step with InternalValidate.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection col = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				PathsCollection add = new PathsCollection();
				add.Add(new Path(new StepAs(CHILD_REGISTRATION._Entity), CHILD_REGISTRATION.siaDataBurn));
				add.Add(new Path(siaMovementDate));
				add.Add(new Path(sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
					PATIENT.siaBirthday));
				add.Add(new Path(sipStructureBed, STRUCTURE_BED.sichStructureBedType));
				add.Add(new Path(sipEmergencyEvent, EMERGENCY_EVENT.silReceptionDiagnosis, DIAGNOSIS.siaMkb));
				col.Add(add);
			}
			return col;
		}

		/// <summary>
		/// Computes the age in whole years on the movement date, then checks it against the bed
		/// profile. Errors are keyed to the StructureBed attribute.
		/// </summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection validators = base.InternalValidate(context);
			DateTime diagnosBirthday;
			int age = 0;
			if (this is CHILD_REGISTRATION)
			{
				// For child registrations the birth date is parsed from the attribute's string
				// form with the current culture. If parsing fails, age stays 0.
				if (DateTime.TryParse(base.GetAttributeAsString(new Path(CHILD_REGISTRATION.siaDataBurn)), out diagnosBirthday))
				{
					age = VCLib.SDProcessing.U.GetDateTimeDiff(VCLib.SDProcessing.DatePartEnum.Year, diagnosBirthday, MovementDate.Date);
				}
			}
			else
			{
				// When the movement date is missing, age stays 0, which passes the children's-bed
				// check but fails the adult-bed check below.
				if (!MovementDate.IsNull)
				age = VCLib.SDProcessing.U.GetDateTimeDiff(VCLib.SDProcessing.DatePartEnum.Year, EmergencyEvent.AmbulanceCard.Patient.Birthday.Date, MovementDate.Date);
			}
			if (StructureBed != null)
			{
				if (StructureBed.StructureBedType.Value == 2)//Детский профиль койки
				{
					if (age >= 18)
					{
						// On a children's bed the adult limit is 18, but it rises to 21 when the
						// reception MKB starts with "C". For example, age 19 with "C50" passes,
						// while age 19 with "J18" or no diagnosis is flagged.
						if (EmergencyEvent.ReceptionDiagnosis != null && EmergencyEvent.ReceptionDiagnosis.Mkb.Value.StartsWith(@"C"))
						{
							if (age >= 21)
							{
								validators[this, sipStructureBed] = @"Неправильно выбран детский профиль койки для взрослого больного";
							}
						}
						else
						{
							validators[this, sipStructureBed] = @"Неправильно выбран детский профиль койки для взрослого больного";
						}
					}
				}
				else if (StructureBed.StructureBedType.Value == 1 && age < 15)
				{
					validators[this, sipStructureBed] = @"Неправильно выбран взрослый профиль койки для ребенка(подростка)";
				}
			}
			return validators;
		}
		/// <summary> Активный призыв на этот стационар
		/// </summary>
		public HOSPITALISATION_ACTIVE_CALL HospitalisationActiveCall
		{
			get { return base.GetAttribute(sipHospitalisationActiveCall) as HOSPITALISATION_ACTIVE_CALL; }
		}
		/// <summary> Код ЛПУ + последняя цифра года события + штрих код (6 знаков) + константа "11"
		/// </summary>
		public string FullBarcode
		{
			get { return base.GetAttribute(siaFullBarcode) as string; }
		}
	}
}
