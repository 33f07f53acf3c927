namespace AKUZ.Entities
{
	using System;
	using System.Data.SqlClient;

	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Expression;
	using PriteTra.Description;

	
/// <summary>
/// Объект: Подпись родового сертификата;
/// Сущность: CHILDBIRTH_CERTIFICATE_SIGNATURE;
/// Идентификатор объекта: 4afe8ae9-bdc8-4c34-9232-f09e3e484c38;
/// </summary>
[Serializable]
public class CHILDBIRTH_CERTIFICATE_SIGNATURE : AKUZDataObject
{
	#region Определения

	/// <summary>
	/// Shared static array of service namespace strings; every reader sees the same instance.
	/// </summary>
	public static string[] ErsOpenServiceNamespaceUrls =
	{
		"http://gtw.ws.fss.ru/openservice/ers",
	};

	#region Идентификаторы атрибутов
	///<summary>ID: 36b95301-9f36-4597-8e8f-324f33ec7eea; Идентификатор страницы; Тип: Guid</summary>
	public const string aChildbirthCertificateSignatureID = "ChildbirthCertificateSignatureID";
	///<summary>ID: e2dc93ca-c549-40a2-87b1-dee927e524ee; Значение подписи; Тип: String</summary>
	public const string aSignature = "Signature";
	///<summary>ID: d66bd390-4cf9-4536-8509-3ce83018971c; Время подписи; Тип: DateTime</summary>
	public const string aSignatureTime = "SignatureTime";
	///<summary>ID: fee11bc7-88de-43f9-a093-5570617d9a2f; АктерИД; Тип: String</summary>
	public const string aActorId = "ActorId";
	///<summary>ID: 907f42cd-c483-400b-8b32-66c447a32978; РефУри; Тип: String</summary>
	public const string aRefUri = "RefUri";
	#endregion
	#region Идентификаторы полей-выборов
	///<summary>ID: 4368524f-5093-438a-bff6-ea140e17a3e5; Тип подписи; Тип: Choice</summary>
	public const string chSignatureType = "SignatureType";
	#endregion
	#region Идентификаторы полей-ссылок
	///<summary>ID: 322851cc-9d12-466c-afe5-5326f4e9d59a; Объект: Родовой талон; Тип: CHILDBIRTH_CERTIFICATE_TALON</summary>
	public const string pChildbirthCertificateTalon = "ChildbirthCertificateTalon";
	///<summary>ID: 2fb9cfd1-84e2-4e74-bcd9-425dbee49a0a; Объект: Счета; Тип: CHILDBIRTH_CERTIFICATE_BILL</summary>
	public const string pChildbirthCertificateBill = "ChildbirthCertificateBill";
	#endregion
	#region Идентификаторы коллекций
	#endregion

	#region CreateActorId

	/// <summary>
	/// СОздание идентификатора подписи для ЭЦП МО типа 1 (АРМ ТФОМС), 2 (Медицинская организация) и 3 (Представитель).
	/// </summary>
	public static string CreateActorId(string id, int sType)
	{
		// Подпись участника ТФОМС
		string sACTOR_TYPE_TFOMS_TMPL = "http://ers.fss.ru/actor/doc/{0}_dir";
		// Подпись участника медицинской организации
		string sACTOR_TYPE_MO_TMPL = "http://ers.fss.ru/actor/doc/{0}_gb";
		// Подпись представителя медицинской организации
		string sACTOR_TYPE_DEP_TMPL = "http://ers.fss.ru/actor/mo/OGRN_{0}";

		// sType 1 and 2 select the two participant templates. Every other value, including 3, 0 or
		// a negative number, uses the representative template built on OGRN_.
		switch (sType)
		{
			case 1:
				return string.Format(sACTOR_TYPE_TFOMS_TMPL, id);
			case 2:
				return string.Format(sACTOR_TYPE_MO_TMPL, id);
			default:
				// id is inserted as given. A null id leaves an empty insertion, because
				// string.Format writes a null argument as empty text.
				return string.Format(sACTOR_TYPE_DEP_TMPL, id);
		}
	}
	#endregion

	#region CreateUri

	/// <summary>
	/// Создание URI
	/// </summary>
	/// <param name="id">Идентификатор подписи</param>
	/// <param name="uType">Тип ЭЦП: 
	/// сертификат СМО (SMO),
	/// МО (GB),
	/// ТФОМС (DIR)</param>
	public static string CreateUri(string id, int uType)
	{
		// СМО
		string sURI_TYPE_SIGN_ORG_TMPL = "OGRN_{0}";
		// Участник ТФОМС
		string sURI_TYPE_SIGN_TMPL_DIR = "ERS_{0}_dir";
		// Участник МО
		string sURI_TYPE_SIGN_TMPL_GB = "ERS_{0}_gb";

		// uType 1 and 2 select the participant forms; any other value returns the organisation
		// form. With id "123": 1 gives "ERS_123_dir", 2 gives "ERS_123_gb" and 3 gives "OGRN_123".
		// The codes line up with CreateActorId, where 1 also gives the _dir form and 2 the _gb
		// form, so one code builds a matching pair.
		switch (uType)
		{
			case 1:
				return string.Format(sURI_TYPE_SIGN_TMPL_DIR, id);
			case 2:
				return string.Format(sURI_TYPE_SIGN_TMPL_GB, id);
			default:
				return string.Format(sURI_TYPE_SIGN_ORG_TMPL, id);
		}
	}
	#endregion

	// Имя объекта-описателя.
	public new const string ObjectDescription = "Подпись родового сертификата";
	// Имя сущности.
	public new const string _Entity = "AKUZ.CHILDBIRTH_CERTIFICATE_SIGNATURE";

	#endregion

	#region Конструкторы

	/// <summary>
	/// Uses the same entity name as _Entity.
	/// </summary>
	public CHILDBIRTH_CERTIFICATE_SIGNATURE() : 
		base("AKUZ.CHILDBIRTH_CERTIFICATE_SIGNATURE")
	{
	}

	protected CHILDBIRTH_CERTIFICATE_SIGNATURE(string DataName) : base(DataName) {}
	protected CHILDBIRTH_CERTIFICATE_SIGNATURE(IObjectDescription od, Apartment apartment, object pkValue) : 
		base(od, apartment, pkValue) {}
	protected CHILDBIRTH_CERTIFICATE_SIGNATURE(System.Runtime.Serialization.SerializationInfo info, 
		System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

	/// <summary>
	/// Factory hook so the base class returns this type when it loads by description, apartment and
	/// key.
	/// </summary>
	protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
	{
		return new CHILDBIRTH_CERTIFICATE_SIGNATURE(od, apartment, pkValue);
	}

	protected override BaseObject KernelGetObject()
	{
		return new CHILDBIRTH_CERTIFICATE_SIGNATURE(DataName);
	}

	#endregion
	#region Поля

	#region Атрибуты
	#region ChildbirthCertificateSignatureID
	/// <summary>ID: 36b95301-9f36-4597-8e8f-324f33ec7eea; Идентификатор страницы; Тип: Guid</summary>
	public GuidField ChildbirthCertificateSignatureID
	{
		get
		{
			return (GuidField)Fields[aChildbirthCertificateSignatureID];
		}
	}
	#endregion

	#region Signature
	/// <summary>ID: e2dc93ca-c549-40a2-87b1-dee927e524ee; Значение подписи; Тип: String</summary>
	public StringField Signature
	{
		get
		{
			return (StringField)Fields[aSignature];
		}
	}
	#endregion

	#region SignatureTime
	/// <summary>ID: d66bd390-4cf9-4536-8509-3ce83018971c; Время подписи; Тип: DateTime</summary>
	public DateTimeField SignatureTime
	{
		get
		{
			return (DateTimeField)Fields[aSignatureTime];
		}
	}
	#endregion

	#region ActorId
	/// <summary>ID: fee11bc7-88de-43f9-a093-5570617d9a2f; АктерИД; Тип: String</summary>
	public StringField ActorId
	{
		get
		{
			return (StringField)Fields[aActorId];
		}
	}
	#endregion

	#region RefUri
	/// <summary>ID: 907f42cd-c483-400b-8b32-66c447a32978; РефУри; Тип: String</summary>
	public StringField RefUri
	{
		get
		{
			return (StringField)Fields[aRefUri];
		}
	}
	#endregion

	#endregion
	#region Поля-выборы
	#region SignatureType
	/// <summary>
	/// Codes 0 to 2 stored in SignatureType; only the number is saved.
	/// </summary>
	public static class _SignatureType
	{
		public const int _0 = 0;
		public const int _1 = 1;
		public const int _2 = 2;
	}
	/// <summary>ID: 4368524f-5093-438a-bff6-ea140e17a3e5; Тип подписи; Тип: Choice</summary>
	public ChoiceField SignatureType
	{
		get
		{
			return (ChoiceField)Fields[chSignatureType];
		}
	}
	#endregion

	#endregion
	#region Поля-ссылки
	#region ChildbirthCertificateTalon
	/// <summary>ID: 322851cc-9d12-466c-afe5-5326f4e9d59a; Объект: Родовой талон; Тип: CHILDBIRTH_CERTIFICATE_TALON</summary>
	public CHILDBIRTH_CERTIFICATE_TALON ChildbirthCertificateTalon
	{
		get
		{
			return (CHILDBIRTH_CERTIFICATE_TALON)Fields[pChildbirthCertificateTalon].Value;
		}
		set
		{
			// Replaces only the talon link. The bill link below is held in a separate field.
			Fields[pChildbirthCertificateTalon].Value = value;
		}
	}
	#endregion

	#region ChildbirthCertificateBill
	/// <summary>ID: 2fb9cfd1-84e2-4e74-bcd9-425dbee49a0a; Объект: Счета; Тип: CHILDBIRTH_CERTIFICATE_BILL</summary>
	public CHILDBIRTH_CERTIFICATE_BILL ChildbirthCertificateBill
	{
		get
		{
			return (CHILDBIRTH_CERTIFICATE_BILL)Fields[pChildbirthCertificateBill].Value;
		}
		set
		{
			// Replaces only the bill link and leaves the talon link unchanged.
			Fields[pChildbirthCertificateBill].Value = value;
		}
	}
	#endregion

	#endregion

	#endregion

	#region Протокол

	#region StepInstances
	/// <summary>
	/// Step texts repeat the attribute, choice and link constants above.
	/// </summary>
	public static readonly StepString siaChildbirthCertificateSignatureID = new StepString("ChildbirthCertificateSignatureID");
	public static readonly StepString siaSignature = new StepString("Signature");
	public static readonly StepString siaSignatureTime = new StepString("SignatureTime");
	public static readonly StepString siaActorId = new StepString("ActorId");
	public static readonly StepString siaRefUri = new StepString("RefUri");
	public static readonly StepString sichSignatureType = new StepString("SignatureType");
	public static readonly StepString sipChildbirthCertificateTalon = new StepString("ChildbirthCertificateTalon");
	public static readonly StepString sipChildbirthCertificateBill = new StepString("ChildbirthCertificateBill");
	#endregion

	#region CreateInstance

	/// <summary>
	/// The apartment, when given, creates the object; otherwise the base class does. isNew defaults
	/// to true.
	/// </summary>
	public static CHILDBIRTH_CERTIFICATE_SIGNATURE GetInstance(bool isNew = true, Apartment apartment = null)
	{
		return apartment == null 
			? (CHILDBIRTH_CERTIFICATE_SIGNATURE)GetInstance(_Entity, isNew)
			: (CHILDBIRTH_CERTIFICATE_SIGNATURE)apartment.GetInstance(_Entity, isNew);
	}
	
	/// <summary>
	/// Loads by primary key. A bool argument picks the overload above.
	/// </summary>
	public static CHILDBIRTH_CERTIFICATE_SIGNATURE GetInstance(object primaryKey, Apartment apartment = null)
	{
		return apartment == null 
			? (CHILDBIRTH_CERTIFICATE_SIGNATURE)GetInstance(_Entity, primaryKey)
			: (CHILDBIRTH_CERTIFICATE_SIGNATURE)apartment.GetInstance(_Entity, primaryKey);
	}
	#endregion

	#endregion

}

/*
	Информация о структуре объекта
	------------------------------

	Объект: Подпись родового сертификата
	Краткое имя: ubm_cb_sig
	Тип объекта: Обычный объект
	Идентификатор объекта: 4afe8ae9-bdc8-4c34-9232-f09e3e484c38

	Атрибуты
	--------

	ChildbirthCertificateSignatureID
		ID: 36b95301-9f36-4597-8e8f-324f33ec7eea
		Имя поля: cb_sig_id
		Идентификатор страницы
		Тип: Guid

	Signature
		ID: e2dc93ca-c549-40a2-87b1-dee927e524ee
		Имя поля: sig_value
		Значение подписи
		Тип: String

	SignatureTime
		ID: d66bd390-4cf9-4536-8509-3ce83018971c
		Имя поля: sig_dt
		Время подписи
		Тип: DateTime

	ActorId
		ID: fee11bc7-88de-43f9-a093-5570617d9a2f
		Имя поля: actor_id
		АктерИД
		Тип: String

	RefUri
		ID: 907f42cd-c483-400b-8b32-66c447a32978
		Имя поля: ref_uri
		РефУри
		Тип: String

	Поля-выборы
	-----------

	SignatureType
		ID: 4368524f-5093-438a-bff6-ea140e17a3e5
		Имя поля: sig_type
		Тип подписи
		Тип: Choice

	Поля-ссылки
	-----------

	ChildbirthCertificateTalon
		ID: 322851cc-9d12-466c-afe5-5326f4e9d59a
		Объект: Родовой талон
		Тип: CHILDBIRTH_CERTIFICATE_TALON
		Идентификатор сущности: aef752e8-11e0-4a18-93d2-4f9ba809418c

	ChildbirthCertificateBill
		ID: 2fb9cfd1-84e2-4e74-bcd9-425dbee49a0a
		Объект: Счета
		Тип: CHILDBIRTH_CERTIFICATE_BILL
		Идентификатор сущности: eb001c53-7766-4262-8ae4-ff8e3e8ed116
*/
}
