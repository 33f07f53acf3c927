/*
 * Holds a consent record made of a date, a consent flag and a link to a CdaAdditionalexam entity,
 * all stored in Fields under the constants below. Instances come from the static GetInstance
 * methods, either through BaseObject or through a given Apartment, and Initialize starts the flag
 * at false. No validation override appears in this class, so any checks come from the base.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
	#region Описание класса CDA_SECTION_CONSENT_ADDITIONALEXAM

/// <summary>
/// Сведения о согласии.
/// </summary>
[Serializable]
public class CDA_SECTION_CONSENT_ADDITIONALEXAM: AKUZDataObject
{
	#region Константы
	
	/// <summary>
	/// These are the keys into Fields and the sources of the StepString fields; the linked
	/// CdaAdditionalexam is read and written through Fields[pCdaAdditionalexam].Value.
	/// </summary>
	public const string aDateConsent = "DateConsent";
	public const string aIsConsentReceived = "IsConsentReceived";
	public const string aCdaSectionConsentAdditionalexamID = "CdaSectionConsentAdditionalexamID";
	public const string pCdaAdditionalexam = "CdaAdditionalexam";
	public const string ObjectDescription = "Сведения о согласии";
	/// <summary>
	/// _Entity is the name used by the public constructor and by every GetInstance lookup.
	/// </summary>
	public const string _Entity = "AKUZ.CDA_SECTION_CONSENT_ADDITIONALEXAM";
	#endregion

	#region Конструкторы
	/// <summary>
	/// Конструктор сущности Сведения о согласии.
	/// </summary>
	public CDA_SECTION_CONSENT_ADDITIONALEXAM(): base(_Entity) {}
	/// <summary>
	/// The protected constructors only forward to the base; the last one serves deserialization.
	/// </summary>
	protected CDA_SECTION_CONSENT_ADDITIONALEXAM(string DataName): base(DataName) {}
	protected CDA_SECTION_CONSENT_ADDITIONALEXAM(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue){}
	protected CDA_SECTION_CONSENT_ADDITIONALEXAM(SerializationInfo info, StreamingContext context) : base(info, context){}
	#endregion

	#region Методы BaseObject
	/// <summary>
	/// This factory override lets the base create objects of this exact class.
	/// </summary>
	protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
	{
		return new CDA_SECTION_CONSENT_ADDITIONALEXAM(od, apartment, pkValue);
	}
	
	/// <summary>
	/// This overload keeps the current DataName rather than _Entity.
	/// </summary>
	protected override BaseObject KernelGetObject()
	{
		return new CDA_SECTION_CONSENT_ADDITIONALEXAM(this.DataName);
	}
	#endregion

	#region Описание атрибутов и представлений

	/// <summary>Поле: Сведения о согласии. Дата заполнения согласия</summary>
	public DateTimeField DateConsent { get { return (DateTimeField)Fields[aDateConsent]; } }
	/// <summary>Поле: Сведения о согласии. Пациент согласен</summary>
	public BoolField IsConsentReceived { get { return (BoolField)Fields[aIsConsentReceived]; } }
	/// <summary>Поле: Сведения о согласии. Идентификатор записи</summary>
	public GuidField CdaSectionConsentAdditionalexamID { get { return (GuidField)Fields[aCdaSectionConsentAdditionalexamID]; } }

	/// <summary>Ссылка: Сведения о согласии. Дополнительные обследования</summary>
	public CDA_ADDITIONALEXAM CdaAdditionalexam { get { return (CDA_ADDITIONALEXAM)Fields[pCdaAdditionalexam].Value; } set { Fields[pCdaAdditionalexam].Value = value; } }
	#endregion

	#region Поиск записей
	/// <summary>
	/// Получение сущности.
	/// </summary>
	public static CDA_SECTION_CONSENT_ADDITIONALEXAM GetInstance(bool isNew = true, Apartment apartment = null)
	{
		// A null apartment goes through BaseObject.GetInstance; otherwise the apartment is used.
		// isNew defaults to true.
		if( apartment == null )
			return (CDA_SECTION_CONSENT_ADDITIONALEXAM)BaseObject.GetInstance(_Entity, isNew);
			
		return (CDA_SECTION_CONSENT_ADDITIONALEXAM)apartment.GetInstance(_Entity, isNew);
	}

	/// <summary>
	/// Получение сущности.
	/// </summary>
	public static CDA_SECTION_CONSENT_ADDITIONALEXAM GetInstance(object primaryKey, Apartment apartment = null)
	{
		// The key lookup branches in the same way; the cast throws if an object of another type
		// comes back.
		if( apartment == null )
			return (CDA_SECTION_CONSENT_ADDITIONALEXAM)BaseObject.GetInstance(_Entity, primaryKey);

		return (CDA_SECTION_CONSENT_ADDITIONALEXAM)apartment.GetInstance(_Entity, primaryKey);
	}

	#endregion

	#region Инициализация ссылок
	protected override void Initialize()
	{
		// The flag is set to false before base.Initialize runs, so any value base.Initialize
		// assigns to it wins; CDA_SECTION_CONSENT_VMP uses the opposite order.
		IsConsentReceived.Value = false;
		base.Initialize();
	}
	#endregion
	
	#region Шаг пути
	/// <summary>Шаг пути для DateConsent типа System.DateTime (Дата заполнения согласия)</summary>
	public readonly static StepString siaDateConsent = new StepString(aDateConsent);
	/// <summary>Шаг пути для IsConsentReceived типа System.Boolean (Пациент согласен)</summary>
	public readonly static StepString siaIsConsentReceived = new StepString(aIsConsentReceived);
	/// <summary>Шаг пути для CdaSectionConsentAdditionalexamID типа System.Guid (Идентификатор записи)</summary>
	public readonly static StepString siaCdaSectionConsentAdditionalexamID = new StepString(aCdaSectionConsentAdditionalexamID);
	/// <summary>Шаг пути для Ссылка: Дополнительные обследования</summary>
	public readonly static StepString sipCdaAdditionalexam = new StepString(pCdaAdditionalexam);
	#endregion
}
	
	#endregion

}
