/*
 * Models the X_RAY_RESEARCH_OBJECT entity with four fields: a Guid identifier, integer Id and
 * Code, and a string Name, each fetched from the inherited Fields collection by a constant name.
 * New or existing objects come from the static GetInstance overloads, which route _Entity to a
 * given Apartment or to BaseObject.GetInstance and cast the result. The KernelGetObject overrides
 * return new objects of this same class.
 */
using System;
using VCLib.Expressions;
using PriteTra.Expression;
using PriteTra;

namespace AKUZ.Entities
{
	#region X_RAY_RESEARCH_OBJECT

	[Serializable]
	public class X_RAY_RESEARCH_OBJECT : AKUZDataObject
	{
		#region Attributes
			
		public const string aXRayResearchObjectID = "XRayResearchObjectID";
		public const string aId = "Id";
		public const string aCode = "Code";
		public const string aName = "Name";
		
		/// <summary>
		/// These are StepString forms of the same names. This is the type KVD_ANALYSIS passes to
		/// PathsCollection and to its validation errors for its own attributes.
		/// </summary>
		public static readonly StepString siaXRayResearchObjectID = new StepString(aXRayResearchObjectID);
		public static readonly StepString siaId = new StepString(aId);
		public static readonly StepString siaCode = new StepString(aCode);
		public static readonly StepString siaName = new StepString(aName);
		
		#endregion

		#region Properties

		public const string ObjectDescription = "Объект исследования";
		public const string _Entity = "AKUZ.X_RAY_RESEARCH_OBJECT";

		#endregion

		/// <summary>
		/// The literal matches _Entity, the name GetInstance requests, so the two must be kept
		/// identical.
		/// </summary>
		public X_RAY_RESEARCH_OBJECT() : base("AKUZ.X_RAY_RESEARCH_OBJECT")
		{}

		protected X_RAY_RESEARCH_OBJECT(string DataName) : base(DataName)
		{}

		protected X_RAY_RESEARCH_OBJECT(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue) :
			base(od, apartment, pkValue)
		{}	
		
		protected X_RAY_RESEARCH_OBJECT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
			: base(info, context)
		{}

		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
		{
			return new X_RAY_RESEARCH_OBJECT(od, apartment, pkValue);
		}

		/// <summary>
		/// Only DataName is passed on, so the new object carries the same entity name as this one.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new X_RAY_RESEARCH_OBJECT(this.DataName);
		}

		#region Accessors
		
		public PriteTra.Common.Fields.GuidField XRayResearchObjectID
		{
			get { return (PriteTra.Common.Fields.GuidField)Fields[aXRayResearchObjectID]; }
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

		public static X_RAY_RESEARCH_OBJECT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (X_RAY_RESEARCH_OBJECT)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (X_RAY_RESEARCH_OBJECT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// The primaryKey is passed through unchanged as an object. If the framework returns an
		/// object of another type, the cast throws InvalidCastException.
		/// </summary>
		public static X_RAY_RESEARCH_OBJECT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (X_RAY_RESEARCH_OBJECT)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (X_RAY_RESEARCH_OBJECT)apartment.GetInstance(_Entity, primaryKey);
		}
	}

	#endregion //X_RAY_RESEARCH_OBJECT
}
