/*
 * Maps the data object EHR.EHR_RUS_Q1P472UA83 to two Guid fields: its own key and EhrRusID. Each
 * getter casts the entry of the base Fields collection named by a constant, and a static
 * StepString wraps each of those names. Objects are built through the constructors or
 * KernelGetObject, or fetched through the GetInstance pair with optional Apartment routing.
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
	public class EHR_RUS_Q1P472UA83 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusQ1p472ua83ID = "EhrRusQ1p472ua83ID";
		public const string aEhrRusID = "EhrRusID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_Q1P472UA83";
		public const string _Entity = "EHR.EHR_RUS_Q1P472UA83";
		#endregion

		#region Constructors
		/// <summary>
		/// The public constructor always passes _Entity, so an object made with new carries the
		/// same entity name that GetInstance requests.
		/// </summary>
		public EHR_RUS_Q1P472UA83() : base(_Entity)
		{
		}

		protected EHR_RUS_Q1P472UA83(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_Q1P472UA83(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_Q1P472UA83(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_Q1P472UA83(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_Q1P472UA83(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusQ1p472ua83ID
		{
			get { return (GuidField)Fields[aEhrRusQ1p472ua83ID]; }
		}

		/// <summary>
		/// EhrRusID is a plain GuidField, not a typed object property like EhrRusRefBooks in other
		/// classes here. Callers therefore get the field holding a Guid, not a related object.
		/// </summary>
		public GuidField EhrRusID
		{
			get { return (GuidField)Fields[aEhrRusID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_Q1P472UA83 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_Q1P472UA83)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_Q1P472UA83)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_Q1P472UA83 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// primaryKey is passed on as an object without any check, so its type has to suit
			// whatever key the factory or apartment expects.
			return apartment == null ? (EHR_RUS_Q1P472UA83)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_Q1P472UA83)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusQ1p472ua83ID = new StepString(aEhrRusQ1p472ua83ID);
		public static readonly StepString siaEhrRusID = new StepString(aEhrRusID);
		#endregion
	}
}
