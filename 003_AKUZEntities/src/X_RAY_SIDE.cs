/*
 * Models the X_RAY_SIDE entity: a Guid identifier, integer Id and Code fields, and a string Name
 * field, all read from the inherited Fields collection by constant names. Instances come from the
 * static GetInstance overloads, which pass _Entity to a given Apartment or else to
 * BaseObject.GetInstance and cast the result. The KernelGetObject overrides build new objects of
 * this class.
 */
using System;
using VCLib.Expressions;
using PriteTra.Expression;
using PriteTra;

namespace AKUZ.Entities
{
	#region X_RAY_SIDE

	[Serializable]
	public class X_RAY_SIDE : AKUZDataObject
	{
		#region Attributes
			
		/// <summary>
		/// The accessors below look up fields by these strings, so changing a constant changes
		/// which field its accessor reads.
		/// </summary>
		public const string aXRaySideID = "XRaySideID";
		public const string aId = "Id";
		public const string aCode = "Code";
		public const string aName = "Name";
		
		public static readonly StepString siaXRaySideID = new StepString(aXRaySideID);
		public static readonly StepString siaId = new StepString(aId);
		public static readonly StepString siaCode = new StepString(aCode);
		public static readonly StepString siaName = new StepString(aName);
		
		#endregion

		#region Properties

		public const string ObjectDescription = "Сторона исследования";
		public const string _Entity = "AKUZ.X_RAY_SIDE";

		#endregion

		public X_RAY_SIDE() : base("AKUZ.X_RAY_SIDE")
		{}

		protected X_RAY_SIDE(string DataName) : base(DataName)
		{}

		protected X_RAY_SIDE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue) :
			base(od, apartment, pkValue)
		{}	
		
		protected X_RAY_SIDE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
			: base(info, context)
		{}

		/// <summary>
		/// Builds the new object from the same description, apartment and key it is given, through
		/// the protected constructor.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
		{
			return new X_RAY_SIDE(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new X_RAY_SIDE(this.DataName);
		}

		#region Accessors
		
		public PriteTra.Common.Fields.GuidField XRaySideID
		{
			get { return (PriteTra.Common.Fields.GuidField)Fields[aXRaySideID]; }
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

		public static X_RAY_SIDE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (X_RAY_SIDE)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (X_RAY_SIDE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A bool argument binds to the isNew overload instead, so only non-bool keys reach this
		/// lookup. A result of another type makes the cast throw.
		/// </summary>
		public static X_RAY_SIDE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (X_RAY_SIDE)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (X_RAY_SIDE)apartment.GetInstance(_Entity, primaryKey);
		}
	}

	#endregion //X_RAY_SIDE
}
