/*
 * Holds a consent-or-refusal record with a date and a boolean sign, linked to a
 * CdaDocumentProvisionVoucherVmp, all stored in Fields under the constants below. Instances are
 * created or looked up by key through the static GetInstance methods, either via BaseObject or via
 * a given Apartment. Initialize ends by forcing the sign to false. No validation override appears
 * in this class, so any checks come from the base.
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
	#region Описание класса CDA_SECTION_CONSENT_VMP

/// <summary>
/// Согласия.
/// </summary>
[Serializable]
public class CDA_SECTION_CONSENT_VMP: AKUZDataObject
{
	#region Константы
	
	/// <summary>
	/// These are the keys into Fields and the sources of the StepString fields; the voucher link is
	/// read and written through Fields[pCdaDocumentProvisionVoucherVmp].Value.
	/// </summary>
	public const string aConsentDate = "ConsentDate";
	public const string aConsentOrRefuseSign = "ConsentOrRefuseSign";
	public const string aCdaSectionConsentVmpID = "CdaSectionConsentVmpID";
	public const string pCdaDocumentProvisionVoucherVmp = "CdaDocumentProvisionVoucherVmp";
	public const string ObjectDescription = "Согласия";
	/// <summary>
	/// _Entity is the name used by the public constructor and by every GetInstance lookup.
	/// </summary>
	public const string _Entity = "AKUZ.CDA_SECTION_CONSENT_VMP";
	#endregion

	#region Конструкторы
	/// <summary>
	/// Конструктор сущности Согласия.
	/// </summary>
	public CDA_SECTION_CONSENT_VMP(): base(_Entity) {}

	/// <summary>
	/// The protected constructors only forward to the base; the last one serves deserialization.
	/// </summary>
	protected CDA_SECTION_CONSENT_VMP(string DataName): base(DataName) {}
	protected CDA_SECTION_CONSENT_VMP(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue){}
	protected CDA_SECTION_CONSENT_VMP(SerializationInfo info, StreamingContext context) : base(info, context){}
	#endregion

	#region Методы BaseObject
	/// <summary>
	/// This factory override lets the base create objects of this exact class.
	/// </summary>
	protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
	{
		return new CDA_SECTION_CONSENT_VMP(od, apartment, pkValue);
	}
	
	/// <summary>
	/// This overload keeps the current DataName rather than _Entity.
	/// </summary>
	protected override BaseObject KernelGetObject()
	{
		return new CDA_SECTION_CONSENT_VMP(this.DataName);
	}
	#endregion

	#region Описание атрибутов и представлений

	/// <summary>Поле: Согласия. Дата согласия или отказа от ВМП</summary>
	public DateTimeField ConsentDate { get { return (DateTimeField)Fields[aConsentDate]; } }
	/// <summary>Поле: Согласия. Согласие / Отказ</summary>
	public BoolField ConsentOrRefuseSign { get { return (BoolField)Fields[aConsentOrRefuseSign]; } }
	/// <summary>Поле: Согласия. Идентификатор записи</summary>
	public GuidField CdaSectionConsentVmpID { get { return (GuidField)Fields[aCdaSectionConsentVmpID]; } }

	/// <summary>Ссылка: Согласия. Сопроводительный талон на ВМП</summary>
	public CDA_DOCUMENT_PROVISION_VOUCHER_VMP CdaDocumentProvisionVoucherVmp { get { return (CDA_DOCUMENT_PROVISION_VOUCHER_VMP)Fields[pCdaDocumentProvisionVoucherVmp].Value; } set { Fields[pCdaDocumentProvisionVoucherVmp].Value = value; } }
	#endregion

	#region Поиск записей
	/// <summary>
	/// Получение сущности.
	/// </summary>
	public static CDA_SECTION_CONSENT_VMP GetInstance(bool isNew = true, Apartment apartment = null)
	{
		// A null apartment goes through BaseObject.GetInstance; otherwise the apartment is used.
		// isNew defaults to true.
		if( apartment == null )
			return (CDA_SECTION_CONSENT_VMP)BaseObject.GetInstance(_Entity, isNew);
			
		return (CDA_SECTION_CONSENT_VMP)apartment.GetInstance(_Entity, isNew);
	}

	/// <summary>
	/// Получение сущности.
	/// </summary>
	public static CDA_SECTION_CONSENT_VMP GetInstance(object primaryKey, Apartment apartment = null)
	{
		// The key lookup branches in the same way; the cast throws if an object of another type
		// comes back.
		if( apartment == null )
			return (CDA_SECTION_CONSENT_VMP)BaseObject.GetInstance(_Entity, primaryKey);

		return (CDA_SECTION_CONSENT_VMP)apartment.GetInstance(_Entity, primaryKey);
	}

	#endregion

	#region Инициализация ссылок
	protected override void Initialize()
	{
		// base.Initialize runs first and the sign is set afterwards, so a new record starts as
		// false whatever the base assigned.
		base.Initialize();
		ConsentOrRefuseSign.Value = false;
	}
	#endregion
	
	#region Шаг пути
	/// <summary>Шаг пути для ConsentDate типа System.DateTime (Дата согласия или отказа от ВМП)</summary>
	public readonly static StepString siaConsentDate = new StepString(aConsentDate);
	/// <summary>Шаг пути для ConsentOrRefuseSign типа System.Boolean (Согласие / Отказ)</summary>
	public readonly static StepString siaConsentOrRefuseSign = new StepString(aConsentOrRefuseSign);
	/// <summary>Шаг пути для CdaSectionConsentVmpID типа System.Guid (Идентификатор записи)</summary>
	public readonly static StepString siaCdaSectionConsentVmpID = new StepString(aCdaSectionConsentVmpID);
	/// <summary>Шаг пути для Ссылка: Сопроводительный талон на ВМП</summary>
	public readonly static StepString sipCdaDocumentProvisionVoucherVmp = new StepString(pCdaDocumentProvisionVoucherVmp);
	#endregion
}
	
	#endregion

}
