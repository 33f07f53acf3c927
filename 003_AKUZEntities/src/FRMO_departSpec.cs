/*
 * Describes a speciality record of an education department (FrmoEoDepart). It holds integer
 * identifiers for education type, diploma speciality, scientific speciality and mp speciality.
 * Fields are read from the inherited Fields collection by name constants, and StepString copies
 * supply path steps. Instances come from GetInstance through the framework or an Apartment, which
 * call KernelGetObject to build this class. No validation or initialization is added.
 */
using System;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra;
 using EHR.Entities; 
 using STOR.Entities; 
 using FIAS.Entities; 
 using SELSARIA.Entities; 
 using VMP.Entities; 
 using PHARM.Entities; 
 
 using System.Runtime.Serialization; 
 using System.Security.Permissions; 

namespace AKUZ.Entities {
     [ Serializable ] 
	public class  FRMO_departSpec : AKUZDataObject {
		/// <summary>
		/// Attribute names used as keys into Fields; the a prefix marks plain values and p
		/// references.
		/// </summary>
		public const string aFrmoDepartSpecID = "FrmoDepartSpecID";
		public const string aeducationTypeId = "educationTypeId";
		public const string adiplomaSpecialityId = "diplomaSpecialityId";
		public const string ascientificSpecialityId = "scientificSpecialityId";
		public const string ampSpecialityId = "mpSpecialityId";
		public const string pFrmoEoDepart = "FrmoEoDepart";
		/// <summary>
		/// The names educationType, diplomaSpeciality, scientificSpeciality and mpSpeciality have
		/// only these constants and matching step strings here. No typed property reads them, so
		/// any access goes through Fields or a Path by name.
		/// </summary>
		public const string peducationType = "educationType";
		public const string pdiplomaSpeciality = "diplomaSpeciality";
		public const string pscientificSpeciality = "scientificSpeciality";
		public const string pmpSpeciality = "mpSpeciality";
		public const string ObjectDescription = "Специальность подразделения";
		public const string _Entity = "AKUZ.FRMO_departSpec";

		#region Properties

		public GuidField FrmoDepartSpecID  {
			get { return (GuidField)(this.Fields[aFrmoDepartSpecID]); }
		}

		/// <summary>
		/// Plain integer identifiers, kept separately from the reference names declared above.
		/// </summary>
		public IntField educationTypeId  {
			get { return (IntField)(this.Fields[aeducationTypeId]); }
		}

		public IntField diplomaSpecialityId  {
			get { return (IntField)(this.Fields[adiplomaSpecialityId]); }
		}

		public IntField scientificSpecialityId  {
			get { return (IntField)(this.Fields[ascientificSpecialityId]); }
		}

		public IntField mpSpecialityId  {
			get { return (IntField)(this.Fields[ampSpecialityId]); }
		}

		/// <summary>
		/// Reference to the owning education department; the getter casts the stored value, and the
		/// setter replaces it.
		/// </summary>
		public FRMO_eo_depart FrmoEoDepart {
			get { return (FRMO_eo_depart)this.Fields[pFrmoEoDepart].Value; }
			set { this.Fields[pFrmoEoDepart].Value = value; }
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Constructor for new objects, passing the fixed entity name to the base.
		/// </summary>
		public FRMO_departSpec() : base("AKUZ.FRMO_departSpec") {
		}

		protected FRMO_departSpec(string DataName) : base(DataName) {
		}


		protected FRMO_departSpec(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {
		}

		protected FRMO_departSpec(SerializationInfo info, StreamingContext context) : base(info, context) {
		}

		/// <summary>
		/// Framework factories that create this concrete class.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new FRMO_departSpec(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject() {
			return new FRMO_departSpec(this.DataName);
		}

		#endregion

		#region StepName

		/// <summary>
		/// Path steps matching the name constants, including the reference names without typed
		/// properties.
		/// </summary>
		public static readonly StepString siaFrmoDepartSpecID = new StepString("FrmoDepartSpecID");
		public static readonly StepString siaeducationTypeId = new StepString("educationTypeId");
		public static readonly StepString siadiplomaSpecialityId = new StepString("diplomaSpecialityId");
		public static readonly StepString siascientificSpecialityId = new StepString("scientificSpecialityId");
		public static readonly StepString siampSpecialityId = new StepString("mpSpecialityId");
		public static readonly StepString sipFrmoEoDepart = new StepString("FrmoEoDepart");
		public static readonly StepString sipeducationType = new StepString("educationType");
		public static readonly StepString sipdiplomaSpeciality = new StepString("diplomaSpeciality");
		public static readonly StepString sipscientificSpeciality = new StepString("scientificSpeciality");
		public static readonly StepString sipmpSpeciality = new StepString("mpSpeciality");

		#endregion

		#region public static methods

		/// <summary>
		/// Gets an instance by isNew, through the Apartment when one is passed, otherwise through
		/// the static base lookup.
		/// </summary>
		public static FRMO_departSpec GetInstance(bool isNew = true, Apartment apartment = null) {
			if (apartment == null) return (FRMO_departSpec)FRMO_departSpec.GetInstance(_Entity, isNew);
				else return(FRMO_departSpec)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key along the same Apartment-or-static route, casting the result to
		/// this class.
		/// </summary>
		public static FRMO_departSpec GetInstance(object primaryKey, Apartment apartment = null) {
			if (apartment == null) return (FRMO_departSpec)FRMO_departSpec.GetInstance(_Entity, primaryKey);
				else return(FRMO_departSpec)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
	}
 }
