/*
 * Defines the child-institution dictionary entity as a DICTIONARY_BASE subclass that adds two
 * references, an institution type and a district. Both references are read and written through the
 * inherited Fields collection, keyed by the p-prefixed name constants, whose strings match the
 * matching sip StepString names. Callers get instances from the static GetInstance overloads.
 * These go through the Apartment when one is passed and through BaseObject otherwise, always keyed
 * by _Entity, and the KernelGetObject overrides build new objects of this class.
 */
using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;


using PriteTra.Expression;

namespace AKUZ.Entities
{

	/// <summary>
	/// Детское заведение
	/// </summary>
	[Serializable]
	public class KVD_CHILD_INSTITUTION : DICTIONARY_BASE
	{
		/// <summary>
		/// KVD_CHILD_INSTITUTION, Тип детского заведения
		/// </summary>
		public static readonly StepString sipKvdChildInstitutionType = new StepString("KvdChildInstitutionType");

		/// <summary>
		/// KVD_CHILD_INSTITUTION, Район (город)
		/// </summary>
		public static readonly StepString sipPoliticalDistrict = new StepString("PoliticalDistrict");
		#region Имена полей
		public const string pKvdChildInstitutionType = "KvdChildInstitutionType";
		public const string pPoliticalDistrict = "PoliticalDistrict";
		public const string ObjectDescription = "Детское заведение";
		/// <summary>
		/// Keep _Entity equal to the literal that the parameterless constructor hands to the base,
		/// because GetInstance looks objects up by _Entity alone.
		/// </summary>
		public const string _Entity = "AKUZ.KVD_CHILD_INSTITUTION";
		#endregion

		public KVD_CHILD_INSTITUTION() : 
			base("AKUZ.KVD_CHILD_INSTITUTION")		{}
		protected KVD_CHILD_INSTITUTION(string DataName) : 
			base(DataName) {}
		protected KVD_CHILD_INSTITUTION(IObjectDescription od, Apartment apartment, object pkValue) : 
			base(od, apartment, pkValue){}
		protected KVD_CHILD_INSTITUTION(SerializationInfo info, StreamingContext context) : 
			base(info, context){}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Passes the description, apartment and key unchanged to the matching protected
			// constructor, so the hook yields this class rather than the base.
			return new KVD_CHILD_INSTITUTION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new KVD_CHILD_INSTITUTION(DataName);
		}

		#region Свойства
		/// <summary>
		/// Тип детского заведения
		/// </summary>
		public KVD_CHILD_INSTITUTION_TYPE KvdChildInstitutionType
		{
			// The cast gives null when the field holds null, and throws InvalidCastException if
			// the field holds an object of another type.
			get { return (KVD_CHILD_INSTITUTION_TYPE)this.Fields[pKvdChildInstitutionType].Value; }
			set { this.Fields[pKvdChildInstitutionType].Value = value; }
		}
		/// <summary>
		/// Район (город)
		/// </summary>
		public POLITICAL_DISTRICT PoliticalDistrict
		{
			get { return (POLITICAL_DISTRICT)this.Fields[pPoliticalDistrict].Value; }
			set { this.Fields[pPoliticalDistrict].Value = value; }
		}
		#endregion

		#region Получить экземпляр объекта
		/// <summary>
		/// Получить экземпляр объекта
		/// </summary>
        public static KVD_CHILD_INSTITUTION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A call with no arguments binds to this overload with isNew true; a bool boxed as
			// object binds to the primary-key overload instead.
			return apartment == null ? (KVD_CHILD_INSTITUTION)BaseObject.GetInstance(_Entity, isNew) : (KVD_CHILD_INSTITUTION)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить экземпляр объекта по первичному ключу
		/// </summary>
		public static KVD_CHILD_INSTITUTION GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The result is cast to this class, so a lookup that returns a different entity type
			// throws InvalidCastException rather than returning null.
			return apartment == null ? (KVD_CHILD_INSTITUTION)BaseObject.GetInstance(_Entity, primaryKey) : (KVD_CHILD_INSTITUTION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Методы
		#endregion
	}
}
