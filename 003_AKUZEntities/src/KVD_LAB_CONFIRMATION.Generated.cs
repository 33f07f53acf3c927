using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;


using PriteTra.Expression;

namespace AKUZ.Entities
{

	/// <summary>
	/// Лабораторное подтверждение
	/// </summary>
	[Serializable]
	public class KVD_LAB_CONFIRMATION : DICTIONARY_BASE
	{
		#region Имена полей
		public const string ObjectDescription = "Лабораторное подтверждение";
		/// <summary>
		/// Keep equal to the literal passed by the public constructor; GetInstance looks up by this
		/// string alone.
		/// </summary>
		public const string _Entity = "AKUZ.KVD_LAB_CONFIRMATION";
		#endregion

		public KVD_LAB_CONFIRMATION() : 
			base("AKUZ.KVD_LAB_CONFIRMATION")		{}
		protected KVD_LAB_CONFIRMATION(string DataName) : 
			base(DataName) {}
		protected KVD_LAB_CONFIRMATION(IObjectDescription od, Apartment apartment, object pkValue) : 
			base(od, apartment, pkValue){}
		protected KVD_LAB_CONFIRMATION(SerializationInfo info, StreamingContext context) : 
			base(info, context){}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new KVD_LAB_CONFIRMATION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Creates an empty instance with this object's DataName.
			return new KVD_LAB_CONFIRMATION(DataName);
		}

		#region Получить экземпляр объекта
		/// <summary>
		/// Получить экземпляр объекта
		/// </summary>
        public static KVD_LAB_CONFIRMATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (KVD_LAB_CONFIRMATION)BaseObject.GetInstance(_Entity, isNew) : (KVD_LAB_CONFIRMATION)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить экземпляр объекта по первичному ключу
		/// </summary>
		public static KVD_LAB_CONFIRMATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The cast lets null pass through, but a result of another type throws
			// InvalidCastException.
			return apartment == null ? (KVD_LAB_CONFIRMATION)BaseObject.GetInstance(_Entity, primaryKey) : (KVD_LAB_CONFIRMATION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Методы
		#endregion
	}
}
