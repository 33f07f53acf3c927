/*
 * Defines the bacterial-infection-signs entity as a PULMO_RECORD subtype holding two decimal
 * measurements and two yes/no flags, each read by name from base.Fields. Instances come from
 * GetInstance or from the KernelGetObject hooks, as for the other entities. Initialize sets both
 * flags to false. Because it derives from PULMO_RECORD, it can sit in a registry's PulmoRecords,
 * but the outpatient card's CT filter skips it.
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
	public class PULMO_BACTERIAL_INFECTION_SIGNS : PULMO_RECORD
	{
		
		#region Constants (6) 

		// attributes (4)
		public const string aWhiteBloodCellCount = "WhiteBloodCellCount";
		/// <summary>
		/// Attribute names must match this entity's description. They are separate from any
		/// same-named field on other entities.
		/// </summary>
		public const string aCRP = "CRP";
		public const string aPurulentSputum = "PurulentSputum";
		public const string aGenitalTractDischarge = "GenitalTractDischarge";
		
		public const string ObjectDescription = "Признаки бактериальной инфекции";
		public const string _Entity = "AKUZ.PULMO_BACTERIAL_INFECTION_SIGNS";
		#endregion Constants 

		#region Constructors (3) 

		/// <summary>
		/// Public constructor bound to _Entity. The protected overloads serve subclasses and
		/// KernelGetObject.
		/// </summary>
		public PULMO_BACTERIAL_INFECTION_SIGNS() : base(_Entity) { }
		protected PULMO_BACTERIAL_INFECTION_SIGNS(string DataName) : base(DataName) { }
		protected PULMO_BACTERIAL_INFECTION_SIGNS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		
		/// <summary>
		/// Desrialization
		/// </summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Streaming context</param>
		protected PULMO_BACTERIAL_INFECTION_SIGNS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context) { }
		#endregion Constructors 

		#region Instance methods (2) 
		
		/// <summary>
		/// Factory hook that lets the base class create this concrete record type for a
		/// description, apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PULMO_BACTERIAL_INFECTION_SIGNS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PULMO_BACTERIAL_INFECTION_SIGNS(base.DataName);
		}
		#endregion Instance methods 

		#region Properties (4) 

		// attributes (4)
		/// <summary>DecimalField</summary>
		public DecimalField WhiteBloodCellCount
		{
			// Each property casts the named field to its declared type, so a different field kind
			// in the description throws InvalidCastException on access.
			get { return (DecimalField)base.Fields[aWhiteBloodCellCount]; }
		}

		/// <summary>DecimalField</summary>
		public DecimalField CRP
		{
			get { return (DecimalField)base.Fields[aCRP]; }
		}

		/// <summary>BoolField</summary>
		public BoolField PurulentSputum
		{
			// BoolField flags that Initialize sets to false when a record is created.
			get { return (BoolField)base.Fields[aPurulentSputum]; }
		}

		/// <summary>BoolField</summary>
		public BoolField GenitalTractDischarge
		{
			get { return (BoolField)base.Fields[aGenitalTractDischarge]; }
		}
		
		#endregion Properties 

		#region Static methods (2) 

		/// <summary>
		/// Return an instance of PULMO_BACTERIAL_INFECTION_SIGNS
		/// </summary>
		/// <param name="isNew">If <c>true</c> try to return cached instance</param>
		/// <param name="apartment">Apartment</param>
		/// <returns>Instance of PULMO_BACTERIAL_INFECTION_SIGNS</returns>
		public static PULMO_BACTERIAL_INFECTION_SIGNS GetInstance(bool isNew = true, Apartment apartment = null)
		{
        	// With no apartment the instance comes from BaseObject, otherwise from that apartment.
        	// The cast throws if the entity yields another type.
        	if (apartment == null) return (PULMO_BACTERIAL_INFECTION_SIGNS)BaseObject.GetInstance(_Entity, isNew);
			return (PULMO_BACTERIAL_INFECTION_SIGNS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Return an instance of PULMO_BACTERIAL_INFECTION_SIGNS
		/// </summary>
		/// <param name="primaryKey">Primary key</param>
		/// <param name="apartment">Apartment</param>
		/// <returns>Instance of PULMO_BACTERIAL_INFECTION_SIGNS</returns>
		public static PULMO_BACTERIAL_INFECTION_SIGNS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) return (PULMO_BACTERIAL_INFECTION_SIGNS)BaseObject.GetInstance(_Entity, primaryKey);
			return (PULMO_BACTERIAL_INFECTION_SIGNS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion Static methods 
		#region Custom static fields (4)
    	/// <summary>
    	/// StepString twins of the attribute constants for building paths, and they must match them
    	/// letter for letter.
    	/// </summary>
    	public static readonly StepString siaWhiteBloodCellCount = new StepString("WhiteBloodCellCount");
    	public static readonly StepString siaCRP = new StepString("CRP");
    	public static readonly StepString siaPurulentSputum = new StepString("PurulentSputum");
    	public static readonly StepString siaGenitalTractDischarge = new StepString("GenitalTractDischarge");
		#endregion Custom static fields
		#region Custom methods (1)
		
		protected override void Initialize()
		{
		    base.Initialize();
		    // base.Initialize runs first, then both flags start as false rather than unset.
		    GenitalTractDischarge.Value = false;
		    PurulentSputum.Value = false;
		}
		#endregion Custom methods
	}
}
