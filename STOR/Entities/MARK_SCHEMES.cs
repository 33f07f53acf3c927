using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace STOR.Entities
{
	[Serializable]
	public class MARK_SCHEMES : VCLibDataObject
	{
		#region Attributes names
		public const string aMarkSchemesID = "MarkSchemesID";
		public const string aCode = "Code";
		#endregion

		#region Object description
		public const string ObjectDescription = "MARK_SCHEMES";
		public const string _Entity = "STOR.MARK_SCHEMES";
		#endregion

		#region Constructors
		public MARK_SCHEMES() : base(_Entity)
		{
		}

		protected MARK_SCHEMES(string DataName) : base(DataName)
		{
		}

		protected MARK_SCHEMES(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected MARK_SCHEMES(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MARK_SCHEMES(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new MARK_SCHEMES(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Number of the marking scheme (e.g. 531, 10531).
		/// </summary>
		public IntField MarkSchemesID
		{
			get { return (IntField)Fields[aMarkSchemesID]; }
		}

		/// <summary>
		/// Code of the scheme passed to the marking service.
		/// </summary>
		public IntField Code
		{
			get { return (IntField)Fields[aCode]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static MARK_SCHEMES GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (MARK_SCHEMES)BaseObject.GetInstance(_Entity, isNew) : (MARK_SCHEMES)apartment.GetInstance(_Entity, isNew);
		}

		public static MARK_SCHEMES GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (MARK_SCHEMES)BaseObject.GetInstance(_Entity, primaryKey) : (MARK_SCHEMES)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaMarkSchemesID = new StepString(aMarkSchemesID);
		public static readonly StepString siaCode = new StepString(aCode);
		#endregion
	}
}
