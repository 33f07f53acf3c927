/*
 * Maps one stored entity onto the base data object, which keeps its values in a Fields collection
 * keyed by name. Typed accessors read a Guid key, an integer IdEHR and a string NameEHR. Static
 * GetInstance overloads fetch new or stored instances under _Entity, either from the base class or
 * from an Apartment.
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
	public class EHR_RUS_P1IIICJM13 : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// Each name is the key for both the matching typed accessor and the StepString of the same
		/// name below, so changing it here moves both lookups.
		/// </summary>
		public const string aEhrRusP1iiicjm13ID = "EhrRusP1iiicjm13ID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_P1IIICJM13";
		public const string _Entity = "EHR.EHR_RUS_P1IIICJM13";
		#endregion

		#region Constructors
		/// <summary>
		/// Hands _Entity to the base as the data name, the same string that GetInstance asks for.
		/// </summary>
		public EHR_RUS_P1IIICJM13() : base(_Entity)
		{
		}

		protected EHR_RUS_P1IIICJM13(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_P1IIICJM13(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_P1IIICJM13(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_P1IIICJM13(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// The new instance gets this object's DataName instead of _Entity, so a name given
			// through the protected string constructor carries over.
			return new EHR_RUS_P1IIICJM13(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusP1iiicjm13ID
		{
			// The cast throws InvalidCastException if the field stored under this key is not a
			// GuidField.
			get { return (GuidField)Fields[aEhrRusP1iiicjm13ID]; }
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
		/// <summary>
		/// A call with no arguments binds here with isNew true, because the key overload has no
		/// default for primaryKey.
		/// </summary>
		public static EHR_RUS_P1IIICJM13 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_P1IIICJM13)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_P1IIICJM13)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_P1IIICJM13 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_P1IIICJM13)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_P1IIICJM13)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusP1iiicjm13ID = new StepString(aEhrRusP1iiicjm13ID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
