/*
 * Declares a serializable entity that holds only a GUID key. The public constructor binds a new
 * object to _Entity, and the static GetInstance methods request one by that name from BaseObject
 * or from a supplied Apartment, casting the answer to this class. The protected constructors serve
 * derived classes, deserialization and the KernelGetObject overrides.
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
	public class EHR_RUS_5C36Q1744G : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus5c36q1744gID = "EhrRus5c36q1744gID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_5C36Q1744G";
		public const string _Entity = "EHR.EHR_RUS_5C36Q1744G";
		#endregion

		#region Constructors
		public EHR_RUS_5C36Q1744G() : base(_Entity)
		{
		}

		/// <summary>
		/// Lets KernelGetObject() or a subclass pass the data name explicitly. The name goes to the
		/// base unchanged.
		/// </summary>
		protected EHR_RUS_5C36Q1744G(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_5C36Q1744G(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_5C36Q1744G(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_5C36Q1744G(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_5C36Q1744G(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus5c36q1744gID
		{
			get { return (GuidField)Fields[aEhrRus5c36q1744gID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_5C36Q1744G GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_5C36Q1744G)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_5C36Q1744G)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_5C36Q1744G GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_5C36Q1744G)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_5C36Q1744G)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// This StepString over the key's name is for building expressions, such as the Criterion
		/// that GetMkbFilter creates for a code.
		/// </summary>
		public static readonly StepString siaEhrRus5c36q1744gID = new StepString(aEhrRus5c36q1744gID);
		#endregion
	}
}
