using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;


using PriteTra.Expression;

namespace AKUZ.Entities
{

	/// <summary>
	/// Врач
	/// </summary>
	[Serializable]
	public class KVD_DOCTOR : DICTIONARY_BASE
	{
		#region Имена полей
		public const string ObjectDescription = "Врач";
		/// <summary>
		/// Keep equal to the literal in the public constructor, because both GetInstance overloads
		/// use only this string.
		/// </summary>
		public const string _Entity = "AKUZ.KVD_DOCTOR";
		#endregion

		public KVD_DOCTOR() : 
			base("AKUZ.KVD_DOCTOR")		{}
		protected KVD_DOCTOR(string DataName) : 
			base(DataName) {}
		protected KVD_DOCTOR(IObjectDescription od, Apartment apartment, object pkValue) : 
			base(od, apartment, pkValue){}
		protected KVD_DOCTOR(SerializationInfo info, StreamingContext context) : 
			base(info, context){}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Passes its arguments unchanged to the matching protected constructor.
			return new KVD_DOCTOR(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new KVD_DOCTOR(DataName);
		}

		#region Получить экземпляр объекта
		/// <summary>
		/// Получить экземпляр объекта
		/// </summary>
        public static KVD_DOCTOR GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no arguments this overload is chosen with isNew true; the cast throws
			// InvalidCastException if another type comes back.
			return apartment == null ? (KVD_DOCTOR)BaseObject.GetInstance(_Entity, isNew) : (KVD_DOCTOR)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить экземпляр объекта по первичному ключу
		/// </summary>
		public static KVD_DOCTOR GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (KVD_DOCTOR)BaseObject.GetInstance(_Entity, primaryKey) : (KVD_DOCTOR)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Методы
		#endregion
	}
}
