using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;


using PriteTra.Expression;

namespace AKUZ.Entities
{

	/// <summary>
	/// Декретированный контингент
	/// </summary>
	[Serializable]
	public class KVD_DECREED_CONTINGENT : DICTIONARY_BASE
	{
		/// <summary>
		/// KVD_DECREED_CONTINGENT, Декретированный контингент
		/// </summary>
		public static readonly StepString sipKvdDecreedContingentType = new StepString("KvdDecreedContingentType");
		#region Имена полей
		public const string pKvdDecreedContingentType = "KvdDecreedContingentType";
		public const string ObjectDescription = "Декретированный контингент";
		/// <summary>
		/// Must match the literal passed by the public constructor, since lookups in GetInstance
		/// use only this string.
		/// </summary>
		public const string _Entity = "AKUZ.KVD_DECREED_CONTINGENT";
		#endregion

		public KVD_DECREED_CONTINGENT() : 
			base("AKUZ.KVD_DECREED_CONTINGENT")		{}
		protected KVD_DECREED_CONTINGENT(string DataName) : 
			base(DataName) {}
		protected KVD_DECREED_CONTINGENT(IObjectDescription od, Apartment apartment, object pkValue) : 
			base(od, apartment, pkValue){}
		protected KVD_DECREED_CONTINGENT(SerializationInfo info, StreamingContext context) : 
			base(info, context){}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new KVD_DECREED_CONTINGENT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Builds a fresh instance that carries this object's DataName, through the protected
			// string constructor.
			return new KVD_DECREED_CONTINGENT(DataName);
		}

		#region Свойства
		/// <summary>
		/// Декретированный контингент
		/// </summary>
		public KVD_DECREED_CONTINGENT_TYPE KvdDecreedContingentType
		{
			// Gives null when no type is set, and throws InvalidCastException if the field holds
			// an object that is not a KVD_DECREED_CONTINGENT_TYPE.
			get { return (KVD_DECREED_CONTINGENT_TYPE)this.Fields[pKvdDecreedContingentType].Value; }
			// Writes straight into the field's Value; the setter itself does no checks.
			set { this.Fields[pKvdDecreedContingentType].Value = value; }
		}
		#endregion

		#region Получить экземпляр объекта
		/// <summary>
		/// Получить экземпляр объекта
		/// </summary>
        public static KVD_DECREED_CONTINGENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With apartment null the static BaseObject lookup is used; otherwise the Apartment's
			// own GetInstance is used, with the same _Entity and isNew.
			return apartment == null ? (KVD_DECREED_CONTINGENT)BaseObject.GetInstance(_Entity, isNew) : (KVD_DECREED_CONTINGENT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить экземпляр объекта по первичному ключу
		/// </summary>
		public static KVD_DECREED_CONTINGENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (KVD_DECREED_CONTINGENT)BaseObject.GetInstance(_Entity, primaryKey) : (KVD_DECREED_CONTINGENT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Методы
		#endregion
	}
}
