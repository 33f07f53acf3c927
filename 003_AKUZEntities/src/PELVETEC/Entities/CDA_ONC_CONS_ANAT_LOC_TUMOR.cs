namespace AKUZ.Entities
{
// Группа классов для работы с объектом CDA_ONC_CONS_ANAT_LOC_TUMOR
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
/// Анатомическая локализация новообразования
/// </summary>
[Serializable]
public class CDA_ONC_CONS_ANAT_LOC_TUMOR : AKUZDataObject
{

	/// <summary>
	/// Идентификатор
	/// </summary>
	public const string aCdaOncConsAnatLocTumorID = "CdaOncConsAnatLocTumorID";

	/// <summary>
	/// Месяц
	/// </summary>
	public const string pEhrRusDgu0h3gbk1 = "EhrRusDgu0h3gbk1";

	/// <summary>
	/// Анатомическая категория новообразования (ICD-O-3)
	/// </summary>
	public const string pEhrRusHernvl27b8 = "EhrRusHernvl27b8";

	/// <summary>
	/// Key of the link back to the owning diagnosis detail. The detail validates these records
	/// through its own CdaOncConsAnatLocTumors collection, not through this key.
	/// </summary>
	public const string pCdaOncConsDgnDetail = "CdaOncConsDgnDetail";


	public const string ObjectDescription = "Анатомическая локализация новообразования";

	/// <summary>
	/// -
	/// </summary>
	public const string _Entity = "AKUZ.CDA_ONC_CONS_ANAT_LOC_TUMOR";


	/// <summary>
	/// Инстанцирование без контекста
	/// </summary>
	public CDA_ONC_CONS_ANAT_LOC_TUMOR() : base("AKUZ.CDA_ONC_CONS_ANAT_LOC_TUMOR") { }

	/// <summary>
	/// Инстанцирование с заданием имени
	/// </summary>
	/// <param name="DataName">Имя</param>
	protected CDA_ONC_CONS_ANAT_LOC_TUMOR(string DataName) : base(DataName) { }

	/// <summary>
	/// Инстанцирование в контексте квартиры
	/// </summary>
	protected CDA_ONC_CONS_ANAT_LOC_TUMOR(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

	/// <summary>
	/// Инстанцирование для десериализации
	/// </summary>
	protected CDA_ONC_CONS_ANAT_LOC_TUMOR(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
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
		return new CDA_ONC_CONS_ANAT_LOC_TUMOR (od,apartment,pkValue);
	}

	/// <summary>
	/// Создаёт экземпляр объекта. Реализован в сгенерированном коде.
	/// </summary>
    protected override BaseObject KernelGetObject() {
		// The new instance gets this instance's DataName, so it refers to the same entity name.
		return new CDA_ONC_CONS_ANAT_LOC_TUMOR (this.DataName);
    }

	#region Fields

	/// <summary>
	/// [-]
	/// Идентификатор
	/// </summary>
	/// <value>Не переопределяется. Реализован в сгенерированном коде.</value>
	 public GuidField CdaOncConsAnatLocTumorID { get { return (GuidField)Fields[aCdaOncConsAnatLocTumorID]; } }

	#endregion

	#region Properties

	/// <summary>
	/// [EhrRusDgu0h3gbk1]
	/// Месяц
	/// </summary>
	public EHR_RUS_DGU0H3GBK1 EhrRusDgu0h3gbk1 {
		 get {
			// Lookup is by string key, so a key missing from Fields fails only at run time. A
			// stored value of another type throws InvalidCastException on this cast.
			return (EHR_RUS_DGU0H3GBK1)Fields[pEhrRusDgu0h3gbk1].Value;
		}
		 set {
			Fields[pEhrRusDgu0h3gbk1].Value = value;
		}
	}

	/// <summary>
	/// [EhrRusHernvl27b8]
	/// Анатомическая категория новообразования (ICD-O-3)
	/// </summary>
	public EHR_RUS_HERNVL27B8 EhrRusHernvl27b8 {
		 get {
			return (EHR_RUS_HERNVL27B8)Fields[pEhrRusHernvl27b8].Value;
		}
		 set {
			Fields[pEhrRusHernvl27b8].Value = value;
		}
	}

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


	#endregion

	#region Methods
	#endregion

	#region Getting instances
	/// <summary>
	/// With no apartment the object comes from BaseObject's own lookup; otherwise it comes from the
	/// given apartment. isNew defaults to true, so a caller that wants an existing object passes
	/// false or uses the primary-key overload.
	/// </summary>
	public static CDA_ONC_CONS_ANAT_LOC_TUMOR GetInstance(bool isNew = true, Apartment apartment = null) {
		if(apartment == null)
			return (CDA_ONC_CONS_ANAT_LOC_TUMOR)BaseObject.GetInstance(CDA_ONC_CONS_ANAT_LOC_TUMOR._Entity, isNew: isNew);
		else
			return (CDA_ONC_CONS_ANAT_LOC_TUMOR)apartment.GetInstance(CDA_ONC_CONS_ANAT_LOC_TUMOR._Entity, isNew: isNew);
	}
	public static CDA_ONC_CONS_ANAT_LOC_TUMOR GetInstance (object primaryKey, Apartment apartment = null) {
		if(apartment == null)
			return (CDA_ONC_CONS_ANAT_LOC_TUMOR)BaseObject.GetInstance(CDA_ONC_CONS_ANAT_LOC_TUMOR._Entity, primaryKey);
		else
			return (CDA_ONC_CONS_ANAT_LOC_TUMOR)apartment.GetInstance(CDA_ONC_CONS_ANAT_LOC_TUMOR._Entity, primaryKey);
	}
	#endregion

#region STEPS
	/// <summary>
	/// Each step string must equal the field-name constant it mirrors, because paths built from
	/// these steps name fields by that text.
	/// </summary>
	public static readonly StepString siaCdaOncConsAnatLocTumorID = new StepString("CdaOncConsAnatLocTumorID");
	public static readonly StepString sipEhrRusDgu0h3gbk1 = new StepString("EhrRusDgu0h3gbk1");
	public static readonly StepString sipEhrRusHernvl27b8 = new StepString("EhrRusHernvl27b8");
	public static readonly StepString sipCdaOncConsDgnDetail = new StepString("CdaOncConsDgnDetail");
#endregion

}

}
