/*
 * Models the X_RAY_POSITION entity: a Guid identifier, integer Id and Code fields, and a string
 * Name field, each read from the inherited Fields collection by a constant name. The static
 * GetInstance overloads pass _Entity either to a supplied Apartment or, when none is given, to
 * BaseObject.GetInstance, and cast the result back to this class. The KernelGetObject overrides
 * return new objects of this same class.
 */
using System;
using VCLib.Expressions;
using PriteTra.Expression;
using PriteTra;

namespace AKUZ.Entities
{
	#region X_RAY_POSITION

	[Serializable]
	public class X_RAY_POSITION : AKUZDataObject
	{
		#region Attributes
			
		/// <summary>
		/// The accessors below look up fields by these strings, so editing a constant changes which
		/// field its accessor reads.
		/// </summary>
		public const string aXRayPositionID = "XRayPositionID";
		public const string aId = "Id";
		public const string aCode = "Code";
		public const string aName = "Name";
		
		public static readonly StepString siaXRayPositionID = new StepString(aXRayPositionID);
		public static readonly StepString siaId = new StepString(aId);
		public static readonly StepString siaCode = new StepString(aCode);
		public static readonly StepString siaName = new StepString(aName);
		
		#endregion

		#region Properties

		public const string ObjectDescription = "Положение";
		public const string _Entity = "AKUZ.X_RAY_POSITION";

		#endregion

		/// <summary>
		/// This literal is the same text as _Entity, which GetInstance uses, so a rename has to
		/// change both.
		/// </summary>
		public X_RAY_POSITION() : base("AKUZ.X_RAY_POSITION")
		{}

		protected X_RAY_POSITION(string DataName) : base(DataName)
		{}

		protected X_RAY_POSITION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue) :
			base(od, apartment, pkValue)
		{}	
		
		protected X_RAY_POSITION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
			: base(info, context)
		{}

		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
		{
			return new X_RAY_POSITION(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new X_RAY_POSITION(this.DataName);
		}

		#region Accessors
		
		public PriteTra.Common.Fields.GuidField XRayPositionID
		{
			get { return (PriteTra.Common.Fields.GuidField)Fields[aXRayPositionID]; }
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
		/// A call to GetInstance() with no arguments resolves to this overload, because the
		/// primaryKey overload has no default. It asks for a new object (isNew true) with no
		/// apartment.
		/// </summary>
		public static X_RAY_POSITION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (X_RAY_POSITION)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (X_RAY_POSITION)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A bool argument binds to the isNew overload above instead, so a key of type bool never
		/// reaches this lookup.
		/// </summary>
		public static X_RAY_POSITION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (X_RAY_POSITION)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (X_RAY_POSITION)apartment.GetInstance(_Entity, primaryKey);
		}
	}

	#endregion //X_RAY_POSITION
}
