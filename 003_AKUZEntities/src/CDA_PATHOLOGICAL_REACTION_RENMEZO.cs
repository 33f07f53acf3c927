using System;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;

using PriteTra.Entities;

namespace AKUZ.Entities
{
 /// <summary>
 /// Патологическая реакция 

 /// </summary>
 [System.Serializable]
    public class CDA_PATHOLOGICAL_REACTION_RENMEZO : AKUZDataObject


{
	#region Constructors
	/// <summary>
	/// For internal use only (передача значений из метода GetInstance в конструктор объекта).
	/// </summary>
	protected CDA_PATHOLOGICAL_REACTION_RENMEZO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
		base(od, apartment, pkValue)
	{
	}
	/// <summary>
	/// Constructor used in children class.
	/// Конструктор для создания наследников.
	/// </summary>
	protected CDA_PATHOLOGICAL_REACTION_RENMEZO(string DataName) : base(DataName)
	{
	}

	
	/// <summary>
	/// Always creates this exact type for a loaded instance, so a subclass needs its own override
	/// or its instances come back as this type.
	/// </summary>
	protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
	{
		return new CDA_PATHOLOGICAL_REACTION_RENMEZO(od, apartment, pkValue);
	}

	/// <summary>
	/// Passes DataName on, so the new empty object keeps the entity name of the object it was
	/// called on, including a name a subclass gave the DataName constructor.
	/// </summary>
	protected override BaseObject KernelGetObject()
	{
		return new CDA_PATHOLOGICAL_REACTION_RENMEZO(this.DataName);
	}

	/// <summary>  
	/// Default constructor. Конструктор по умолчанию.
	/// </summary>
	public CDA_PATHOLOGICAL_REACTION_RENMEZO()
		: base("AKUZ.CDA_PATHOLOGICAL_REACTION_RENMEZO")
	{}
	
	/// <summary>
	/// Serialize Constructor. Конструктор для Serialize 
	/// </summary>
	/// <param name="info"></param>
	/// <param name="context"></param>
	protected CDA_PATHOLOGICAL_REACTION_RENMEZO(SerializationInfo info, StreamingContext context)
			: base(info, context)
	{
	}
	#endregion

	#region Names
	// Ссылки на классы и атрибуты объекта.

	/// <summary>
    /// Уникальный идентификатор патологической реации
 /// </summary>
	public GuidField CdaPathologicalReactionRenmezoID
    {
		// The constant is the key into Fields, so changing its value makes this property read a
		// different or missing field.
		get{ return ((GuidField)this.Fields[aCdaPathologicalReactionRenmezoID]); }
	}
	public const string aCdaPathologicalReactionRenmezoID = "CdaPathologicalReactionRenmezoID";

	/// <summary>
    /// Комментарий в результат обследования
 /// </summary>
	public StringField Comment
    {
		get{ return ((StringField)this.Fields[aComment]); }
	}
	public const string aComment = "Comment";

	/// <summary>
    /// Дата установления диагноза
 /// </summary>
	public DateTimeField DetectionDate
    {
		get{ return ((DateTimeField)this.Fields[aDetectionDate]); }
	}
	public const string aDetectionDate = "DetectionDate";

	/// <summary>
    /// Описание агента
 /// </summary>
	public StringField AgentDescription
    {
		get{ return ((StringField)this.Fields[aAgentDescription]); }
	}
	public const string aAgentDescription = "AgentDescription";


	/// <summary>
	/// Патологическая реация вызвана лекарственным средством
	/// </summary>
	public EHR.Entities.EHR_RUS_RS675 EhrRusRs675
    {
		get
		{
			ObjectField F = (ObjectField)this.Fields[pEhrRusRs675];
			return((EHR.Entities.EHR_RUS_RS675)F.Value);
		}
		set
		{
			ObjectField F = (ObjectField)this.Fields[pEhrRusRs675];
			F.Value = value;
		}
	}

	/// <summary>
	/// Тип местного раздражителя
	/// </summary>
	public EHR.Entities.EHR_RUS_DVL105 EhrRusDvl105
    {
		get
		{
			// The link value can be null when no irritant type is set; CalculateAttribute checks
			// for that before reading NameEHR.
			ObjectField F = (ObjectField)this.Fields[pEhrRusDvl105];
			return((EHR.Entities.EHR_RUS_DVL105)F.Value);
		}
		set
		{
			ObjectField F = (ObjectField)this.Fields[pEhrRusDvl105];
			F.Value = value;
		}
	}

	/// <summary>
	/// Патологическая реация вызвана продуктом питания
	/// </summary>
	public EHR.Entities.EHR_RUS_KPP726 EhrRusKpp726
    {
		get
		{
			ObjectField F = (ObjectField)this.Fields[pEhrRusKpp726];
			return((EHR.Entities.EHR_RUS_KPP726)F.Value);
		}
		set
		{
			ObjectField F = (ObjectField)this.Fields[pEhrRusKpp726];
			F.Value = value;
		}
	}

	/// <summary>
	/// Общие сведения (Раздел ЭМК для документа типа "Индивидуальная карта беременной и родильницы" и "Медицинская карта ребёнка, получающего помощь в «Школе Матери и Ребёнка»")
	/// </summary>
	public CDA_SECTION_ALL_RENMEZO CdaSectionAllRenmezo
    {
		get
		{
			ObjectField F = (ObjectField)this.Fields[pCdaSectionAllRenmezo];
			return((CDA_SECTION_ALL_RENMEZO)F.Value);
		}
		set
		{
			ObjectField F = (ObjectField)this.Fields[pCdaSectionAllRenmezo];
			F.Value = value;
		}
	}

	/// <summary>
	/// Патологические реакции новорожденного
	/// </summary>
	public CDA_PATHOLOGICAL_REACTIONS_NEWBORN_RENMEZO CdaPathologicalReactionsNewbornRenmezo
    {
		get
		{
			ObjectField F = (ObjectField)this.Fields[pCdaPathologicalReactionsNewbornRenmezo];
			return((CDA_PATHOLOGICAL_REACTIONS_NEWBORN_RENMEZO)F.Value);
		}
		set
		{
			ObjectField F = (ObjectField)this.Fields[pCdaPathologicalReactionsNewbornRenmezo];
			F.Value = value;
		}
	}




	public const string pEhrRusRs675 = "EhrRusRs675"; //Патологическая реация вызвана лекарственным средством

	public const string pEhrRusDvl105 = "EhrRusDvl105"; //Тип местного раздражителя

	public const string pEhrRusKpp726 = "EhrRusKpp726"; //Патологическая реация вызвана продуктом питания

	public const string pCdaSectionAllRenmezo = "CdaSectionAllRenmezo"; //Общие сведения (Раздел ЭМК для документа типа "Индивидуальная карта беременной и родильницы" и "Медицинская карта ребёнка, получающего помощь в «Школе Матери и Ребёнка»")

	public const string pCdaPathologicalReactionsNewbornRenmezo = "CdaPathologicalReactionsNewbornRenmezo"; //Патологические реакции новорожденного

	/// <summary>
	/// CausingSubstance has no stored property here. Its value is produced in CalculateAttribute
	/// and checked in InternalValidate.
	/// </summary>
	public const string aCausingSubstance = "CausingSubstance"; //Действующее вещество
	#endregion

	#region Bind KERNEL to EstDB
	// Для доступа к атрибутам и объектной структуре из SSDBL.
	public const string ObjectDescription = "Патологическая реация"; // Описание объекта.
	/// <summary>
	/// Same string as the default constructor passes to the base, so the two have to change
	/// together.
	/// </summary>
	public const string _Entity = "AKUZ.CDA_PATHOLOGICAL_REACTION_RENMEZO";     // Описание данных (сущность объекта).
	public static CDA_PATHOLOGICAL_REACTION_RENMEZO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)                // Возвращает экземпляр объекта по умолчанию.
	{                                                                       // Default instance.
		// With no apartment the shared BaseObject lookup is used; otherwise the instance is
		// obtained from the given apartment.
		if (apartment == null)
			return (CDA_PATHOLOGICAL_REACTION_RENMEZO)(BaseObject.GetInstance(_Entity, isNew));
		return (CDA_PATHOLOGICAL_REACTION_RENMEZO)(apartment.GetInstance(_Entity, isNew));
	}
	
	/// <summary>
	/// Returns the instance of the object by primary key. 
	/// Возвращает экземпляр объекта по значению первичного ключа.
	/// </summary>
	/// <param name="primaryKey"></param>
	/// <returns></returns>
	public static CDA_PATHOLOGICAL_REACTION_RENMEZO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
	{
		if (apartment == null)
			return (CDA_PATHOLOGICAL_REACTION_RENMEZO)(BaseObject.GetInstance(_Entity, primaryKey));
		return (CDA_PATHOLOGICAL_REACTION_RENMEZO)(apartment.GetInstance(_Entity, primaryKey));
	}

	public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
	{
		PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);



// Only validation asks for these two, because they are the inputs of CausingSubstance and its
// value is checked during validation.
if (context is PriteTra.ValidationContext) {
	// Добавление атрибутов
	result.Add(siaAgentDescription); //Описание агента
	// The path runs through the link to the referenced object's NameEHR, the value the calculation
	// actually reads.
	result.Add(new PriteTra.Expression.Path(sipEhrRusDvl105, EHR.Entities.EHR_RUS_DVL105.siaNameEHR)); // Тип местного раздражителя.Наименование в ЕИИС-ЭГ
}



		return result;
	}

	/// <summary>
	/// Computes CausingSubstance from the irritant type or the agent description. Every other
	/// attribute is left to the base.
	/// </summary>
	protected override void CalculateAttribute(PriteTra.Common.IObjectField of, PriteTra.Expression.StepString step)
	{
		// Runs for every attribute, so for CausingSubstance the value assigned below replaces
		// whatever the base wrote.
		base.CalculateAttribute(of, step);
if (of.Description.Name == aCausingSubstance) {
	// Действующее вещество
	string NameValue = string.Empty;
	// A linked irritant type wins over the free-text description even when both are filled:
	// NameEHR "A" with AgentDescription "B" gives "A". The drug and food links are never
	// consulted. A linked type with an empty NameEHR still wins, so the description is ignored in
	// that case.
	if (EhrRusDvl105 != null)
		NameValue = EhrRusDvl105.NameEHR.Value;
	else if (!AgentDescription.IsEmpty) 
		NameValue = AgentDescription.Value;
	// With neither input set the value is an empty string, not null; InternalValidate treats both
	// as missing.
	of.Value = NameValue;
} else {
	base.CalculateAttribute(of, step);
}
	}

	
	protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
	{
		
	PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);
	// Добавляем собственные ошибки.
	
object causingSubstance = GetAttribute(siaCausingSubstance);
// Only null or exactly "" fails. A whitespace-only description passes because nothing trims it.
if (causingSubstance == null || "".Equals(causingSubstance))
{
	// The error is keyed on the computed attribute rather than on either input field, which is why
	// the message names both inputs.
	result[this, siaCausingSubstance] = 
		"Необхождимо заполнить поле \"Действующее вещество\" или \"Описание агента\"";
}

		
		return result;
	
	}




	#endregion
	
	#region Attribute Steps
	// Шаги к спискам атрибутов объекта. Например, получить ошибки атрибута - oe.Errors[oe, oe.siaCode].
	// Steps to attributes list of object. For example, getting attribute errors - oe.Errors[oe, oe.siaCode].

	public static readonly PriteTra.Expression.StepString siaCdaPathologicalReactionRenmezoID = new PriteTra.Expression.StepString("CdaPathologicalReactionRenmezoID"); //Уникальный идентификатор патологической реации

	/// <summary>
	/// These step strings repeat the a and p constants as literals, so renaming an attribute means
	/// changing both. siaCausingSubstance is built from its constant instead.
	/// </summary>
	public static readonly PriteTra.Expression.StepString siaComment = new PriteTra.Expression.StepString("Comment"); //Комментарий в результат обследования

	public static readonly PriteTra.Expression.StepString siaDetectionDate = new PriteTra.Expression.StepString("DetectionDate"); //Дата установления диагноза

	public static readonly PriteTra.Expression.StepString siaAgentDescription = new PriteTra.Expression.StepString("AgentDescription"); //Описание агента

	public static readonly PriteTra.Expression.StepString sipEhrRusRs675 = new PriteTra.Expression.StepString("EhrRusRs675"); //Патологическая реация вызвана лекарственным средством

	public static readonly PriteTra.Expression.StepString sipEhrRusDvl105 = new PriteTra.Expression.StepString("EhrRusDvl105"); //Тип местного раздражителя

	public static readonly PriteTra.Expression.StepString sipEhrRusKpp726 = new PriteTra.Expression.StepString("EhrRusKpp726"); //Патологическая реация вызвана продуктом питания

	public static readonly PriteTra.Expression.StepString sipCdaSectionAllRenmezo = new PriteTra.Expression.StepString("CdaSectionAllRenmezo"); //Общие сведения (Раздел ЭМК для документа типа "Индивидуальная карта беременной и родильницы" и "Медицинская карта ребёнка, получающего помощь в «Школе Матери и Ребёнка»")

	public static readonly PriteTra.Expression.StepString sipCdaPathologicalReactionsNewbornRenmezo = new PriteTra.Expression.StepString("CdaPathologicalReactionsNewbornRenmezo"); //Патологические реакции новорожденного
	/// <summary>Действующее вещество</summary>
	public static readonly PriteTra.Expression.StepString siaCausingSubstance = new PriteTra.Expression.StepString(aCausingSubstance); //Действующее вещество
	#endregion
}
}
