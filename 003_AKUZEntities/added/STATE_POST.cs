/*
 * Represents the assignment of a POST, a RESOURCE and a WORKER (Sister) to a STATE for a period
 * bounded by DateBegin and DateEnd, with a PermissionHouseCall flag. Plain values come back as
 * typed field objects taken from the base Fields collection by name, so callers read and write
 * them through those objects. References to other entities are cast from a field's Value and
 * stored into it. GetInstance chooses between the BaseObject factory and an Apartment's factory,
 * and the StepString statics reuse the same names.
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
	public class STATE_POST : AKUZDataObject
	{
		#region Attributes names
		public const string aStatePostID = "StatePostID";
		public const string pState = "State";
		public const string pResource = "Resource";
		public const string aDateBegin = "DateBegin";
		public const string aDateEnd = "DateEnd";
		public const string pResponsiblePost = "ResponsiblePost";
		public const string pSister = "Sister";
		public const string aPermissionHouseCall = "PermissionHouseCall";
		#endregion

		#region Object description
		public const string ObjectDescription = "Должность на участке";
		public const string _Entity = "AKUZ.STATE_POST";
		#endregion

		#region Constructors
		public STATE_POST() : base(_Entity)
		{
		}

		protected STATE_POST(string DataName) : base(DataName)
		{
		}

		protected STATE_POST(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected STATE_POST(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new STATE_POST(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new STATE_POST(DataName);
		}
		#endregion

		#region Fields
		public GuidField StatePostID
		{
			get { return (GuidField)Fields[aStatePostID]; }
		}

		/// <summary>
		/// A direct cast: a null Value comes back as null, while a Value of another type throws
		/// InvalidCastException rather than yielding null.
		/// </summary>
		public STATE State
		{
			get { return (STATE)Fields[pState].Value; }
			set { Fields[pState].Value = value; }
		}

		public RESOURCE Resource
		{
			get { return (RESOURCE)Fields[pResource].Value; }
			set { Fields[pResource].Value = value; }
		}

		public DateTimeField DateBegin
		{
			get { return (DateTimeField)Fields[aDateBegin]; }
		}

		public DateTimeField DateEnd
		{
			get { return (DateTimeField)Fields[aDateEnd]; }
		}

		public POST ResponsiblePost
		{
			get { return (POST)Fields[pResponsiblePost].Value; }
			set { Fields[pResponsiblePost].Value = value; }
		}

		public WORKER Sister
		{
			get { return (WORKER)Fields[pSister].Value; }
			set { Fields[pSister].Value = value; }
		}

		public BoolField PermissionHouseCall
		{
			get { return (BoolField)Fields[aPermissionHouseCall]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// GetInstance() with no arguments binds to this overload and asks BaseObject for a new
		/// object (isNew true). A bool argument also picks this overload over the object one,
		/// because an exact bool match beats a conversion to object.
		/// </summary>
		public static STATE_POST GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (STATE_POST)BaseObject.GetInstance(_Entity, isNew) : (STATE_POST)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// With a key, for example a Guid, the object overload is used. The result is cast to
		/// STATE_POST, so if the factory hands back an object of another type, the cast throws
		/// InvalidCastException.
		/// </summary>
		public static STATE_POST GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (STATE_POST)BaseObject.GetInstance(_Entity, primaryKey) : (STATE_POST)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaStatePostID = new StepString(aStatePostID);
		public static readonly StepString sipState = new StepString(pState);
		public static readonly StepString sipResource = new StepString(pResource);
		public static readonly StepString siaDateBegin = new StepString(aDateBegin);
		public static readonly StepString siaDateEnd = new StepString(aDateEnd);
		public static readonly StepString sipResponsiblePost = new StepString(pResponsiblePost);
		public static readonly StepString sipSister = new StepString(pSister);
		public static readonly StepString siaPermissionHouseCall = new StepString(aPermissionHouseCall);
		#endregion
	}
}
