using System;
using VCLib.Entities;
using VCLib.Common;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Ответ на запрос отмены заявления
	/// </summary>
	[Serializable]
	public class CANCEL_RESPONSE : AKUZDataObject
	{
		#region Константы
		/// <summary>
		/// Код ответа
		/// </summary>
		public const string aCancelResponseID = "CancelResponseID";
		/// <summary>
		/// Сообщение
		/// </summary>
		public const string aComment = "Comment";
		/// <summary>
		/// Результат
		/// </summary>
		public const string chResult = "Result";
		/// <summary>
		/// Ответ на заявление
		/// </summary>
		public const string pPatientAttachment = "PatientAttachment";
		/// <summary>
		/// Отменяемое заявление
		/// </summary>
		public const string pCancelPatientAttachment = "CancelPatientAttachment";
		#endregion Константы

		#region Описание
		/// <summary>
		///  Описание сущности: Ответ на запрос отмены заявления
		/// </summary>
		public const string ObjectDescription = "Ответ на запрос отмены заявления";
		/// <summary>
		/// Имя сущности
		/// </summary>
		public const string _Entity = "AKUZ.CANCEL_RESPONSE";
		#endregion Описание

		#region Конструкторы
		/// <summary>
		/// Таблица: Ответ на запрос отмены заявления
		/// </summary>
		public CANCEL_RESPONSE() : base(_Entity) { }

		/// <summary>
		/// Таблица: Ответ на запрос отмены заявления
		/// Для внутреннего использования
		/// </summary>
		protected CANCEL_RESPONSE(string DataName) : base(DataName) { }

		/// <summary>
		/// Таблица: Ответ на запрос отмены заявления
		/// Для внутреннего использования
		/// </summary>
		protected CANCEL_RESPONSE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Таблица: Ответ на запрос отмены заявления
		/// Для внутреннего использования
		/// </summary>
		protected CANCEL_RESPONSE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Таблица: Ответ на запрос отмены заявления
		/// Для внутреннего использования
		/// </summary>
		/// <param name="od">Описание сущности. Используется для оптимизации</param>
		/// <param name="apartment">Квартира. </param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Building this class lets records of AKUZ.CANCEL_RESPONSE be cast to CANCEL_RESPONSE,
			// as both GetInstance overloads do.
			return new CANCEL_RESPONSE(od, apartment, pkValue);
		}

		/// <summary>
		/// Таблица: Ответ на запрос отмены заявления
		/// Для внутреннего использования
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Keeps the current DataName. The object is always of this class.
			return new CANCEL_RESPONSE(DataName);
		}
		#endregion Конструкторы

		#region Свойства для атрибутов
		/// <summary>
		/// Свойство для атрибута "Код ответа". Описание атрибута: Код ответа (Код ответа).
		/// </summary>
		public PriteTra.Common.Fields.GuidField CancelResponseID
		{
			get
			{
				// A GuidField. Like the other attribute properties, it returns the field object,
				// which is read and written through Value.
				return (PriteTra.Common.Fields.GuidField)Fields[aCancelResponseID];
			}
		}

		/// <summary>
		/// Свойство для атрибута "Сообщение". Описание атрибута: Сообщение (Сообщение).
		/// </summary>
		public PriteTra.Common.Fields.StringField Comment
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aComment];
			}
		}

		/// <summary>
		/// Свойство для атрибута "Результат". Описание атрибута: Результат (Результат).
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField Result
		{
			get
			{
				// A ChoiceField whose stored values are listed in _Result. InternalValidate
				// compares its Value with 0.
				return (PriteTra.Common.Fields.ChoiceField)Fields[chResult];
			}
		}
		#endregion Свойства для атрибутов

		#region Настройка справочных полей
		#region  Значения справочного поля Результат
		/// <summary>
		/// Stored values of Result are 0 (_0) and 1 (_1, OK). InternalValidate tests the literal 0,
		/// so renumbering _0 would put that check out of step.
		/// </summary>
		public static class _Result
		{
			/// <summary>
			/// Неверное значение идентификатора
			/// </summary>
			public const int _0 = 0;
			/// <summary>
			/// OK
			/// </summary>
			public const int _1 = 1;
		}
		#endregion  Значения справочного поля Результат
		#endregion Настройка справочных полей

		#region Свойства для навигаций
		/// <summary>
		/// Свойство для навигации "Ответ на заявление". Описание навигации: Ответ на заявление.
		/// </summary>
		public PATIENT_ATTACHMENT PatientAttachment
		{
			get
			{
				// Separate from CancelPatientAttachment, though both are PATIENT_ATTACHMENT. Only
				// CancelPatientAttachment takes part in the checks below.
				return (PATIENT_ATTACHMENT)Fields[pPatientAttachment].Value;
			}
			set
			{
				Fields[pPatientAttachment].Value = value;
			}
		}

		/// <summary>
		/// Свойство для навигации "Отменяемое заявление". Описание навигации: Отменяемое заявление.
		/// </summary>
		public PATIENT_ATTACHMENT CancelPatientAttachment
		{
			get
			{
				return (PATIENT_ATTACHMENT)Fields[pCancelPatientAttachment].Value;
			}
			set
			{
				Fields[pCancelPatientAttachment].Value = value;
			}
		}
		#endregion Свойства для навигаций

		//_START_CUSTOM_CODE_

		#region Возвращает экземпляр сущности с заданным первичным ключом. При необходимости создает его.
		/// <summary>
		/// Возвращает или создает новый экземпляр сущности "Ответ на запрос отмены заявления". <br />
		/// Сущность Ответ на запрос отмены заявления содержит Ответы на запросы отмены
		/// </summary>
		/// <param name="isNew">
		///		Признак того, что нужно возвращать новый объект. <br />Значение по умолчанию, если параметр не задан — true.
		///		<list type="bullet">
		///			<item><description>false: поиск в существующих записях по первичному ключу (primaryKey) или создание нового экземпляра сущности с определенным первичным ключом (primaryKey)</description></item>
		///			<item><description>true (по умолчанию): создание нового экземпляра сущности со сгенерированым первичным ключом</description></item>
		///		</list>
		/// </param>
		/// <param name="apartment"> Квартира. Если не указана, то используется общая квартира, хранящаяся в GService. </param>
		/// <returns>Возвращается новый экземпляр сущности "Ответ на запрос отмены заявления"</returns>
		public static CANCEL_RESPONSE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no arguments this overload is chosen, meaning a new object. A non-null
			// apartment routes the request to that apartment. A mismatched type makes the cast
			// throw.
			if (apartment == null)
				return (CANCEL_RESPONSE)GetInstance(_Entity, isNew);
			else
				return (CANCEL_RESPONSE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Возвращает или создает экземпляр сущности "Ответ на запрос отмены заявления" с заданным первичным ключом. <br />
		/// Сущность Ответ на запрос отмены заявления содержит Ответы на запросы отмены
		/// </summary>
		/// <param name="primaryKey">
		///		Первичный ключ. Если в базе данных существует экземпляр сущности "Ответ на запрос отмены заявления" с таким ключом, то возвращается этот экземпляр.
		///		Иначе возвращается новый экземпляр сущности "Ответ на запрос отмены заявления" с заданным значением первичного ключа.	</param>
		/// <param name="apartment"> Квартира. Если не указана, то используется общая квартира, хранящаяся в GService. </param>
		/// <returns>Возвращается экземпляр сущности "Ответ на запрос отмены заявления" с указанным значением первичного ключа</returns>
		public static CANCEL_RESPONSE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CANCEL_RESPONSE)GetInstance(_Entity, primaryKey);
			else
				return (CANCEL_RESPONSE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion Возвращает экземпляр сущности с заданным первичным ключом. При необходимости создает его.

		#region Проверка записи на корректность
		public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			// Starts from the base list so base requirements stay in place. This method only adds
			// to them.
			var al = base.GetRequiredAttributes(context);

			// Only validation contexts get the extra path. Other RequiredAttributeContext kinds
			// see the base list unchanged.
			if (context is PriteTra.ValidationContext)
			{
				// Added whatever Result holds. The Result-dependent rule is in InternalValidate.
				al.Add(sipCancelPatientAttachment);
			}

			return al;
		}

		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			// Base errors are gathered first, and the check below adds to the same collection.
			var errors = base.InternalValidate(context);


			// Errors only when no attachment is set and Result is 0. For example, Result 0 with
			// CancelPatientAttachment null gives the error, while Result 1 (OK) with null gives
			// none. With an attachment set, any Result passes.
			if (CancelPatientAttachment == null && Result.Value == 0)
			{
				// Keyed by this object and the navigation name, so the message is tied to the
				// CancelPatientAttachment field.
				errors[this, pCancelPatientAttachment] = "Не выбрано отменяемое заявление";
			}
			return errors;
		}
		#endregion Проверка записи на корректность
		//_END_CUSTOM_CODE_

		#region Лексемы
		/// <summary>
		/// Лексема, соответствующая атрибуту "Код ответа" со значением "CancelResponseID"
		/// </summary>
		public readonly static PriteTra.Expression.StepString siaCancelResponseID = new PriteTra.Expression.StepString(aCancelResponseID);
		/// <summary>
		/// Лексема, соответствующая атрибуту "Сообщение" со значением "Comment"
		/// </summary>
		public readonly static PriteTra.Expression.StepString siaComment = new PriteTra.Expression.StepString(aComment);
		/// <summary>
		/// Лексема, соответствующая атрибуту "Результат" со значением "Result"
		/// </summary>
		public readonly static PriteTra.Expression.StepString sichResult = new PriteTra.Expression.StepString(chResult);
		/// <summary>
		/// Лексема, соответствующая навигации "Ответ на заявление" со значением "PatientAttachment"
		/// </summary>
		public readonly static PriteTra.Expression.StepString sipPatientAttachment = new PriteTra.Expression.StepString(pPatientAttachment);
		/// <summary>
		/// Лексема, соответствующая навигации "Отменяемое заявление" со значением "CancelPatientAttachment"
		/// </summary>
		public readonly static PriteTra.Expression.StepString sipCancelPatientAttachment = new PriteTra.Expression.StepString(pCancelPatientAttachment);
		#endregion Лексемы
	}
}
