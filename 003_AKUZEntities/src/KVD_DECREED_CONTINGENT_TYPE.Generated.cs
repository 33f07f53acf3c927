using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;


using PriteTra.Expression;

namespace AKUZ.Entities
{

	/// <summary>
	/// Тип детского заведения
	/// </summary>
	[Serializable]
	public class KVD_DECREED_CONTINGENT_TYPE : DICTIONARY_BASE
	{
		#region Имена полей
		public const string ObjectDescription = "Тип детского заведения";
		/// <summary>
		/// Keep in step with the literal in the parameterless constructor, because GetInstance uses
		/// only _Entity.
		/// </summary>
		public const string _Entity = "AKUZ.KVD_DECREED_CONTINGENT_TYPE";
		#endregion

		public KVD_DECREED_CONTINGENT_TYPE() : 
			base("AKUZ.KVD_DECREED_CONTINGENT_TYPE")		{}
		protected KVD_DECREED_CONTINGENT_TYPE(string DataName) : 
			base(DataName) {}
		protected KVD_DECREED_CONTINGENT_TYPE(IObjectDescription od, Apartment apartment, object pkValue) : 
			base(od, apartment, pkValue){}
		protected KVD_DECREED_CONTINGENT_TYPE(SerializationInfo info, StreamingContext context) : 
			base(info, context){}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Forwards the description, apartment and key to the matching constructor, so the
			// object built is of this type.
			return new KVD_DECREED_CONTINGENT_TYPE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new KVD_DECREED_CONTINGENT_TYPE(DataName);
		}

		#region Получить экземпляр объекта
		/// <summary>
		/// Получить экземпляр объекта
		/// </summary>
        public static KVD_DECREED_CONTINGENT_TYPE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (KVD_DECREED_CONTINGENT_TYPE)BaseObject.GetInstance(_Entity, isNew) : (KVD_DECREED_CONTINGENT_TYPE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить экземпляр объекта по первичному ключу
		/// </summary>
		public static KVD_DECREED_CONTINGENT_TYPE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A null result stays null after the cast, but an object of another type throws
			// InvalidCastException.
			return apartment == null ? (KVD_DECREED_CONTINGENT_TYPE)BaseObject.GetInstance(_Entity, primaryKey) : (KVD_DECREED_CONTINGENT_TYPE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Методы
		#endregion
	}
}
