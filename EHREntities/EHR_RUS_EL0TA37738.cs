/*
 * Defines an entity type with a Guid identifier, an integer IdEHR and a string NameEHR, derived
 * from EHRDataObject. Its properties read typed field objects out of Fields by the attribute-name
 * constants, and the same constants seed the static StepString declarations. Objects are created
 * or loaded through GetInstance, routed to BaseObject or to a passed Apartment. The base builds
 * further objects through KernelGetObject.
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
	public class EHR_RUS_EL0TA37738 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusEl0ta37738ID = "EhrRusEl0ta37738ID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		/// <summary>
		/// No readable description is given; the text is the class name.
		/// </summary>
		public const string ObjectDescription = "EHR_RUS_EL0TA37738";
		public const string _Entity = "EHR.EHR_RUS_EL0TA37738";
		#endregion

		#region Constructors
		public EHR_RUS_EL0TA37738() : base(_Entity)
		{
		}

		protected EHR_RUS_EL0TA37738(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used by the KernelGetObject override that takes od, apartment and pkValue. It forwards
		/// all three values to the base.
		/// </summary>
		protected EHR_RUS_EL0TA37738(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_EL0TA37738(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_EL0TA37738(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_EL0TA37738(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusEl0ta37738ID
		{
			get { return (GuidField)Fields[aEhrRusEl0ta37738ID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_EL0TA37738 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_EL0TA37738)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_EL0TA37738)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// GetInstance(42) reaches this overload because the int is boxed to object.
		/// GetInstance(true) binds to the bool overload instead.
		/// </summary>
		public static EHR_RUS_EL0TA37738 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_EL0TA37738)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_EL0TA37738)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusEl0ta37738ID = new StepString(aEhrRusEl0ta37738ID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
