/*
 * Defines the coagulogram entity as a PULMO_RECORD subtype with three decimal values and an
 * integer platelet count, each read by name from base.Fields. Instances come from GetInstance or
 * the KernelGetObject hooks. There is no Initialize override, so these fields get no defaults
 * here.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class PULMO_COAGULOGRAM : PULMO_RECORD
	{
		
		#region Constants (6) 

		// attributes (4)
		public const string aAPTT = "APTT";
		public const string aPlatelets = "Platelets";
		/// <summary>
		/// Fibrinogen and DDimer share their names with fields on the outpatient card but are
		/// DecimalField here. Each entity resolves the name against its own description.
		/// </summary>
		public const string aFibrinogen = "Fibrinogen";
		public const string aDDimer = "DDimer";
		
		public const string ObjectDescription = "Коагулограмма";
		public const string _Entity = "AKUZ.PULMO_COAGULOGRAM";
		#endregion Constants 

		#region Constructors (3) 

		/// <summary>
		/// Public constructor bound to _Entity. The protected overloads serve subclasses and
		/// KernelGetObject.
		/// </summary>
		public PULMO_COAGULOGRAM() : base(_Entity) { }
		protected PULMO_COAGULOGRAM(string DataName) : base(DataName) { }
		protected PULMO_COAGULOGRAM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		
		/// <summary>
		/// Desrialization
		/// </summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Streaming context</param>
		protected PULMO_COAGULOGRAM(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context) { }
		#endregion Constructors 

		#region Instance methods (2) 
		
		/// <summary>
		/// Factory hook that lets the base class create this concrete record type for a
		/// description, apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PULMO_COAGULOGRAM(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PULMO_COAGULOGRAM(base.DataName);
		}
		#endregion Instance methods 

		#region Properties (4) 

		// attributes (4)
		/// <summary>DecimalField</summary>
		public DecimalField APTT
		{
			// Each property casts the named field to its declared type, so a field kind that
			// differs from the description throws InvalidCastException.
			get { return (DecimalField)base.Fields[aAPTT]; }
		}

		/// <summary>IntField</summary>
		public IntField Platelets
		{
			// Platelets is the only IntField here, and the other three values are decimals.
			get { return (IntField)base.Fields[aPlatelets]; }
		}

		/// <summary>DecimalField</summary>
		public DecimalField Fibrinogen
		{
			get { return (DecimalField)base.Fields[aFibrinogen]; }
		}

		/// <summary>DecimalField</summary>
		public DecimalField DDimer
		{
			get { return (DecimalField)base.Fields[aDDimer]; }
		}
		
		#endregion Properties 

		#region Static methods (2) 

		/// <summary>
		/// Return an instance of PULMO_COAGULOGRAM
		/// </summary>
		/// <param name="isNew">If <c>true</c> try to return cached instance</param>
		/// <param name="apartment">Apartment</param>
		/// <returns>Instance of PULMO_COAGULOGRAM</returns>
		public static PULMO_COAGULOGRAM GetInstance(bool isNew = true, Apartment apartment = null)
		{
        	// With no apartment the lookup goes through BaseObject, otherwise through that
        	// apartment. The result is cast to this type.
        	if (apartment == null) return (PULMO_COAGULOGRAM)BaseObject.GetInstance(_Entity, isNew);
			return (PULMO_COAGULOGRAM)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Return an instance of PULMO_COAGULOGRAM
		/// </summary>
		/// <param name="primaryKey">Primary key</param>
		/// <param name="apartment">Apartment</param>
		/// <returns>Instance of PULMO_COAGULOGRAM</returns>
		public static PULMO_COAGULOGRAM GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) return (PULMO_COAGULOGRAM)BaseObject.GetInstance(_Entity, primaryKey);
			return (PULMO_COAGULOGRAM)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion Static methods 
		#region Custom static fields (4)
    	/// <summary>
    	/// StepString twins of the attribute constants, and their text must match.
    	/// </summary>
    	public static readonly StepString siaAPTT = new StepString("APTT");
    	public static readonly StepString siaPlatelets = new StepString("Platelets");
    	public static readonly StepString siaFibrinogen = new StepString("Fibrinogen");
    	public static readonly StepString siaDDimer = new StepString("DDimer");
		#endregion Custom static fields
	}
}
