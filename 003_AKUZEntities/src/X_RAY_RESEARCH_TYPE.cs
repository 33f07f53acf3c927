/*
 * Models the X_RAY_RESEARCH_TYPE entity: a Guid identifier, integer Id and Code fields, and a
 * string Name field, each read from the inherited Fields collection under a constant name. The
 * static GetInstance overloads request _Entity from a supplied Apartment or, without one, from
 * BaseObject.GetInstance, then cast to this class. The KernelGetObject overrides return fresh
 * objects of this class.
 */
using System;
using VCLib.Expressions;
using PriteTra.Expression;
using PriteTra;

namespace AKUZ.Entities
{
	#region X_RAY_RESEARCH_TYPE

	[Serializable]
	public class X_RAY_RESEARCH_TYPE : AKUZDataObject
	{
		#region Attributes
			
		/// <summary>
		/// Each accessor below casts the field stored under one of these names. If the stored field
		/// is not the expected GuidField, IntField or StringField, the cast throws
		/// InvalidCastException.
		/// </summary>
		public const string aXRayResearchTypeID = "XRayResearchTypeID";
		public const string aId = "Id";
		public const string aCode = "Code";
		public const string aName = "Name";
		
		public static readonly StepString siaXRayResearchTypeID = new StepString(aXRayResearchTypeID);
		public static readonly StepString siaId = new StepString(aId);
		public static readonly StepString siaCode = new StepString(aCode);
		public static readonly StepString siaName = new StepString(aName);
		
		#endregion

		#region Properties

		public const string ObjectDescription = "Виды исследования";
		public const string _Entity = "AKUZ.X_RAY_RESEARCH_TYPE";

		#endregion

		public X_RAY_RESEARCH_TYPE() : base("AKUZ.X_RAY_RESEARCH_TYPE")
		{}

		protected X_RAY_RESEARCH_TYPE(string DataName) : base(DataName)
		{}

		protected X_RAY_RESEARCH_TYPE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue) :
			base(od, apartment, pkValue)
		{}	
		
		/// <summary>
		/// This is the constructor signature .NET runtime serialization calls when a type handles
		/// its own serialization. Here it only forwards to the base.
		/// </summary>
		protected X_RAY_RESEARCH_TYPE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
			: base(info, context)
		{}

		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
		{
			return new X_RAY_RESEARCH_TYPE(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new X_RAY_RESEARCH_TYPE(this.DataName);
		}

		#region Accessors
		
		public PriteTra.Common.Fields.GuidField XRayResearchTypeID
		{
			get { return (PriteTra.Common.Fields.GuidField)Fields[aXRayResearchTypeID]; }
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

		/// <summary>
		/// Calling GetInstance() with no arguments lands here with isNew true, because the
		/// primaryKey overload has no default. A null apartment routes the request to
		/// BaseObject.GetInstance.
		/// </summary>
		public static X_RAY_RESEARCH_TYPE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (X_RAY_RESEARCH_TYPE)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (X_RAY_RESEARCH_TYPE)apartment.GetInstance(_Entity, isNew);
		}

		public static X_RAY_RESEARCH_TYPE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (X_RAY_RESEARCH_TYPE)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (X_RAY_RESEARCH_TYPE)apartment.GetInstance(_Entity, primaryKey);
		}
	}

	#endregion //X_RAY_RESEARCH_TYPE
}
