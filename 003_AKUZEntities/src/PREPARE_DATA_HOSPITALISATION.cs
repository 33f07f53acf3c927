/*
 * Defines the record for a preliminary examination in an admission department as a subclass of
 * AMBULANCE_RECORD, and keeps all of its values in the inherited Fields collection. Each value is
 * found by a string name constant, and each constant has a StepString twin that is used to build
 * paths, required-attribute lists and validation-error keys. The typed properties read Fields by
 * those names and cast the entry to the expected field class. Instances come from the static
 * GetInstance overloads or the KernelGetObject overrides. Initialize sets the starting values,
 * GetRequiredAttributes and InternalValidate check the probe group and the height and weight, and
 * CalculateAttribute reads nine obstetric attributes through the EmergencyEvent reference instead
 * of storing them.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib;
using VCLib.Entities;
using SELSARIA.Entities;
using FIAS.Entities;
using EHR.Entities;

namespace AKUZ.Entities
{
  /// <summary>
  /// An entity with no stored members of its own: every property is a view over the inherited
  /// Fields collection, so adding a value means adding a name constant, its StepString twin and a
  /// property that casts the matching Fields entry, all using the same string.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506: Библиотечный код подлежит доработке", Justification = "Автоматически созданный класс")]
  [Serializable]
	public class PREPARE_DATA_HOSPITALISATION : AMBULANCE_RECORD
	{
		#region Описания вида "Предварительный осмотр в приемном отделении"

		#region Описание полей

		/// <summary>
		/// Attribute names for scalar values. Each string is the key the matching property passes
		/// to Fields, so changing a string here changes which field is read. The StepString twin
		/// below and the case labels in CalculateAttribute must use the same string. Not every name
		/// has a property: ObmennayKarta and the names declared after it are only filled by
		/// CalculateAttribute.
		/// </summary>
		public const string aHeight = "Height";  // рост
		public const string aWeight = "Weight";   // вес
		public const string aPouringBloodDate = "PouringBloodDate";
		public const string aSyffilisDate = "SyffilisDate";
		public const string aHivDate = "HivDate";
		public const string aHepatitisDate = "HepatitisDate";
		public const string aBiteTickDate = "BiteTickDate";
		public const string aStayBorderDate = "StayBorderDate";
		public const string aArterialPressure = "ArterialPressure";
		public const string aPulse = "Pulse";
		public const string aGonorrhoeaTime = "GonorrhoeaTime";
		public const string aBloodGroupMaker = "BloodGroupMaker";
		public const string aBloodDate = "BloodDate";
		public const string aTemprature = "Temprature";
		public const string aMaternityLeaveBegin = "MaternityLeaveBegin";
		public const string aMaternityLeaveEnd = "MaternityLeaveEnd";
		public const string aMedicalSertificate = "MedicalSertificate";
		public const string aMedicalSertificateBegin = "MedicalSertificateBegin";
    public const string aMedicalSertificateEnd = "MedicalSertificateEnd";
		public const string aNationality = "Nationality";
		public const string aSertificate = "Sertificate";
		public const string aArterialPressureLeft = "ArterialPressureLeft";
		public const string aTravmaDate = "TravmaDate";
		public const string aTravmaTime = "TravmaTime";
		public const string aMoreAccidentsTravma = "MoreAccidentsTravma";
		public const string aNumberProbe = "NumberProbe";
		public const string aDateProbe = "DateProbe";
		public const string aContentProbe = "ContentProbe";
		public const string aDoctorProbe = "DoctorProbe";
    public const string aSisterProbe = "SisterProbe";
		public const string aACseria = "ACseria";
		public const string aACDosa = "ACDosa";
		public const string aACControl = "ACControl";
		public const string aPPCSeria = "PPCSeria";
		public const string aPPCDosa = "PPCDosa";
    public const string aPPCControl = "PPCControl";
		public const string aPCCHISeria = "PCCHISeria";
		public const string aPCCHIDosa = "PCCHIDosa";
		public const string aPCCHIControl = "PCCHIControl";
		public const string aACHistoryAddon = "ACHistoryAddon";
		public const string aOperation = "Operation";
	  public const string aSender = "Sender";
    public const string aRecipient = "Recipient";
    public const string aPlaceDtp = "PlaceDtp";
    public const string aAddressIncident = "AddressIncident";
		public const string aCircumstanceIncident = "CircumstanceIncident";
		public const string aEmergencyIndications = "EmergencyIndications";
	  public const string aBMI = "BMI";
    public const string aJudgeDecisionDate = "JudgeDecisionDate";
    public const string aJudgeDecisionDescription = "JudgeDecisionDescription";
    public const string aSocialDanger = "SocialDanger";
    public const string aSocialDangerDescription = "SocialDangerDescription";
    public const string aLastOOD = "LastOOD";
    public const string aLastDateOOD = "LastDateOOD";
    public const string aObservPsychiatrist = "ObservPsychiatrist";
    public const string aReceivesTreatment = "ReceivesTreatment";
    public const string aMilitaryOffice = "MilitaryOffice";
    public const string aHuntHessScale = "HuntHessScale";
    public const string aHuntHessCheckedItems = "HuntHessCheckedItems";
    public const string aNIHSSScale = "NIHSSScale";
    public const string aNIHSSCheckedItems = "NIHSSCheckedItems";
    public const string aIntraCerScale = "IntraCerScale";
    public const string aIntraCerCheckedItems = "IntraCerCheckedItems";
    public const string aRenkinScale = "RenkinScale";
    public const string aRenkinCheckedItems = "RenkinCheckedItems";
    public const string aNoSosnanie = "NoSosnanie";
    public const string aDestroyAlu = "DestroyAlu";
    public const string aSaturation = "Saturation";
    public const string aBartelScale = "BartelScale";
    public const string aBartelCheckedItems = "BartelCheckedItems";
    public const string aBreathFrequence = "BreathFrequence";
    public const string aAdvancedBloodInfo = "AdvancedBloodInfo";
    public const string aSOFAScale = "SOFAScale";
    public const string aSOFACheckedItems = "SOFACheckedItems";
    public const string aGastrostomy_Probe = "Gastrostomy_Probe";
    public const string aTracheostomy = "Tracheostomy";
    public const string aKIMCheckedItems = "KIMCheckedItems";
    public const string aKIMScale = "KIMScale";
    public const string aPITScale = "PITScale";
    public const string aPITCheckedItems = "PITCheckedItems";
    public const string aComplicationsHemo = "ComplicationsHemo";
    public const string aReactionHemo = "ReactionHemo";
    public const string aCovidDate = "CovidDate";
    public const string aTuberculosisDate = "TuberculosisDate";
    public const string aSuicidDate = "SuicidDate";
    public const string aIsNarkoSuicid = "IsNarkoSuicid";
    public const string aIsAlkoSuicid = "IsAlkoSuicid";
    public const string aAlkoNarkoDopDescription = "AlkoNarkoDopDescription";
    public const string aIsNeedBL = "IsNeedBL";
    public const string aSADCheckedItems = "SADCheckedItems";
    public const string aSADScale = "SADScale";
    public const string aIsEM = "IsEM";

		#endregion

		#region Описание актуализируемых окружений

		#region Выборки
    /// <summary>
    /// Names of the choice attributes. Their properties return ChoiceField, and the integer values
    /// they take are listed in the nested static classes further down, for example _Syffilis for
    /// the Syffilis name.
    /// </summary>
    public const string chRash = "Rash";
		public const string chPediculosis = "Pediculosis";
		public const string chPouringBlood = "PouringBlood";
		public const string chSyffilis = "Syffilis"; 
    public const string chHiv = "Hiv"; 
    public const string chHepatitis = "Hepatitis";
		public const string chBiteTick = "BiteTick";
		public const string chStayBorder = "StayBorder";
		public const string chDisabilityGroup = "DisabilityGroup";
		public const string chSanitaryHandling = "SanitaryHandling";
		public const string chGonorrhoea = "Gonorrhoea";
		public const string chResultProbe = "ResultProbe";
		public const string chMaterialProbe = "MaterialProbe"; //Материал
		public const string chPPCResult = "PPCResult";
		public const string chACHistory = "ACHistory";
		public const string chInjured = "Injured";
		public const string chStatus = "Status";
		public const string chCircumstances = "Circumstances";
    public const string chZagranOk = "ZagranOk";
    public const string chBloodOk = "BloodOk";
    public const string chNarkoOk = "NarkoOk";
    public const string chHivOk = "HivOk";
    public const string chRandomFuckOk = "RandomFuckOk";
    public const string chManyORZOk = "ManyORZOk";
    public const string chBigHepaOk = "BigHepaOk";
    public const string chCountIncoming = "CountIncoming";
    public const string chOrderIncoming = "OrderIncoming";
    public const string chApprovalIncoming = "ApprovalIncoming";
    public const string chJudgeDecision = "JudgeDecision";
    public const string chPurposeofDirection = "PurposeofDirection";
    public const string chSentbyWhom = "SentbyWhom";
    public const string chCellanoGroup = "CellanoGroup";
    public const string chCovid = "Covid";
    public const string chTuberculosis = "Tuberculosis";
    public const string chSuicidType = "SuicidType";
	  public const string chDTPType = "DTPType";
    public const string chDTPSeverity = "DTPSeverity";

    #endregion

		#region Типы

		/// <summary>
		/// Names of attributes that hold a reference to another object or a list item. Their
		/// properties get and set Fields[name].Value directly and cast the result to
		/// EMERGENCY_EVENT, ENUMS, SPTERR or RAJONRT. pEmergencyEvent is also the first step of
		/// every path that CalculateAttribute follows.
		/// </summary>
		public const string pEmergencyEvent = "EmergencyEvent";
    public const string pBloodGroup = "BloodGroup";
    public const string pRhesus_factor = "Rhesus_factor";
		public const string pInabilityViews = "InabilityViews";
		public const string pRajonUVD = "RajonUVD";
    public const string pTraumaType = "TraumaType"; 
		public const string pDTPRajonRT = "DTPRajonRT";//Район, в котором проживает пострадавший
    

    /// <summary>
    /// Name of the link to a PREPARE_DATA_FLUOROGRAFY object; the PrepareDataFluorografy property
    /// reads and writes it.
    /// </summary>
    public const string lPrepareDataFluorografy = "PrepareDataFluorografy";
    /// <summary>
    /// These five names are switch case labels in CalculateAttribute. Their values are copied from
    /// the OBSTETRICS_SERVICES object reached through EmergencyEvent, under the attribute with the
    /// same name on that object. A C# case label must be a constant, which is why the const strings
    /// are used there and the StepString twins are used in the paths.
    /// </summary>
    public const string aObmennayKarta = "ObmennayKarta";
    public const string aOKDate = "OKDate";
    public const string aWithOutWaterHour = "WithOutWaterHour";
    public const string aPregnantTerm = "PregnantTerm";
    public const string aRodNumber = "RodNumber";

    /// <summary>
    /// The three choices and one reference named here are also computed in CalculateAttribute from
    /// the obstetric object, just like the five names above. They have no typed property in this
    /// class.
    /// </summary>
    public const string pPregnantLpu = "PregnantLpu";
    public const string chRegularVisit = "RegularVisit";
    public const string chPregnantState = "PregnantState";
    public const string chPregnantAge = "PregnantAge";
    #endregion

		#endregion

		#endregion	
		
		#region ОПИСАНИЕ ВИДА
		
		/// <summary>
		/// A readable Russian name for this entity type, exposed as a public constant.
		/// </summary>
		public const string ObjectDescription = "Предгоспитальный осмотр в приемном покое";
		/// <summary>
		/// The entity name that the parameterless constructor and both GetInstance overloads pass
		/// on. If the two disagree, the object being requested and the cast in GetInstance no
		/// longer match.
		/// </summary>
		public const string _Entity = "AKUZ.PREPARE_DATA_HOSPITALISATION";
		
		#region Конструкторы
		
		/// <summary>
		/// Public constructor that names the object with _Entity, so a plain new call gives this
		/// entity type.
		/// </summary>
		public PREPARE_DATA_HOSPITALISATION() :
			base(_Entity) 
		{}

		/// <summary>
		/// Lets a subclass pass its own entity name to the base while reusing this class's fields
		/// and rules.
		/// </summary>
		protected PREPARE_DATA_HOSPITALISATION(string DataName) :
			base(DataName)
		{}
		
		/// <summary>
		/// The constructor KernelGetObject uses to build an instance for a given description,
		/// apartment and primary-key value. All three go to the base unchanged.
		/// </summary>
		protected PREPARE_DATA_HOSPITALISATION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) :
			base(od, apartment, pkValue) 
		{}
	
		#endregion

		#region Абстрактные функции класса BaseObject

		/// <summary>
		/// Deserialization constructor required by the [Serializable] pattern. It only forwards
		/// info and context to the base, because this class adds no state outside Fields.
		/// </summary>
		protected PREPARE_DATA_HOSPITALISATION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
  		{}

		/// <summary>
		/// Factory hook called by the base: it returns a new instance of this class bound to the
		/// given description, apartment and key. A subclass that does not override it gets a
		/// PREPARE_DATA_HOSPITALISATION, not its own type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PREPARE_DATA_HOSPITALISATION(od, apartment, pkValue);
		}

		/// <summary>
		/// Parameterless factory hook. It keeps the current object's DataName, so an instance built
		/// under a subclass's name keeps that name, but its runtime class is this one.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new PREPARE_DATA_HOSPITALISATION(DataName);
		}
		
		#endregion 
		
		#region Описания ссылок на атрибуты
		#region Параметры

		/// <summary>
		/// StepString wrappers around the scalar attribute names, one per constant and built from
		/// it. They are static and readonly, so a single instance is shared. Paths, PathsCollection
		/// entries and the valErrors indexer take these wrappers instead of the raw strings.
		/// </summary>
		public static readonly StepString siaHeight = new StepString(aHeight);
		public static readonly StepString siaWeight = new StepString(aWeight);
		public static readonly StepString siaPouringBloodDate = new StepString(aPouringBloodDate);
		public static readonly StepString siaSyffilisDate = new StepString(aSyffilisDate);
		public static readonly StepString siaHivDate = new StepString(aHivDate);
		public static readonly StepString siaHepatitisDate = new StepString(aHepatitisDate);
		public static readonly StepString siaBiteTickDate = new StepString(aBiteTickDate);
		public static readonly StepString siaStayBorderDate = new StepString(aStayBorderDate);
		public static readonly StepString siaArterialPressure = new StepString(aArterialPressure);
		public static readonly StepString siaPulse = new StepString(aPulse);
		public static readonly StepString siaGonorrhoeaTime = new StepString(aGonorrhoeaTime);
		public static readonly StepString siaBloodGroupMaker = new StepString(aBloodGroupMaker);
		public static readonly StepString siaBloodDate = new StepString(aBloodDate);
		public static readonly StepString siaTemprature = new StepString(aTemprature);
		public static readonly StepString siaMaternityLeaveBegin = new StepString(aMaternityLeaveBegin);
		public static readonly StepString siaMaternityLeaveEnd = new StepString(aMaternityLeaveEnd);
		public static readonly StepString siaMedicalSertificate = new StepString(aMedicalSertificate);
		public static readonly StepString siaMedicalSertificateBegin = new StepString(aMedicalSertificateBegin);
		public static readonly StepString siaMedicalSertificateEnd = new StepString(aMedicalSertificateEnd);
		public static readonly StepString siaNationality = new StepString(aNationality);
		public static readonly StepString siaSertificate = new StepString(aSertificate);
		public static readonly StepString siaArterialPressureLeft = new StepString(aArterialPressureLeft);
		public static readonly StepString siaTravmaDate = new StepString(aTravmaDate);
		public static readonly StepString siaTravmaTime = new StepString(aTravmaTime);
		public static readonly StepString siaMoreAccidentsTravma = new StepString(aMoreAccidentsTravma);
		public static readonly StepString siaNumberProbe = new StepString(aNumberProbe);
		public static readonly StepString siaDateProbe = new StepString(aDateProbe);
		public static readonly StepString siaContentProbe = new StepString(aContentProbe);
		public static readonly StepString siaDoctorProbe = new StepString(aDoctorProbe);
    public static readonly StepString siaSisterProbe = new StepString(aSisterProbe);
		public static readonly StepString siaACseria = new StepString(aACseria);
		public static readonly StepString siaACDosa = new StepString(aACDosa);
		public static readonly StepString siaACControl = new StepString(aACControl);
		public static readonly StepString siaPPCSeria = new StepString(aPPCSeria);
		public static readonly StepString siaPPCDosa = new StepString(aPPCDosa);
    public static readonly StepString siaPPCControl = new StepString(aPPCControl);
		public static readonly StepString siaPCCHISeria = new StepString(aPCCHISeria);
		public static readonly StepString siaPCCHIDosa = new StepString(aPCCHIDosa);
		public static readonly StepString siaPCCHIControl = new StepString(aPCCHIControl);
		public static readonly StepString siaACHistoryAddon = new StepString(aACHistoryAddon);
		public static readonly StepString siaOperation = new StepString(aOperation);
    public static readonly StepString siaSender = new StepString(aSender);
    public static readonly StepString siaRecipient = new StepString(aRecipient);
    public static readonly StepString siaPlaceDtp = new StepString(aPlaceDtp);
    public static readonly StepString siaAddressIncident = new StepString(aAddressIncident);
    public static readonly StepString siaCircumstanceIncident = new StepString(aCircumstanceIncident);
		public static readonly StepString siaEmergencyIndications = new StepString(aEmergencyIndications);
	  public static readonly StepString siaBMI = new StepString(aBMI);
    public static readonly StepString siaJudgeDecisionDate = new StepString(aJudgeDecisionDate);
    public static readonly StepString siaJudgeDecisionDescription = new StepString(aJudgeDecisionDescription);
    public static readonly StepString siaSocialDanger = new StepString(aSocialDanger);
    public static readonly StepString siaSocialDangerDescription = new StepString(aSocialDangerDescription);
    public static readonly StepString siaLastOOD = new StepString(aLastOOD);
    public static readonly StepString siaLastDateOOD = new StepString(aLastDateOOD);
    public static readonly StepString siaObservPsychiatrist = new StepString(aObservPsychiatrist);
    public static readonly StepString siaReceivesTreatment = new StepString(aReceivesTreatment);
    public static readonly StepString siaMilitaryOffice = new StepString(aMilitaryOffice);
    public static readonly StepString siaHuntHessScale = new StepString(aHuntHessScale);
    public static readonly StepString siaHuntHessCheckedItems = new StepString(aHuntHessCheckedItems);
    public static readonly StepString siaNIHSSScale = new StepString(aNIHSSScale);
    public static readonly StepString siaNIHSSCheckedItems = new StepString(aNIHSSCheckedItems);
    public static readonly StepString siaIntraCerScale = new StepString(aIntraCerScale);
    public static readonly StepString siaIntraCerCheckedItems = new StepString(aIntraCerCheckedItems);
    public static readonly StepString siaRenkinScale = new StepString(aRenkinScale);
    public static readonly StepString siaRenkinCheckedItems = new StepString(aRenkinCheckedItems);
    public static readonly StepString siaNoSosnanie = new StepString(aNoSosnanie);
    public static readonly StepString siaDestroyAlu = new StepString(aDestroyAlu);
    public static readonly StepString siaSaturation = new StepString(aSaturation);
    public static readonly StepString siaBartelScale = new StepString(aBartelScale);
    public static readonly StepString siaBartelCheckedItems = new StepString(aBartelCheckedItems);
    public static readonly StepString siaBreathFrequence = new StepString(aBreathFrequence);
    public static readonly StepString siaAdvancedBloodInfo = new StepString(aAdvancedBloodInfo);
    public static readonly StepString siaSOFAScale = new StepString(aSOFAScale);
    public static readonly StepString siaSOFACheckedItems = new StepString(aSOFACheckedItems);
    public static readonly StepString siaGastrostomy_Probe = new StepString(aGastrostomy_Probe);
    public static readonly StepString siaTracheostomy = new StepString(aTracheostomy);
    public static readonly StepString siaKIMCheckedItems = new StepString(aKIMCheckedItems);
    public static readonly StepString siaKIMScale = new StepString(aKIMScale);
    public static readonly StepString siaPITScale = new StepString(aPITScale);
    public static readonly StepString siaPITCheckedItems = new StepString(aPITCheckedItems);
    public static readonly StepString siaComplicationsHemo = new StepString(aComplicationsHemo);
    public static readonly StepString siaReactionHemo = new StepString(aReactionHemo);
    public static readonly StepString siaCovidDate = new StepString(aCovidDate);
    public static readonly StepString siaTuberculosisDate = new StepString(aTuberculosisDate);
    public static readonly StepString siaSuicidDate = new StepString(aSuicidDate);
    public static readonly StepString siaIsNarkoSuicid = new StepString(aIsNarkoSuicid);
    public static readonly StepString siaIsAlkoSuicid = new StepString(aIsAlkoSuicid);
    public static readonly StepString siaAlkoNarkoDopDescription = new StepString(aAlkoNarkoDopDescription);
    public static readonly StepString siaIsNeedBL = new StepString(aIsNeedBL);
    public static readonly StepString siaSADCheckedItems = new StepString(aSADCheckedItems);
    public static readonly StepString siaSADScale = new StepString(aSADScale);
    public static readonly StepString siaIsEM = new StepString(aIsEM);
    #endregion

    #region Выборки

    /// <summary>
    /// StepString wrappers for the choice names. sichStatus is used both in the required list and
    /// as the error key when Status is null during probe validation.
    /// </summary>
    public static readonly StepString sichRash = new StepString(chRash);
		public static readonly StepString sichPediculosis = new StepString(chPediculosis);
		public static readonly StepString sichPouringBlood = new StepString(chPouringBlood);
		public static readonly StepString sichSyffilis = new StepString(chSyffilis);
    public static readonly StepString sichHiv = new StepString(chHiv);
    public static readonly StepString sichHepatitis = new StepString(chHepatitis);
		public static readonly StepString sichBiteTick = new StepString(chBiteTick);
		public static readonly StepString sichStayBorder = new StepString(chStayBorder);
		public static readonly StepString sichDisabilityGroup = new StepString(chDisabilityGroup);
		public static readonly StepString sichSanitaryHandling = new StepString(chSanitaryHandling);
		public static readonly StepString sichGonorrhoea = new StepString(chGonorrhoea);
		public static readonly StepString sichResultProbe = new StepString(chResultProbe);
		public static readonly StepString sichMaterialProbe = new StepString(chMaterialProbe);
		public static readonly StepString sichPPCResult = new StepString(chPPCResult);
		public static readonly StepString sichACHistory = new StepString(chACHistory);
		public static readonly StepString sichInjured = new StepString(chInjured);
		public static readonly StepString sichStatus = new StepString(chStatus);
		public static readonly StepString sichCircumstances = new StepString(chCircumstances);
    public static readonly StepString sichZagranOk = new StepString(chZagranOk);
    public static readonly StepString sichBloodOk = new StepString(chBloodOk);
    public static readonly StepString sichNarkoOk = new StepString(chNarkoOk);
    public static readonly StepString sichHivOk = new StepString(chHivOk);
    public static readonly StepString sichRandomFuckOk = new StepString(chRandomFuckOk);
    public static readonly StepString sichManyORZOk = new StepString(chManyORZOk);
    public static readonly StepString sichBigHepaOk = new StepString(chBigHepaOk);
    public static readonly StepString sichCountIncoming = new StepString(chCountIncoming);
    public static readonly StepString sichOrderIncoming = new StepString(chOrderIncoming);
    public static readonly StepString sichApprovalIncoming = new StepString(chApprovalIncoming);
    public static readonly StepString sichJudgeDecision = new StepString(chJudgeDecision);
    public static readonly StepString sichPurposeofDirection = new StepString(chPurposeofDirection);
    public static readonly StepString sichSentbyWhom = new StepString(chSentbyWhom);
    public static readonly StepString sichCellanoGroup = new StepString(chCellanoGroup);
    public static readonly StepString sichCovid = new StepString(chCovid);
    public static readonly StepString sichTuberculosis = new StepString(chTuberculosis);
    public static readonly StepString sichSuicidType = new StepString(chSuicidType);
	  public static readonly StepString sichDTPType = new StepString(chDTPType);
    public static readonly StepString sichDTPSeverity = new StepString(chDTPSeverity);
    #endregion

    #region Типовые параметры
    /// <summary>
    /// StepString wrappers for the reference names. sipEmergencyEvent starts every obstetric path
    /// in CalculateAttribute.
    /// </summary>
    public static readonly StepString sipEmergencyEvent = new StepString(pEmergencyEvent);
    public static readonly StepString sipBloodGroup = new StepString(pBloodGroup);
    public static readonly StepString sipRhesus_factor = new StepString(pRhesus_factor);
		public static readonly StepString sipInabilityViews = new StepString(pInabilityViews);
		public static readonly StepString sipRajonUVD = new StepString(pRajonUVD);
    public static readonly StepString sipTraumaType = new StepString(pTraumaType);
		public static readonly StepString sipDTPRajonRT = new StepString(pDTPRajonRT);

    /// <summary>
    /// Wrappers for the fluorography link and for the five calculated obstetric attribute names;
    /// the attribute names are shared with OBSTETRICS_SERVICES.
    /// </summary>
    public static readonly StepString silPrepareDataFluorografy = new StepString(lPrepareDataFluorografy);
    public static readonly StepString siaObmennayKarta = new StepString(aObmennayKarta);
    public static readonly StepString siaOKDate = new StepString(aOKDate);
    public static readonly StepString siaWithOutWaterHour = new StepString(aWithOutWaterHour);
    public static readonly StepString siaPregnantTerm = new StepString(aPregnantTerm);
    public static readonly StepString siaRodNumber = new StepString(aRodNumber);


    /// <summary>
    /// Wrappers for the calculated obstetric reference and choices; CalculateAttribute itself uses
    /// the OBSTETRICS_SERVICES wrappers of the same names as the last step of each path.
    /// </summary>
    public static readonly StepString sipPregnantLpu = new StepString(pPregnantLpu);
    public static readonly StepString sichRegularVisit = new StepString(chRegularVisit);
    public static readonly StepString sichPregnantState = new StepString(chPregnantState);
    public static readonly StepString sichPregnantAge = new StepString(chPregnantAge);
    #endregion

    #endregion

    #region Значения выборок

    #region Выборки

    /// <summary>
    /// Класс - определяет возможные значения выборки EMERGENCY_CIRCUMSTANCES
    /// </summary>
    public static class _Circumstances
    {
      ///<summary> В стационарных условиях</summary>
      public const int _0 = 0;
      ///<summary> В амбулаторных условиях</summary>
      public const int _1 = 1;
      ///<summary> В лечебно-профилактическом учреждении</summary>
      public const int _2 = 2;
      ///<summary> На дому</summary>
      public const int _3 = 3;
    }
    /// <summary>
    /// Класс - определяет возможные значения выборки PREP_PPCRESULT
    /// </summary>
    public static class _PPCResult
    {
      ///<summary> Сифилис выявлен впервые</summary>
      public const int _0 = 0;
      ///<summary> Серонеконверсия на сифилис</summary>
      public const int _1 = 1;
      ///<summary> Повторное выявление сифилиса при отсутствии положительной динамики на фоне лечения</summary>
      public const int _2 = 2;
      ///<summary> Половой контакт с сифилитиком</summary>
      public const int _3 = 3;
      ///<summary> Лабораторный контакт с больным сифилисом</summary>
      public const int _4 = 4;
      ///<summary> Выдача справки на выпуск из родильного дома детям, рожденным от матерей, больных сифилисом</summary>
      public const int _5 = 5;
      ///<summary> Выдача справки на возможность поступления в детские учреждения детям перенесшим врожденный сифилис</summary>
      public const int _6 = 6;
      ///<summary> Подлежит лечению по эпидемическим показаниям</summary>
      public const int _7 = 7;
      ///<summary> Подлежит лечению по эпидемическим показаниям с учетом наблюдения на фоне возможной аллегрии на пенициллин</summary>
      public const int _8 = 8;
      ///<summary> Выдача справки на возможность работы в качестве мед. работника и работника детских учреждений</summary>
      public const int _9 = 9;
      ///<summary> Выдача справки на возможность приема курорт</summary>
      public const int _10 = 10;
      ///<summary> Выявлен сифилис (бытовое заражение)</summary>
      public const int _11 = 11;
    }
    /// <summary>
    /// Класс - определяет возможные значения выборки PREP_ACHISTORY
    /// </summary>
    public static class _ACHistory
    {
      ///<summary> Эндемичный</summary>
      public const int _0 = 0;
      ///<summary> Неэндемичный</summary>
      public const int _1 = 1;
      ///<summary> Нет</summary>
      public const int _2 = 2;
    }
    /// <summary>
    /// Класс - определяет возможные значения выборки ACCIDENT_TYPE_TRAUMA
    /// </summary>
    public static class _Injured
    {
      ///<summary> Пострадал</summary>
      public const int _0 = 0;
      ///<summary> Водитель</summary>
      public const int _1 = 1;
      ///<summary> Пассажир</summary>
      public const int _2 = 2;
    }
    /// <summary>
    /// Класс - определяет возможные значения выборки EMERGENCY_CARD_STATE
    /// </summary>
    public static class _Status
    {
      ///<summary> Удовлетворительное</summary>
      public const int _0 = 0;
      ///<summary> Средней тяжести</summary>
      public const int _1 = 1;
      ///<summary> Тяжелое</summary>
      public const int _2 = 2;
      ///<summary> Терминальное</summary>
      public const int _3 = 3;
    }
    /// <summary>
    /// Класс - определяет возможные значения выборки PREP_VDOK
    /// </summary>
    public static class _CountIncoming
    {
      ///<summary> Не указан</summary>
      public const int _0 = 0;
      ///<summary> Один</summary>
      public const int _1 = 1;
      ///<summary> Два</summary>
      public const int _2 = 2;
      ///<summary> Три и более</summary>
      public const int _3 = 3;
    }
    /// <summary>
    /// Класс - определяет возможные значения выборки PREP_ORDERVDOK
    /// </summary>
    public static class _OrderIncoming
    {
      ///<summary> Последующий</summary>
      public const int _0 = 0;
      ///<summary> Первичный</summary>
      public const int _1 = 1;
    }
    /// <summary>
    /// Класс - определяет возможные значения выборки PREP_APPROVALVDOK
    /// </summary>
    public static class _ApprovalIncoming
    {
      ///<summary> Причины обращения установлена объективно</summary>
      public const int _0 = 0;
      ///<summary> Есть сомнения в достоверности причин обращения</summary>
      public const int _1 = 1;
      ///<summary> Обращение вызвано корыстными побуждениями</summary>
      public const int _2 = 2;
    }
    /// <summary>
    /// Класс - определяет возможные значения выборки PREP_JUDGEDECISION
    /// </summary>
    public static class _JudgeDecision
    {
      ///<summary> Подлежит рассмотрения в суде</summary>
      public const int _0 = 0;
      ///<summary> Подлежит вынесения вопроса о госпитализации в судебном порядке</summary>
      public const int _1 = 1;
      ///<summary> Подлежит вынесения вопроса о наблюдении в управление здравоохранения субъекта федерации</summary>
      public const int _2 = 2;
      ///<summary> Подлежит решению врачебной комиссии</summary>
      public const int _3 = 3;
    }
    /// <summary>
    /// Класс - определяет возможные значения выборки PREP_PROVISIONOFDIRECTION
    /// </summary>
    public static class _PurposeofDirection
    {
      ///<summary> Оперирование</summary>
      public const int _0 = 0;
      ///<summary> Иной вид медицинского вмешательства</summary>
      public const int _1 = 1;
      ///<summary> Госпитализация</summary>
      public const int _2 = 2;
      ///<summary> Ошибка диагноза</summary>
      public const int _3 = 3;
      ///<summary> Порча здоровья</summary>
      public const int _4 = 4;
      ///<summary> Убийство</summary>
      public const int _5 = 5;
      ///<summary> Незаконное собирание сведений, составляющих врачебную тайну</summary>
      public const int _6 = 6;
      ///<summary> Нарушения порядка освидетельствования</summary>
      public const int _7 = 7;
      ///<summary> По обстоятельствам, подлежащим установлению, проведение освидетельствования невозможно</summary>
      public const int _8 = 8;
      ///<summary> Группа крови</summary>
      public const int _9 = 9;
      ///<summary> Резус фактор</summary>
      public const int _10 = 10;
      ///<summary> Прочее</summary>
      public const int _11 = 11;
    }
    /// <summary>
    /// Класс - определяет возможные значения выборки PREP_SENTBYWHOM
    /// </summary>
    public static class _SentbyWhom
    {
      /// <summary>
      /// Fifteen consecutive values for the SentbyWhom choice, 0 through 14, where each constant's
      /// number equals its suffix.
      /// </summary>
      public const int _0 = 0;
      public const int _1 = 1;
      public const int _2 = 2;
      public const int _3 = 3;
      public const int _4 = 4;
      public const int _5 = 5;
      public const int _6 = 6;
      public const int _7 = 7;
      public const int _8 = 8;
      public const int _9 = 9;
      public const int _10 = 10;
      public const int _11 = 11;
      public const int _12 = 12;
      public const int _13 = 13;
      public const int _14 = 14;
    }
    /// <summary>
    /// Класс - определяет возможные значения выборки PREP_TUBERCULOSISDATE
    /// </summary>
    public static class _Tuberculosis
    {
      ///<summary> Туберкулез не выявлен</summary>
      public const int _0 = 0;
      ///<summary> Снят с учета</summary>
      public const int _1 = 1;
      ///<summary> Наблюдение</summary>
      public const int _2 = 2;
    }
    /// <summary>
    /// Класс - определяет возможные значения выборки PREP_SUICIDTYPE
    /// </summary>
    public static class _SuicidType
    {
      ///<summary> Нет</summary>
      public const int _0 = 0;
      ///<summary> Бытовой</summary>
      public const int _1 = 1;
      ///<summary> Социальный</summary>
      public const int _2 = 2;
      ///<summary> Коммуникативный</summary>
      public const int _3 = 3;
      ///<summary> Эстетический</summary>
      public const int _4 = 4;
      ///<summary> Смена идентичности</summary>
      public const int _5 = 5;
      ///<summary> Политический</summary>
      public const int _6 = 6;
      ///<summary> Иной</summary>
      public const int _7 = 7;
    }
    /// <summary>
    /// Класс - определяет возможные значения выборки PREP_DTP_TYPE
    /// </summary>
    public static class _DTPType
    {
      ///<summary> Неизвестно</summary>
      public const int _0 = 0;
      ///<summary> РТ</summary>
      public const int _1 = 1;
      ///<summary> НСП</summary>
      public const int _2 = 2;
      ///<summary> Наезд</summary>
      public const int _3 = 3;
      ///<summary> Столкновение</summary>
      public const int _4 = 4;
      ///<summary> Опрокидывание</summary>
      public const int _5 = 5;
      ///<summary> Пожар</summary>
      public const int _6 = 6;
      ///<summary> Мосты</summary>
      public const int _7 = 7;
      ///<summary> Водоем</summary>
      public const int _8 = 8;
      ///<summary> Другое</summary>
      public const int _9 = 9;
    }
    /// <summary>
    /// Класс - определяет возможные значения выборки PREP_DTP_SEVERITY
    /// </summary>
    public static class _DTPSeverity
    {
      ///<summary> Неизвестно</summary>
      public const int _0 = 0;
      ///<summary> Легкая</summary>
      public const int _1 = 1;
      ///<summary> Средней тяжести</summary>
      public const int _2 = 2;
      ///<summary> Смертельный</summary>
      public const int _3 = 3;
    }
    /// <summary>
    /// Класс - определяет возможные значения выборки PREP_PEDICULOSES
    /// </summary>
    public static class _Pediculosis
    {
      ///<summary> Нет</summary>
      public const int _0 = 0;
      ///<summary> Завезенный</summary>
      public const int _1 = 1;
      ///<summary> Бытовой</summary>
      public const int _2 = 2;
    }
    /// <summary>
    /// Класс - определяет возможные значения выборки PREP_INFECTIONDEFINED
    /// </summary>
    public static class _PouringBlood
    {
      ///<summary> Неизвестно</summary>
      public const int _0 = 0;
      ///<summary> Да</summary>
      public const int _1 = 1;
      ///<summary> Нет</summary>
      public const int _2 = 2;
    }
    /// <summary>
    /// Класс - определяет возможные значения выборки PREP_PREP_SYFFILIS
    /// </summary>
    public static class _Syffilis
    {
      ///<summary> Неизвестно</summary>
      public const int _0 = 0;
      ///<summary> Инфицирован (контакт)</summary>
      public const int _1 = 1;
      ///<summary> Нет</summary>
      public const int _2 = 2;
    }
    /// <summary>
    /// Класс - определяет возможные значения выборки PREP_PREP_HIV
    /// </summary>
    public static class _Hiv
    {
      ///<summary> Неизвестно</summary>
      public const int _0 = 0;
      ///<summary> Инфицирована</summary>
      public const int _1 = 1;
      ///<summary> Нет</summary>
      public const int _2 = 2;
    }
    /// <summary>
    /// Класс - определяет возможные значения выборки PREP_PREP_HEPATITIS
    /// </summary>
    public static class _Hepatitis
    {
      ///<summary> Неизвестно</summary>
      public const int _0 = 0;
      ///<summary> Да</summary>
      public const int _1 = 1;
      ///<summary> Нет</summary>
      public const int _2 = 2;
      ///<summary> Серонегативный</summary>
      public const int _3 = 3;
    }
    /// <summary>
    /// Класс - определяет возможные значения выборки PREP_BITETICK
    /// </summary>
    public static class _BiteTick
    {
      ///<summary> Не обследовался</summary>
      public const int _0 = 0;
      ///<summary> Получил профилактику</summary>
      public const int _1 = 1;
      ///<summary> Не получил профилактику</summary>
      public const int _2 = 2;
    }
    /// <summary>
    /// Класс - определяет возможные значения выборки PREP_STAYBORDER
    /// </summary>
    public static class _StayBorder
    {
      ///<summary> Не был</summary>
      public const int _0 = 0;
      ///<summary> Пересекал границу контакт</summary>
      public const int _1 = 1;
      ///<summary> Пересекал границу Носитель</summary>
      public const int _2 = 2;
    }
    /// <summary>
    /// Класс - определяет возможные значения выборки PREP_DISABILITYGROUP
    /// </summary>
    public static class _DisabilityGroup
    {
      ///<summary> Нетрудоспособный</summary>
      public const int _0 = 0;
      ///<summary> Труднажелая работа</summary>
      public const int _1 = 1;
      ///<summary> Подземная работа</summary>
      public const int _2 = 2;
      ///<summary> Работа со здоровыми условиями труда</summary>
      public const int _3 = 3;
    }
    /// <summary>
    /// Класс - определяет возможные значения выборки PREP_SANITARYHANDLING
    /// </summary>
    public static class _SanitaryHandling
    {
      ///<summary> Нет</summary>
      public const int _0 = 0;
      ///<summary> Да</summary>
      public const int _1 = 1;
    }
    /// <summary>
    /// Класс - определяет возможные значения выборки PREP_GONORRHOEA
    /// </summary>
    public static class _Gonorrhoea
    {
      ///<summary> Неиззвестно</summary>
      public const int _0 = 0;
      ///<summary> Больной</summary>
      public const int _1 = 1;
      ///<summary> Нет</summary>
      public const int _2 = 2;
    }
    /// <summary>
    /// Класс - определяет возможные значения выборки PREP_RESULTPROBE
    /// </summary>
    public static class _ResultProbe
    {
      ///<summary> Положительный</summary>
      public const int _0 = 0;
      ///<summary> Отрицательный</summary>
      public const int _1 = 1;
    }
    /// <summary>
    /// Класс - определяет возможные значения выборки PREP_MATERIALPROBE
    /// </summary>
    public static class _MaterialProbe
    {
      ///<summary> Цитология</summary>
      public const int _2 = 2;
      ///<summary> Тесты на наркотики и психотропные средства</summary>
      public const int _4 = 4;
      ///<summary> Одорология</summary>
      public const int _8 = 8;
      ///<summary> Одорология тело</summary>
      public const int _16 = 16;
      ///<summary> Одорология руки</summary>
      public const int _32 = 32;
    }
    /// <summary>
    /// Класс - определяет возможные значения выборки PREP_RASH
    /// </summary>
    public static class _Rash
    {
      ///<summary> Нет</summary>
      public const int _0 = 0;
      ///<summary> Есть</summary>
      public const int _1 = 1;
    }
    /// <summary>
    /// Класс - определяет возможные значения выборки PREP_ZAGRANOK
    /// </summary>
    public static class _ZagranOk
    {
      ///<summary> Нет</summary>
      public const int _0 = 0;
      ///<summary> Да</summary>
      public const int _1 = 1;
    }
    /// <summary>
    /// Класс - определяет возможные значения выборки PREP_BLOODOK
    /// </summary>
    public static class _BloodOk
    {
      ///<summary> Нет</summary>
      public const int _0 = 0;
      ///<summary> Да</summary>
      public const int _1 = 1;
    }
    /// <summary>
    /// Класс - определяет возможные значения выборки PREP_NARKOOK
    /// </summary>
    public static class _NarkoOk
    {
      ///<summary> Нет</summary>
      public const int _0 = 0;
      ///<summary> Да</summary>
      public const int _1 = 1;
    }
    /// <summary>
    /// Класс - определяет возможные значения выборки PREP_HIVOK
    /// </summary>
    public static class _HivOk
    {
      ///<summary> Нет</summary>
      public const int _0 = 0;
      ///<summary> Да</summary>
      public const int _1 = 1;
    }
    /// <summary>
    /// Класс - определяет возможные значения выборки PREP_RANDOMFUCKOK
    /// </summary>
    public static class _RandomFuckOk
    {
      ///<summary> Нет</summary>
      public const int _0 = 0;
      ///<summary> Да</summary>
      public const int _1 = 1;
    }
    /// <summary>
    /// Класс - определяет возможные значения выборки MANYORZOK
    /// </summary>
    public static class _ManyORZOk
    {
      ///<summary> Нет</summary>
      public const int _0 = 0;
      ///<summary> Да</summary>
      public const int _1 = 1;
    }
    /// <summary>
    /// Класс - определяет возможные значения выборки BIGHEPAOK
    /// </summary>
    public static class _BigHepaOk
    {
      ///<summary> Нет</summary>
      public const int _0 = 0;
      ///<summary> Да</summary>
      public const int _1 = 1;
    }
    /// <summary>
    /// Класс - определяет возможные значения выборки PREP_CELLANOGROUP
    /// </summary>
    public static class _CellanoGroup
    {
      ///<summary> Нет</summary>
      public const int _0 = 0;
      ///<summary> Имеется</summary>
      public const int _1 = 1;
    }

    /// <summary>
    /// Класс - определяет возможные значения выборки PREP_COVID
    /// </summary>
    public static class _Covid
    {
      ///<summary> Неизвестно</summary>
      public const int _0 = 0;
      ///<summary> Инфицирован (контакт)</summary>
      public const int _1 = 1;
      ///<summary> Нет</summary>
      public const int _2 = 2;
    }

    /// <summary>
    /// Класс - определяет возможные значения выборки PREP_REGULARVISIT
    /// </summary>
    public static class _RegularVisit
    {
      ///<summary> Регулярное</summary>
      public const int _0 = 0;
      ///<summary> Нерегулярное</summary>
      public const int _1 = 1;
      ///<summary> Нет</summary>
      public const int _2 = 2;
    }
    /// <summary>
    /// Класс - определяет возможные значения выборки PREP_PREGNANTSTATE
    /// </summary>
    public static class _PregnantState
    {
      ///<summary> Идет деторождение</summary>
      public const int _0 = 0;
      ///<summary> После деторождения</summary>
      public const int _1 = 1;
      ///<summary> Закончилось деторождением</summary>
      public const int _2 = 2;
      ///<summary> Безводный период</summary>
      public const int _3 = 3;
    }
    /// <summary>
    /// Класс - определяет возможные значения выборки PREP_PREGNANTAGE
    /// </summary>
    public static class _PregnantAge
    {
      ///<summary> Несовершеннолетняя</summary>
      public const int _0 = 0;
      ///<summary> Примипара</summary>
      public const int _1 = 1;
      ///<summary> Многорожавшие</summary>
      public const int _2 = 2;

    }
    #endregion

    #endregion

    #region Runtime функции класса
    /// <summary>
    /// Creates or gets an instance by entity name. isNew is passed through unchanged, and the
    /// result is cast to this class. With no arguments this overload is chosen, because the key
    /// overload needs a primaryKey, so GetInstance() means GetInstance(true, null). An explicit
    /// cast throws InvalidCastException if the returned object is of another type, and a null
    /// result stays null.
    /// </summary>
    public static PREPARE_DATA_HOSPITALISATION GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // With no apartment the process-wide BaseObject.GetInstance is used; otherwise the given
      // apartment's own GetInstance is used, so the object belongs to that apartment.
      if (apartment == null)
      {
        return (PREPARE_DATA_HOSPITALISATION)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
      }
      else
      {
        return (PREPARE_DATA_HOSPITALISATION)apartment.GetInstance(_Entity, isNew);
      }
    }


    /// <summary>
    /// Loads an instance by primary key. The parameter is object, so a call such as GetInstance(42)
    /// binds here: an int boxes to object but does not convert to bool. GetInstance(false) binds to
    /// the isNew overload instead, so a bool key cannot be passed without a cast to object.
    /// </summary>
    public static PREPARE_DATA_HOSPITALISATION GetInstance(object primaryKey, Apartment apartment = null)
    {
      // Chooses between the global lookup and the apartment lookup, just as the isNew overload
      // does.
      if (apartment == null)
      {
        return (PREPARE_DATA_HOSPITALISATION)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
      }
      else
      {
        return (PREPARE_DATA_HOSPITALISATION)apartment.GetInstance(_Entity, primaryKey);
      }
    }
    #endregion

    #region Поля класса

    #region Параметры

    /// <summary>
    /// Height in an integer field. InternalValidate rejects 0 and anything above 300 when the field
    /// is not null, and GetRequiredAttributes lists it as required for validation.
    /// </summary>
    public IntField Height// рост
    {
      get { return (IntField)Fields[aHeight]; }
    }
    /// <summary>
    /// Weight in a decimal field, so fractional values pass through. InternalValidate rejects
    /// exactly 0 and anything above 300, so 300 passes and 300.01 fails.
    /// </summary>
    public DecimalField Weight// вес
    {
      get { return (DecimalField)Fields[aWeight]; }
    }
    public DateTimeField PouringBloodDate
    {
      get { return (DateTimeField)Fields[aPouringBloodDate]; }
    }
    public DateTimeField SyffilisDate
    {
      get { return (DateTimeField)Fields[aSyffilisDate]; }
    }
    public DateTimeField HivDate
    {
      get { return (DateTimeField)Fields[aHivDate]; }
    }
    public DateTimeField HepatitisDate
    {
      get { return (DateTimeField)Fields[aHepatitisDate]; }
    }
    public DateTimeField BiteTickDate
    {
      get { return (DateTimeField)Fields[aBiteTickDate]; }
    }
    public DateTimeField StayBorderDate
    {
      get { return (DateTimeField)Fields[aStayBorderDate]; }
    }
    /// <summary>
    /// Blood pressure is kept as free text in a StringField. Nothing in this class parses or
    /// range-checks it; the same holds for Pulse, Temprature and ArterialPressureLeft.
    /// </summary>
    public StringField ArterialPressure
    {
      get { return (StringField)Fields[aArterialPressure]; }
    }
    public StringField Pulse
    {
      get { return (StringField)Fields[aPulse]; }
    }
    public DateTimeField GonorrhoeaTime
    {
      get { return (DateTimeField)Fields[aGonorrhoeaTime]; }
    }
    public StringField BloodGroupMaker
    {
      get { return (StringField)Fields[aBloodGroupMaker]; }
    }
    public DateTimeField BloodDate
    {
      get { return (DateTimeField)Fields[aBloodDate]; }
    }
    public StringField Temprature
    {
      get { return (StringField)Fields[aTemprature]; }
    }
    public DateTimeField MaternityLeaveBegin
    {
      get { return (DateTimeField)Fields[aMaternityLeaveBegin]; }
    }
    public DateTimeField MaternityLeaveEnd
    {
      get { return (DateTimeField)Fields[aMaternityLeaveEnd]; }
    }
    public StringField MedicalSertificate
    {
      get { return (StringField)Fields[aMedicalSertificate]; }
    }
    public DateTimeField MedicalSertificateBegin
    {
      get { return (DateTimeField)Fields[aMedicalSertificateBegin]; }
    }
    public DateTimeField MedicalSertificateEnd
    {
      get { return (DateTimeField)Fields[aMedicalSertificateEnd]; }
    }
    public StringField Nationality
    {
      get { return (StringField)Fields[aNationality]; }
    }
    public StringField Sertificate
    {
      get { return (StringField)Fields[aSertificate]; }
    }
    public StringField ArterialPressureLeft
    {
      get { return (StringField)Fields[aArterialPressureLeft]; }
    }
    public DateTimeField TravmaDate
    {
      get { return (DateTimeField)Fields[aTravmaDate]; }
    }
    public DateTimeField TravmaTime
    {
      get { return (DateTimeField)Fields[aTravmaTime]; }
    }
    public StringField MoreAccidentsTravma
    {
      get { return (StringField)Fields[aMoreAccidentsTravma]; }
    }
    /// <summary>
    /// NumberProbe, DateProbe, ContentProbe, DoctorProbe and SisterProbe form the probe group.
    /// InternalValidate treats the number, content, doctor and nurse fields as one group, and
    /// GetRequiredAttributes lists them for validation.
    /// </summary>
    public StringField NumberProbe
    {
      get { return (StringField)Fields[aNumberProbe]; }
    }
    public DateTimeField DateProbe
    {
      get { return (DateTimeField)Fields[aDateProbe]; }
    }
    public StringField ContentProbe
    {
      get { return (StringField)Fields[aContentProbe]; }
    }
    public StringField DoctorProbe
    {
      get { return (StringField)Fields[aDoctorProbe]; }
    }
    public StringField SisterProbe
    {
      get { return (StringField)Fields[aSisterProbe]; }
    }
    public StringField ACseria
    {
      get { return (StringField)Fields[aACseria]; }
    }
    public StringField ACDosa
    {
      get { return (StringField)Fields[aACDosa]; }
    }
    public StringField ACControl
    {
      get { return (StringField)Fields[aACControl]; }
    }
    public StringField PPCSeria
    {
      get { return (StringField)Fields[aPPCSeria]; }
    }
    public StringField PPCDosa
    {
      get { return (StringField)Fields[aPPCDosa]; }
    }
    public StringField PPCControl
    {
      get { return (StringField)Fields[aPPCControl]; }
    }
    public StringField PCCHISeria
    {
      get { return (StringField)Fields[aPCCHISeria]; }
    }
    public StringField PCCHIDosa
    {
      get { return (StringField)Fields[aPCCHIDosa]; }
    }
    public StringField PCCHIControl
    {
      get { return (StringField)Fields[aPCCHIControl]; }
    }
    public StringField ACHistoryAddon
    {
      get { return (StringField)Fields[aACHistoryAddon]; }
    }
    /// <summary>
    /// Yes/no flag held in a BoolField, like the other BoolField properties here. Initialize gives
    /// no starting value to this one.
    /// </summary>
    public BoolField Operation
    {
      get { return (BoolField)Fields[aOperation]; }
    }

    public StringField Sender
    {
      get { return (StringField)Fields[aSender]; }
    }

    public StringField Recipient
    {
      get { return (StringField)Fields[aRecipient]; }
    }

    public StringField PlaceDtp
    {
      get { return (StringField)Fields[aPlaceDtp]; }
    }

    public StringField AddressIncident
    {
      get { return (StringField)Fields[aAddressIncident]; }
    }
    
    public StringField CircumstanceIncident
    {
      get { return (StringField)Fields[aCircumstanceIncident]; }
    }

    public BoolField EmergencyIndications
    {
      get { return (BoolField)Fields[aEmergencyIndications]; }
    }
	  /// <summary>
	  /// Body-mass value as a decimal field. This class neither computes it from Height and Weight
	  /// nor checks it.
	  /// </summary>
	  public DecimalField BMI
	  {
	    get { return (DecimalField) Fields[aBMI]; }
	  }

    public DateTimeField JudgeDecisionDate
    {
      get { return (DateTimeField)Fields[aJudgeDecisionDate]; }
    }

    public StringField JudgeDecisionDescription
    {
      get { return (StringField)Fields[aJudgeDecisionDescription]; }
    }

    public BoolField SocialDanger
    {
      get { return (BoolField)Fields[aSocialDanger]; }
    }

    public StringField SocialDangerDescription
    {
      get { return (StringField)Fields[aSocialDangerDescription]; }
    }

    /// <summary>
    /// LastOOD and LastDateOOD are both DateTimeField properties over separate attribute names.
    /// </summary>
    public DateTimeField LastOOD
    {
      get { return (DateTimeField)Fields[aLastOOD]; }
    }

    public DateTimeField LastDateOOD
    {
      get { return (DateTimeField)Fields[aLastDateOOD]; }
    }

    public BoolField ObservPsychiatrist
    {
      get { return (BoolField)Fields[aObservPsychiatrist]; }
    }

    public BoolField ReceivesTreatment
    {
      get { return (BoolField)Fields[aReceivesTreatment]; }
    }

    public StringField MilitaryOffice
    {
      get { return (StringField)Fields[aMilitaryOffice]; }
    }

    /// <summary>
    /// Scale values come in pairs: an IntField total and a StringField holding the checked items.
    /// Nothing in this class ties the total to the string, so a change to one is not reflected in
    /// the other.
    /// </summary>
    public IntField HuntHessScale
    {
      get { return (IntField)Fields[aHuntHessScale]; }
    }

    public StringField HuntHessCheckedItems
    {
      get { return (StringField)Fields[aHuntHessCheckedItems]; }
    }

    public IntField NIHSSScale
    {
      get { return (IntField)Fields[aNIHSSScale]; }
    }

    public StringField NIHSSCheckedItems
    {
      get { return (StringField)Fields[aNIHSSCheckedItems]; }
    }

    public IntField IntraCerScale
    {
      get { return (IntField)Fields[aIntraCerScale]; }
    }

    public StringField IntraCerCheckedItems
    {
      get { return (StringField)Fields[aIntraCerCheckedItems]; }
    }

    public IntField RenkinScale
    {
      get { return (IntField)Fields[aRenkinScale]; }
    }

    public StringField RenkinCheckedItems
    {
      get { return (StringField)Fields[aRenkinCheckedItems]; }
    }

    public BoolField NoSosnanie
    {
      get { return (BoolField)Fields[aNoSosnanie]; }
    }
    public IntField DestroyAlu
    {
      get { return (IntField)Fields[aDestroyAlu]; }
    }

    public IntField Saturation
    {
      get { return (IntField)Fields[aSaturation]; }
    }

    public IntField BartelScale
    {
      get { return (IntField)Fields[aBartelScale]; }
    }

    public StringField BartelCheckedItems
    {
      get { return (StringField)Fields[aBartelCheckedItems]; }
    }

    public IntField BreathFrequence
    {
      get { return (IntField)Fields[aBreathFrequence]; }
    }

    public StringField AdvancedBloodInfo
    {
      get { return (StringField)Fields[aAdvancedBloodInfo]; }
    }

    public IntField SOFAScale
    {
      get { return (IntField)Fields[aSOFAScale]; }
    }

    public StringField SOFACheckedItems
    {
      get { return (StringField)Fields[aSOFACheckedItems]; }
    }

    public BoolField Gastrostomy_Probe
    {
      get { return (BoolField)Fields[aGastrostomy_Probe]; }
    }

    public BoolField Tracheostomy
    {
      get { return (BoolField)Fields[aTracheostomy]; }
    }

    public StringField KIMCheckedItems
    {
      get { return (StringField)Fields[aKIMCheckedItems]; }
    }

    public IntField KIMScale
    {
      get { return (IntField)Fields[aKIMScale]; }
    }

    /// <summary>
    /// Unlike the other scale totals, PITScale is a DecimalField, so it can hold a fractional
    /// total.
    /// </summary>
    public DecimalField PITScale
    {
      get { return (DecimalField)Fields[aPITScale]; }
    }

    public StringField PITCheckedItems
    {
      get { return (StringField)Fields[aPITCheckedItems]; }
    }

    public StringField ComplicationsHemo
    {
      get { return (StringField)Fields[aComplicationsHemo]; }
    }

    public StringField ReactionHemo
    {
      get { return (StringField)Fields[aReactionHemo]; }
    }

    public DateTimeField CovidDate
    {
      get { return (DateTimeField)Fields[aCovidDate]; }
    }

    public DateTimeField TuberculosisDate
    {
      get { return (DateTimeField)Fields[aTuberculosisDate]; }
    }

    public DateTimeField SuicidDate
    {
      get { return (DateTimeField)Fields[aSuicidDate]; }
    }

    public BoolField IsNarkoSuicid
    {
      get { return (BoolField)Fields[aIsNarkoSuicid]; }
    }

    public BoolField IsAlkoSuicid
    {
      get { return (BoolField)Fields[aIsAlkoSuicid]; }
    }

    public StringField AlkoNarkoDopDescription
    {
      get { return (StringField)Fields[aAlkoNarkoDopDescription]; }
    }

    public BoolField IsNeedBL
    {
      get { return (BoolField)Fields[aIsNeedBL]; }
    }

    public StringField SADCheckedItems
    {
      get { return (StringField)Fields[aSADCheckedItems]; }
    }

    public IntField SADScale
    {
      get { return (IntField)Fields[aSADScale]; }
    }

    public BoolField IsEM
    {
      get { return (BoolField)Fields[aIsEM]; }
    }
    #endregion

    #region Выборки

    /// <summary>
    /// Choice properties return the ChoiceField itself rather than its value. Callers read or
    /// assign .Value, as Initialize does, using the integer constants from the nested class with
    /// the same name.
    /// </summary>
    public ChoiceField Rash
    {
      get { return (ChoiceField)Fields[chRash]; }
    }
    public ChoiceField Pediculosis
		{
			get { return (ChoiceField) Fields[chPediculosis]; }
		}
		public ChoiceField PouringBlood
		{
			get { return (ChoiceField) Fields[chPouringBlood]; }
		}
		public ChoiceField Syffilis
		{
			get { return (ChoiceField) Fields[chSyffilis]; }
		}
    public ChoiceField Hiv
    {
      get { return (ChoiceField) Fields[chHiv]; }
    }

    public ChoiceField Hepatitis
		{
			get { return (ChoiceField) Fields[chHepatitis]; }
		}
		public ChoiceField BiteTick
		{
			get { return (ChoiceField) Fields[chBiteTick]; }
		}
		public ChoiceField StayBorder
		{
			get { return (ChoiceField) Fields[chStayBorder]; }
		}
		public ChoiceField DisabilityGroup
		{
			get { return (ChoiceField) Fields[chDisabilityGroup]; }
		}
		public ChoiceField SanitaryHandling
		{
			get { return (ChoiceField) Fields[chSanitaryHandling]; }
		}
		public ChoiceField Gonorrhoea
		{
			get { return (ChoiceField) Fields[chGonorrhoea]; }
		}
		public ChoiceField ResultProbe
		{
			get { return (ChoiceField) Fields[chResultProbe]; }
		}
		/// <summary>
		/// Material choice; the constants in _MaterialProbe are the powers of two 2, 4, 8, 16 and
		/// 32.
		/// </summary>
		public ChoiceField MaterialProbe
		{
			get { return (ChoiceField) Fields[chMaterialProbe]; }
		}
		public ChoiceField PPCResult
		{
			get { return (ChoiceField) Fields[chPPCResult]; }
		}
		public ChoiceField ACHistory
		{
			get { return (ChoiceField) Fields[chACHistory]; }
		}
		public ChoiceField Injured
		{
			get { return (ChoiceField) Fields[chInjured]; }
		}
		public ChoiceField Status
		{
			get { return (ChoiceField) Fields[chStatus]; }
		}
		public ChoiceField Circumstances
		{
			get { return (ChoiceField) Fields[chCircumstances]; }
		}
    public ChoiceField ZagranOk
    {
      get { return (ChoiceField)Fields[chZagranOk]; }
    }
    public ChoiceField BloodOk
    {
      get { return (ChoiceField)Fields[chBloodOk]; }
    }
    public ChoiceField NarkoOk
    {
      get { return (ChoiceField)Fields[chNarkoOk]; }
    }
    public ChoiceField HivOk
    {
      get { return (ChoiceField)Fields[chHivOk]; }
    }
    public ChoiceField RandomFuckOk
    {
      get { return (ChoiceField)Fields[chRandomFuckOk]; }
    }
    public ChoiceField ManyORZOk
    {
      get { return (ChoiceField)Fields[chManyORZOk]; }
    }
    public ChoiceField BigHepaOk
    {
      get { return (ChoiceField)Fields[chBigHepaOk]; }
    }
    public ChoiceField CountIncoming
    {
      get { return (ChoiceField)Fields[chCountIncoming]; }
    }
    public ChoiceField OrderIncoming
    {
      get { return (ChoiceField)Fields[chOrderIncoming]; }
    }
    public ChoiceField ApprovalIncoming
    {
      get { return (ChoiceField)Fields[chApprovalIncoming]; }
    }
    public ChoiceField JudgeDecision
    {
      get { return (ChoiceField)Fields[chJudgeDecision]; }
    }
    public ChoiceField PurposeofDirection
    {
      get { return (ChoiceField)Fields[chPurposeofDirection]; }
    }
    /// <summary>
    /// Choice whose allowed numbers are 0 to 14 per the _SentbyWhom constants.
    /// </summary>
    public ChoiceField SentbyWhom
    {
      get { return (ChoiceField) Fields[chSentbyWhom]; }
    }
    public ChoiceField CellanoGroup
    {
      get { return (ChoiceField)Fields[chCellanoGroup]; }
    }
    public ChoiceField Covid
    {
      get { return (ChoiceField) Fields[chCovid]; }
    }
    public ChoiceField Tuberculosis
    {
      get { return (ChoiceField) Fields[chTuberculosis]; }
    }

    public ChoiceField SuicidType
    {
      get { return (ChoiceField) Fields[chSuicidType]; }
    }

    public ChoiceField DTPType
    {
      get { return (ChoiceField) Fields[chDTPType]; }
    }

    public ChoiceField DTPSeverity
    {
      get { return (ChoiceField) Fields[chDTPSeverity]; }
    }
    #endregion

    #region Перечисления

    /// <summary>
    /// Reference properties unwrap Fields[name].Value with a direct cast. Assigning through the
    /// setter stores the object in the field, and reading it back returns the same object under the
    /// cast. EmergencyEvent is also the starting point for all obstetric values that
    /// CalculateAttribute reads.
    /// </summary>
    public EMERGENCY_EVENT EmergencyEvent
    {
      get { return (EMERGENCY_EVENT)Fields[pEmergencyEvent].Value; }
      set { Fields[pEmergencyEvent].Value = value; }
    }

    /// <summary>
    /// BloodGroup, Rhesus_factor, InabilityViews and TraumaType all hold ENUMS items; which list an
    /// item comes from is not checked here.
    /// </summary>
    public ENUMS BloodGroup
    {
      get { return (ENUMS)Fields[pBloodGroup].Value; }
      set { Fields[pBloodGroup].Value = value; }
    }
    public ENUMS Rhesus_factor
    {
      get { return (ENUMS)Fields[pRhesus_factor].Value; }
      set { Fields[pRhesus_factor].Value = value; }
    }
		public ENUMS InabilityViews
		{
			get { return (ENUMS) Fields[pInabilityViews].Value; }
			set { Fields[pInabilityViews].Value = value; }
		}
		/// <summary>
		/// District reference typed as SPTERR; like the other references it is read and written
		/// through Value with a cast.
		/// </summary>
		public SPTERR RajonUVD
		{
			get { return (SPTERR)Fields[pRajonUVD].Value; }
			set { Fields[pRajonUVD].Value = value; }
		}

    public ENUMS TraumaType
    {
      get { return (ENUMS)Fields[pTraumaType].Value; }
      set { Fields[pTraumaType].Value = value; }
    }

    /// <summary>
    /// District reference typed as RAJONRT, under the DTPRajonRT name.
    /// </summary>
    public RAJONRT DTPRajonRT
    {
      get { return (RAJONRT)Fields[pDTPRajonRT].Value; }
      set { Fields[pDTPRajonRT].Value = value; }
    }

    /// <summary>
    /// Link to the fluorography record. Reading it casts Fields[lPrepareDataFluorografy].Value to
    /// PREPARE_DATA_FLUOROGRAFY, and writing it stores the given object.
    /// </summary>
    public PREPARE_DATA_FLUOROGRAFY PrepareDataFluorografy
    {
      get { return (PREPARE_DATA_FLUOROGRAFY)Fields[lPrepareDataFluorografy].Value; }
      set { Fields[lPrepareDataFluorografy].Value = value; }
    }

    #endregion

    #endregion

    #region Обработчики ограничений

		#region Обработчик для описания вида "Предварительный осмотр в приемном отделении"
    /// <summary>
    /// Sets the starting values of a record before the base initialization runs. Because the base
    /// call is last, any value base.Initialize assigns to one of these same fields replaces the
    /// value set here. A field not touched here, such as Operation or Status, keeps whatever the
    /// base leaves.
    /// </summary>
    protected override void Initialize()
    {
      // Flags start as false, so a new record begins with every listed yes/no question answered as
      // no rather than left null.
      IsEM.Value = false;
			// MaterialProbe starts at 0 as a plain number; the listed material constants start at
			// 2.
			MaterialProbe.Value = 0; 
			Rash.Value = 0;
			Pediculosis.Value = 0;
			// SanitaryHandling starts at 1, which _SanitaryHandling labels Да, while Rash starts
			// at 0, labelled Нет.
			SanitaryHandling.Value = 1;
      ReceivesTreatment.Value = false;
      ObservPsychiatrist.Value = false;
      SocialDanger.Value = false;
      NoSosnanie.Value = false;
      // Pediculosis is assigned twice in this method, and the record starts with 0, Нет, from this
      // later line.
      Pediculosis.Value = 0;
      // By the labels in the nested classes: PouringBlood, Syffilis, Hiv and Gonorrhoea 2 mean
      // Нет; BiteTick 2 means Не получил профилактику; StayBorder 2 means Пересекал границу
      // Носитель; ACHistory 2 means Нет.
      PouringBlood.Value = 2;
      Syffilis.Value = 2;
      Hiv.Value = 2;
      // Hepatitis starts at 3, which _Hepatitis labels Серонегативный, not at its Нет value of 2.
      Hepatitis.Value = 3;
      BiteTick.Value = 2;
      StayBorder.Value = 2;
      Gonorrhoea.Value = 2;
      ACHistory.Value = 2;
      // Covid 0 is labelled Неизвестно, and Tuberculosis 0 is labelled Туберкулез не выявлен.
      Covid.Value = 0;
      Tuberculosis.Value = 0;
      IsNarkoSuicid.Value = false;
      IsAlkoSuicid.Value = false;
      IsNeedBL.Value = false;
			// Runs last, after the defaults above.
			base.Initialize();
    }
    /// <summary>
    /// Extends the base list of required attributes. The probe fields, Status, Weight and Height
    /// are added only when the context is a ValidationContext, so other kinds of context get the
    /// base list unchanged.
    /// </summary>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      // The base list is taken first and then extended in place, so requirements declared by
      // AMBULANCE_RECORD stay in the result.
      PathsCollection paths = base.GetRequiredAttributes(context);
      // A type test rather than a flag: any subclass of ValidationContext also adds the extra
      // paths.
      if (context is ValidationContext)
      {
        // The seven wrappers are grouped into one PathsCollection and added as a single entry.
        paths.Add(
          new PathsCollection(
            siaNumberProbe,
            siaDoctorProbe,
            siaSisterProbe,
            siaContentProbe,
            sichStatus,
            siaWeight, //Вес
            siaHeight// Рост
          )
        );
      }
      // Returns the same collection object obtained from the base call.
      return paths;
    }
    /// <summary>
    /// Adds errors for this record to the collection returned by base validation. Each error is
    /// stored through the valErrors indexer under this object and the StepString of the field
    /// concerned, so a later check for the same field replaces an earlier message.
    /// </summary>
    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
      // Base errors are collected first; the checks below only add to that collection.
      ValidateErrorsCollection valErrors = base.InternalValidate(context);
      // Conditional group rule: if any of number, doctor, nurse or content is filled, then number,
      // doctor, nurse and Status must all be present. For example, with only ContentProbe filled,
      // errors appear for NumberProbe, DoctorProbe, SisterProbe and, if null, Status. ContentProbe
      // is never flagged by this block, since the block only runs when at least one of the four is
      // filled. With all four empty, none of these errors appear.
      if (!NumberProbe.IsEmpty || !DoctorProbe.IsEmpty || !SisterProbe.IsEmpty || !ContentProbe.IsEmpty)
      {
        if (NumberProbe.IsEmpty)
          valErrors[this, siaNumberProbe] = "Обязательное поле";
        if (DoctorProbe.IsEmpty)
          valErrors[this, siaDoctorProbe] = "Обязательное поле";
        if (SisterProbe.IsEmpty)
          valErrors[this, siaSisterProbe] = "Обязательное поле";
        // Status is a ChoiceField, so it is tested with IsNull rather than IsEmpty; its error is
        // only reported inside the probe group rule.
        if (Status.IsNull)
          valErrors[this, sichStatus] = "Обязательное поле";
      }
      // A null weight is skipped here, so an absent value produces no range error.
      if (!Weight.IsNull)
      {
        // Accepted range check: 0 is rejected, and so is anything strictly above 300. For example
        // 72.5 passes, 300 passes and 301 fails with the message on the next line.
        if (Weight.Value == 0 || Weight.Value > 300)
        {
          valErrors[this, siaWeight] = "Указан некорректный вес! Вес задан нулевым или превышает 300 кг.";
        }
      }
      // Same null handling for height: an absent value produces no range error.
      if (!Height.IsNull)
      {
        // Integer check in the same form: 0 and 301 fail, while 1 and 300 pass.
        if (Height.Value == 0 || Height.Value > 300)
        {
          valErrors[this, siaHeight] = "Указан некорректный рост! Рост задан нулевым или превышает 300 см.";
        }
      }
      // Returns the collection from the base call with this class's entries added.
      return valErrors;
    }

    /// <summary>
    /// Supplies computed values by attribute name. Nine names are answered by following
    /// EmergencyEvent, then its ObstetricsServices link, then the attribute of the same name on
    /// OBSTETRICS_SERVICES, and the result of GetAttribute is stored in the field. Each of those
    /// cases returns early, so the base is not consulted for them; every other name falls through
    /// to base.CalculateAttribute.
    /// </summary>
    protected override void CalculateAttribute(IObjectField of, StepString step)
    {
      // The switch is on the field description's name, so the case labels must equal the a, p and
      // ch constants exactly.
      switch (of.Description.Name)
      {
        // Each case builds a fresh three-step Path and assigns the value found at its end to
        // of.Value. Whatever GetAttribute returns when a step along the path is missing is what
        // gets stored.
        case aObmennayKarta:
          {
            // Path: this record's EmergencyEvent, then its ObstetricsServices link, then
            // ObmennayKarta on that object.
            of.Value = GetAttribute(new Path(sipEmergencyEvent, EMERGENCY_EVENT.silObstetricsServices, OBSTETRICS_SERVICES.siaObmennayKarta));
            // Returning here skips base.CalculateAttribute for this name; the remaining obstetric
            // cases do the same.
            return;
          }

        case aOKDate:
          {
            of.Value = GetAttribute(new Path(sipEmergencyEvent, EMERGENCY_EVENT.silObstetricsServices, OBSTETRICS_SERVICES.siaOKDate));
            return;
          }

        case aWithOutWaterHour:
          {
            of.Value = GetAttribute(new Path(sipEmergencyEvent, EMERGENCY_EVENT.silObstetricsServices, OBSTETRICS_SERVICES.siaWithOutWaterHour));
            return;
          }

        case aPregnantTerm:
          {
            of.Value = GetAttribute(new Path(sipEmergencyEvent, EMERGENCY_EVENT.silObstetricsServices, OBSTETRICS_SERVICES.siaPregnantTerm));
            return;
          }
        case aRodNumber:
          {
            of.Value = GetAttribute(new Path(sipEmergencyEvent, EMERGENCY_EVENT.silObstetricsServices, OBSTETRICS_SERVICES.siaRodNumber));
            return;
          }

        // A reference rather than a scalar value is copied in this case, using the sipPregnantLpu
        // step of OBSTETRICS_SERVICES.
        case pPregnantLpu:
          {
            of.Value = GetAttribute(new Path(sipEmergencyEvent, EMERGENCY_EVENT.silObstetricsServices, OBSTETRICS_SERVICES.sipPregnantLpu));
            return;
          }
        // Choice values are copied as the raw value read from the obstetric object, so they carry
        // the numbering of that object's choice. For example, 2 read there means Нет in
        // _RegularVisit here.
        case chRegularVisit:
          {
            of.Value = GetAttribute(new Path(sipEmergencyEvent, EMERGENCY_EVENT.silObstetricsServices, OBSTETRICS_SERVICES.sichRegularVisit));
            return;
          }
        case chPregnantState:
          {
            of.Value = GetAttribute(new Path(sipEmergencyEvent, EMERGENCY_EVENT.silObstetricsServices, OBSTETRICS_SERVICES.sichPregnantState));
            return;
          }
         case chPregnantAge:
          {
            of.Value = GetAttribute(new Path(sipEmergencyEvent, EMERGENCY_EVENT.silObstetricsServices, OBSTETRICS_SERVICES.sichPregnantAge));
            return;
          }
        // Any other name leaves the switch without setting a value and is handled by the base
        // below.
        default:
          {
            break;
          }

      }

      // Reached only for names not matched above, so AMBULANCE_RECORD and its ancestors compute
      // their own attributes.
      base.CalculateAttribute(of, step);
    }
		#endregion							

    #endregion

    #endregion

  }

}
