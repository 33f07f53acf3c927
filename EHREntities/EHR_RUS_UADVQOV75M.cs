/*
 * Defines a data object with a Guid key, a string field and a referenced EHR_RUS_REF_BOOKS object,
 * all kept in the inherited Fields collection. Scalar properties return the field objects, while
 * the reference property unwraps and assigns the field's Value. Creation goes through GetInstance,
 * which chooses between the BaseObject factory and an Apartment, and through the KernelGetObject
 * overrides used by the base.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace EHR.Entities
{
	[Serializable]
	public class EHR_RUS_UADVQOV75M : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusUadvqov75mID = "EhrRusUadvqov75mID";
		public const string aNameEHR = "NameEHR";
		/// <summary>
		/// A reference key rather than a scalar one: the property for it exposes the object held in
		/// Value, not the field.
		/// </summary>
		public const string pEhrRusRefBooks = "EhrRusRefBooks";
		#endregion

		#region Object description
		public const string ObjectDescription = "Описание шума сердца";
		public const string _Entity = "EHR.EHR_RUS_UADVQOV75M";
		#endregion

		#region Constructors
		public EHR_RUS_UADVQOV75M() : base(_Entity)
		{
		}

		/// <summary>
		/// Used by KernelGetObject() to build a copy that keeps the same DataName.
		/// </summary>
		protected EHR_RUS_UADVQOV75M(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_UADVQOV75M(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_UADVQOV75M(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_UADVQOV75M(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_UADVQOV75M(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusUadvqov75mID
		{
			get { return (GuidField)Fields[aEhrRusUadvqov75mID]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}

		public EHR_RUS_REF_BOOKS EhrRusRefBooks
		{
			// The cast on Value returns null when nothing is set and throws InvalidCastException
			// when an unrelated object was stored.
			get { return (EHR_RUS_REF_BOOKS)Fields[pEhrRusRefBooks].Value; }
			set { Fields[pEhrRusRefBooks].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_UADVQOV75M GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_UADVQOV75M)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_UADVQOV75M)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key. When apartment is null the static BaseObject.GetInstance is used;
		/// otherwise the apartment resolves the key.
		/// </summary>
		public static EHR_RUS_UADVQOV75M GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_UADVQOV75M)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_UADVQOV75M)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusUadvqov75mID = new StepString(aEhrRusUadvqov75mID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		public static readonly StepString sipEhrRusRefBooks = new StepString(pEhrRusRefBooks);
		#endregion
	}
}
