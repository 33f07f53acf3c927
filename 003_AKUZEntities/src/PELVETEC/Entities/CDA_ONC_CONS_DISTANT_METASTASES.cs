namespace AKUZ.Entities
{
// Группа классов для работы с объектом CDA_ONC_CONS_DISTANT_METASTASES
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
/// Локализация отдаленных метастазов
/// </summary>
[Serializable]
public class CDA_ONC_CONS_DISTANT_METASTASES : AKUZDataObject
{

	/// <summary>
	/// Идентификатор
	/// </summary>
	public const string aCdaOncConsDistantMetastasesID = "CdaOncConsDistantMetastasesID";

	/// <summary>
	/// Key of the link to the owning diagnosis detail. The detail validates these records through
	/// its CdaOncConsDistantMetastasess collection, not through this key.
	/// </summary>
	public const string pCdaOncConsDgnDetail = "CdaOncConsDgnDetail";

	/// <summary>
	/// Локализация отдаленных метастазов
	/// </summary>
	public const string pEhrRusNk0444 = "EhrRusNk0444";


	/// <summary>
	/// Human-readable entity name. The detail's required-attribute rules use _Entity below, not
	/// this text.
	/// </summary>
	public const string ObjectDescription = "Локализация отдаленных метастазов";

	/// <summary>
	/// -
	/// </summary>
	public const string _Entity = "AKUZ.CDA_ONC_CONS_DISTANT_METASTASES";


	/// <summary>
	/// Инстанцирование без контекста
	/// </summary>
	public CDA_ONC_CONS_DISTANT_METASTASES() : base("AKUZ.CDA_ONC_CONS_DISTANT_METASTASES") { }

	/// <summary>
	/// Инстанцирование с заданием имени
	/// </summary>
	/// <param name="DataName">Имя</param>
	protected CDA_ONC_CONS_DISTANT_METASTASES(string DataName) : base(DataName) { }

	/// <summary>
	/// Инстанцирование в контексте квартиры
	/// </summary>
	protected CDA_ONC_CONS_DISTANT_METASTASES(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

	/// <summary>
	/// Инстанцирование для десериализации
	/// </summary>
	protected CDA_ONC_CONS_DISTANT_METASTASES(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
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
		return new CDA_ONC_CONS_DISTANT_METASTASES (od,apartment,pkValue);
	}

	/// <summary>
	/// Создаёт экземпляр объекта. Реализован в сгенерированном коде.
	/// </summary>
    protected override BaseObject KernelGetObject() {
		return new CDA_ONC_CONS_DISTANT_METASTASES (this.DataName);
    }

	#region Fields

	/// <summary>
	/// [-]
	/// Идентификатор
	/// </summary>
	/// <value>Не переопределяется. Реализован в сгенерированном коде.</value>
	 public GuidField CdaOncConsDistantMetastasesID { get { return (GuidField)Fields[aCdaOncConsDistantMetastasesID]; } }

	#endregion

	#region Properties

	/// <summary>
	/// [CdaOncConsDgnDetail]
	/// </summary>
	public CDA_ONC_CONS_DGN_DETAIL CdaOncConsDgnDetail {
		 get {
			return (CDA_ONC_CONS_DGN_DETAIL)Fields[pCdaOncConsDgnDetail].Value;
		}
		 set {
			Fields[pCdaOncConsDgnDetail].Value = value;
		}
	}

	/// <summary>
	/// [EhrRusNk0444]
	/// Локализация отдаленных метастазов
	/// </summary>
	public EHR_RUS_NK0444 EhrRusNk0444 {
		 get {
			// Lookup is by string key, so a key missing from Fields fails only at run time. A
			// stored value of another type throws InvalidCastException on this cast.
			return (EHR_RUS_NK0444)Fields[pEhrRusNk0444].Value;
		}
		 set {
			Fields[pEhrRusNk0444].Value = value;
		}
	}


	#endregion

	#region Methods
	#endregion

	#region Getting instances
	/// <summary>
	/// With no apartment the object comes from BaseObject's own lookup; otherwise it comes from the
	/// given apartment. isNew defaults to true, so a caller that wants an existing object passes
	/// false or uses the primary-key overload.
	/// </summary>
	public static CDA_ONC_CONS_DISTANT_METASTASES GetInstance(bool isNew = true, Apartment apartment = null) {
		if(apartment == null)
			return (CDA_ONC_CONS_DISTANT_METASTASES)BaseObject.GetInstance(CDA_ONC_CONS_DISTANT_METASTASES._Entity, isNew: isNew);
		else
			return (CDA_ONC_CONS_DISTANT_METASTASES)apartment.GetInstance(CDA_ONC_CONS_DISTANT_METASTASES._Entity, isNew: isNew);
	}
	public static CDA_ONC_CONS_DISTANT_METASTASES GetInstance (object primaryKey, Apartment apartment = null) {
		if(apartment == null)
			return (CDA_ONC_CONS_DISTANT_METASTASES)BaseObject.GetInstance(CDA_ONC_CONS_DISTANT_METASTASES._Entity, primaryKey);
		else
			return (CDA_ONC_CONS_DISTANT_METASTASES)apartment.GetInstance(CDA_ONC_CONS_DISTANT_METASTASES._Entity, primaryKey);
	}
	#endregion

#region STEPS
	/// <summary>
	/// Each step string must equal the field-name constant it mirrors, because paths built from
	/// these steps name fields by that text.
	/// </summary>
	public static readonly StepString siaCdaOncConsDistantMetastasesID = new StepString("CdaOncConsDistantMetastasesID");
	public static readonly StepString sipCdaOncConsDgnDetail = new StepString("CdaOncConsDgnDetail");
	public static readonly StepString sipEhrRusNk0444 = new StepString("EhrRusNk0444");
#endregion

}

}
