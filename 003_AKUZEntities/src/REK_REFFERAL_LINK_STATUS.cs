using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Fields;

// Это сгенерированный файл. Он исключен из анализа стиля кода. 

namespace AKUZ.Entities
{
	/// <summary>
	/// Социальный статус.
	/// </summary>
	[Serializable]
	public class REK_REFFERAL_LINK_STATUS : AKUZDataObject
	{
		#region Атрибуты

		/// <summary>
		/// Name of the Guid key attribute. The GuidField accessor and siaRekRefferalLinkStatusID
		/// use the same text and must change with it.
		/// </summary>
		public const string aRekRefferalLinkStatusID = "RekRefferalLinkStatusID";

		/// <summary>
		/// Социальный статус.
		/// </summary>
		public const string pRekSocialStatus = "RekSocialStatus";

		/// <summary>
		/// Reference to a REK_REFFERAL. Together with RekSocialStatus it makes each row a pair of
		/// one referral and one social status.
		/// </summary>
		public const string pRekRefferal = "RekRefferal";

		/// <summary>
		/// Описание сущности.
		/// </summary>
		public const string ObjectDescription = "Социальный статус";

		/// <summary>
		/// Имя сущности.
		/// </summary>
		public const string _Entity = "AKUZ.REK_REFFERAL_LINK_STATUS";

		#endregion

		//======================================================================
		#region Конструкторы

		/// <summary>
		/// Сущность "Социальный статус"
		/// </summary>
		public REK_REFFERAL_LINK_STATUS()
			: base(_Entity)
		{
		}

		/// <summary>
		/// Сущность "Социальный статус"
		/// </summary>
		protected REK_REFFERAL_LINK_STATUS(string DataName)
			: base(DataName)
		{
		}

		/// <summary>
		/// Сущность "Социальный статус".
		/// Для внутреннего использования
		/// </summary>
		protected REK_REFFERAL_LINK_STATUS(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор для Серилизации
		/// </summary>
		protected REK_REFFERAL_LINK_STATUS(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion Конструкторы
		#region Методы, переопределяемые BaseObject

		/// <summary>
		/// Создает новый экземляр класса сущности с учетом его ObjectDescription, используя конструктор, необходимый при внутренней обработке класса.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Must return this class so the casts in both GetInstance overloads hold.
			return new REK_REFFERAL_LINK_STATUS(od, apartment, pkValue);
		}

		/// <summary>
		/// Создает экземляр класса сущности. В коде приложения должен быть переопределен.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Keeps this.DataName, so an instance under another data name is recreated under that
			// name.
			return new REK_REFFERAL_LINK_STATUS(this.DataName);
		}

		#endregion Методы, переопределяемые BaseObject
		#region Свойства доступа к атрибутам

		/// <value>GuidField атрибут RekRefferalLinkStatusID</value>
		public GuidField RekRefferalLinkStatusID
		{
			// Throws InvalidCastException if the description gives this attribute a field that is
			// not a GuidField.
			get { return (GuidField)this.Fields[REK_REFFERAL_LINK_STATUS.aRekRefferalLinkStatusID]; }
		}
		
		#endregion Свойства доступа к атрибутам

		#region Свойства доступа к ссылкам



		#endregion

		#region Свойства доступа к подчиненным объектам

		/// <summary>
		/// Социальный статус.
		/// </summary>
		/// <value>REK_SOCIAL_STATUS</value>
		public REK_SOCIAL_STATUS RekSocialStatus
		{
			// Casting a null Value gives null, so a row without a status reads as null here.
			get { return (REK_SOCIAL_STATUS)this.Fields[REK_REFFERAL_LINK_STATUS.pRekSocialStatus].Value; }
			set { this.Fields[REK_REFFERAL_LINK_STATUS.pRekSocialStatus].Value = value; }
		}

		/// <value>REK_REFFERAL</value>
		public REK_REFFERAL RekRefferal
		{
			// Same as RekSocialStatus: a null Value reads as null, and setting it replaces the
			// referral this row points to.
			get { return (REK_REFFERAL)this.Fields[REK_REFFERAL_LINK_STATUS.pRekRefferal].Value; }
			set { this.Fields[REK_REFFERAL_LINK_STATUS.pRekRefferal].Value = value; }
		}

		#endregion Свойства доступа к подчиненным объектам
		#region Методы для работы со списком экземпляров сущности

		/// <summary>
		///  Возвращает экземпляр сущности "Социальный статус"
		/// </summary>
		/// <param name="isNew">Признак, что объект будет добавлен (<see langword="true"/>) или же вытягивается из базы данных (<see langword="false"/>)</param>
		/// <param name="apartment">
		/// Область памяти в которую будут помещены данные сущности. 
		/// </param>
		public static REK_REFFERAL_LINK_STATUS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the static lookup. Otherwise the instance belongs to the given
			// apartment.
			if (apartment == null)
				return (REK_REFFERAL_LINK_STATUS)GetInstance(_Entity, isNew);
			return (REK_REFFERAL_LINK_STATUS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Возвращает существующий экземпляр сущности "Социальный статус"
		/// </summary>
		/// <param name="primaryKey">
		/// Первичный ключ сущности
		/// </param>
		/// <param name="apartment">
		/// Область памяти в которую будут помещены данные сущности. 
		/// </param>
		public static REK_REFFERAL_LINK_STATUS GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Loads an existing row by primary key, into the given apartment when one is passed.
			if (apartment == null)
				return (REK_REFFERAL_LINK_STATUS)GetInstance(_Entity, primaryKey);
			return (REK_REFFERAL_LINK_STATUS)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion Методы для работы со списком экземпляров сущности

		#region Поля для построения путей s*

		#region Атрибуты Steps

		/// <summary>
		/// This literal duplicates aRekRefferalLinkStatusID. Rename both together, or paths built
		/// from this step stop matching the field.
		/// </summary>
		public static readonly StepString siaRekRefferalLinkStatusID = new StepString("RekRefferalLinkStatusID");

		/// <summary>
		/// Социальный статус.
		/// </summary>
		public static readonly StepString sipRekSocialStatus = new StepString("RekSocialStatus");

		/// <summary>
		/// Step for the referral reference, used when a path has to go from this row to its
		/// referral.
		/// </summary>
		public static readonly StepString sipRekRefferal = new StepString("RekRefferal");

		#endregion Атрибуты Steps

		#endregion Поля для построения путей
	}
}
