/*
 * Defines a serializable EHRDataObject entity with a GUID identifier and an integer attribute,
 * reached as typed fields keyed by name constants. Both GetInstance overloads pass _Entity to
 * either the supplied apartment or BaseObject and cast what comes back. The KernelGetObject
 * overrides and the protected constructors let the base class and deserialization build objects of
 * this exact type.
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
	public class EHR_RUS_A5GB2P232P : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusA5gb2p232pID = "EhrRusA5gb2p232pID";
		public const string aIdEHR = "IdEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_A5GB2P232P";
		public const string _Entity = "EHR.EHR_RUS_A5GB2P232P";
		#endregion

		#region Constructors
		/// <summary>
		/// Binds the object to _Entity, the same name the GetInstance lookups use.
		/// </summary>
		public EHR_RUS_A5GB2P232P() : base(_Entity)
		{
		}

		protected EHR_RUS_A5GB2P232P(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_A5GB2P232P(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_A5GB2P232P(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Overrides the base factory so objects it builds from a description, an apartment and a
		/// key are of this concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_A5GB2P232P(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_A5GB2P232P(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusA5gb2p232pID
		{
			get { return (GuidField)Fields[aEhrRusA5gb2p232pID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_A5GB2P232P GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A returned object of another type makes the cast throw InvalidCastException; a null
			// result stays null.
			return apartment == null ? (EHR_RUS_A5GB2P232P)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_A5GB2P232P)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_A5GB2P232P GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_A5GB2P232P)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_A5GB2P232P)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusA5gb2p232pID = new StepString(aEhrRusA5gb2p232pID);
		/// <summary>
		/// Initialized from a compile-time constant, so the order among these statics does not
		/// matter.
		/// </summary>
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		#endregion
	}
}
