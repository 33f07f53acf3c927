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
/// Объект: Закрытие родового сертификата;
/// Сущность: CHILDBIRTH_CERTIFICATE_CLOSE;
/// Идентификатор объекта: f30f951b-e52d-47ca-ae5a-2c5381c63fd9;
/// </summary>
[Serializable]
public class CHILDBIRTH_CERTIFICATE_CLOSE : AKUZDataObject
{
	#region Определения

	#region Идентификаторы атрибутов
	///<summary>ID: 728d9e26-3b21-4e7e-adde-791d81d686b3; Идентификатор страницы; Тип: Guid</summary>
	public const string aChildbirthCertificateCloseID = "ChildbirthCertificateCloseID";
	#endregion
	#region Идентификаторы полей-выборов
	///<summary>ID: 8c12b8fe-afa8-48b4-9df5-3324ff4137c4; Причина закрытия; Тип: Choice</summary>
	public const string chCloseReason = "CloseReason";
	#endregion
	#region Идентификаторы полей-ссылок
	///<summary>ID: c102c3c3-610f-45a9-ba3d-24ce914b4568; Объект: Родовой талон; Тип: CHILDBIRTH_CERTIFICATE_TALON</summary>
	public const string pChildbirthCertificateTalon = "ChildbirthCertificateTalon";
	#endregion
	#region Идентификаторы коллекций
	#endregion

	// Имя объекта-описателя.
	public new const string ObjectDescription = "Закрытие родового сертификата";
	// Имя сущности.
	public new const string _Entity = "AKUZ.CHILDBIRTH_CERTIFICATE_CLOSE";

	#endregion

	#region Конструкторы

	/// <summary>
	/// Uses the same entity name as _Entity.
	/// </summary>
	public CHILDBIRTH_CERTIFICATE_CLOSE() : 
		base("AKUZ.CHILDBIRTH_CERTIFICATE_CLOSE")
	{
	}

	protected CHILDBIRTH_CERTIFICATE_CLOSE(string DataName) : base(DataName) {}
	protected CHILDBIRTH_CERTIFICATE_CLOSE(IObjectDescription od, Apartment apartment, object pkValue) : 
		base(od, apartment, pkValue) {}
	protected CHILDBIRTH_CERTIFICATE_CLOSE(System.Runtime.Serialization.SerializationInfo info, 
		System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

	protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
	{
		return new CHILDBIRTH_CERTIFICATE_CLOSE(od, apartment, pkValue);
	}

	protected override BaseObject KernelGetObject()
	{
		return new CHILDBIRTH_CERTIFICATE_CLOSE(DataName);
	}

	#endregion
	#region Поля

	#region Атрибуты
	#region ChildbirthCertificateCloseID
	/// <summary>ID: 728d9e26-3b21-4e7e-adde-791d81d686b3; Идентификатор страницы; Тип: Guid</summary>
	public GuidField ChildbirthCertificateCloseID
	{
		get
		{
			return (GuidField)Fields[aChildbirthCertificateCloseID];
		}
	}
	/// <summary>
	/// Integer codes 0 to 5 stored in the CloseReason choice field. The names only repeat the
	/// number, so changing a value would no longer match codes already saved.
	/// </summary>
	public static class _CloseReason
	{
		public const int _0 = 0;
		public const int _1 = 1;
		public const int _2 = 2;
		public const int _3 = 3;
		public const int _4 = 4;
		public const int _5 = 5;
	}
	#endregion
	#endregion
	#region Поля-выборы
	#region CloseReason
	/// <summary>ID: 8c12b8fe-afa8-48b4-9df5-3324ff4137c4; Причина закрытия; Тип: Choice</summary>
	public ChoiceField CloseReason
	{
		get
		{
			return (ChoiceField)Fields[chCloseReason];
		}
	}
	#endregion

	#endregion
	#region Поля-ссылки
	#region ChildbirthCertificateTalon
	/// <summary>ID: c102c3c3-610f-45a9-ba3d-24ce914b4568; Объект: Родовой талон; Тип: CHILDBIRTH_CERTIFICATE_TALON</summary>
	public CHILDBIRTH_CERTIFICATE_TALON ChildbirthCertificateTalon
	{
		get
		{
			// Returns the linked talon. The setter replaces only this link.
			return (CHILDBIRTH_CERTIFICATE_TALON)Fields[pChildbirthCertificateTalon].Value;
		}
		set
		{
			Fields[pChildbirthCertificateTalon].Value = value;
		}
	}
	#endregion

	#endregion

	#endregion

	#region Протокол

	#region StepInstances
	/// <summary>
	/// Step texts equal the attribute, choice and link constants above; keep them in step when
	/// renaming.
	/// </summary>
	public static readonly StepString siaChildbirthCertificateCloseID = new StepString("ChildbirthCertificateCloseID");
	public static readonly StepString sichCloseReason = new StepString("CloseReason");
	public static readonly StepString sipChildbirthCertificateTalon = new StepString("ChildbirthCertificateTalon");
	#endregion

	#region CreateInstance

	/// <summary>
	/// The apartment, when given, creates the object; otherwise the base class does. isNew defaults
	/// to true.
	/// </summary>
	public static CHILDBIRTH_CERTIFICATE_CLOSE GetInstance(bool isNew = true, Apartment apartment = null)
	{
		return apartment == null 
			? (CHILDBIRTH_CERTIFICATE_CLOSE)GetInstance(_Entity, isNew)
			: (CHILDBIRTH_CERTIFICATE_CLOSE)apartment.GetInstance(_Entity, isNew);
	}
	
	public static CHILDBIRTH_CERTIFICATE_CLOSE GetInstance(object primaryKey, Apartment apartment = null)
	{
		return apartment == null 
			? (CHILDBIRTH_CERTIFICATE_CLOSE)GetInstance(_Entity, primaryKey)
			: (CHILDBIRTH_CERTIFICATE_CLOSE)apartment.GetInstance(_Entity, primaryKey);
	}
	#endregion

	#region Initialize

	/// <summary>
	/// Gives every object that goes through Initialize a close reason of _4. base.Initialize runs
	/// first, so this default is applied after whatever the base prepares.
	/// </summary>
	protected override void Initialize()
	{
		base.Initialize();
		
		// The reason is not null right after initialization. A caller recording another reason
		// must overwrite this value.
		CloseReason.Value = CHILDBIRTH_CERTIFICATE_CLOSE._CloseReason._4;
	}
	#endregion

	#endregion

}

/*
	Информация о структуре объекта
	------------------------------

	Объект: Закрытие родового сертификата
	Краткое имя: ChildbirthCertificateClose
	Тип объекта: Обычный объект
	Идентификатор объекта: f30f951b-e52d-47ca-ae5a-2c5381c63fd9

	Атрибуты
	--------

	ChildbirthCertificateCloseID
		ID: 728d9e26-3b21-4e7e-adde-791d81d686b3
		Идентификатор страницы
		Тип: Guid

	Поля-выборы
	-----------

	CloseReason
		ID: 8c12b8fe-afa8-48b4-9df5-3324ff4137c4
		Причина закрытия
		Тип: Choice

	Поля-ссылки
	-----------

	ChildbirthCertificateTalon
		ID: c102c3c3-610f-45a9-ba3d-24ce914b4568
		Объект: Родовой талон
		Тип: CHILDBIRTH_CERTIFICATE_TALON
		Идентификатор сущности: aef752e8-11e0-4a18-93d2-4f9ba809418c
*/
}
