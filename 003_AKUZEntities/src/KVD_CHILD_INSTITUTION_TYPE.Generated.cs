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
	public class KVD_CHILD_INSTITUTION_TYPE : DICTIONARY_BASE
	{
		#region Имена полей
		public const string ObjectDescription = "Тип детского заведения";
		/// <summary>
		/// Must stay identical to the literal in the parameterless constructor; both GetInstance
		/// overloads look instances up by this string.
		/// </summary>
		public const string _Entity = "AKUZ.KVD_CHILD_INSTITUTION_TYPE";
		#endregion

		public KVD_CHILD_INSTITUTION_TYPE() : 
			base("AKUZ.KVD_CHILD_INSTITUTION_TYPE")		{}
		protected KVD_CHILD_INSTITUTION_TYPE(string DataName) : 
			base(DataName) {}
		protected KVD_CHILD_INSTITUTION_TYPE(IObjectDescription od, Apartment apartment, object pkValue) : 
			base(od, apartment, pkValue){}
		/// <summary>
		/// The protected SerializationInfo constructor, together with [Serializable], is the
		/// standard deserialization entry point; it forwards everything to the base.
		/// </summary>
		protected KVD_CHILD_INSTITUTION_TYPE(SerializationInfo info, StreamingContext context) : 
			base(info, context){}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new KVD_CHILD_INSTITUTION_TYPE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new KVD_CHILD_INSTITUTION_TYPE(DataName);
		}

		#region Получить экземпляр объекта
		/// <summary>
		/// Получить экземпляр объекта
		/// </summary>
        public static KVD_CHILD_INSTITUTION_TYPE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Calling with no arguments binds here with isNew true, because primaryKey in the
			// other overload has no default.
			return apartment == null ? (KVD_CHILD_INSTITUTION_TYPE)BaseObject.GetInstance(_Entity, isNew) : (KVD_CHILD_INSTITUTION_TYPE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить экземпляр объекта по первичному ключу
		/// </summary>
		public static KVD_CHILD_INSTITUTION_TYPE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (KVD_CHILD_INSTITUTION_TYPE)BaseObject.GetInstance(_Entity, primaryKey) : (KVD_CHILD_INSTITUTION_TYPE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Методы
		#endregion
	}
}
