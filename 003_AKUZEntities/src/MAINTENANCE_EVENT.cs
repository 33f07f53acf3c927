using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using PriteTra.Common;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Профилактический случай
	/// </summary>
	[Serializable]
	public class MAINTENANCE_EVENT : AMBULANCE_EVENT
	{
		#region Объявление полей класса

		// [!!] Описание объекта.
		public const string ObjectDescription="Профилактический случай";

		// [!!] Имя объекта.
		public const string _Entity="AKUZ.MAINTENANCE_EVENT";

		#endregion

		#region Конструкторы и деструкторы

		#region Конструкторы Serializable публичных классов

		/// <summary>
		///  Получение объекта ПРОФИЛАКТИЧЕСКИЙ_СЛУЧАЙ .
		/// </summary>
		///<seealso cref="MAINTENANCE_EVENT">MAINTENANCE_EVENT</seealso>
		//[!] Главные конструкторы -->
		public MAINTENANCE_EVENT() : base(_Entity)
		{
		}

		#endregion
		#region Конструкторы общие 

		/// <summary>
		/// Конструктор, наследник объекта MAINTENANCE_EVENT. 
		/// </summary>
		protected MAINTENANCE_EVENT(string DataName) : base (DataName)
		{
		}

		/// <summary>
		/// Получение существующего объекта
		/// </summary>
		protected MAINTENANCE_EVENT(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор для сериализации 
		/// </summary>
		protected MAINTENANCE_EVENT(SerializationInfo info, StreamingContext context) : base (info, context)
		{
		}

		#endregion
		#region Конструкторы-фабрики 

		/// <summary>
		/// Конструктор-фабрика для существующего объекта. 
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// This override makes the framework's factory return MAINTENANCE_EVENT. Without it,
			// the factory inherited from AMBULANCE_EVENT would stay in place.
			return new MAINTENANCE_EVENT(od, apartment, pkValue);
		}

		/// <summary>
		/// Конструктор-фабрика. 
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new MAINTENANCE_EVENT(base.DataName);
		}

		#endregion

		#endregion

		#region [!] Work with Object -->

		/// <summary>
		/// Получение объекта MAINTENANCE_EVENT.
		/// </summary>
		public static new MAINTENANCE_EVENT GetInstance(bool isNew = true, Apartment apartment = null)
		{ 
			// These methods hide the AMBULANCE_EVENT ones with new. Static calls bind to the type
			// named at the call, so AMBULANCE_EVENT.GetInstance never reaches this code. A null
			// apartment falls back to the global lookup.
			if (apartment == null)
			{
				// The cast throws InvalidCastException if _Entity produces a type other than
				// MAINTENANCE_EVENT.
				return (MAINTENANCE_EVENT)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (MAINTENANCE_EVENT)apartment.GetInstance(_Entity, isNew);
			}
		}


		/// <summary>
		/// Получение объекта MAINTENANCE_EVENT.
		/// </summary>
		public static new MAINTENANCE_EVENT GetInstance(object primaryKey, Apartment apartment = null)
		{ 
			if (apartment == null)
			{
				// An object loaded by key is cast the same way. A key typed as bool binds to the
				// overload above instead.
				return (MAINTENANCE_EVENT)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (MAINTENANCE_EVENT)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		#endregion
	}
}
