using System;

using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Entity for taking a pregnant patient off the register. It adds no fields of its own:
	/// everything comes from DISPANSERISATION_END and from the description at _Entity. The class is
	/// Serializable because of the binary serialization constructor below.
	/// </summary>
	[Serializable()]
	public class PREGNANT_DISPANSERISATION_END : DISPANSERISATION_END
	{

		#region Описание

		public const string ObjectDescription = "Снятие с учета по беременности";

		/// <summary>
		/// Путь к описанию сущности 
		/// </summary>
		public const string _Entity = "AKUZ.PREGNANT_DISPANSERISATION_END";

		#endregion

		#region Конструкторы

		/// <summary>
		/// Создает новый объект PREGNANT_DISPANSERISATION_END.
		/// </summary>
		public PREGNANT_DISPANSERISATION_END() : base(_Entity)
		{
		}

		/// <summary>
		/// Создает новый объект PREGNANT_DISPANSERISATION_END по описанию
		/// </summary>
		protected PREGNANT_DISPANSERISATION_END(string DataName) : 
				base(DataName)
		{
		}

		
		/// <summary>
		/// Создает  объект PREGNANT_DISPANSERISATION_END при обращении к существующему в базе данных объекту.
		/// </summary>
		protected PREGNANT_DISPANSERISATION_END(IObjectDescription od, Apartment apartment, 
							  object pkValue) : 
			base(od,apartment,pkValue)
		{
		}
		


		/// <summary>
		/// Инициализация нового объекта из сериализованной копии (only for binary serialization!)
		/// </summary>
		protected PREGNANT_DISPANSERISATION_END(System.Runtime.Serialization.SerializationInfo info,
		   System.Runtime.Serialization.StreamingContext context) :
			base(info, context)
		{
		}

		/// <summary>
		/// Создает объект
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, 
							               Apartment apartment, 
							               object pkValue)
		{
			// Must build this type and not the base one, or the casts in GetInstance fail for
			// records loaded from the database.
			return new PREGNANT_DISPANSERISATION_END(od, apartment, pkValue);
		}

		/// <summary>
		/// Создает объект
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new PREGNANT_DISPANSERISATION_END(DataName);
		}


		#endregion

		#region Методы объекта

		/// <summary>
		/// Получить экземляр объекта PREGNANT_DISPANSERISATION_END
		/// </summary>
		new public static PREGNANT_DISPANSERISATION_END GetInstance(bool isNew = true, 
			Apartment apartment = null)
		{
			// With no apartment, the object comes from BaseObject. The cast throws
			// InvalidCastException if _Entity builds another type.
			if (apartment == null)
				return (PREGNANT_DISPANSERISATION_END) BaseObject.GetInstance(_Entity, isNew);
			else
				return (PREGNANT_DISPANSERISATION_END) apartment.GetInstance(_Entity, isNew);
		}


		/// <summary>
		/// Получить экземляр объекта PREGNANT_DISPANSERISATION_END
		/// </summary>
		new public static PREGNANT_DISPANSERISATION_END GetInstance(object primaryKey, 
			Apartment apartment = null)
		{
			// Same choice as above, but looking up by primary key.
			if (apartment == null)
				return (PREGNANT_DISPANSERISATION_END) BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (PREGNANT_DISPANSERISATION_END) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

	}
}
