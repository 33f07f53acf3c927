/*
 * Gives typed access to the entity registered as EHR.EHR_RUS_KP1S0HAN1P. The attribute name
 * constants are the only source of the keys: the field properties look them up in the inherited
 * Fields collection and cast the result, and the StepString statics wrap the same names. Instances
 * come from the static GetInstance overloads, which go either through BaseObject or through a
 * supplied Apartment. The KernelGetObject overrides return new objects of this class wherever they
 * are called through a BaseObject reference.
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
	public class EHR_RUS_KP1S0HAN1P : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// Key for the GUID identifier field; both the property and siaEhrRusKp1s0han1pID depend on
		/// this exact text.
		/// </summary>
		public const string aEhrRusKp1s0han1pID = "EhrRusKp1s0han1pID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_KP1S0HAN1P";
		public const string _Entity = "EHR.EHR_RUS_KP1S0HAN1P";
		#endregion

		#region Constructors
		/// <summary>
		/// Passes _Entity as the data name, so an instance built with new is bound to this entity.
		/// </summary>
		public EHR_RUS_KP1S0HAN1P() : base(_Entity)
		{
		}

		protected EHR_RUS_KP1S0HAN1P(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_KP1S0HAN1P(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_KP1S0HAN1P(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_KP1S0HAN1P(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Reuses this instance's DataName, so the new object keeps the name the current one
			// was created with instead of falling back to _Entity.
			return new EHR_RUS_KP1S0HAN1P(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusKp1s0han1pID
		{
			get { return (GuidField)Fields[aEhrRusKp1s0han1pID]; }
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
		public static EHR_RUS_KP1S0HAN1P GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_KP1S0HAN1P)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_KP1S0HAN1P)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_KP1S0HAN1P GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_KP1S0HAN1P)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_KP1S0HAN1P)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusKp1s0han1pID = new StepString(aEhrRusKp1s0han1pID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
