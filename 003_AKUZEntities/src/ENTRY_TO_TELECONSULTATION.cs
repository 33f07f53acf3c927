using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{	
	/// <summary>
	/// Требуется для объединения информации о записи на телеконсультацию от проекта ПРИЕМ.
	/// </summary>
	/// <param name="TypeEntry">
	/// Обозначение не предусмотрено. 
	/// </param>
	[Serializable]
	public class ENTRY_TO_TELECONSULTATION : ENTRY_AMBULANCE
	{				
		/// <summary>
		/// Имя параметра "TypeEntry".
		/// </summary>
		public const string chTypeEntry = "TypeEntry";
		/// <summary>
		/// Описание объекта.
		/// </summary>
		public const string ObjectDescription = "Запись к врачу на телеконсультацию";
		/// <summary>
		/// Имя объекта в системе.
		/// </summary>
		public const string _Entity = "AKUZ.ENTRY_TO_TELECONSULTATION";
		#region Конструктор (Constructor)
		/// <summary>
		/// Конструктор класса.
		/// </summary>
		public ENTRY_TO_TELECONSULTATION() : base("AKUZ.ENTRY_TO_TELECONSULTATION")
		{
		}
		#endregion

		#region Конструктор (Constructor) protected
		#pragma warning disable 1591
		/// <summary>
		/// Used by KernelGetObject() to make a blank object under the current data name.
		/// </summary>
		protected ENTRY_TO_TELECONSULTATION(string DataName) : 
				base(DataName)
		{
		}
		#pragma warning restore 1591
		#endregion

		#region IObjectDescription/apartment/pkValue
		#pragma warning disable 1591
		protected ENTRY_TO_TELECONSULTATION(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}
		#pragma warning restore 1591
		#endregion
				
		#region Метод, вызываемый рефлексией
		#pragma warning disable 1591
		/// <summary>
		/// Deserialization constructor, looked up by signature at run time. Keep it when changing
		/// the class.
		/// </summary>
		protected ENTRY_TO_TELECONSULTATION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
				base(info, context)
		{
		}
		#pragma warning restore 1591
		#endregion


		#region Член KernelGetObject
		#pragma warning disable 1591
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ENTRY_TO_TELECONSULTATION(od, apartment, pkValue); 
		}

		/// <summary>
		/// Uses this.DataName and not _Entity, so the data name of the source object is kept.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new ENTRY_TO_TELECONSULTATION(this.DataName); 
		}
		#pragma warning restore 1591
		#endregion

		#region Параметры атрибутов
		/// <summary>
		/// Доступ к параметру "TypeEntry".
		/// </summary>
		/// <validation>
		/// Нет.
		/// </validation>
		public ChoiceField TypeEntry
		{
			get
			{
				return (ChoiceField) this.Fields[chTypeEntry];
			}
		}

		#endregion


		#region Статические методы (Static Methods)
		#pragma warning disable 1591
		/// <summary>
		/// This path must match the field name "TypeEntry". It is the key both in the required list
		/// and in the error set by InternalValidate.
		/// </summary>
		public static readonly StepString sichTypeEntry = new StepString("TypeEntry");
		/// <summary>
		/// These are stored choice codes for TypeEntry, not indexes. A new object starts at _1, so
		/// _0 appears only when it is set explicitly or comes from a stored record.
		/// </summary>
		public static class _TypeEntry
		{
			public const int _0 = 0; // Неизвестно
			public const int _1 = 1; // Офтальмология
		}
		#pragma warning restore 1591
				
		/// <summary>
		/// Создает экземпляр объекта "Запись к врачу на телеконсультацию".
		/// </summary>
		/// <param name="isNew">
		/// Если <c>true</c>, то создается новый объект;
		/// в противном случае создается ссылка на существующий объект [по умолчанию <c>true</c>].
		/// </param>
		/// <param name="apartment">
		/// Ссылка на экземпляр класса <c>Apartment</c>.
		/// Если <c>null</c>, то создается глобальный экземпляр, в противном случае
		/// определяется экземпляр приложения [по умолчанию <c>null</c>].
		/// </param>
		/// <returns>
		/// Созданный или связанный объект <c>ENTRY_TO_TELECONSULTATION</c>.
		/// </returns>
		public static ENTRY_TO_TELECONSULTATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (ENTRY_TO_TELECONSULTATION) BaseObject.GetInstance(_Entity, isNew);
			else
				return (ENTRY_TO_TELECONSULTATION) apartment.GetInstance(_Entity, isNew);
		}
		
		
		/// <summary>
		/// Создает ссылку экземпляра объекта "Запись к врачу на телеконсультацию" по первичному ключу.
		/// </summary>
		/// <param name="primaryKey">
		/// Значение первичного ключа.
		/// </param>
		/// <param name="apartment">
		/// Ссылка на экземпляр класса <c>Apartment</c>.
		/// Если <c>null</c>, то создается глобальный экземпляр, в противном случае
		/// определяется экземпляр приложения [по умолчанию <c>null</c>].
		/// </param>
		/// <returns>
		/// Cвязанный объект <c>ENTRY_TO_TELECONSULTATION</c>.
		/// </returns>
		public static ENTRY_TO_TELECONSULTATION GetInstance(
				object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (ENTRY_TO_TELECONSULTATION) BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (ENTRY_TO_TELECONSULTATION) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion		
		#region ModifyCommands
		/// <summary>
		/// Sets the default after base.Initialize has run, so that base initialisation cannot
		/// overwrite it.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();

            TypeEntry.Value = _TypeEntry._1;
		}

		/// <summary>
		/// TypeEntry is added to the required set only when the context is a ValidationContext. Any
		/// other context gets the base list unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection paths = base.GetRequiredAttributes(context);

			if (context is ValidationContext)
			{
				paths.Add(sichTypeEntry);
			}

			return paths;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);

			// Only a null value fails here. _TypeEntry._0 is a real value and passes this check.
			if (this.TypeEntry.IsNull)
			{
				errors[this, sichTypeEntry] = "Обязательное поле";
			}

			return errors;
		}

		#endregion
	}

}
