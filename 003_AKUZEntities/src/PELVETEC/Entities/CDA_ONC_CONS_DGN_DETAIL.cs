namespace AKUZ.Entities
{
// Группа классов для работы с объектом CDA_ONC_CONS_DGN_DETAIL
// ========================================================================
// Class generated for Generation-Estimation v6.8.50.0
// ========================================================================

// USING
using System;

	using PriteTra.Common.Fields;
	using EHR.Entities;
	using PriteTra.Common;
	using PriteTra.Common.Collections;
	using PriteTra.Description;
	using PriteTra.Expression;

/// <summary>
/// Диагноз с указанием нозологической единицы
/// </summary>
[Serializable]
public class CDA_ONC_CONS_DGN_DETAIL : AKUZDataObject
{

	/// <summary>
	/// Идентификатор
	/// </summary>
	public const string aCdaOncConsDgnDetailID = "CdaOncConsDgnDetailID";

	/// <summary>
	/// Клиническое описание основного заболевания
	/// </summary>
	public const string aClinicalFormulation = "ClinicalFormulation";

	/// <summary>
	/// Дата установки диагноза
	/// </summary>
	public const string aDgnDate = "DgnDate";

	/// <summary>
	/// Дата постановки на учет
	/// </summary>
	public const string aFirstTimeDgnDate = "FirstTimeDgnDate";

	/// <summary>
	/// Возраст больного
	/// </summary>
	public const string aAge = "Age";

	/// <summary>
	/// Дата проведения исследования по определению мутации/патогенного варианта в гене
	/// </summary>
	public const string aResultDate = "ResultDate";

	/// <summary>
	/// Описание результатов (качественных/ количественных) проведенного лабораторного исследования на наличие мутации/патогенного варианта конкретного гена или в геноме в целом (WGS)
	/// </summary>
	public const string aResultValue = "ResultValue";

	/// <summary>
	/// Группа нозологический форм в соответствии с МКБ-10 (71)
	/// </summary>
	public const string pEhrRusMk291qg5ln = "EhrRusMk291qg5ln";

	/// <summary>
	/// Заболевание с основным диагнозом
	/// </summary>
	public const string pEhrRusMkb308 = "EhrRusMkb308";

	/// <summary>
	/// Ритм заболевания
	/// </summary>
	public const string pEhrRusApke6ar2v5 = "EhrRusApke6ar2v5";

	/// <summary>
	/// Характер течения заболевания
	/// </summary>
	public const string pEhrRusPrk237 = "EhrRusPrk237";

	/// <summary>
	/// Внешняя причина заболевания
	/// </summary>
	public const string pExternalCauseDisease = "ExternalCauseDisease";

	/// <summary>
	/// Коллатеральное течение заболевания
	/// </summary>
	public const string pEhrRusSseh4ajhjn = "EhrRusSseh4ajhjn";

	/// <summary>
	/// Профессиональный характер заболевания
	/// </summary>
	public const string pEhrRusKkcvc7gl7o = "EhrRusKkcvc7gl7o";

	/// <summary>
	/// Тип основного диагноза
	/// </summary>
	public const string pEhrRus5ghj6na301 = "EhrRus5ghj6na301";

	/// <summary>
	/// Группа диагнозов у беременной и родильницы (МКБ-10)
	/// </summary>
	public const string pEhrRusI2NTJDGSP2 = "EhrRusI2NTJDGSP2";

	/// <summary>
	/// Описание первичной опухоли
	/// </summary>
	public const string pTumorDescription = "TumorDescription";

	/// <summary>
	/// Идентификации критериев T для первичной опухоли в соответствии с классификацией TNM
	/// </summary>
	public const string pTumorIdentTNM = "TumorIdentTNM";

	/// <summary>
	/// Описание лимфоузлов
	/// </summary>
	public const string pNodusDescription = "NodusDescription";

	/// <summary>
	/// Идентификации критерия N для доступных медицинским работникам лимфатических узлов в соответствии с классификацией TNM
	/// </summary>
	public const string pNodusIdentTNM = "NodusIdentTNM";

	/// <summary>
	/// Описание метастазов
	/// </summary>
	public const string pMetastasisDescription = "MetastasisDescription";

	/// <summary>
	/// Идентификации критерия М для отдаленных метастазов в соответствии с классификацией TNM
	/// </summary>
	public const string pMetastasisIdentTNM = "MetastasisIdentTNM";

	/// <summary>
	/// Признак установления основного диагноза злокачественных новообразований лимфоидной, кроветворной и родственных им тканей (M959TZ5GA3S)
	/// </summary>
	public const string pEhrRusEhndeh99si = "EhrRusEhndeh99si";

	/// <summary>
	/// Группа стадии объема распространенности опухолевого процесса
	/// </summary>
	public const string pEhrRusLtgp3lch7e = "EhrRusLtgp3lch7e";

	/// <summary>
	/// Диагноз
	/// </summary>
	public const string pCdaSectionOncConsDgn = "CdaSectionOncConsDgn";


	/// <summary>
	/// Топография яервичной опухоли
	/// </summary>
	public const string cCdaOncConsTumorTopographys = "CdaOncConsTumorTopographys";

	/// <summary>
	/// Анатомическая локализация новообразования
	/// </summary>
	public const string cCdaOncConsAnatLocTumors = "CdaOncConsAnatLocTumors";

	/// <summary>
	/// Молекулярный маркер
	/// </summary>
	public const string cCdaOncConsMolecMarks = "CdaOncConsMolecMarks";

	/// <summary>
	/// Стадия организма к моменту выявления злокачественного новообразования. Условное обозначение, отражающее степень распространенности злокачественного новообразования в организме до начала противоопухолевого лечения 
	/// </summary>
	public const string cCdaOncConsStagMalNeoplasms = "CdaOncConsStagMalNeoplasms";

	/// <summary>
	/// Отдаленные метастазы новообразования
	/// </summary>
	public const string cCdaOncConsDistantMetastasess = "CdaOncConsDistantMetastasess";

	/// <summary>
	/// Параметры индивидуальной терапии
	/// </summary>
	public const string cCdaOncConsTreatmentParams = "CdaOncConsTreatmentParams";


	/// <summary>
	/// Human-readable entity name. It is distinct from _Entity, which is the key passed to
	/// GetInstance and GetRequiredAttributes.
	/// </summary>
	public const string ObjectDescription = "Диагноз с указанием нозологической единицы";

	/// <summary>
	/// -
	/// </summary>
	public const string _Entity = "AKUZ.CDA_ONC_CONS_DGN_DETAIL";


	/// <summary>
	/// Инстанцирование без контекста
	/// </summary>
	public CDA_ONC_CONS_DGN_DETAIL() : base("AKUZ.CDA_ONC_CONS_DGN_DETAIL") { }

	/// <summary>
	/// Инстанцирование с заданием имени
	/// </summary>
	/// <param name="DataName">Имя</param>
	protected CDA_ONC_CONS_DGN_DETAIL(string DataName) : base(DataName) { }

	/// <summary>
	/// Инстанцирование в контексте квартиры
	/// </summary>
	protected CDA_ONC_CONS_DGN_DETAIL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

	/// <summary>
	/// Инстанцирование для десериализации
	/// </summary>
	protected CDA_ONC_CONS_DGN_DETAIL(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
	/// <summary>
	/// Создаёт экземпляр объекта. Реализован в сгенерированном коде.
	/// </summary>
	/// <param name="od">Дескриптор объекта</param>
	/// <param name="apartment">Квартира</param>
	/// <param name="pkValue">Значение первичного ключа</param>
	protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
	{
		// The base class calls this to build an instance bound to a descriptor, an apartment and a
		// primary key. It must return this exact type, because GetInstance casts the result to it.
		return new CDA_ONC_CONS_DGN_DETAIL (od,apartment,pkValue);
	}

	/// <summary>
	/// Создаёт экземпляр объекта. Реализован в сгенерированном коде.
	/// </summary>
    protected override BaseObject KernelGetObject() {
		// The new instance gets this instance's DataName, so it refers to the same entity name.
		return new CDA_ONC_CONS_DGN_DETAIL (this.DataName);
    }

	#region Fields

	/// <summary>
	/// [-]
	/// Идентификатор
	/// </summary>
	/// <value>Не переопределяется. Реализован в сгенерированном коде.</value>
	 public GuidField CdaOncConsDgnDetailID { get { return (GuidField)Fields[aCdaOncConsDgnDetailID]; } }
	/// <summary>
	/// [ClinicalFormulation]
	/// Клиническое описание основного заболевания
	/// </summary>
	 public StringField ClinicalFormulation { get { return (StringField)Fields[aClinicalFormulation]; } }
	/// <summary>
	/// [DgnDate]
	/// Дата установки диагноза
	/// </summary>
	 public DateTimeField DgnDate { get { return (DateTimeField)Fields[aDgnDate]; } }
	/// <summary>
	/// [FirstTimeDgnDate]
	/// Дата постановки на учет
	/// </summary>
	 public DateTimeField FirstTimeDgnDate { get { return (DateTimeField)Fields[aFirstTimeDgnDate]; } }
	/// <summary>
	/// [Age]
	/// Возраст больного
	/// </summary>
	 public IntField Age { get { return (IntField)Fields[aAge]; } }
	/// <summary>
	/// [ResultDate]
	/// Дата проведения исследования по определению мутации/патогенного варианта в гене
	/// </summary>
	 public DateTimeField ResultDate { get { return (DateTimeField)Fields[aResultDate]; } }
	/// <summary>
	/// [ResultValue]
	/// Описание результатов (качественных/ количественных) проведенного лабораторного исследования на наличие мутации/патогенного варианта конкретного гена или в геноме в целом (WGS)
	/// </summary>
	 public StringField ResultValue { get { return (StringField)Fields[aResultValue]; } }

	#endregion

	#region Properties

	/// <summary>
	/// [EhrRusMk291qg5ln]
	/// Группа нозологический форм в соответствии с МКБ-10 (71)
	/// </summary>
	public EHR_RUS_MK291QG5LN EhrRusMk291qg5ln {
		 get {
			// Lookup is by string key, so a key missing from Fields fails only at run time. A
			// stored value of another type throws InvalidCastException on this cast.
			return (EHR_RUS_MK291QG5LN)Fields[pEhrRusMk291qg5ln].Value;
		}
		 set {
			Fields[pEhrRusMk291qg5ln].Value = value;
		}
	}

	/// <summary>
	/// [EhrRusMkb308]
	/// Заболевание с основным диагнозом
	/// </summary>
	public EHR_RUS_MKB308 EhrRusMkb308 {
		 get {
			return (EHR_RUS_MKB308)Fields[pEhrRusMkb308].Value;
		}
		 set {
			Fields[pEhrRusMkb308].Value = value;
		}
	}

	/// <summary>
	/// [EhrRusApke6ar2v5]
	/// Ритм заболевания
	/// </summary>
	public EHR_RUS_APKE6AR2V5 EhrRusApke6ar2v5 {
		 get {
			return (EHR_RUS_APKE6AR2V5)Fields[pEhrRusApke6ar2v5].Value;
		}
		 set {
			Fields[pEhrRusApke6ar2v5].Value = value;
		}
	}

	/// <summary>
	/// [EhrRusPrk237]
	/// Характер течения заболевания
	/// </summary>
	public EHR_RUS_PRK237 EhrRusPrk237 {
		 get {
			return (EHR_RUS_PRK237)Fields[pEhrRusPrk237].Value;
		}
		 set {
			Fields[pEhrRusPrk237].Value = value;
		}
	}

	/// <summary>
	/// [ExternalCauseDisease]
	/// Внешняя причина заболевания
	/// </summary>
	public EHR_RUS_MKB308 ExternalCauseDisease {
		 // This shares the EHR_RUS_MKB308 type with EhrRusMkb308 but is stored under its own field
		 // key. If the two keys were swapped, the code would still compile and would silently mix
		 // the main diagnosis with the external cause.
		 get {
			return (EHR_RUS_MKB308)Fields[pExternalCauseDisease].Value;
		}
		 set {
			Fields[pExternalCauseDisease].Value = value;
		}
	}

	/// <summary>
	/// [EhrRusSseh4ajhjn]
	/// Коллатеральное течение заболевания
	/// </summary>
	public EHR_RUS_SSEH4AJHJN EhrRusSseh4ajhjn {
		 get {
			return (EHR_RUS_SSEH4AJHJN)Fields[pEhrRusSseh4ajhjn].Value;
		}
		 set {
			Fields[pEhrRusSseh4ajhjn].Value = value;
		}
	}

	/// <summary>
	/// [EhrRusKkcvc7gl7o]
	/// Профессиональный характер заболевания
	/// </summary>
	public EHR_RUS_KKCVC7GL7O EhrRusKkcvc7gl7o {
		 get {
			return (EHR_RUS_KKCVC7GL7O)Fields[pEhrRusKkcvc7gl7o].Value;
		}
		 set {
			Fields[pEhrRusKkcvc7gl7o].Value = value;
		}
	}

	/// <summary>
	/// [EhrRus5ghj6na301]
	/// Тип основного диагноза
	/// </summary>
	public EHR_RUS_5GHJ6NA301 EhrRus5ghj6na301 {
		 get {
			return (EHR_RUS_5GHJ6NA301)Fields[pEhrRus5ghj6na301].Value;
		}
		 set {
			Fields[pEhrRus5ghj6na301].Value = value;
		}
	}

	/// <summary>
	/// [EhrRusI2NTJDGSP2]
	/// Группа диагнозов у беременной и родильницы (МКБ-10)
	/// </summary>
	public EHR_RUS_I2NTJDGSP2 EhrRusI2NTJDGSP2 {
		 get {
			return (EHR_RUS_I2NTJDGSP2)Fields[pEhrRusI2NTJDGSP2].Value;
		}
		 set {
			Fields[pEhrRusI2NTJDGSP2].Value = value;
		}
	}

	/// <summary>
	/// [TumorDescription]
	/// Описание первичной опухоли
	/// </summary>
	public EHR_RUS_P5SPKC6M8Q TumorDescription {
		 // TumorDescription, NodusDescription and MetastasisDescription share one type. Only their
		 // field keys keep them apart, so each getter and setter must use its own constant.
		 get {
			return (EHR_RUS_P5SPKC6M8Q)Fields[pTumorDescription].Value;
		}
		 set {
			Fields[pTumorDescription].Value = value;
		}
	}

	/// <summary>
	/// [TumorIdentTNM]
	/// Идентификации критериев T для первичной опухоли в соответствии с классификацией TNM
	/// </summary>
	public EHR_RUS_LTGP3LCH7E TumorIdentTNM {
		 // The T criterion uses EHR_RUS_LTGP3LCH7E, the same type as NodusIdentTNM,
		 // MetastasisIdentTNM and the stage group EhrRusLtgp3lch7e. The compiler cannot catch a
		 // value assigned to the wrong one of these four properties.
		 get {
			return (EHR_RUS_LTGP3LCH7E)Fields[pTumorIdentTNM].Value;
		}
		 set {
			Fields[pTumorIdentTNM].Value = value;
		}
	}

	/// <summary>
	/// [NodusDescription]
	/// Описание лимфоузлов
	/// </summary>
	public EHR_RUS_P5SPKC6M8Q NodusDescription {
		 get {
			return (EHR_RUS_P5SPKC6M8Q)Fields[pNodusDescription].Value;
		}
		 set {
			Fields[pNodusDescription].Value = value;
		}
	}

	/// <summary>
	/// [NodusIdentTNM]
	/// Идентификации критерия N для доступных медицинским работникам лимфатических узлов в соответствии с классификацией TNM
	/// </summary>
	public EHR_RUS_LTGP3LCH7E NodusIdentTNM {
		 // The N criterion shares its type with the T and M criteria and the stage group. Only
		 // pNodusIdentTNM tells it apart.
		 get {
			return (EHR_RUS_LTGP3LCH7E)Fields[pNodusIdentTNM].Value;
		}
		 set {
			Fields[pNodusIdentTNM].Value = value;
		}
	}

	/// <summary>
	/// [MetastasisDescription]
	/// Описание метастазов
	/// </summary>
	public EHR_RUS_P5SPKC6M8Q MetastasisDescription {
		 get {
			return (EHR_RUS_P5SPKC6M8Q)Fields[pMetastasisDescription].Value;
		}
		 set {
			Fields[pMetastasisDescription].Value = value;
		}
	}

	/// <summary>
	/// [MetastasisIdentTNM]
	/// Идентификации критерия М для отдаленных метастазов в соответствии с классификацией TNM
	/// </summary>
	public EHR_RUS_LTGP3LCH7E MetastasisIdentTNM {
		 // The M criterion shares its type with the T and N criteria and the stage group. Only
		 // pMetastasisIdentTNM tells it apart.
		 get {
			return (EHR_RUS_LTGP3LCH7E)Fields[pMetastasisIdentTNM].Value;
		}
		 set {
			Fields[pMetastasisIdentTNM].Value = value;
		}
	}

	/// <summary>
	/// [EhrRusEhndeh99si]
	/// Признак установления основного диагноза злокачественных новообразований лимфоидной, кроветворной и родственных им тканей (M959TZ5GA3S)
	/// </summary>
	public EHR_RUS_EHNDEH99SI EhrRusEhndeh99si {
		 get {
			return (EHR_RUS_EHNDEH99SI)Fields[pEhrRusEhndeh99si].Value;
		}
		 set {
			Fields[pEhrRusEhndeh99si].Value = value;
		}
	}

	/// <summary>
	/// [EhrRusLtgp3lch7e]
	/// Группа стадии объема распространенности опухолевого процесса
	/// </summary>
	public EHR_RUS_LTGP3LCH7E EhrRusLtgp3lch7e {
		 // The stage group uses the same type as the three TNM criteria but is held under a
		 // separate key. Setting it does not change TumorIdentTNM, NodusIdentTNM or
		 // MetastasisIdentTNM.
		 get {
			return (EHR_RUS_LTGP3LCH7E)Fields[pEhrRusLtgp3lch7e].Value;
		}
		 set {
			Fields[pEhrRusLtgp3lch7e].Value = value;
		}
	}

	/// <summary>
	/// [CdaSectionOncConsDgn]
	/// Диагноз
	/// </summary>
	public CDA_SECTION_ONC_CONS_DGN CdaSectionOncConsDgn {
		 get {
			// Link up to the owning diagnosis section. The child records in turn point back to
			// this detail through their own CdaOncConsDgnDetail key.
			return (CDA_SECTION_ONC_CONS_DGN)Fields[pCdaSectionOncConsDgn].Value;
		}
		 set {
			Fields[pCdaSectionOncConsDgn].Value = value;
		}
	}
	#endregion
	#region Child
	/// <summary>
	/// Топография яервичной опухоли
	/// </summary>
	public ChildList CdaOncConsTumorTopographys { get { return (ChildList)Fields[cCdaOncConsTumorTopographys]; } }
	/// <summary>
	/// Анатомическая локализация новообразования
	/// </summary>
	public ChildList CdaOncConsAnatLocTumors { get { return (ChildList)Fields[cCdaOncConsAnatLocTumors]; } }
	/// <summary>
	/// Молекулярный маркер
	/// </summary>
	public ChildList CdaOncConsMolecMarks { get { return (ChildList)Fields[cCdaOncConsMolecMarks]; } }
	/// <summary>
	/// Стадия организма к моменту выявления злокачественного новообразования. Условное обозначение, отражающее степень распространенности злокачественного новообразования в организме до начала противоопухолевого лечения 
	/// </summary>
	public ChildList CdaOncConsStagMalNeoplasms { get { return (ChildList)Fields[cCdaOncConsStagMalNeoplasms]; } }
	/// <summary>
	/// Отдаленные метастазы новообразования
	/// </summary>
	public ChildList CdaOncConsDistantMetastasess { get { return (ChildList)Fields[cCdaOncConsDistantMetastasess]; } }
	/// <summary>
	/// Параметры индивидуальной терапии
	/// </summary>
	public ChildList CdaOncConsTreatmentParams { get { return (ChildList)Fields[cCdaOncConsTreatmentParams]; } }
	#endregion

	#region Methods
	#endregion

	#region Getting instances
	/// <summary>
	/// With no apartment the object comes from BaseObject's own lookup; otherwise it comes from the
	/// given apartment. isNew defaults to true, so a caller that wants an existing object passes
	/// false or uses the primary-key overload.
	/// </summary>
	public static CDA_ONC_CONS_DGN_DETAIL GetInstance(bool isNew = true, Apartment apartment = null) {
		if(apartment == null)
			return (CDA_ONC_CONS_DGN_DETAIL)BaseObject.GetInstance(CDA_ONC_CONS_DGN_DETAIL._Entity, isNew: isNew);
		else
			return (CDA_ONC_CONS_DGN_DETAIL)apartment.GetInstance(CDA_ONC_CONS_DGN_DETAIL._Entity, isNew: isNew);
	}
	/// <summary>
	/// Looks up by primary key instead of creating an object. When an apartment is given, the
	/// lookup is made within it.
	/// </summary>
	public static CDA_ONC_CONS_DGN_DETAIL GetInstance (object primaryKey, Apartment apartment = null) {
		if(apartment == null)
			return (CDA_ONC_CONS_DGN_DETAIL)BaseObject.GetInstance(CDA_ONC_CONS_DGN_DETAIL._Entity, primaryKey);
		else
			return (CDA_ONC_CONS_DGN_DETAIL)apartment.GetInstance(CDA_ONC_CONS_DGN_DETAIL._Entity, primaryKey);
	}
	#endregion

	/// <summary>
	/// In a validation context this adds the required-attribute paths of every child entity type
	/// under the step of its collection, so a child's required fields are demanded relative to this
	/// diagnosis. Each step must be paired with its own child entity, for example
	/// sicCdaOncConsAnatLocTumors with CDA_ONC_CONS_ANAT_LOC_TUMOR. A mismatch would check one kind
	/// of child against another kind's rules.
	/// </summary>
	public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context) {
		 PathsCollection pc = base.GetRequiredAttributes(context);
		 // Any other RequiredAttributeContext kind skips this block and gets only the base set,
		 // with no child rules.
		 if (context is PriteTra.ValidationContext) {
			pc.GetCollection(CDA_ONC_CONS_DGN_DETAIL.sicCdaOncConsAnatLocTumors).Add(BaseObject.GetRequiredAttributes(AKUZ.Entities.CDA_ONC_CONS_ANAT_LOC_TUMOR._Entity,context));
			pc.GetCollection(CDA_ONC_CONS_DGN_DETAIL.sicCdaOncConsDistantMetastasess).Add(BaseObject.GetRequiredAttributes(AKUZ.Entities.CDA_ONC_CONS_DISTANT_METASTASES._Entity,context));
			pc.GetCollection(CDA_ONC_CONS_DGN_DETAIL.sicCdaOncConsMolecMarks).Add(BaseObject.GetRequiredAttributes(AKUZ.Entities.CDA_ONC_CONS_MOLEC_MARK._Entity,context));
			pc.GetCollection(CDA_ONC_CONS_DGN_DETAIL.sicCdaOncConsStagMalNeoplasms).Add(BaseObject.GetRequiredAttributes(AKUZ.Entities.CDA_ONC_CONS_STAG_MAL_NEOPLASM._Entity,context));
			pc.GetCollection(CDA_ONC_CONS_DGN_DETAIL.sicCdaOncConsTreatmentParams).Add(BaseObject.GetRequiredAttributes(AKUZ.Entities.CDA_ONC_CONS_TREATMENT_PARAM._Entity,context));
			pc.GetCollection(CDA_ONC_CONS_DGN_DETAIL.sicCdaOncConsTumorTopographys).Add(BaseObject.GetRequiredAttributes(AKUZ.Entities.CDA_ONC_CONS_TUMOR_TOPOGRAPHY._Entity,context));
		}
		 return pc;
	}

	/// <summary>
	/// Starts from the base errors and adds those from each non-empty child collection. ret is
	/// passed into every Validate call, so all results end up in the one collection returned.
	/// </summary>
	protected override ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context){
		 ValidateErrorsCollection ret = base.InternalValidate(context);
		 	// An empty collection is skipped. A diagnosis with no anatomical locations, no
		 	// metastases or no other children raises nothing here, and no rule on the number of
		 	// children is applied in this method.
		 	if (this.CdaOncConsAnatLocTumors.Count > 0)
				Validate(context, sicCdaOncConsAnatLocTumors, ret);
		 	if (this.CdaOncConsDistantMetastasess.Count > 0)
				Validate(context, sicCdaOncConsDistantMetastasess, ret);
		 	if (this.CdaOncConsMolecMarks.Count > 0)
				Validate(context, sicCdaOncConsMolecMarks, ret);
		 	if (this.CdaOncConsStagMalNeoplasms.Count > 0)
				Validate(context, sicCdaOncConsStagMalNeoplasms, ret);
		 	if (this.CdaOncConsTreatmentParams.Count > 0)
				Validate(context, sicCdaOncConsTreatmentParams, ret);
		 	if (this.CdaOncConsTumorTopographys.Count > 0)
				Validate(context, sicCdaOncConsTumorTopographys, ret);
		 // The base errors are always part of the result, even when every child collection is
		 // empty.
		 return ret;
	}

#region STEPS
	/// <summary>
	/// The steps mirror the constants: sia for attributes (a), sip for properties (p), sic for
	/// child collections (c). Each string must equal its constant's value, because paths built from
	/// these steps name fields by that text.
	/// </summary>
	public static readonly StepString siaCdaOncConsDgnDetailID = new StepString("CdaOncConsDgnDetailID");
	public static readonly StepString siaClinicalFormulation = new StepString("ClinicalFormulation");
	public static readonly StepString siaDgnDate = new StepString("DgnDate");
	public static readonly StepString siaFirstTimeDgnDate = new StepString("FirstTimeDgnDate");
	public static readonly StepString siaAge = new StepString("Age");
	public static readonly StepString siaResultDate = new StepString("ResultDate");
	public static readonly StepString siaResultValue = new StepString("ResultValue");
	public static readonly StepString sipEhrRusMk291qg5ln = new StepString("EhrRusMk291qg5ln");
	public static readonly StepString sipEhrRusMkb308 = new StepString("EhrRusMkb308");
	public static readonly StepString sipEhrRusApke6ar2v5 = new StepString("EhrRusApke6ar2v5");
	public static readonly StepString sipEhrRusPrk237 = new StepString("EhrRusPrk237");
	public static readonly StepString sipExternalCauseDisease = new StepString("ExternalCauseDisease");
	public static readonly StepString sipEhrRusSseh4ajhjn = new StepString("EhrRusSseh4ajhjn");
	public static readonly StepString sipEhrRusKkcvc7gl7o = new StepString("EhrRusKkcvc7gl7o");
	public static readonly StepString sipEhrRus5ghj6na301 = new StepString("EhrRus5ghj6na301");
	public static readonly StepString sipEhrRusI2NTJDGSP2 = new StepString("EhrRusI2NTJDGSP2");
	public static readonly StepString sipTumorDescription = new StepString("TumorDescription");
	public static readonly StepString sipTumorIdentTNM = new StepString("TumorIdentTNM");
	public static readonly StepString sipNodusDescription = new StepString("NodusDescription");
	public static readonly StepString sipNodusIdentTNM = new StepString("NodusIdentTNM");
	public static readonly StepString sipMetastasisDescription = new StepString("MetastasisDescription");
	public static readonly StepString sipMetastasisIdentTNM = new StepString("MetastasisIdentTNM");
	public static readonly StepString sipEhrRusEhndeh99si = new StepString("EhrRusEhndeh99si");
	public static readonly StepString sipEhrRusLtgp3lch7e = new StepString("EhrRusLtgp3lch7e");
	public static readonly StepString sipCdaSectionOncConsDgn = new StepString("CdaSectionOncConsDgn");
	/// <summary>
	/// GetRequiredAttributes and InternalValidate pass these sic steps. Renaming a child collection
	/// means changing its constant, its step and both of those methods together.
	/// </summary>
	public static readonly StepString sicCdaOncConsTumorTopographys = new StepString("CdaOncConsTumorTopographys");
	public static readonly StepString sicCdaOncConsAnatLocTumors = new StepString("CdaOncConsAnatLocTumors");
	public static readonly StepString sicCdaOncConsMolecMarks = new StepString("CdaOncConsMolecMarks");
	public static readonly StepString sicCdaOncConsStagMalNeoplasms = new StepString("CdaOncConsStagMalNeoplasms");
	public static readonly StepString sicCdaOncConsDistantMetastasess = new StepString("CdaOncConsDistantMetastasess");
	public static readonly StepString sicCdaOncConsTreatmentParams = new StepString("CdaOncConsTreatmentParams");
#endregion

}

}
