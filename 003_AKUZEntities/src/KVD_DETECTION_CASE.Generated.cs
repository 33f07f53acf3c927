using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;


using PriteTra.Expression;

namespace AKUZ.Entities
{

	/// <summary>
	/// Обстоятельства выявления
	/// </summary>
	[Serializable]
	public class KVD_DETECTION_CASE : DICTIONARY_BASE
	{
		#region Имена полей
		public const string ObjectDescription = "Обстоятельства выявления";
		/// <summary>
		/// The same string appears as the literal in the public constructor, and the two must stay
		/// equal.
		/// </summary>
		public const string _Entity = "AKUZ.KVD_DETECTION_CASE";
		#endregion

		public KVD_DETECTION_CASE() : 
			base("AKUZ.KVD_DETECTION_CASE")		{}
		protected KVD_DETECTION_CASE(string DataName) : 
			base(DataName) {}
		protected KVD_DETECTION_CASE(IObjectDescription od, Apartment apartment, object pkValue) : 
			base(od, apartment, pkValue){}
		protected KVD_DETECTION_CASE(SerializationInfo info, StreamingContext context) : 
			base(info, context){}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new KVD_DETECTION_CASE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Creates an empty instance that carries the same DataName as this object.
			return new KVD_DETECTION_CASE(DataName);
		}

		#region Получить экземпляр объекта
		/// <summary>
		/// Получить экземпляр объекта
		/// </summary>
        public static KVD_DETECTION_CASE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// No arguments means a new-instance request with isNew true; pass an object key to
			// reach the primary-key overload.
			return apartment == null ? (KVD_DETECTION_CASE)BaseObject.GetInstance(_Entity, isNew) : (KVD_DETECTION_CASE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить экземпляр объекта по первичному ключу
		/// </summary>
		public static KVD_DETECTION_CASE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (KVD_DETECTION_CASE)BaseObject.GetInstance(_Entity, primaryKey) : (KVD_DETECTION_CASE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Методы
		#endregion
	}
}
