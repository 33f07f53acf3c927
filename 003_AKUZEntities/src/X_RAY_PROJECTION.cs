/*
 * Models the X_RAY_PROJECTION entity: a Guid identifier, integer Id and Code fields, and a string
 * Name field, read through the inherited Fields collection by constant names. Callers obtain
 * instances from the two static GetInstance overloads, which hand _Entity to a given Apartment or
 * otherwise to BaseObject.GetInstance. The protected constructors and the KernelGetObject
 * overrides produce objects of this same class.
 */
using System;
using VCLib.Expressions;
using PriteTra.Expression;
using PriteTra;

namespace AKUZ.Entities
{
	#region X_RAY_PROJECTION

	[Serializable]
	public class X_RAY_PROJECTION : AKUZDataObject
	{
		#region Attributes
			
		public const string aXRayProjectionID = "XRayProjectionID";
		public const string aId = "Id";
		public const string aCode = "Code";
		public const string aName = "Name";
		
		public static readonly StepString siaXRayProjectionID = new StepString(aXRayProjectionID);
		public static readonly StepString siaId = new StepString(aId);
		public static readonly StepString siaCode = new StepString(aCode);
		public static readonly StepString siaName = new StepString(aName);
		
		#endregion

		#region Properties

		public const string ObjectDescription = "Проекции";
		public const string _Entity = "AKUZ.X_RAY_PROJECTION";

		#endregion

		public X_RAY_PROJECTION() : base("AKUZ.X_RAY_PROJECTION")
		{}

		protected X_RAY_PROJECTION(string DataName) : base(DataName)
		{}

		/// <summary>
		/// Passes the description, apartment and key straight to the base constructor. Within this
		/// class, only KernelGetObject below calls it.
		/// </summary>
		protected X_RAY_PROJECTION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue) :
			base(od, apartment, pkValue)
		{}	
		
		protected X_RAY_PROJECTION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
			: base(info, context)
		{}

		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
		{
			return new X_RAY_PROJECTION(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new X_RAY_PROJECTION(this.DataName);
		}

		#region Accessors
		
		public PriteTra.Common.Fields.GuidField XRayProjectionID
		{
			// The cast throws InvalidCastException when the field stored under aXRayProjectionID
			// is not a GuidField. The other accessors cast to IntField or StringField the same
			// way.
			get { return (PriteTra.Common.Fields.GuidField)Fields[aXRayProjectionID]; }
		}
		
		public PriteTra.Common.Fields.IntField Id
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aId]; }
		}
		
		public PriteTra.Common.Fields.IntField Code
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aCode]; }
		}
		
		public PriteTra.Common.Fields.StringField Name
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aName]; }
		}

		#endregion

		public static X_RAY_PROJECTION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// A null apartment sends the request to the static BaseObject.GetInstance; otherwise
			// the given Apartment serves it. In both cases the result is cast to X_RAY_PROJECTION.
			if (apartment == null)
				return (X_RAY_PROJECTION)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (X_RAY_PROJECTION)apartment.GetInstance(_Entity, isNew);
		}

		public static X_RAY_PROJECTION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (X_RAY_PROJECTION)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (X_RAY_PROJECTION)apartment.GetInstance(_Entity, primaryKey);
		}
	}

	#endregion //X_RAY_PROJECTION
}
