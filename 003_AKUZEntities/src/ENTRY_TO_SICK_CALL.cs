using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{	
	/// <summary>
	/// Запись к врачу по вызову на дом.
	/// </summary>
	/// <param name="SickCallBaseObject">
	/// Описание не предусмотрено. 
	/// </param>
	[Serializable]
	public class ENTRY_TO_SICK_CALL : ENTRY_BASE
	{				
		/// <summary>
		/// Имя параметра "SickCallBaseObject".
		/// </summary>
		public const string pSickCallBaseObject = "SickCallBaseObject";
		/// <summary>
		/// Описание объекта.
		/// </summary>
		public const string ObjectDescription = "Запись вызова на дом";
		/// <summary>
		/// Имя объекта в системе.
		/// </summary>
		public const string _Entity = "AKUZ.ENTRY_TO_SICK_CALL";
		#region Конструктор (Constructor)
		/// <summary>
		/// Конструктор класса.
		/// </summary>
		public ENTRY_TO_SICK_CALL() : base("AKUZ.ENTRY_TO_SICK_CALL")
		{
		}
		#endregion

		#region Конструктор (Constructor) protected
		#pragma warning disable 1591
		/// <summary>
		/// Builds a blank object under the given data name. KernelGetObject() passes this.DataName
		/// here, so a copy keeps the name its source was created with rather than the fixed entity
		/// name.
		/// </summary>
		protected ENTRY_TO_SICK_CALL(string DataName) : 
				base(DataName)
		{
		}
		#pragma warning restore 1591
		#endregion

		#region IObjectDescription/apartment/pkValue
		#pragma warning disable 1591
		/// <summary>
		/// Binds the object to an existing record through its description, the apartment it belongs
		/// to and its primary key value.
		/// </summary>
		protected ENTRY_TO_SICK_CALL(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}
		#pragma warning restore 1591
		#endregion
				
		#region Метод, вызываемый рефлексией
		#pragma warning disable 1591
		/// <summary>
		/// Deserialization constructor. The runtime finds it by this exact signature, so removing
		/// it or changing its parameters stops serialized objects of this type from being read
		/// back.
		/// </summary>
		protected ENTRY_TO_SICK_CALL(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
				base(info, context)
		{
		}
		#pragma warning restore 1591
		#endregion


		#region Член KernelGetObject
		#pragma warning disable 1591
		/// <summary>
		/// Must construct this class itself and not the base class, because the casts in
		/// GetInstance expect an ENTRY_TO_SICK_CALL.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ENTRY_TO_SICK_CALL(od, apartment, pkValue); 
		}

		protected override BaseObject KernelGetObject()
		{
			return new ENTRY_TO_SICK_CALL(this.DataName); 
		}
		#pragma warning restore 1591
		#endregion

		#region Параметры соломленных атрибутов
		/// <summary>
		/// Значение параметра "SickCallBaseObject".
		/// </summary>
		/// <validation>
		/// Нет.
		/// </validation>	
		public SICK_CALL_BASE SickCallBaseObject
		{
			get
			{
				// If the field holds anything other than a SICK_CALL_BASE, this cast throws
				// InvalidCastException. A null value comes back as null.
				return (SICK_CALL_BASE) this.Fields[pSickCallBaseObject].Value;
			}
			set
			{
				this.Fields[pSickCallBaseObject].Value = value;
			}
		}
		#endregion


		#region Статические методы (Static Methods)
		#pragma warning disable 1591
		public static readonly StepString sipSickCallBaseObject = new StepString("SickCallBaseObject");
		#pragma warning restore 1591
				
		/// <summary>
		/// Создает экземпляр объекта "Запись к врачу по вызову на дом".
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
		/// Созданный или связанный объект <c>ENTRY_TO_SICK_CALL</c>.
		/// </returns>
		public static ENTRY_TO_SICK_CALL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment creates the object globally; otherwise it is created inside the
			// given apartment. In both cases the cast throws if _Entity yields another type.
			if (apartment == null)
				return (ENTRY_TO_SICK_CALL) BaseObject.GetInstance(_Entity, isNew);
			else
				return (ENTRY_TO_SICK_CALL) apartment.GetInstance(_Entity, isNew);
		}
		
		
		/// <summary>
		/// Создает ссылку экземпляра объекта "Запись к врачу по вызову на дом" по первичному ключу.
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
		/// Cвязанный объект <c>ENTRY_TO_SICK_CALL</c>.
		/// </returns>
		public static ENTRY_TO_SICK_CALL GetInstance(
				object primaryKey, Apartment apartment = null)
		{
			// Looks the record up by key. The same apartment rule and cast apply as in the
			// overload above.
			if (apartment == null)
				return (ENTRY_TO_SICK_CALL) BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (ENTRY_TO_SICK_CALL) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion		
	}

}
