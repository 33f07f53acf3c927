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
 /// Перенесенные ранее заболевания

 /// </summary>
 [System.Serializable]
    public class CDA_PREVIOUS_ILLNESSES_RENMEZO : AKUZDataObject


{
	#region Constructors
	/// <summary>
	/// For internal use only (передача значений из метода GetInstance в конструктор объекта).
	/// </summary>
	protected CDA_PREVIOUS_ILLNESSES_RENMEZO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
		base(od, apartment, pkValue)
	{
	}
	/// <summary>
	/// Constructor used in children class.
	/// Конструктор для создания наследников.
	/// </summary>
	protected CDA_PREVIOUS_ILLNESSES_RENMEZO(string DataName) : base(DataName)
	{
	}

	
	/// <summary>
	/// Always creates this exact type for a loaded instance, so a subclass needs its own override
	/// to be created as itself.
	/// </summary>
	protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
	{
		return new CDA_PREVIOUS_ILLNESSES_RENMEZO(od, apartment, pkValue);
	}

	/// <summary>
	/// Passes DataName on, so the new empty object keeps the entity name of the object it was
	/// called on.
	/// </summary>
	protected override BaseObject KernelGetObject()
	{
		return new CDA_PREVIOUS_ILLNESSES_RENMEZO(this.DataName);
	}

	/// <summary>  
	/// Default constructor. Конструктор по умолчанию.
	/// </summary>
	public CDA_PREVIOUS_ILLNESSES_RENMEZO()
		: base("AKUZ.CDA_PREVIOUS_ILLNESSES_RENMEZO")
	{}
	
	/// <summary>
	/// Serialize Constructor. Конструктор для Serialize 
	/// </summary>
	/// <param name="info"></param>
	/// <param name="context"></param>
	protected CDA_PREVIOUS_ILLNESSES_RENMEZO(SerializationInfo info, StreamingContext context)
			: base(info, context)
	{
	}
	#endregion

	#region Names
	// Ссылки на классы и атрибуты объекта.

	/// <summary>
    /// Уникальный идентификатор перенесенных ранее заболеваний
 /// </summary>
	public GuidField CdaPreviousIllnessesRenmezoID
    {
		// The constant is the key into Fields; changing its value makes the property read a
		// different or missing field.
		get{ return ((GuidField)this.Fields[aCdaPreviousIllnessesRenmezoID]); }
	}
	public const string aCdaPreviousIllnessesRenmezoID = "CdaPreviousIllnessesRenmezoID";

	/// <summary>
    /// Есть данные о перенесенных заболеваниях
 /// </summary>
	public BoolField PresencePreviousDiseases
    {
		get{ return ((BoolField)this.Fields[aPresencePreviousDiseases]); }
	}
	public const string aPresencePreviousDiseases = "PresencePreviousDiseases";

	/// <summary>
    /// Длительность бесплодия
 /// </summary>
	public DecimalField InfertilityDuration
    {
		get{ return ((DecimalField)this.Fields[aInfertilityDuration]); }
	}
	public const string aInfertilityDuration = "InfertilityDuration";


	/// <summary>
	/// Акушерский анамнез (Раздел ЭМК для документа типа "Индивидуальная карта беременной и родильницы")
	/// </summary>
	public CDA_SECTION_OBSTETRICANAMN_RENMEZO CdaSectionObstetricanamnRenmezo
    {
		get
		{
			ObjectField F = (ObjectField)this.Fields[pCdaSectionObstetricanamnRenmezo];
			return((CDA_SECTION_OBSTETRICANAMN_RENMEZO)F.Value);
		}
		set
		{
			ObjectField F = (ObjectField)this.Fields[pCdaSectionObstetricanamnRenmezo];
			F.Value = value;
		}
	}

	/// <summary>
	/// Предыдущие беремености
	/// </summary>
	public PriteTra.Common.Collections.ChildList CdaPreviousPregnancyPathologyAkeneos
    {
		// A child list looked up by cCdaPreviousPregnancyPathologyAkeneos. Its items are held to
		// the requirements of CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO, see GetRequiredAttributes.
		get{ return (PriteTra.Common.Collections.ChildList)this.Fields[cCdaPreviousPregnancyPathologyAkeneos]; }
	}



	public const string pCdaSectionObstetricanamnRenmezo = "CdaSectionObstetricanamnRenmezo"; //Акушерский анамнез (Раздел ЭМК для документа типа "Индивидуальная карта беременной и родильницы")



	public const string cCdaPreviousPregnancyPathologyAkeneos = "CdaPreviousPregnancyPathologyAkeneos"; //Предыдущие беремености
	#endregion

	#region Bind KERNEL to EstDB
	// Для доступа к атрибутам и объектной структуре из SSDBL.
	public const string ObjectDescription = "Перенесенные ранее заболевания"; // Описание объекта.
	public const string _Entity = "AKUZ.CDA_PREVIOUS_ILLNESSES_RENMEZO";     // Описание данных (сущность объекта).
	/// <summary>
	/// Default instance. isNew is passed through to the lookup unchanged.
	/// </summary>
	public static CDA_PREVIOUS_ILLNESSES_RENMEZO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)                // Возвращает экземпляр объекта по умолчанию.
	{                                                                       // Default instance.
		// With no apartment the shared BaseObject lookup is used; otherwise the instance is
		// obtained from the given apartment.
		if (apartment == null)
			return (CDA_PREVIOUS_ILLNESSES_RENMEZO)(BaseObject.GetInstance(_Entity, isNew));
		return (CDA_PREVIOUS_ILLNESSES_RENMEZO)(apartment.GetInstance(_Entity, isNew));
	}
	
	/// <summary>
	/// Returns the instance of the object by primary key. 
	/// Возвращает экземпляр объекта по значению первичного ключа.
	/// </summary>
	/// <param name="primaryKey"></param>
	/// <returns></returns>
	public static CDA_PREVIOUS_ILLNESSES_RENMEZO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
	{
		if (apartment == null)
			return (CDA_PREVIOUS_ILLNESSES_RENMEZO)(BaseObject.GetInstance(_Entity, primaryKey));
		return (CDA_PREVIOUS_ILLNESSES_RENMEZO)(apartment.GetInstance(_Entity, primaryKey));
	}

	public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
	{
		PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);




// In validation only, adds under the collection step the attributes each child's own validation
// asks for. This way the children come with what their checks read.
if (context is PriteTra.ValidationContext) {
	// Добавление коллекций
	result.GetCollection(sicCdaPreviousPregnancyPathologyAkeneos).Add(PriteTra.Common.BaseObject.GetRequiredAttributes(CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO._Entity, context)); // Предыдущие беремености
}



		return result;
	}

	
	/// <summary>
	/// Children are validated only when the list has entries, and their errors go into the same
	/// result. An empty list yields just the base errors; having no entries is not itself an error.
	/// </summary>
	protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
	{
		
	PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);
	// Добавляем собственные ошибки.
	
if (CdaPreviousPregnancyPathologyAkeneos.Count > 0)
{
	// Валидация Предыдущие беремености
	Validate(context, sicCdaPreviousPregnancyPathologyAkeneos, result);
}

		
		return result;
	
	}




	#endregion
	
	#region Attribute Steps
	// Шаги к спискам атрибутов объекта. Например, получить ошибки атрибута - oe.Errors[oe, oe.siaCode].
	// Steps to attributes list of object. For example, getting attribute errors - oe.Errors[oe, oe.siaCode].

	public static readonly PriteTra.Expression.StepString siaCdaPreviousIllnessesRenmezoID = new PriteTra.Expression.StepString("CdaPreviousIllnessesRenmezoID"); //Уникальный идентификатор перенесенных ранее заболеваний

	public static readonly PriteTra.Expression.StepString siaPresencePreviousDiseases = new PriteTra.Expression.StepString("PresencePreviousDiseases"); //Есть данные о перенесенных заболеваниях

	public static readonly PriteTra.Expression.StepString siaInfertilityDuration = new PriteTra.Expression.StepString("InfertilityDuration"); //Длительность бесплодия

	public static readonly PriteTra.Expression.StepString sipCdaSectionObstetricanamnRenmezo = new PriteTra.Expression.StepString("CdaSectionObstetricanamnRenmezo"); //Акушерский анамнез (Раздел ЭМК для документа типа "Индивидуальная карта беременной и родильницы")

	public static readonly PriteTra.Expression.StepString sicCdaPreviousPregnancyPathologyAkeneos = new PriteTra.Expression.StepString("CdaPreviousPregnancyPathologyAkeneos"); //Предыдущие беремености
	#endregion
}
}
