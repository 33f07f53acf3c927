/*
 * Defines STAFF, an entity whose only declared attribute is its GUID key StaffID. Everything else
 * comes from AKUZDataObject: construction by entity name, the KernelGetObject copies, and the
 * GetInstance pair that goes to BaseObject or to an Apartment.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class STAFF : AKUZDataObject
	{
		#region Attributes names
		public const string aStaffID = "StaffID";
		#endregion

		#region Object description
		public const string ObjectDescription = "STAFF";
		public const string _Entity = "AKUZ.STAFF";
		#endregion

		#region Constructors
		/// <summary>
		/// The public constructor binds the object to "AKUZ.STAFF". The protected constructors take
		/// an explicit name or description instead.
		/// </summary>
		public STAFF() : base(_Entity)
		{
		}

		protected STAFF(string DataName) : base(DataName)
		{
		}

		protected STAFF(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected STAFF(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new STAFF(od, apartment, pkValue);
		}

		/// <summary>
		/// Uses the current DataName, not _Entity, when making the new STAFF.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new STAFF(DataName);
		}
		#endregion

		#region Fields
		public GuidField StaffID
		{
			get { return (GuidField)Fields[aStaffID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static STAFF GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (STAFF)BaseObject.GetInstance(_Entity, isNew) : (STAFF)apartment.GetInstance(_Entity, isNew);
		}

		public static STAFF GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (STAFF)BaseObject.GetInstance(_Entity, primaryKey) : (STAFF)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// The single step matches the single attribute constant.
		/// </summary>
		public static readonly StepString siaStaffID = new StepString(aStaffID);
		#endregion
	}
}
