/*
 * Defines an entity that its description calls a section of an electronic medical document. It
 * derives from AKUZDataObject rather than CDA_DOCUMENT and declares no validation or section list.
 * It holds a GUID field and two references, one to a CDA_SECTION_REF_MEDICAL_SERVICES object and
 * one to an EhrRus5p7qt9v2nb object, all kept in the base Fields collection and reached by name
 * constants. The GetInstance overloads create or load objects, either from a given apartment or
 * through the static base lookup.
 */
using System;
using PriteTra;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;


namespace AKUZ.Entities
{
[Serializable]
public class CDA_REF_MEDICAL_SERVICE : AKUZDataObject
{
	#region Константы, статические поля
	// Имена полей
	public const string aCdaRefMedicalServiceID = "CdaRefMedicalServiceID";
	/// <summary>
	/// Link to a CDA_SECTION_REF_MEDICAL_SERVICES object; the getter casts the stored value, so an
	/// unset link reads as null.
	/// </summary>
	public const string pCdaSectionRefMedicalServices = "CdaSectionRefMedicalServices";
	public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
	// Описание сущности
	public const string ObjectDescription = "Секция электронного медицинского документа";
	// Имя класса
	public const string _Entity = "AKUZ.CDA_REF_MEDICAL_SERVICE";
	#endregion Константы, статические поля


	#region Конструкторы
	public CDA_REF_MEDICAL_SERVICE() : base("AKUZ.CDA_REF_MEDICAL_SERVICE")
	{
	}


	protected CDA_REF_MEDICAL_SERVICE(string DataName) : base(DataName)
	{
	}


	protected CDA_REF_MEDICAL_SERVICE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
	{
	}


	protected CDA_REF_MEDICAL_SERVICE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
	{
	}


	/// <summary>
	/// Factory hook overridden so that instances made through it are of this concrete type.
	/// </summary>
	protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
	{
		return new CDA_REF_MEDICAL_SERVICE(od, apartment, pkValue);
	}


	protected override BaseObject KernelGetObject()
	{
		return new CDA_REF_MEDICAL_SERVICE(DataName);
	}
	#endregion Конструкторы


	#region Поля
	// Открытый интерфейс полей
	public GuidField CdaRefMedicalServiceID
	{
		get
		{
			// The cast throws if the field under this name is not a GuidField.
			return (GuidField)Fields[aCdaRefMedicalServiceID];
		}
	}
	#endregion Поля


	#region Свойства
	// Свойства ссылок
	public CDA_SECTION_REF_MEDICAL_SERVICES CdaSectionRefMedicalServices
	{
		get
		{
			return (CDA_SECTION_REF_MEDICAL_SERVICES)Fields[pCdaSectionRefMedicalServices].Value;
		}
		set
		{
			Fields[pCdaSectionRefMedicalServices].Value = value;
		}
	}
	
	
	public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
	{
		get
		{
			return (EHR.Entities.EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value;
		}
		set
		{
			Fields[pEhrRus5p7qt9v2nb].Value = value;
		}
	}
	#endregion Свойства


	#region Методы
	// Возвращает объект данного класса с заполненными дополнительными полями
	public static CDA_REF_MEDICAL_SERVICE GetInstance(bool isNew = true, Apartment apartment = null)
	{
		// A null apartment uses the static base lookup by _Entity; otherwise the apartment's own
		// lookup is used.
		if(apartment == null)
		{
			return (CDA_REF_MEDICAL_SERVICE)GetInstance(_Entity, isNew);
		}
		else
		{
			return (CDA_REF_MEDICAL_SERVICE)apartment.GetInstance(_Entity, isNew);
		}
	}


	// Возвращает объект данного класса, идентифицированный первичным ключом
	public static CDA_REF_MEDICAL_SERVICE GetInstance(object primaryKey, Apartment apartment = null)
	{
		// Same apartment split, loading by primary key.
		if(apartment == null)
		{
			return (CDA_REF_MEDICAL_SERVICE)GetInstance(_Entity, primaryKey);
		}
		else
		{
			return (CDA_REF_MEDICAL_SERVICE)apartment.GetInstance(_Entity, primaryKey);
		}
	}
	#endregion Методы


	#region Пути к атрибутам
	// Типизированные поля
	public static readonly StepString siaCdaRefMedicalServiceID = new StepString(aCdaRefMedicalServiceID);
	// Свойства ссылок
	public static readonly StepString sipCdaSectionRefMedicalServices = new StepString(pCdaSectionRefMedicalServices);
	/// <summary>
	/// Static steps for building paths over these attributes.
	/// </summary>
	public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString(pEhrRus5p7qt9v2nb);
	#endregion Пути к атрибутам
} // Конец класса CDA_REF_MEDICAL_SERVICE
} // Конец пространства имён PELVETEC.Entities
