/*
 * Wraps the entity named by _Entity as an EHRDataObject whose Guid key and int value live in the
 * inherited Fields collection under the attribute-name constants. The static GetInstance overloads
 * get a new or keyed instance through an Apartment when one is supplied, or through BaseObject
 * when it is null, and cast the result to this class. The KernelGetObject overrides are factory
 * hooks that return further objects of this exact type.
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
	public class EHR_RUS_JU7B0P2S8B : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// Each key is used twice, to index Fields in the properties and to build the matching
		/// StepString at the end, so a change here moves both.
		/// </summary>
		public const string aEhrRusJu7b0p2s8bID = "EhrRusJu7b0p2s8bID";
		public const string aIdEHR = "IdEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_JU7B0P2S8B";
		public const string _Entity = "EHR.EHR_RUS_JU7B0P2S8B";
		#endregion

		#region Constructors
		public EHR_RUS_JU7B0P2S8B() : base(_Entity)
		{
		}

		protected EHR_RUS_JU7B0P2S8B(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_JU7B0P2S8B(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_JU7B0P2S8B(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Forwards the description, Apartment and key unchanged to the protected constructor
		/// above.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_JU7B0P2S8B(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_JU7B0P2S8B(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusJu7b0p2s8bID
		{
			get { return (GuidField)Fields[aEhrRusJu7b0p2s8bID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// GetInstance() and GetInstance(false) both bind here, because a bool argument matches
		/// this overload exactly; a key must be typed as object to reach the overload below.
		/// </summary>
		public static EHR_RUS_JU7B0P2S8B GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_JU7B0P2S8B)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_JU7B0P2S8B)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_JU7B0P2S8B GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_JU7B0P2S8B)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_JU7B0P2S8B)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusJu7b0p2s8bID = new StepString(aEhrRusJu7b0p2s8bID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		#endregion
	}
}
