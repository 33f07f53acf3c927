/*
 * Maps an issued referral onto the framework's field store. Typed accessors cast the fields found
 * under the name constants. The two reference properties read and write an EhrRusSlm365 object and
 * a referral section through field values. The class derives from AKUZDataObject. The GetInstance
 * overloads either create an object by isNew or load one by primary key, using a given apartment
 * or, without one, the static base lookup, and cast the result to this class.
 */
using System;
using PriteTra;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;


namespace AKUZ.Entities
{
/// <summary>
/// Issued referral record. It derives from PELVETECDataObject, not CDA_DOCUMENT, so it has no
/// section list, no required-attribute rules and no validation of its own.
/// </summary>
[Serializable]
public class CDA_REFERRAL_ISSUED : AKUZDataObject
{
	#region Константы, статические поля
	// Имена полей
	public const string aCdaReferralIssuedID = "CdaReferralIssuedID";
	public const string aDescription = "Description";
	/// <summary>
	/// Issue date is a DateTimeField, while number and serial below are kept as separate strings.
	/// </summary>
	public const string aIssueDate = "IssueDate";
	public const string aNumber = "Number";
	public const string aSerial = "Serial";
	/// <summary>
	/// A string identifier held apart from the GuidField CdaReferralIssuedID.
	/// </summary>
	public const string aClinicalDocumentMISId = "ClinicalDocumentMISId";
	public const string pEhrRusSlm365 = "EhrRusSlm365";
	/// <summary>
	/// Referral section reference; the property casts its stored value, so an unset link reads as
	/// null.
	/// </summary>
	public const string pCdaSectionReferral = "CdaSectionReferral";
	// Описание сущности
	public const string ObjectDescription = "Выданное направление";
	// Имя класса
	public const string _Entity = "AKUZ.CDA_REFERRAL_ISSUED";
	#endregion Константы, статические поля


	#region Конструкторы
	public CDA_REFERRAL_ISSUED() : base("AKUZ.CDA_REFERRAL_ISSUED")
	{
	}


	protected CDA_REFERRAL_ISSUED(string DataName) : base(DataName)
	{
	}


	protected CDA_REFERRAL_ISSUED(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
	{
	}


	protected CDA_REFERRAL_ISSUED(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
	{
	}


	/// <summary>
	/// Factory hook overridden so that instances made through it are of this concrete type.
	/// </summary>
	protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
	{
		return new CDA_REFERRAL_ISSUED(od, apartment, pkValue);
	}


	protected override BaseObject KernelGetObject()
	{
		return new CDA_REFERRAL_ISSUED(DataName);
	}
	#endregion Конструкторы


	#region Поля
	// Открытый интерфейс полей
	public GuidField CdaReferralIssuedID
	{
		get
		{
			// Throws InvalidCastException if the field under this name is of another type, as do
			// the other typed accessors.
			return (GuidField)Fields[aCdaReferralIssuedID];
		}
	}


	public StringField Description
	{
		get
		{
			return (StringField)Fields[aDescription];
		}
	}


	public DateTimeField IssueDate
	{
		get
		{
			return (DateTimeField)Fields[aIssueDate];
		}
	}


	public StringField Number
	{
		get
		{
			return (StringField)Fields[aNumber];
		}
	}


	public StringField Serial
	{
		get
		{
			return (StringField)Fields[aSerial];
		}
	}


	public StringField ClinicalDocumentMISId
	{
		get
		{
			return (StringField)Fields[aClinicalDocumentMISId];
		}
	}
	#endregion Поля


	#region Свойства
	// Свойства ссылок
	public EHR.Entities.EHR_RUS_SLM365 EhrRusSlm365
	{
		get
		{
			return (EHR.Entities.EHR_RUS_SLM365)Fields[pEhrRusSlm365].Value;
		}
		set
		{
			Fields[pEhrRusSlm365].Value = value;
		}
	}
	
	
	public CDA_SECTION_REFERRAL CdaSectionReferral
	{
		get
		{
			return (CDA_SECTION_REFERRAL)Fields[pCdaSectionReferral].Value;
		}
		set
		{
			Fields[pCdaSectionReferral].Value = value;
		}
	}
	#endregion Свойства


	#region Методы
	// Возвращает объект данного класса с заполненными дополнительными полями
	public static CDA_REFERRAL_ISSUED GetInstance(bool isNew = true, Apartment apartment = null)
	{
		// A null apartment uses the static base lookup by _Entity; otherwise the given apartment's
		// lookup is used, with isNew passed through.
		if(apartment == null)
		{
			return (CDA_REFERRAL_ISSUED)GetInstance(_Entity, isNew);
		}
		else
		{
			return (CDA_REFERRAL_ISSUED)apartment.GetInstance(_Entity, isNew);
		}
	}


	// Возвращает объект данного класса, идентифицированный первичным ключом
	public static CDA_REFERRAL_ISSUED GetInstance(object primaryKey, Apartment apartment = null)
	{
		// Same apartment split for loading by primary key.
		if(apartment == null)
		{
			return (CDA_REFERRAL_ISSUED)GetInstance(_Entity, primaryKey);
		}
		else
		{
			return (CDA_REFERRAL_ISSUED)apartment.GetInstance(_Entity, primaryKey);
		}
	}
	#endregion Методы


	#region Пути к атрибутам
	// Типизированные поля
	public static readonly StepString siaCdaReferralIssuedID = new StepString(aCdaReferralIssuedID);
	/// <summary>
	/// Static steps for building attribute paths from the name constants.
	/// </summary>
	public static readonly StepString siaDescription = new StepString(aDescription);
	public static readonly StepString siaIssueDate = new StepString(aIssueDate);
	public static readonly StepString siaNumber = new StepString(aNumber);
	public static readonly StepString siaSerial = new StepString(aSerial);
	public static readonly StepString siaClinicalDocumentMISId = new StepString(aClinicalDocumentMISId);
	// Свойства ссылок
	public static readonly StepString sipEhrRusSlm365 = new StepString(pEhrRusSlm365);
	public static readonly StepString sipCdaSectionReferral = new StepString(pCdaSectionReferral);
	#endregion Пути к атрибутам
} // Конец класса CDA_REFERRAL_ISSUED
} // Конец пространства имён PELVETEC.Entities
