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
 /// Информация о предыдущей беременности

 /// </summary>
 [System.Serializable]
    public class CDA_PREVIOUS_PREGNANCY_INFO_RENMEZO : AKUZDataObject


{
	#region Constructors
	/// <summary>
	/// For internal use only (передача значений из метода GetInstance в конструктор объекта).
	/// </summary>
	protected CDA_PREVIOUS_PREGNANCY_INFO_RENMEZO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
		base(od, apartment, pkValue)
	{
	}
	/// <summary>
	/// Constructor used in children class.
	/// Конструктор для создания наследников.
	/// </summary>
	protected CDA_PREVIOUS_PREGNANCY_INFO_RENMEZO(string DataName) : base(DataName)
	{
	}

	
	/// <summary>
	/// Always creates this exact type for a loaded instance, so a subclass needs its own override
	/// to be created as itself.
	/// </summary>
	protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
	{
		return new CDA_PREVIOUS_PREGNANCY_INFO_RENMEZO(od, apartment, pkValue);
	}

	/// <summary>
	/// Passes DataName on, so the new empty object keeps the entity name of the object it was
	/// called on.
	/// </summary>
	protected override BaseObject KernelGetObject()
	{
		return new CDA_PREVIOUS_PREGNANCY_INFO_RENMEZO(this.DataName);
	}

	/// <summary>  
	/// Default constructor. Конструктор по умолчанию.
	/// </summary>
	public CDA_PREVIOUS_PREGNANCY_INFO_RENMEZO()
		: base("AKUZ.CDA_PREVIOUS_PREGNANCY_INFO_RENMEZO")
	{}
	
	/// <summary>
	/// Serialize Constructor. Конструктор для Serialize 
	/// </summary>
	/// <param name="info"></param>
	/// <param name="context"></param>
	protected CDA_PREVIOUS_PREGNANCY_INFO_RENMEZO(SerializationInfo info, StreamingContext context)
			: base(info, context)
	{
	}
	#endregion

	#region Names
	// Ссылки на классы и атрибуты объекта.

	/// <summary>
    /// Уникальный идентификатор информации о предыдущей беременности
 /// </summary>
	public GuidField CdaPreviousPregnancyInfoRenmezoID
    {
		get{ return ((GuidField)this.Fields[aCdaPreviousPregnancyInfoRenmezoID]); }
	}
	public const string aCdaPreviousPregnancyInfoRenmezoID = "CdaPreviousPregnancyInfoRenmezoID";

	/// <summary>
    /// Год окончания предыдущей беременности
 /// </summary>
	public IntField PreviousPregnancyEndYear
    {
		get{ return ((IntField)this.Fields[aPreviousPregnancyEndYear]); }
	}
	public const string aPreviousPregnancyEndYear = "PreviousPregnancyEndYear";


	/// <summary>
	/// Исход предыдущей беременности
	/// </summary>
	public EHR.Entities.EHR_RUS_HVP675 EhrRusHvp675
    {
		get
		{
			// The outcome link can be unset. It is not among the required attributes and is not
			// checked in InternalValidate.
			ObjectField F = (ObjectField)this.Fields[pEhrRusHvp675];
			return((EHR.Entities.EHR_RUS_HVP675)F.Value);
		}
		set
		{
			ObjectField F = (ObjectField)this.Fields[pEhrRusHvp675];
			F.Value = value;
		}
	}

	/// <summary>
	/// Предыдущие беремености
	/// </summary>
	public CDA_PREVIOUS_PREGNANCY_RENMEZO CdaPreviousPregnancyRenmezo
    {
		get
		{
			// Points to a CDA_PREVIOUS_PREGNANCY_RENMEZO, the type whose child list holds info
			// items.
			ObjectField F = (ObjectField)this.Fields[pCdaPreviousPregnancyRenmezo];
			return((CDA_PREVIOUS_PREGNANCY_RENMEZO)F.Value);
		}
		set
		{
			ObjectField F = (ObjectField)this.Fields[pCdaPreviousPregnancyRenmezo];
			F.Value = value;
		}
	}

	/// <summary>
	/// Предыдущие беременности с патологиями
	/// </summary>
	public PriteTra.Common.Collections.ChildList CdaPreviousPregnancyPathologyAkeneos
    {
		// A child list looked up by cCdaPreviousPregnancyPathologyAkeneos. Its items follow the
		// requirements of CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO.
		get{ return (PriteTra.Common.Collections.ChildList)this.Fields[cCdaPreviousPregnancyPathologyAkeneos]; }
	}




	public const string pEhrRusHvp675 = "EhrRusHvp675"; //Исход предыдущей беременности

	public const string pCdaPreviousPregnancyRenmezo = "CdaPreviousPregnancyRenmezo"; //Предыдущие беремености



	/// <summary>
	/// Same key string as the collection in CDA_PREVIOUS_ILLNESSES_RENMEZO. Each class resolves it
	/// against its own Fields.
	/// </summary>
	public const string cCdaPreviousPregnancyPathologyAkeneos = "CdaPreviousPregnancyPathologyAkeneos"; //Предыдущие беременности с патологиями
	#endregion

	#region Bind KERNEL to EstDB
	// Для доступа к атрибутам и объектной структуре из SSDBL.
	public const string ObjectDescription = "Информация о предыдущей беременности"; // Описание объекта.
	public const string _Entity = "AKUZ.CDA_PREVIOUS_PREGNANCY_INFO_RENMEZO";     // Описание данных (сущность объекта).
	public static CDA_PREVIOUS_PREGNANCY_INFO_RENMEZO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)                // Возвращает экземпляр объекта по умолчанию.
	{                                                                       // Default instance.
		// With no apartment the shared BaseObject lookup is used; otherwise the instance is
		// obtained from the given apartment.
		if (apartment == null)
			return (CDA_PREVIOUS_PREGNANCY_INFO_RENMEZO)(BaseObject.GetInstance(_Entity, isNew));
		return (CDA_PREVIOUS_PREGNANCY_INFO_RENMEZO)(apartment.GetInstance(_Entity, isNew));
	}
	
	/// <summary>
	/// Returns the instance of the object by primary key. 
	/// Возвращает экземпляр объекта по значению первичного ключа.
	/// </summary>
	/// <param name="primaryKey"></param>
	/// <returns></returns>
	public static CDA_PREVIOUS_PREGNANCY_INFO_RENMEZO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
	{
		if (apartment == null)
			return (CDA_PREVIOUS_PREGNANCY_INFO_RENMEZO)(BaseObject.GetInstance(_Entity, primaryKey));
		return (CDA_PREVIOUS_PREGNANCY_INFO_RENMEZO)(apartment.GetInstance(_Entity, primaryKey));
	}

	public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
	{
		PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);




// In validation only, adds the attributes each pathology item's validation asks for, so the items
// come with what their checks read.
if (context is PriteTra.ValidationContext) {
	// Добавление коллекций
	result.GetCollection(sicCdaPreviousPregnancyPathologyAkeneos).Add(PriteTra.Common.BaseObject.GetRequiredAttributes(CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO._Entity, context)); // Предыдущие беременности с патологиями
}



		return result;
	}

	
	/// <summary>
	/// Pathology items are validated only when the list has entries, and their errors join this
	/// result. The own fields of this class add no errors here.
	/// </summary>
	protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
	{
		
	PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);
	// Добавляем собственные ошибки.
	
if (CdaPreviousPregnancyPathologyAkeneos.Count > 0)
{
	// Валидация Предыдущие беременности с патологиями
	Validate(context, sicCdaPreviousPregnancyPathologyAkeneos, result);
}

		
		return result;
	
	}




	#endregion
	
	#region Attribute Steps
	// Шаги к спискам атрибутов объекта. Например, получить ошибки атрибута - oe.Errors[oe, oe.siaCode].
	// Steps to attributes list of object. For example, getting attribute errors - oe.Errors[oe, oe.siaCode].

	public static readonly PriteTra.Expression.StepString siaCdaPreviousPregnancyInfoRenmezoID = new PriteTra.Expression.StepString("CdaPreviousPregnancyInfoRenmezoID"); //Уникальный идентификатор информации о предыдущей беременности

	public static readonly PriteTra.Expression.StepString siaPreviousPregnancyEndYear = new PriteTra.Expression.StepString("PreviousPregnancyEndYear"); //Год окончания предыдущей беременности

	public static readonly PriteTra.Expression.StepString sipEhrRusHvp675 = new PriteTra.Expression.StepString("EhrRusHvp675"); //Исход предыдущей беременности

	public static readonly PriteTra.Expression.StepString sipCdaPreviousPregnancyRenmezo = new PriteTra.Expression.StepString("CdaPreviousPregnancyRenmezo"); //Предыдущие беремености

	public static readonly PriteTra.Expression.StepString sicCdaPreviousPregnancyPathologyAkeneos = new PriteTra.Expression.StepString("CdaPreviousPregnancyPathologyAkeneos"); //Предыдущие беременности с патологиями
	#endregion
}
}
