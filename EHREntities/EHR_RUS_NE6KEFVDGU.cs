/*
 * Provides a typed view of the framework entity "EHR.EHR_RUS_NE6KEFVDGU", with a Guid identifier
 * and an int IdEHR attribute. The properties cast named entries of the inherited Fields
 * collection. The static GetInstance methods fetch instances by new/existing flag or by primary
 * key, going through an Apartment when one is given. KernelGetObject lets the framework build more
 * objects of this class.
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
	public class EHR_RUS_NE6KEFVDGU : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusNe6kefvdguID = "EhrRusNe6kefvdguID";
		public const string aIdEHR = "IdEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_NE6KEFVDGU";
		public const string _Entity = "EHR.EHR_RUS_NE6KEFVDGU";
		#endregion

		#region Constructors
		/// <summary>
		/// The public constructor binds the object to _Entity. The protected string overload exists
		/// so KernelGetObject can pass on a different DataName.
		/// </summary>
		public EHR_RUS_NE6KEFVDGU() : base(_Entity)
		{
		}

		protected EHR_RUS_NE6KEFVDGU(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_NE6KEFVDGU(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_NE6KEFVDGU(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_NE6KEFVDGU(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_NE6KEFVDGU(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusNe6kefvdguID
		{
			get { return (GuidField)Fields[aEhrRusNe6kefvdguID]; }
		}

		/// <summary>
		/// The getter casts the Fields entry to IntField. A mismatch with the registered field type
		/// throws InvalidCastException when the property is read.
		/// </summary>
		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// The result is cast directly. A registry that maps _Entity to another class makes this
		/// throw rather than return null.
		/// </summary>
		public static EHR_RUS_NE6KEFVDGU GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_NE6KEFVDGU)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_NE6KEFVDGU)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_NE6KEFVDGU GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_NE6KEFVDGU)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_NE6KEFVDGU)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusNe6kefvdguID = new StepString(aEhrRusNe6kefvdguID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		#endregion
	}
}
