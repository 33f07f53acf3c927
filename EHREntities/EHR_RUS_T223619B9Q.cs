/*
 * Declares a persistent entity on EHRDataObject with a Guid identifier and a reference to an
 * EHR_RUS_REF_BOOKS object. The identifier is exposed as a GuidField from the inherited Fields
 * collection. The reference is read and written through its field's Value. GetInstance resolves
 * _Entity through a supplied Apartment or through BaseObject.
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
	public class EHR_RUS_T223619B9Q : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusT223619b9qID = "EhrRusT223619b9qID";
		public const string pEhrRusRefBooks = "EhrRusRefBooks";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_T223619B9Q";
		public const string _Entity = "EHR.EHR_RUS_T223619B9Q";
		#endregion

		#region Constructors
		public EHR_RUS_T223619B9Q() : base(_Entity)
		{
		}

		protected EHR_RUS_T223619B9Q(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_T223619B9Q(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_T223619B9Q(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_T223619B9Q(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_T223619B9Q(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusT223619b9qID
		{
			get { return (GuidField)Fields[aEhrRusT223619b9qID]; }
		}

		public EHR_RUS_REF_BOOKS EhrRusRefBooks
		{
			// Casting a null Value yields null; a Value of any other type throws
			// InvalidCastException.
			get { return (EHR_RUS_REF_BOOKS)Fields[pEhrRusRefBooks].Value; }
			// Writes go to the field's Value; nothing here checks the assigned object first.
			set { Fields[pEhrRusRefBooks].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_T223619B9Q GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// The apartment branch scopes the lookup to that apartment; the null branch uses the
			// static BaseObject entry point.
			return apartment == null ? (EHR_RUS_T223619B9Q)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_T223619B9Q)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_T223619B9Q GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_T223619B9Q)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_T223619B9Q)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusT223619b9qID = new StepString(aEhrRusT223619b9qID);
		/// <summary>
		/// Step identifier for the reference attribute, built from the same name used as its Fields
		/// key.
		/// </summary>
		public static readonly StepString sipEhrRusRefBooks = new StepString(pEhrRusRefBooks);
		#endregion
	}
}
