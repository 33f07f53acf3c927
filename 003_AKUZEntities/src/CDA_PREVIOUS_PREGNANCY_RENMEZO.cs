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
 /// Предыдущие беремености

 /// </summary>
 [System.Serializable]
    public class CDA_PREVIOUS_PREGNANCY_RENMEZO : AKUZDataObject


{
	#region Constructors
	/// <summary>
	/// For internal use only (передача значений из метода GetInstance в конструктор объекта).
	/// </summary>
	protected CDA_PREVIOUS_PREGNANCY_RENMEZO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
		base(od, apartment, pkValue)
	{
	}
	/// <summary>
	/// Constructor used in children class.
	/// Конструктор для создания наследников.
	/// </summary>
	protected CDA_PREVIOUS_PREGNANCY_RENMEZO(string DataName) : base(DataName)
	{
	}

	
	/// <summary>
	/// Always creates this exact type for a loaded instance, so a subclass needs its own override
	/// to be created as itself.
	/// </summary>
	protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
	{
		return new CDA_PREVIOUS_PREGNANCY_RENMEZO(od, apartment, pkValue);
	}

	/// <summary>
	/// Passes DataName on, so the new empty object keeps the entity name of the object it was
	/// called on.
	/// </summary>
	protected override BaseObject KernelGetObject()
	{
		return new CDA_PREVIOUS_PREGNANCY_RENMEZO(this.DataName);
	}

	/// <summary>  
	/// Default constructor. Конструктор по умолчанию.
	/// </summary>
	public CDA_PREVIOUS_PREGNANCY_RENMEZO()
		: base("AKUZ.CDA_PREVIOUS_PREGNANCY_RENMEZO")
	{}
	
	/// <summary>
	/// Serialize Constructor. Конструктор для Serialize 
	/// </summary>
	/// <param name="info"></param>
	/// <param name="context"></param>
	protected CDA_PREVIOUS_PREGNANCY_RENMEZO(SerializationInfo info, StreamingContext context)
			: base(info, context)
	{
	}
	#endregion

	#region Names
	// Ссылки на классы и атрибуты объекта.

	/// <summary>
    /// Уникальный идентификатор предыдущей беременности
 /// </summary>
	public GuidField CdaPreviousPregnancyRenmezoID
    {
		get{ return ((GuidField)this.Fields[aCdaPreviousPregnancyRenmezoID]); }
	}
	public const string aCdaPreviousPregnancyRenmezoID = "CdaPreviousPregnancyRenmezoID";

	/// <summary>
    /// Число предыдущих беременностей
 /// </summary>
	public IntField PreviousPregnancyCount
    {
		// Stored as entered. Nothing in this class derives it from, or compares it with, the
		// number of CdaPreviousPregnancyInfoAkeneos.
		get{ return ((IntField)this.Fields[aPreviousPregnancyCount]); }
	}
	public const string aPreviousPregnancyCount = "PreviousPregnancyCount";

	/// <summary>
    /// Число предыдущих родов
 /// </summary>
	public IntField PreviousBirthsCount
    {
		// Also independent of the child list. No rule here relates it to PreviousPregnancyCount.
		get{ return ((IntField)this.Fields[aPreviousBirthsCount]); }
	}
	public const string aPreviousBirthsCount = "PreviousBirthsCount";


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
	/// Информация о предыдущих беременностях
	/// </summary>
	public PriteTra.Common.Collections.ChildList CdaPreviousPregnancyInfoAkeneos
    {
		// A child list of CDA_PREVIOUS_PREGNANCY_INFO_RENMEZO items, looked up by
		// cCdaPreviousPregnancyInfoAkeneos.
		get{ return (PriteTra.Common.Collections.ChildList)this.Fields[cCdaPreviousPregnancyInfoAkeneos]; }
	}



	/// <summary>
	/// Same name and target type as the link in CDA_PREVIOUS_ILLNESSES_RENMEZO; both point to the
	/// obstetric history section.
	/// </summary>
	public const string pCdaSectionObstetricanamnRenmezo = "CdaSectionObstetricanamnRenmezo"; //Акушерский анамнез (Раздел ЭМК для документа типа "Индивидуальная карта беременной и родильницы")



	public const string cCdaPreviousPregnancyInfoAkeneos = "CdaPreviousPregnancyInfoAkeneos"; //Информация о предыдущих беременностях
	#endregion

	#region Bind KERNEL to EstDB
	// Для доступа к атрибутам и объектной структуре из SSDBL.
	public const string ObjectDescription = "Предыдущие беремености"; // Описание объекта.
	public const string _Entity = "AKUZ.CDA_PREVIOUS_PREGNANCY_RENMEZO";     // Описание данных (сущность объекта).
	public static CDA_PREVIOUS_PREGNANCY_RENMEZO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)                // Возвращает экземпляр объекта по умолчанию.
	{                                                                       // Default instance.
		// With no apartment the shared BaseObject lookup is used; otherwise the instance is
		// obtained from the given apartment.
		if (apartment == null)
			return (CDA_PREVIOUS_PREGNANCY_RENMEZO)(BaseObject.GetInstance(_Entity, isNew));
		return (CDA_PREVIOUS_PREGNANCY_RENMEZO)(apartment.GetInstance(_Entity, isNew));
	}
	
	/// <summary>
	/// Returns the instance of the object by primary key. 
	/// Возвращает экземпляр объекта по значению первичного ключа.
	/// </summary>
	/// <param name="primaryKey"></param>
	/// <returns></returns>
	public static CDA_PREVIOUS_PREGNANCY_RENMEZO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
	{
		if (apartment == null)
			return (CDA_PREVIOUS_PREGNANCY_RENMEZO)(BaseObject.GetInstance(_Entity, primaryKey));
		return (CDA_PREVIOUS_PREGNANCY_RENMEZO)(apartment.GetInstance(_Entity, primaryKey));
	}

	public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
	{
		PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);




// In validation only, adds the attributes each info item's validation asks for under the
// collection step. That nesting then repeats one level down for its pathology list.
if (context is PriteTra.ValidationContext) {
	// Добавление коллекций
	result.GetCollection(sicCdaPreviousPregnancyInfoAkeneos).Add(PriteTra.Common.BaseObject.GetRequiredAttributes(CDA_PREVIOUS_PREGNANCY_INFO_RENMEZO._Entity, context)); // Информация о предыдущих беременностях
}



		return result;
	}

	
	/// <summary>
	/// Info items are validated only when the list has entries, and their errors are added to this
	/// object's result. An empty list adds nothing beyond the base errors.
	/// </summary>
	protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
	{
		
	PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);
	// Добавляем собственные ошибки.
	
if (CdaPreviousPregnancyInfoAkeneos.Count > 0)
{
	// Валидация Информация о предыдущих беременностях
	Validate(context, sicCdaPreviousPregnancyInfoAkeneos, result);
}

		
		return result;
	
	}




	#endregion
	
	#region Attribute Steps
	// Шаги к спискам атрибутов объекта. Например, получить ошибки атрибута - oe.Errors[oe, oe.siaCode].
	// Steps to attributes list of object. For example, getting attribute errors - oe.Errors[oe, oe.siaCode].

	public static readonly PriteTra.Expression.StepString siaCdaPreviousPregnancyRenmezoID = new PriteTra.Expression.StepString("CdaPreviousPregnancyRenmezoID"); //Уникальный идентификатор предыдущей беременности

	public static readonly PriteTra.Expression.StepString siaPreviousPregnancyCount = new PriteTra.Expression.StepString("PreviousPregnancyCount"); //Число предыдущих беременностей

	public static readonly PriteTra.Expression.StepString siaPreviousBirthsCount = new PriteTra.Expression.StepString("PreviousBirthsCount"); //Число предыдущих родов

	public static readonly PriteTra.Expression.StepString sipCdaSectionObstetricanamnRenmezo = new PriteTra.Expression.StepString("CdaSectionObstetricanamnRenmezo"); //Акушерский анамнез (Раздел ЭМК для документа типа "Индивидуальная карта беременной и родильницы")

	public static readonly PriteTra.Expression.StepString sicCdaPreviousPregnancyInfoAkeneos = new PriteTra.Expression.StepString("CdaPreviousPregnancyInfoAkeneos"); //Информация о предыдущих беременностях
	#endregion
}
}
