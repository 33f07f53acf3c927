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
/// Объект: Данные об отправке ЭРС в ФСС;
/// Сущность: CHILDBIRTH_CERTIFICATE_FSS_INFO;
/// Идентификатор объекта: da416d7b-388e-45e0-9a10-4fe3958466d7;
/// </summary>
[Serializable]
public class CHILDBIRTH_CERTIFICATE_FSS_INFO : AKUZDataObject
{
	#region Определения

	#region Идентификаторы атрибутов
	///<summary>ID: a676ec50-caf1-46a3-aa2c-d724c8c039e6; Идентификатор страницы; Тип: Guid</summary>
	public const string aChildbirthCertificateFssInfoID = "ChildbirthCertificateFssInfoID";
	///<summary>ID: 5ae995d7-5fdd-4502-bfc2-e2100507361c; дата и время отправки ЭРС; Тип: DateTime</summary>
	public const string aSendDateTime = "SendDateTime";
	///<summary>ID: 09bdbf7b-d934-4d44-917a-325b77981cc3; Идентификатор объекта в ЭРС; Тип: Guid</summary>
	public const string aChildbirthCertificateObjectId = "ChildbirthCertificateObjectId";
	///<summary>ID: d35432c3-075f-4028-8793-da1785456125; Пакет данных XML; Тип: String</summary>
	public const string aPacketData = "PacketData";
	///<summary>ID: 0aca22b4-502d-436d-b1cf-a4a0e7f3d5e9; Пакет данных XML; Тип: String</summary>
	public const string aAnswerData = "AnswerData";
	///<summary>ID: 7bbfb29a-5fdb-4ec5-a5f3-ceb97bfb33e6; дата и время ответа ФСС; Тип: DateTime</summary>
	public const string aAnswerDateTime = "AnswerDateTime";
	///<summary>ID: ffe967c1-ca03-4d3c-9b7b-d36ad0a53bff; Номер ЭРС; Тип: String</summary>
	public const string aChildbirthCertificateNumber = "ChildbirthCertificateNumber";
	///<summary>ID: 0bbe9799-fa63-46f0-92bb-a9a36d184fea; Сообщение от ФСС; Тип: String</summary>
	public const string aHandlingError = "HandlingError";
	///<summary>ID: 55e1823b-7ec4-45f4-894a-8f7cdd44f948; идентификатор запроса; Тип: Guid</summary>
	public const string aRequestId = "RequestId";
	///<summary>ID: c20ed153-5a24-4ab7-919f-4402a9597218; код подразделения; Тип: String</summary>
	public const string aOGRNCode = "OGRNCode";
	#endregion
	#region Идентификаторы полей-выборов
	///<summary>ID: a0dccf34-7f70-4c7e-8de1-c206bf3859dd; Тип операции; Тип: Choice</summary>
	public const string chSendType = "SendType";
	///<summary>ID: ad59e39e-8988-42d2-b27e-ec34313b38d2; Статус операции; Тип: Choice</summary>
	public const string chSendStatus = "SendStatus";
	///<summary>ID: e7e3be04-119c-4550-aed0-d7f28b9c8dd6; Статус родового сертификата; Тип: Choice</summary>
	public const string chFssStatus = "FssStatus";
	#endregion
	#region Идентификаторы полей-ссылок
	///<summary>ID: 966f870b-866b-44af-9144-2ea854679aab; Объект: Родовой талон; Тип: CHILDBIRTH_CERTIFICATE_TALON</summary>
	public const string pChildbirthCertificateTalon = "ChildbirthCertificateTalon";
	///<summary>ID: e1c9b1b1-3e43-420e-9cc3-a9f88e1cb2d9; Счета; Тип: CHILDBIRTH_CERTIFICATE_BILL</summary>
	public const string pChildbirthCertificateBill = "ChildbirthCertificateBill";
	#endregion
	#region Идентификаторы коллекций
	#endregion

	// Имя объекта-описателя.
	public new const string ObjectDescription = "Данные об отправке ЭРС в ФСС";
	// Имя сущности.
	public new const string _Entity = "AKUZ.CHILDBIRTH_CERTIFICATE_FSS_INFO";

	#endregion

	#region Конструкторы

	/// <summary>
	/// Parameterless constructor naming the same entity as _Entity.
	/// </summary>
	public CHILDBIRTH_CERTIFICATE_FSS_INFO() : 
		base("AKUZ.CHILDBIRTH_CERTIFICATE_FSS_INFO")
	{
	}

	protected CHILDBIRTH_CERTIFICATE_FSS_INFO(string DataName) : base(DataName) {}
	protected CHILDBIRTH_CERTIFICATE_FSS_INFO(IObjectDescription od, Apartment apartment, object pkValue) : 
		base(od, apartment, pkValue) {}
	protected CHILDBIRTH_CERTIFICATE_FSS_INFO(System.Runtime.Serialization.SerializationInfo info, 
		System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

	/// <summary>
	/// Lets the base class build objects of this type when it loads one by description, apartment
	/// and key.
	/// </summary>
	protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
	{
		return new CHILDBIRTH_CERTIFICATE_FSS_INFO(od, apartment, pkValue);
	}

	protected override BaseObject KernelGetObject()
	{
		return new CHILDBIRTH_CERTIFICATE_FSS_INFO(DataName);
	}

	#endregion
	#region Поля

	#region Атрибуты
	#region ChildbirthCertificateFssInfoID
	/// <summary>ID: a676ec50-caf1-46a3-aa2c-d724c8c039e6; Идентификатор страницы; Тип: Guid</summary>
	public GuidField ChildbirthCertificateFssInfoID
	{
		get
		{
			return (GuidField)Fields[aChildbirthCertificateFssInfoID];
		}
	}
	#endregion

	#region SendDateTime
	/// <summary>ID: 5ae995d7-5fdd-4502-bfc2-e2100507361c; дата и время отправки ЭРС; Тип: DateTime</summary>
	public DateTimeField SendDateTime
	{
		get
		{
			return (DateTimeField)Fields[aSendDateTime];
		}
	}
	#endregion

	#region ChildbirthCertificateObjectId
	/// <summary>ID: 09bdbf7b-d934-4d44-917a-325b77981cc3; Идентификатор объекта в ЭРС; Тип: Guid</summary>
	public GuidField ChildbirthCertificateObjectId
	{
		get
		{
			// Object identifier in the certificate system. It is stored apart from this record's
			// own key, ChildbirthCertificateFssInfoID.
			return (GuidField)Fields[aChildbirthCertificateObjectId];
		}
	}
	#endregion

	#region PacketData
	/// <summary>ID: d35432c3-075f-4028-8793-da1785456125; Пакет данных XML; Тип: String</summary>
	public StringField PacketData
	{
		get
		{
			// PacketData and AnswerData share one description but are separate fields and columns.
			// The packet goes in PacketData and the reply in AnswerData.
			return (StringField)Fields[aPacketData];
		}
	}
	#endregion

	#region AnswerData
	/// <summary>ID: 0aca22b4-502d-436d-b1cf-a4a0e7f3d5e9; Пакет данных XML; Тип: String</summary>
	public StringField AnswerData
	{
		get
		{
			return (StringField)Fields[aAnswerData];
		}
	}
	#endregion

	#region AnswerDateTime
	/// <summary>ID: 7bbfb29a-5fdb-4ec5-a5f3-ceb97bfb33e6; дата и время ответа ФСС; Тип: DateTime</summary>
	public DateTimeField AnswerDateTime
	{
		get
		{
			return (DateTimeField)Fields[aAnswerDateTime];
		}
	}
	#endregion

	#region ChildbirthCertificateNumber
	/// <summary>ID: ffe967c1-ca03-4d3c-9b7b-d36ad0a53bff; Номер ЭРС; Тип: String</summary>
	public StringField ChildbirthCertificateNumber
	{
		get
		{
			return (StringField)Fields[aChildbirthCertificateNumber];
		}
	}
	#endregion

	#region HandlingError
	/// <summary>ID: 0bbe9799-fa63-46f0-92bb-a9a36d184fea; Сообщение от ФСС; Тип: String</summary>
	public StringField HandlingError
	{
		get
		{
			return (StringField)Fields[aHandlingError];
		}
	}
	#endregion

	#region RequestId
	/// <summary>ID: 55e1823b-7ec4-45f4-894a-8f7cdd44f948; идентификатор запроса; Тип: Guid</summary>
	public StringField RequestId
	{
		get
		{
			// Exposed as a StringField, so this accessor reads and writes the request identifier
			// as text.
			return (StringField)Fields[aRequestId];
		}
	}
	#endregion

	#region OGRNCode
	/// <summary>ID: c20ed153-5a24-4ab7-919f-4402a9597218; код подразделения; Тип: String</summary>
	public StringField OGRNCode
	{
		get
		{
			return (StringField)Fields[aOGRNCode];
		}
	}
	#endregion

	#endregion
	#region Поля-выборы
	#region SendType
	/// <summary>
	/// Integer codes 0 to 14 stored in SendType. The names only repeat the number, so a changed
	/// value would no longer match codes already saved.
	/// </summary>
	public static class _SendType
	{
		public const int _0 = 0;
		public const int _1 = 1;
		public const int _2 = 2;
		public const int _3 = 3;
		public const int _4 = 4;
		public const int _5 = 5;
		public const int _6 = 6;
		public const int _7 = 7;
		public const int _8 = 8;
		public const int _9 = 9;
		public const int _10 = 10;
		public const int _11 = 11;
		public const int _12 = 12;
		public const int _13 = 13;
		public const int _14 = 14;
	}
	/// <summary>ID: a0dccf34-7f70-4c7e-8de1-c206bf3859dd; Тип операции; Тип: Choice</summary>
	public ChoiceField SendType
	{
		get
		{
			return (ChoiceField)Fields[chSendType];
		}
	}
	#endregion

	#region SendStatus
	/// <summary>
	/// Codes 0 to 3 stored in SendStatus. The stored number is the only link to its meaning.
	/// </summary>
	public static class _SendStatus
	{
		public const int _0 = 0;
		public const int _1 = 1;
		public const int _2 = 2;
		public const int _3 = 3;
	}
	/// <summary>ID: ad59e39e-8988-42d2-b27e-ec34313b38d2; Статус операции; Тип: Choice</summary>
	public ChoiceField SendStatus
	{
		get
		{
			return (ChoiceField)Fields[chSendStatus];
		}
	}
	#endregion

	#region FssStatus
	/// <summary>
	/// Codes 0 to 3 stored in FssStatus. Each choice field has its own code class; equal numbers in
	/// _SendStatus and _FssStatus belong to different fields and must not be mixed.
	/// </summary>
	public static class _FssStatus
	{
		public const int _0 = 0;
		public const int _1 = 1;
		public const int _2 = 2;
		public const int _3 = 3;
	}
	/// <summary>ID: e7e3be04-119c-4550-aed0-d7f28b9c8dd6; Статус родового сертификата; Тип: Choice</summary>
	public ChoiceField FssStatus
	{
		get
		{
			return (ChoiceField)Fields[chFssStatus];
		}
	}
	#endregion

	#endregion
	#region Поля-ссылки
	#region ChildbirthCertificateTalon
	/// <summary>ID: 966f870b-866b-44af-9144-2ea854679aab; Объект: Родовой талон; Тип: CHILDBIRTH_CERTIFICATE_TALON</summary>
	public CHILDBIRTH_CERTIFICATE_TALON ChildbirthCertificateTalon
	{
		get
		{
			// Returns the linked talon, casting whatever object the field holds to that type.
			return (CHILDBIRTH_CERTIFICATE_TALON)Fields[pChildbirthCertificateTalon].Value;
		}
		set
		{
			Fields[pChildbirthCertificateTalon].Value = value;
		}
	}
	#endregion

	#region ChildbirthCertificateBill
	/// <summary>ID: e1c9b1b1-3e43-420e-9cc3-a9f88e1cb2d9; Счета; Тип: CHILDBIRTH_CERTIFICATE_BILL</summary>
	public CHILDBIRTH_CERTIFICATE_BILL ChildbirthCertificateBill
	{
		get
		{
			// The bill link is held in its own field, independent of the talon link. Setting one
			// leaves the other unchanged.
			return (CHILDBIRTH_CERTIFICATE_BILL)Fields[pChildbirthCertificateBill].Value;
		}
		set
		{
			Fields[pChildbirthCertificateBill].Value = value;
		}
	}
	#endregion

	#endregion

	#endregion

	#region Протокол

	#region StepInstances
	/// <summary>
	/// Step texts repeat the constants above; keep them equal when renaming.
	/// </summary>
	public static readonly StepString siaChildbirthCertificateFssInfoID = new StepString("ChildbirthCertificateFssInfoID");
	public static readonly StepString siaSendDateTime = new StepString("SendDateTime");
	public static readonly StepString siaChildbirthCertificateObjectId = new StepString("ChildbirthCertificateObjectId");
	public static readonly StepString siaPacketData = new StepString("PacketData");
	public static readonly StepString siaAnswerData = new StepString("AnswerData");
	public static readonly StepString siaAnswerDateTime = new StepString("AnswerDateTime");
	public static readonly StepString siaChildbirthCertificateNumber = new StepString("ChildbirthCertificateNumber");
	public static readonly StepString siaHandlingError = new StepString("HandlingError");
	public static readonly StepString siaRequestId = new StepString("RequestId");
	public static readonly StepString siaOGRNCode = new StepString("OGRNCode");
	public static readonly StepString sichSendType = new StepString("SendType");
	public static readonly StepString sichSendStatus = new StepString("SendStatus");
	public static readonly StepString sichFssStatus = new StepString("FssStatus");
	public static readonly StepString sipChildbirthCertificateTalon = new StepString("ChildbirthCertificateTalon");
	public static readonly StepString sipChildbirthCertificateBill = new StepString("ChildbirthCertificateBill");
	#endregion

	#region CreateInstance

	/// <summary>
	/// Without an apartment the base class creates the object; with one, the apartment does. isNew
	/// defaults to true.
	/// </summary>
	public static CHILDBIRTH_CERTIFICATE_FSS_INFO GetInstance(bool isNew = true, Apartment apartment = null)
	{
		return apartment == null 
			? (CHILDBIRTH_CERTIFICATE_FSS_INFO)GetInstance(_Entity, isNew)
			: (CHILDBIRTH_CERTIFICATE_FSS_INFO)apartment.GetInstance(_Entity, isNew);
	}
	
	/// <summary>
	/// Loads by primary key. A bool argument picks the overload above instead.
	/// </summary>
	public static CHILDBIRTH_CERTIFICATE_FSS_INFO GetInstance(object primaryKey, Apartment apartment = null)
	{
		return apartment == null 
			? (CHILDBIRTH_CERTIFICATE_FSS_INFO)GetInstance(_Entity, primaryKey)
			: (CHILDBIRTH_CERTIFICATE_FSS_INFO)apartment.GetInstance(_Entity, primaryKey);
	}
	#endregion

	#endregion

}

/*
	Информация о структуре объекта
	------------------------------

	Объект: Данные об отправке ЭРС в ФСС
	Краткое имя: ubm_cb_fss_info
	Тип объекта: Обычный объект
	Идентификатор объекта: da416d7b-388e-45e0-9a10-4fe3958466d7

	Атрибуты
	--------

	ChildbirthCertificateFssInfoID
		ID: a676ec50-caf1-46a3-aa2c-d724c8c039e6
		Имя поля: cb_info_id
		Идентификатор страницы
		Тип: Guid

	SendDateTime
		ID: 5ae995d7-5fdd-4502-bfc2-e2100507361c
		Имя поля: send_dt
		дата и время отправки ЭРС
		Тип: DateTime

	ChildbirthCertificateObjectId
		ID: 09bdbf7b-d934-4d44-917a-325b77981cc3
		Имя поля: cb_object_id
		Идентификатор объекта в ЭРС
		Тип: Guid

	PacketData
		ID: d35432c3-075f-4028-8793-da1785456125
		Имя поля: cb_xml
		Пакет данных XML
		Тип: String

	AnswerData
		ID: 0aca22b4-502d-436d-b1cf-a4a0e7f3d5e9
		Имя поля: cb_answer_xml
		Пакет данных XML
		Тип: String

	AnswerDateTime
		ID: 7bbfb29a-5fdb-4ec5-a5f3-ceb97bfb33e6
		Имя поля: cb_answer_dt
		дата и время ответа ФСС
		Тип: DateTime

	ChildbirthCertificateNumber
		ID: ffe967c1-ca03-4d3c-9b7b-d36ad0a53bff
		Имя поля: cb_number
		Номер ЭРС
		Тип: String

	HandlingError
		ID: 0bbe9799-fa63-46f0-92bb-a9a36d184fea
		Имя поля: handlingerror
		Сообщение от ФСС
		Тип: String

	RequestId
		ID: 55e1823b-7ec4-45f4-894a-8f7cdd44f948
		Имя поля: code_datein
		идентификатор запроса
		Тип: Guid

	OGRNCode
		ID: c20ed153-5a24-4ab7-919f-4402a9597218
		Имя поля: ogrn_code
		код подразделения
		Тип: String

	Поля-выборы
	-----------

	SendType
		ID: a0dccf34-7f70-4c7e-8de1-c206bf3859dd
		Имя поля: cb_operation
		Тип операции
		Тип: Choice

	SendStatus
		ID: ad59e39e-8988-42d2-b27e-ec34313b38d2
		Имя поля: cb_status
		Статус операции
		Тип: Choice

	FssStatus
		ID: e7e3be04-119c-4550-aed0-d7f28b9c8dd6
		Имя поля: cb_fss_status
		Статус родового сертификата
		Тип: Choice

	Поля-ссылки
	-----------

	ChildbirthCertificateTalon
		ID: 966f870b-866b-44af-9144-2ea854679aab
		Объект: Родовой талон
		Тип: CHILDBIRTH_CERTIFICATE_TALON
		Идентификатор сущности: aef752e8-11e0-4a18-93d2-4f9ba809418c

	ChildbirthCertificateBill
		ID: e1c9b1b1-3e43-420e-9cc3-a9f88e1cb2d9
		Объект: Счета
		Тип: CHILDBIRTH_CERTIFICATE_BILL
		Идентификатор сущности: eb001c53-7766-4262-8ae4-ff8e3e8ed116
*/
}
