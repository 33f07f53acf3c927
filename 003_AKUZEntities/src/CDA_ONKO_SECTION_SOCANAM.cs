/*
 * Defines four persistent entity classes for sections of oncology clinical documents. Each is a
 * subclass of AKUZDataObject, keeps its values in the inherited Fields collection, and reaches
 * them through string keys declared as constants. Plain attributes are exposed as typed field
 * objects, pointer attributes as entity references read and written through a field's Value, and
 * child collections as ChildList instances. Instances come from the static GetInstance methods or
 * from the KernelGetObject overrides, either globally or inside a given Apartment.
 * CDA_ONKO_SECTION_SOCANAM and CDA_ONKO_SECTION_STATE also extend required-attribute lists and
 * validation, running the base checks first and adding to the same error collection; the other two
 * classes add no checks of their own.
 */
using PriteTra;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Common;
using AKUZ;
using PHARM;
using System;
using PriteTra.Description;
using PriteTra.Expression;
 







namespace AKUZ.Entities
{
	#region CDA_ONKO_SECTION_SOCANAM
	///<AttributeName>CDA_IT_ONKO_SECTION_SOCANAM</AttributeName>
	[Serializable()]
	public class CDA_ONKO_SECTION_SOCANAM: AKUZDataObject
	{
		// имена констант полей
		/// <summary>
		/// Данные по анамнезу заболевания
		/// </summary>
		///<AttributeName>Данные по анамнезу заболевания</AttributeName>
		public const string aDiseaseAnamnesis = "DiseaseAnamnesis";
		/// <summary>
		/// Статус состояния здоровья из фонового опроса
		/// </summary>
		///<AttributeName>Статус состояния здоровья из фонового опроса</AttributeName>
		public const string aHealthAnamnesis = "HealthAnamnesis";
		/// <summary>
		/// Дата и время определения факта наличия инвалидности
		/// </summary>
		///<AttributeName>Дата и время определения факта наличия инвалидности</AttributeName>
		public const string aDisabilityDeterminationDateTime = "DisabilityDeterminationDateTime";
		/// <summary>
		/// Дата последнего опроса пациента
		/// </summary>
		///<AttributeName>Дата последнего опроса пациента</AttributeName>
		public const string aLastSurveyDateTime = "LastSurveyDateTime";
		/// <summary>
		/// Место работы (наименование организации)
		/// </summary>
		///<AttributeName>Место работы (наименование организации)</AttributeName>
		public const string aWorkPlace = "WorkPlace";
		///<AttributeName>CdaOnkoSectionSocanamID</AttributeName>
		public const string aCdaOnkoSectionSocanamID = "CdaOnkoSectionSocanamID";

		// имена констант указателей
		///<AttributeName>Курение</AttributeName>
		public const string pEhrRusP360COA3OB = "EhrRusP360COA3OB";
		///<AttributeName>Состояние здоровья как работающего</AttributeName>
		public const string pEhrRusU1FH80PJ5V = "EhrRusU1FH80PJ5V";
		///<AttributeName>Факт наличия инвалидности по поводу онкологического заболевания</AttributeName>
		public const string pEhrRusMkb308 = "EhrRusMkb308";
		///<AttributeName>Определение группы инвалидности</AttributeName>
		public const string pEhrRusH6K2RK7817 = "EhrRusH6K2RK7817";
		///<AttributeName>Семейное положение</AttributeName>
		public const string pEhrRusBst365 = "EhrRusBst365";
		///<AttributeName>Образование</AttributeName>
		public const string pEhrRusPrk438 = "EhrRusPrk438";
		///<AttributeName> Выписка из истории болезни пациента стационара или амбулаторного больного , выбывшего из лечебного учреждения </AttributeName>
		public const string pCdaOnkoAmbulanceEpicrisis = "CdaOnkoAmbulanceEpicrisis";
		///<AttributeName> Диспансерное наблюдение за пациентом со злокачественным новообразованием (состояние пациента после осмотра) </AttributeName>
		public const string pCdaOnkoDispanserisationInit = "CdaOnkoDispanserisationInit";
		///<AttributeName>История болезни пациента, получающего лечение в специализированном стационаре</AttributeName>
		public const string pCdaOnkoInpatientTreatment = "CdaOnkoInpatientTreatment";
		///<AttributeName>Сведения о статусе пациента и оказанных ему услугах до 1 января 2013 года в соответствии с информацией, поступившей из территориальных фондов ОМС</AttributeName>
		public const string pCdaOnkoRetrospectiveData = "CdaOnkoRetrospectiveData";


		// имена констант коллекций
		///<AttributeName>Факт наличия заболевания, входящего в представляющие повышенный риск злокачественных новообразований группы (хронические атрофические гастриты и атрофические гастродуодениты; хроническая ахлоргидрическая гипоацидная гастропатия; аненый а...</AttributeName>
		public const string cCdaOnkoSocanamHbt180Links = "CdaOnkoSocanamHbt180Links";
		///<AttributeName>Результаты проведения профилактических осмотров</AttributeName>
		public const string cCdaOnkoSocanamPrf26Links = "CdaOnkoSocanamPrf26Links";
		///<AttributeName>Данные о диспансерном учете</AttributeName>
		public const string cCdaOnkoSocanamDng358Links = "CdaOnkoSocanamDng358Links";
		///<AttributeName>Сведения о предоставленных гражданам социальных льготах</AttributeName>
		public const string cCdaOnkoSocanamBenefits = "CdaOnkoSocanamBenefits";

		/// <summary>
		/// Онкологический анамнез
		/// </summary>
		public new const string ObjectDescription = "Онкологический анамнез";
		/// <summary>
		/// Идентификация класса
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_ONKO_SECTION_SOCANAM";

    /// <summary>
    /// The public parameterless constructor binds the object to the entity name in _Entity, so a
    /// plain new gives an object of exactly this entity kind.
    /// </summary>
    public CDA_ONKO_SECTION_SOCANAM(): base(_Entity)
    {}
    /// <summary>
    /// Takes any data name rather than _Entity; the parameterless KernelGetObject uses it to carry
    /// the current object's DataName onto a fresh instance.
    /// </summary>
    protected CDA_ONKO_SECTION_SOCANAM(string DataName): base(DataName)
    {}
		/// <summary>
		/// Builds an object from an object description, an apartment and a primary key value, all
		/// passed unchanged to the base; the three-argument KernelGetObject override below is its
		/// caller here.
		/// </summary>
		protected CDA_ONKO_SECTION_SOCANAM(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue): base(od, apartment, pkValue)
		{}
    /// <summary>
    /// Deserialization constructor that goes with the Serializable attribute; it passes
    /// SerializationInfo and StreamingContext straight to the base and restores nothing itself, so
    /// any state added to this class would need its own handling here.
    /// </summary>
    protected CDA_ONKO_SECTION_SOCANAM( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ): base( info, context )
    {}
    /// <summary>
    /// Override of the base factory hook: when base code calls this method, virtual dispatch makes
    /// the result a CDA_ONKO_SECTION_SOCANAM built from the given description, apartment and key,
    /// not a bare base object.
    /// </summary>
    protected override BaseObject KernelGetObject( IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue )
    {
       return new CDA_ONKO_SECTION_SOCANAM( od, apartment, pkValue );
    }
		/// <summary>
		/// Returns a fresh instance that carries this object's DataName, which is not necessarily
		/// _Entity, so a data name set through the protected constructor is kept.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_ONKO_SECTION_SOCANAM(DataName);
		}
#region Свойства

		/// <summary>
		/// The getter returns the field object itself, not its value, so callers read or change the
		/// text through the returned StringField; the cast throws InvalidCastException if the field
		/// stored under aDiseaseAnamnesis is of another type.
		/// </summary>
		public StringField DiseaseAnamnesis
		{
			get { return (StringField)Fields[aDiseaseAnamnesis]; }
		}
		public StringField HealthAnamnesis
		{
			get { return (StringField)Fields[aHealthAnamnesis]; }
		}
		/// <summary>
		/// Attribute properties have no setter because the field object stays the same and only its
		/// content changes.
		/// </summary>
		public DateTimeField DisabilityDeterminationDateTime
		{
			get { return (DateTimeField)Fields[aDisabilityDeterminationDateTime]; }
		}
		public DateTimeField LastSurveyDateTime
		{
			get { return (DateTimeField)Fields[aLastSurveyDateTime]; }
		}
		public StringField WorkPlace
		{
			get { return (StringField)Fields[aWorkPlace]; }
		}
		/// <summary>
		/// Guid identifier keyed by aCdaOnkoSectionSocanamID; the same text is used by
		/// siaCdaOnkoSectionSocanamID further down, and the two must change together or path-based
		/// lookups and field access stop matching.
		/// </summary>
		public GuidField CdaOnkoSectionSocanamID
		{
			get { return (GuidField)Fields[aCdaOnkoSectionSocanamID]; }
		}
		/// <summary>
		/// Pointer properties differ from attribute properties: they unwrap Fields[key].Value and
		/// cast it to the referenced entity type, so an unset pointer reads as null and a value of
		/// another type throws InvalidCastException.
		/// </summary>
		public EHR.Entities.EHR_RUS_P360COA3OB EhrRusP360COA3OB
		{
			get { return (EHR.Entities.EHR_RUS_P360COA3OB)Fields[pEhrRusP360COA3OB].Value; }
			// Assigning null clears the reference; the setter does no type check itself, so a
			// wrong type only surfaces on the next read through the getter.
			set { Fields[pEhrRusP360COA3OB].Value = value; }
		}
		public EHR.Entities.EHR_RUS_U1FH80PJ5V EhrRusU1FH80PJ5V
		{
			get { return (EHR.Entities.EHR_RUS_U1FH80PJ5V)Fields[pEhrRusU1FH80PJ5V].Value; }
			set { Fields[pEhrRusU1FH80PJ5V].Value = value; }
		}
		public EHR.Entities.EHR_RUS_MKB308 EhrRusMkb308
		{
			get { return (EHR.Entities.EHR_RUS_MKB308)Fields[pEhrRusMkb308].Value; }
			set { Fields[pEhrRusMkb308].Value = value; }
		}
		public EHR.Entities.EHR_RUS_H6K2RK7817 EhrRusH6K2RK7817
		{
			get { return (EHR.Entities.EHR_RUS_H6K2RK7817)Fields[pEhrRusH6K2RK7817].Value; }
			set { Fields[pEhrRusH6K2RK7817].Value = value; }
		}
		public EHR.Entities.EHR_RUS_BST365 EhrRusBst365
		{
			get { return (EHR.Entities.EHR_RUS_BST365)Fields[pEhrRusBst365].Value; }
			set { Fields[pEhrRusBst365].Value = value; }
		}
		public EHR.Entities.EHR_RUS_PRK438 EhrRusPrk438
		{
			get { return (EHR.Entities.EHR_RUS_PRK438)Fields[pEhrRusPrk438].Value; }
			set { Fields[pEhrRusPrk438].Value = value; }
		}
		/// <summary>
		/// This pointer, CdaOnkoDispanserisationInit, CdaOnkoInpatientTreatment and
		/// CdaOnkoRetrospectiveData are checked together by InternalValidate, which needs at least
		/// one of the four to be non-null; under a validation context GetRequiredAttributes also
		/// lists all four as required paths.
		/// </summary>
		public CDA_ONKO_AMBULANCE_EPICRISIS CdaOnkoAmbulanceEpicrisis
		{
			get { return (CDA_ONKO_AMBULANCE_EPICRISIS)Fields[pCdaOnkoAmbulanceEpicrisis].Value; }
			set { Fields[pCdaOnkoAmbulanceEpicrisis].Value = value; }
		}
		public CDA_ONKO_DISPANSERISATION_INIT CdaOnkoDispanserisationInit
		{
			get { return (CDA_ONKO_DISPANSERISATION_INIT)Fields[pCdaOnkoDispanserisationInit].Value; }
			set { Fields[pCdaOnkoDispanserisationInit].Value = value; }
		}
		public CDA_ONKO_INPATIENT_TREATMENT CdaOnkoInpatientTreatment
		{
			get { return (CDA_ONKO_INPATIENT_TREATMENT)Fields[pCdaOnkoInpatientTreatment].Value; }
			set { Fields[pCdaOnkoInpatientTreatment].Value = value; }
		}
		public CDA_ONKO_RETROSPECTIVE_DATA CdaOnkoRetrospectiveData
		{
			get { return (CDA_ONKO_RETROSPECTIVE_DATA)Fields[pCdaOnkoRetrospectiveData].Value; }
			set { Fields[pCdaOnkoRetrospectiveData].Value = value; }
		}

		/// <summary>
		/// The getter casts the field itself to ChildList; InternalValidate enumerates it expecting
		/// every item to be a CDA_ONKO_SOCANAM_HBT180_LINK.
		/// </summary>
		public ChildList CdaOnkoSocanamHbt180Links
		{
			get { return (ChildList)Fields[cCdaOnkoSocanamHbt180Links]; }
		}
		public ChildList CdaOnkoSocanamPrf26Links
		{
			get { return (ChildList)Fields[cCdaOnkoSocanamPrf26Links]; }
		}
		public ChildList CdaOnkoSocanamDng358Links
		{
			get { return (ChildList)Fields[cCdaOnkoSocanamDng358Links]; }
		}
		/// <summary>
		/// Items of this collection are enumerated as CDA_ONKO_SOCANAM_BENEFIT during validation,
		/// so an item of another type throws InvalidCastException there.
		/// </summary>
		public ChildList CdaOnkoSocanamBenefits
		{
			get { return (ChildList)Fields[cCdaOnkoSocanamBenefits]; }
		}

#endregion
#region Перегруженные конструкторы

		#endregion
#region Статические конструкторы

		/// <summary>
		/// Static factory hiding the base GetInstance: with no apartment it asks
		/// BaseObject.GetInstance for the _Entity kind, otherwise it asks the given apartment;
		/// isNew is passed through unchanged, and the result is cast, so an object of another type
		/// throws InvalidCastException.
		/// </summary>
		public new static CDA_ONKO_SECTION_SOCANAM GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_ONKO_SECTION_SOCANAM)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_ONKO_SECTION_SOCANAM)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Gets an object by primary key instead of creating one, with the same apartment choice. A
		/// bool first argument, or no argument at all, selects the other overload; any other value,
		/// such as a Guid or an int, is boxed and comes here.
		/// </summary>
		public new static CDA_ONKO_SECTION_SOCANAM GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_ONKO_SECTION_SOCANAM)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_ONKO_SECTION_SOCANAM)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
    // Доступы к атрибутам (ключи доступа строковые)
		///<AttributeName>DiseaseAnamnesis</AttributeName>
		public static readonly StepString siaDiseaseAnamnesis = new StepString("DiseaseAnamnesis");
		///<AttributeName>HealthAnamnesis</AttributeName>
		public static readonly StepString siaHealthAnamnesis = new StepString("HealthAnamnesis");
		///<AttributeName>DisabilityDeterminationDateTime</AttributeName>
		public static readonly StepString siaDisabilityDeterminationDateTime = new StepString("DisabilityDeterminationDateTime");
		///<AttributeName>LastSurveyDateTime</AttributeName>
		public static readonly StepString siaLastSurveyDateTime = new StepString("LastSurveyDateTime");
		///<AttributeName>WorkPlace</AttributeName>
		public static readonly StepString siaWorkPlace = new StepString("WorkPlace");
		///<AttributeName>CdaOnkoSectionSocanamID</AttributeName>
		public static readonly StepString siaCdaOnkoSectionSocanamID = new StepString("CdaOnkoSectionSocanamID");
		///<AttributeName>Курение</AttributeName>
		public static readonly StepString sipEhrRusP360COA3OB = new StepString("EhrRusP360COA3OB");
		///<AttributeName>Состояние здоровья как работающего</AttributeName>
		public static readonly StepString sipEhrRusU1FH80PJ5V = new StepString("EhrRusU1FH80PJ5V");
		///<AttributeName>Факт наличия инвалидности по поводу онкологического заболевания</AttributeName>
		public static readonly StepString sipEhrRusMkb308 = new StepString("EhrRusMkb308");
		///<AttributeName>Определение группы инвалидности</AttributeName>
		public static readonly StepString sipEhrRusH6K2RK7817 = new StepString("EhrRusH6K2RK7817");
		///<AttributeName>Семейное положение</AttributeName>
		public static readonly StepString sipEhrRusBst365 = new StepString("EhrRusBst365");
		///<AttributeName>Образование</AttributeName>
		public static readonly StepString sipEhrRusPrk438 = new StepString("EhrRusPrk438");
		///<AttributeName> Выписка из истории болезни пациента стационара или амбулаторного больного , выбывшего из лечебного учреждения </AttributeName>
		public static readonly StepString sipCdaOnkoAmbulanceEpicrisis = new StepString("CdaOnkoAmbulanceEpicrisis");
		///<AttributeName> Диспансерное наблюдение за пациентом со злокачественным новообразованием (состояние пациента после осмотра) </AttributeName>
		public static readonly StepString sipCdaOnkoDispanserisationInit = new StepString("CdaOnkoDispanserisationInit");
		///<AttributeName>История болезни пациента, получающего лечение в специализированном стационаре</AttributeName>
		public static readonly StepString sipCdaOnkoInpatientTreatment = new StepString("CdaOnkoInpatientTreatment");
		///<AttributeName>Сведения о статусе пациента и оказанных ему услугах до 1 января 2013 года в соответствии с информацией, поступившей из территориальных фондов ОМС</AttributeName>
		public static readonly StepString sipCdaOnkoRetrospectiveData = new StepString("CdaOnkoRetrospectiveData");
		///<AttributeName>Факт наличия заболевания, входящего в представляющие повышенный риск злокачественных новообразований группы (хронические атрофические гастриты и атрофические гастродуодениты; хроническая ахлоргидрическая гипоацидная гастропатия; аненый а...</AttributeName>
		public static readonly StepString sicCdaOnkoSocanamHbt180Links = new StepString("CdaOnkoSocanamHbt180Links");
		///<AttributeName>Результаты проведения профилактических осмотров</AttributeName>
		public static readonly StepString sicCdaOnkoSocanamPrf26Links = new StepString("CdaOnkoSocanamPrf26Links");
		///<AttributeName>Данные о диспансерном учете</AttributeName>
		public static readonly StepString sicCdaOnkoSocanamDng358Links = new StepString("CdaOnkoSocanamDng358Links");
		///<AttributeName>Сведения о предоставленных гражданам социальных льготах</AttributeName>
		public static readonly StepString sicCdaOnkoSocanamBenefits = new StepString("CdaOnkoSocanamBenefits");


#region Получение аргументов проверки
		/// <summary>
		/// Builds the list of attribute paths that must be filled. The base list comes first; only
		/// when the context is a ValidationContext, or a type derived from it, are child
		/// requirements and document pointers appended, so any other context gets the base list
		/// unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);

			if (context is PriteTra.ValidationContext)
			{
				// For each child collection, fetches the required attributes of the child entity
				// by its entity name and nests them under that collection's path in the result, so
				// child requirements sit below this object rather than beside it.
				result.GetCollection(sicCdaOnkoSocanamBenefits).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_ONKO_SOCANAM_BENEFIT", context));
				result.GetCollection(sicCdaOnkoSocanamDng358Links).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_ONKO_SOCANAM_DNG358_LINK", context));
				result.GetCollection(sicCdaOnkoSocanamHbt180Links).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_ONKO_SOCANAM_HBT180_LINK", context));
				result.GetCollection(sicCdaOnkoSocanamPrf26Links).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_ONKO_SOCANAM_PRF26_LINK", context));
				// The four document pointers are appended as plain required paths; the rule that
				// at least one must be set is enforced separately in InternalValidate.
				result.Add(sipCdaOnkoAmbulanceEpicrisis);
				result.Add(sipCdaOnkoDispanserisationInit);
				result.Add(sipCdaOnkoInpatientTreatment);
				result.Add(sipCdaOnkoRetrospectiveData);
			}
			return result;
		}
#endregion
#region Доопределение проверки перед записью

		#region Дополнительные проверки
		/// <summary>
		/// Внутренняя процедура проверки.
		/// </summary>
		/// <param name="context">Формируется в коде сохранения объекта.</param>
		/// <returns>Коллекция ошибок</returns>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			// Base validation runs first, so its errors are kept and every check below only adds
			// to the same collection.
			ValidateErrorsCollection result = base.InternalValidate(context);
            // The && chain stops at the first non-null pointer. Example: CdaOnkoAmbulanceEpicrisis
            // null, CdaOnkoDispanserisationInit null, CdaOnkoInpatientTreatment set gives false at
            // the third operand and no error; all four null gives exactly one error.
            if (CdaOnkoAmbulanceEpicrisis == null && CdaOnkoDispanserisationInit == null && CdaOnkoInpatientTreatment == null && CdaOnkoRetrospectiveData == null)
            {
                // The error is keyed on the sipCdaOnkoRetrospectiveData path even though setting
                // any of the four pointers removes the condition.
                result[this, sipCdaOnkoRetrospectiveData] = "Отсутствует привязка к документу";
            }
			// Each child's own Validate result is merged in with Join; an empty collection adds
			// nothing. The typed foreach variable makes the compiler insert a cast per item, so a
			// child of another type throws InvalidCastException.
			foreach (CDA_ONKO_SOCANAM_BENEFIT item in CdaOnkoSocanamBenefits)
		    {
				result.Join(item.Validate(context));
		    }

			// Same merge for the DNG358 link children, each cast to CDA_ONKO_SOCANAM_DNG358_LINK.
			foreach (CDA_ONKO_SOCANAM_DNG358_LINK item in CdaOnkoSocanamDng358Links)
		    {
				result.Join(item.Validate(context));
		    }

			// Same merge for the HBT180 link children.
			foreach (CDA_ONKO_SOCANAM_HBT180_LINK item in CdaOnkoSocanamHbt180Links)
		    {
				result.Join(item.Validate(context));
		    }

			// Same merge for the PRF26 link children, the last of the four collections walked.
			foreach (CDA_ONKO_SOCANAM_PRF26_LINK item in CdaOnkoSocanamPrf26Links)
		    {
				result.Join(item.Validate(context));
		    }

			// Returns the combined collection; the method itself throws no validation errors, it
			// only records them.
			return result;
		}
		#endregion

		#endregion
	}

	#endregion
	#region CDA_ONKO_SECTION_STATE
	///<AttributeName>CDA_IT_ONKO_SECTION_STATE</AttributeName>
	[Serializable()]
	public class CDA_ONKO_SECTION_STATE: AKUZDataObject
	{
		// имена констант полей
		/// <summary>
		/// Показания к хирургическому лечению
		/// </summary>
		///<AttributeName>Показания к хирургическому лечению</AttributeName>
		public const string aIndicationsSurgery = "IndicationsSurgery";
		///<AttributeName>CdaOnkoSectionStateID</AttributeName>
		public const string aCdaOnkoSectionStateID = "CdaOnkoSectionStateID";

		// имена констант указателей
		///<AttributeName>Тип лечения</AttributeName>
		public const string pEhrRusC42001 = "EhrRusC42001";
		///<AttributeName> Протокол о хирургической операции </AttributeName>
		public const string pCdaOnkoSurgicalOperationProtocol = "CdaOnkoSurgicalOperationProtocol";


		// имена констант коллекций
		///<AttributeName>Клинический диагноз с базой подтверждения на момент выдачи документа</AttributeName>
		public const string cCdaOnkoCodeDgnBases = "CdaOnkoCodeDgnBases";

		/// <summary>
		/// Состояние онко больного пациента
		/// </summary>
		public new const string ObjectDescription = "Состояние онко больного пациента";
		/// <summary>
		/// Идентификация класса
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_ONKO_SECTION_STATE";

    /// <summary>
    /// Binds a new object to the entity name in _Entity, the same pattern as the other section
    /// classes.
    /// </summary>
    public CDA_ONKO_SECTION_STATE(): base(_Entity)
    {}
    /// <summary>
    /// Used by the parameterless KernelGetObject to carry the current DataName onto a new instance.
    /// </summary>
    protected CDA_ONKO_SECTION_STATE(string DataName): base(DataName)
    {}
		/// <summary>
		/// Receives description, apartment and key from the three-argument KernelGetObject and
		/// passes them to the base.
		/// </summary>
		protected CDA_ONKO_SECTION_STATE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue): base(od, apartment, pkValue)
		{}
    /// <summary>
    /// Deserialization constructor; it restores nothing beyond what the base restores.
    /// </summary>
    protected CDA_ONKO_SECTION_STATE( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ): base( info, context )
    {}
    /// <summary>
    /// Factory hook override so that base code asking for an object through it receives a
    /// CDA_ONKO_SECTION_STATE.
    /// </summary>
    protected override BaseObject KernelGetObject( IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue )
    {
       return new CDA_ONKO_SECTION_STATE( od, apartment, pkValue );
    }
		protected override BaseObject KernelGetObject()
		{
			return new CDA_ONKO_SECTION_STATE(DataName);
		}
#region Свойства

		/// <summary>
		/// Text field object for surgery indications; InternalValidate here does not check it.
		/// </summary>
		public StringField IndicationsSurgery
		{
			get { return (StringField)Fields[aIndicationsSurgery]; }
		}
		/// <summary>
		/// Guid identifier field; its key text matches siaCdaOnkoSectionStateID.
		/// </summary>
		public GuidField CdaOnkoSectionStateID
		{
			get { return (GuidField)Fields[aCdaOnkoSectionStateID]; }
		}
		/// <summary>
		/// Pointer to an EHR_RUS_C42001 entity; reads null while unset and is not checked by this
		/// class's validation.
		/// </summary>
		public EHR.Entities.EHR_RUS_C42001 EhrRusC42001
		{
			get { return (EHR.Entities.EHR_RUS_C42001)Fields[pEhrRusC42001].Value; }
			set { Fields[pEhrRusC42001].Value = value; }
		}
		/// <summary>
		/// Pointer to a CDA_ONKO_SURGICAL_OPERATION_PROTOCOL; assigning null clears the link, and
		/// neither GetRequiredAttributes nor InternalValidate here adds a rule for it.
		/// </summary>
		public CDA_ONKO_SURGICAL_OPERATION_PROTOCOL CdaOnkoSurgicalOperationProtocol
		{
			get { return (CDA_ONKO_SURGICAL_OPERATION_PROTOCOL)Fields[pCdaOnkoSurgicalOperationProtocol].Value; }
			set { Fields[pCdaOnkoSurgicalOperationProtocol].Value = value; }
		}

		/// <summary>
		/// Children of this collection are validated through the inherited Validate overload, and
		/// GetRequiredAttributes nests the AKUZ.CDA_ONKO_CODE_DGN_BASE requirements under its path.
		/// </summary>
		public ChildList CdaOnkoCodeDgnBases
		{
			get { return (ChildList)Fields[cCdaOnkoCodeDgnBases]; }
		}

#endregion
#region Перегруженные конструкторы

		#endregion
#region Статические конструкторы

		/// <summary>
		/// Creates or obtains a new object, globally when apartment is null and otherwise through
		/// that apartment, casting the result to this class.
		/// </summary>
		public new static CDA_ONKO_SECTION_STATE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_ONKO_SECTION_STATE)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_ONKO_SECTION_STATE)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Key-based counterpart of the factory above, with the same cast and the same apartment
		/// choice.
		/// </summary>
		public new static CDA_ONKO_SECTION_STATE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_ONKO_SECTION_STATE)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_ONKO_SECTION_STATE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
    // Доступы к атрибутам (ключи доступа строковые)
		///<AttributeName>IndicationsSurgery</AttributeName>
		public static readonly StepString siaIndicationsSurgery = new StepString("IndicationsSurgery");
		///<AttributeName>CdaOnkoSectionStateID</AttributeName>
		public static readonly StepString siaCdaOnkoSectionStateID = new StepString("CdaOnkoSectionStateID");
		///<AttributeName>Тип лечения</AttributeName>
		public static readonly StepString sipEhrRusC42001 = new StepString("EhrRusC42001");
		///<AttributeName> Протокол о хирургической операции </AttributeName>
		public static readonly StepString sipCdaOnkoSurgicalOperationProtocol = new StepString("CdaOnkoSurgicalOperationProtocol");
		///<AttributeName>Клинический диагноз с базой подтверждения на момент выдачи документа</AttributeName>
		public static readonly StepString sicCdaOnkoCodeDgnBases = new StepString("CdaOnkoCodeDgnBases");


#region Получение аргументов проверки
		/// <summary>
		/// Same pattern as the socanam section but with one child collection, and no pointer paths
		/// are appended, so EhrRusC42001 and the protocol pointer are not made required here.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			// The base list is always the starting point and is returned unchanged for contexts
			// that are not validation contexts.
			PathsCollection result = base.GetRequiredAttributes(context);

			if (context is PriteTra.ValidationContext)
			{
				// Nests the diagnosis-basis child requirements under the sicCdaOnkoCodeDgnBases
				// path.
				result.GetCollection(sicCdaOnkoCodeDgnBases).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_ONKO_CODE_DGN_BASE", context));
			}
			return result;
		}
#endregion
#region Доопределение проверки перед записью

		#region Дополнительные проверки
		/// <summary>
		/// Внутренняя процедура проверки.
		/// </summary>
		/// <param name="context">Формируется в коде сохранения объекта.</param>
		/// <returns>Коллекция ошибок</returns>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			// Base checks run first; the collection rule below adds to their result.
			ValidateErrorsCollection result = base.InternalValidate(context);
			// At least one child is needed. Example: a new object with no children gets one
			// required-field error keyed on the collection path and its children are not
			// validated; with two children there is no such error and the else branch runs.
			if (CdaOnkoCodeDgnBases.Count == 0)
			{
				result[this, sicCdaOnkoCodeDgnBases] = "Обязательное поле";
			}
			else
			{

				// Unlike the socanam section, which loops over its children itself, this hands the
				// collection path and the same result collection to the inherited Validate
				// overload.
				Validate(context, sicCdaOnkoCodeDgnBases, result);
			}

			// Returns the collection whether or not anything was added.
			return result;
		}
		#endregion

		#endregion
	}

	#endregion
	#region CDA_ONKO_SECTION_STATEADM
	///<AttributeName>CDA_IT_ONKO_SECTION_STATEADM</AttributeName>
	[Serializable()]
	public class CDA_ONKO_SECTION_STATEADM: AKUZDataObject
	{
		// имена констант полей
		/// <summary>
		/// Дата и время осмотра пациента
		/// </summary>
		///<AttributeName>Дата и время осмотра пациента</AttributeName>
		public const string aInspectionDateTime = "InspectionDateTime";
		///<AttributeName>CdaOnkoSectionStateadmID</AttributeName>
		public const string aCdaOnkoSectionStateadmID = "CdaOnkoSectionStateadmID";

		// имена констант указателей
		///<AttributeName>Общее состояние при поступлении</AttributeName>
		public const string pEhrRusC42010 = "EhrRusC42010";
		///<AttributeName>Перемещение пациента внутри стационара</AttributeName>
		public const string pEhrRusNk0467 = "EhrRusNk0467";
		///<AttributeName>Кем доставлен пациент в стационар</AttributeName>
		public const string pEhrRusGrpl9dnvg8 = "EhrRusGrpl9dnvg8";
		///<AttributeName>Порядок поступления</AttributeName>
		public const string pEhrRusS34V9KPD7G = "EhrRusS34V9KPD7G";
		///<AttributeName>История болезни пациента, получающего лечение в специализированном стационаре</AttributeName>
		public const string pCdaOnkoInpatientTreatment = "CdaOnkoInpatientTreatment";


		/// <summary>
		/// Состояние при поступлении (онко)
		/// </summary>
		public new const string ObjectDescription = "Состояние при поступлении (онко)";
		/// <summary>
		/// Идентификация класса
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_ONKO_SECTION_STATEADM";

    /// <summary>
    /// Binds a new admission-state object to the entity name in _Entity.
    /// </summary>
    public CDA_ONKO_SECTION_STATEADM(): base(_Entity)
    {}
    /// <summary>
    /// Lets the parameterless KernelGetObject keep the current DataName on a new instance.
    /// </summary>
    protected CDA_ONKO_SECTION_STATEADM(string DataName): base(DataName)
    {}
		/// <summary>
		/// Description, apartment and key constructor reached through the three-argument
		/// KernelGetObject.
		/// </summary>
		protected CDA_ONKO_SECTION_STATEADM(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue): base(od, apartment, pkValue)
		{}
    /// <summary>
    /// Deserialization constructor passing everything to the base.
    /// </summary>
    protected CDA_ONKO_SECTION_STATEADM( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ): base( info, context )
    {}
    /// <summary>
    /// Factory hook override returning this concrete class.
    /// </summary>
    protected override BaseObject KernelGetObject( IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue )
    {
       return new CDA_ONKO_SECTION_STATEADM( od, apartment, pkValue );
    }
		/// <summary>
		/// Fresh instance with this object's DataName.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_ONKO_SECTION_STATEADM(DataName);
		}
#region Свойства

		/// <summary>
		/// Date-time field object for the inspection moment; nothing in this class requires it to
		/// be filled.
		/// </summary>
		public DateTimeField InspectionDateTime
		{
			get { return (DateTimeField)Fields[aInspectionDateTime]; }
		}
		/// <summary>
		/// Guid identifier field; its key text matches siaCdaOnkoSectionStateadmID.
		/// </summary>
		public GuidField CdaOnkoSectionStateadmID
		{
			get { return (GuidField)Fields[aCdaOnkoSectionStateadmID]; }
		}
		/// <summary>
		/// Pointer of type EHR_RUS_C42010 under key EhrRusC42010, the same type and key name used
		/// by CDA_ONKO_SECTION_STATEDIS.
		/// </summary>
		public EHR.Entities.EHR_RUS_C42010 EhrRusC42010
		{
			get { return (EHR.Entities.EHR_RUS_C42010)Fields[pEhrRusC42010].Value; }
			set { Fields[pEhrRusC42010].Value = value; }
		}
		/// <summary>
		/// Pointer to an EHR_RUS_NK0467 entity; an unset pointer reads as null.
		/// </summary>
		public EHR.Entities.EHR_RUS_NK0467 EhrRusNk0467
		{
			get { return (EHR.Entities.EHR_RUS_NK0467)Fields[pEhrRusNk0467].Value; }
			set { Fields[pEhrRusNk0467].Value = value; }
		}
		/// <summary>
		/// Key text EhrRusGrpl9dnvg8 is mixed case while the type name is upper case; the constant,
		/// the StepString and the stored field must all use the key text exactly as written.
		/// </summary>
		public EHR.Entities.EHR_RUS_GRPL9DNVG8 EhrRusGrpl9dnvg8
		{
			get { return (EHR.Entities.EHR_RUS_GRPL9DNVG8)Fields[pEhrRusGrpl9dnvg8].Value; }
			set { Fields[pEhrRusGrpl9dnvg8].Value = value; }
		}
		/// <summary>
		/// Pointer to an EHR_RUS_S34V9KPD7G entity, read and written through the field Value like
		/// the others.
		/// </summary>
		public EHR.Entities.EHR_RUS_S34V9KPD7G EhrRusS34V9KPD7G
		{
			get { return (EHR.Entities.EHR_RUS_S34V9KPD7G)Fields[pEhrRusS34V9KPD7G].Value; }
			set { Fields[pEhrRusS34V9KPD7G].Value = value; }
		}
		/// <summary>
		/// Pointer to a CDA_ONKO_INPATIENT_TREATMENT; this class overrides neither
		/// GetRequiredAttributes nor InternalValidate, so nothing here requires the link to be set.
		/// </summary>
		public CDA_ONKO_INPATIENT_TREATMENT CdaOnkoInpatientTreatment
		{
			get { return (CDA_ONKO_INPATIENT_TREATMENT)Fields[pCdaOnkoInpatientTreatment].Value; }
			set { Fields[pCdaOnkoInpatientTreatment].Value = value; }
		}

#endregion
#region Перегруженные конструкторы

		#endregion
#region Статические конструкторы

		/// <summary>
		/// Creates or obtains a new object, globally or through the given apartment, and casts it
		/// to this class.
		/// </summary>
		public new static CDA_ONKO_SECTION_STATEADM GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_ONKO_SECTION_STATEADM)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_ONKO_SECTION_STATEADM)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Gets an existing object by primary key with the same apartment choice and cast.
		/// </summary>
		public new static CDA_ONKO_SECTION_STATEADM GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_ONKO_SECTION_STATEADM)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_ONKO_SECTION_STATEADM)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
    // Доступы к атрибутам (ключи доступа строковые)
		///<AttributeName>InspectionDateTime</AttributeName>
		public static readonly StepString siaInspectionDateTime = new StepString("InspectionDateTime");
		///<AttributeName>CdaOnkoSectionStateadmID</AttributeName>
		public static readonly StepString siaCdaOnkoSectionStateadmID = new StepString("CdaOnkoSectionStateadmID");
		///<AttributeName>Общее состояние при поступлении</AttributeName>
		public static readonly StepString sipEhrRusC42010 = new StepString("EhrRusC42010");
		///<AttributeName>Перемещение пациента внутри стационара</AttributeName>
		public static readonly StepString sipEhrRusNk0467 = new StepString("EhrRusNk0467");
		///<AttributeName>Кем доставлен пациент в стационар</AttributeName>
		public static readonly StepString sipEhrRusGrpl9dnvg8 = new StepString("EhrRusGrpl9dnvg8");
		///<AttributeName>Порядок поступления</AttributeName>
		public static readonly StepString sipEhrRusS34V9KPD7G = new StepString("EhrRusS34V9KPD7G");
		///<AttributeName>История болезни пациента, получающего лечение в специализированном стационаре</AttributeName>
		public static readonly StepString sipCdaOnkoInpatientTreatment = new StepString("CdaOnkoInpatientTreatment");



	}

	#endregion
	#region CDA_ONKO_SECTION_STATEDIS
	///<AttributeName>CDA_IT_ONKO_SECTION_STATEDIS</AttributeName>
	[Serializable()]
	public class CDA_ONKO_SECTION_STATEDIS: AKUZDataObject
	{
		// имена констант полей
		/// <summary>
		/// Описание состояния
		/// </summary>
		///<AttributeName>Описание состояния</AttributeName>
		public const string aStateDescription = "StateDescription";
		///<AttributeName>CdaOnkoSectionStatedisID</AttributeName>
		public const string aCdaOnkoSectionStatedisID = "CdaOnkoSectionStatedisID";

		// имена констант указателей
		///<AttributeName>Общее состояние пациента на момент выписки</AttributeName>
		public const string pEhrRusC42010 = "EhrRusC42010";
		///<AttributeName>История болезни пациента, получающего лечение в специализированном стационаре</AttributeName>
		public const string pCdaOnkoInpatientTreatment = "CdaOnkoInpatientTreatment";


		/// <summary>
		/// Состояние при выписке
		/// </summary>
		public new const string ObjectDescription = "Состояние при выписке";
		/// <summary>
		/// Идентификация класса
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_ONKO_SECTION_STATEDIS";

    /// <summary>
    /// Binds a new discharge-state object to the entity name in _Entity.
    /// </summary>
    public CDA_ONKO_SECTION_STATEDIS(): base(_Entity)
    {}
    /// <summary>
    /// Used by the parameterless KernelGetObject to keep the current DataName.
    /// </summary>
    protected CDA_ONKO_SECTION_STATEDIS(string DataName): base(DataName)
    {}
		/// <summary>
		/// Description, apartment and key constructor reached through the three-argument
		/// KernelGetObject.
		/// </summary>
		protected CDA_ONKO_SECTION_STATEDIS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue): base(od, apartment, pkValue)
		{}
    /// <summary>
    /// Deserialization constructor passing everything to the base.
    /// </summary>
    protected CDA_ONKO_SECTION_STATEDIS( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ): base( info, context )
    {}
    /// <summary>
    /// Factory hook override returning a CDA_ONKO_SECTION_STATEDIS.
    /// </summary>
    protected override BaseObject KernelGetObject( IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue )
    {
       return new CDA_ONKO_SECTION_STATEDIS( od, apartment, pkValue );
    }
		/// <summary>
		/// Fresh instance carrying this object's DataName.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_ONKO_SECTION_STATEDIS(DataName);
		}
#region Свойства

		/// <summary>
		/// Text field object for the state description; no check in this class requires it.
		/// </summary>
		public StringField StateDescription
		{
			get { return (StringField)Fields[aStateDescription]; }
		}
		/// <summary>
		/// Guid identifier field; its key text matches siaCdaOnkoSectionStatedisID.
		/// </summary>
		public GuidField CdaOnkoSectionStatedisID
		{
			get { return (GuidField)Fields[aCdaOnkoSectionStatedisID]; }
		}
		/// <summary>
		/// Same referenced type and key name as the admission-state pointer, so code handling
		/// EHR_RUS_C42010 values can serve both classes.
		/// </summary>
		public EHR.Entities.EHR_RUS_C42010 EhrRusC42010
		{
			get { return (EHR.Entities.EHR_RUS_C42010)Fields[pEhrRusC42010].Value; }
			set { Fields[pEhrRusC42010].Value = value; }
		}
		/// <summary>
		/// Pointer to a CDA_ONKO_INPATIENT_TREATMENT; like the admission-state class, no validation
		/// override here requires it.
		/// </summary>
		public CDA_ONKO_INPATIENT_TREATMENT CdaOnkoInpatientTreatment
		{
			get { return (CDA_ONKO_INPATIENT_TREATMENT)Fields[pCdaOnkoInpatientTreatment].Value; }
			set { Fields[pCdaOnkoInpatientTreatment].Value = value; }
		}

#endregion
#region Перегруженные конструкторы

		#endregion
#region Статические конструкторы

		/// <summary>
		/// Creates or obtains a new object, globally when apartment is null and otherwise through
		/// that apartment.
		/// </summary>
		public new static CDA_ONKO_SECTION_STATEDIS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_ONKO_SECTION_STATEDIS)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_ONKO_SECTION_STATEDIS)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Key-based lookup; a result of another type throws InvalidCastException at the cast.
		/// </summary>
		public new static CDA_ONKO_SECTION_STATEDIS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_ONKO_SECTION_STATEDIS)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_ONKO_SECTION_STATEDIS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
    // Доступы к атрибутам (ключи доступа строковые)
		///<AttributeName>StateDescription</AttributeName>
		public static readonly StepString siaStateDescription = new StepString("StateDescription");
		///<AttributeName>CdaOnkoSectionStatedisID</AttributeName>
		public static readonly StepString siaCdaOnkoSectionStatedisID = new StepString("CdaOnkoSectionStatedisID");
		///<AttributeName>Общее состояние пациента на момент выписки</AttributeName>
		public static readonly StepString sipEhrRusC42010 = new StepString("EhrRusC42010");
		///<AttributeName>История болезни пациента, получающего лечение в специализированном стационаре</AttributeName>
		public static readonly StepString sipCdaOnkoInpatientTreatment = new StepString("CdaOnkoInpatientTreatment");


	}

	#endregion

}
