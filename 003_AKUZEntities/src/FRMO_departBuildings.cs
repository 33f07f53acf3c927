/*
 * Describes a building record that belongs to a department (FrmoMoDepart). It holds the building's
 * name and identifier, counts of attached and served patients by group, visits per shift, and a
 * child list of floors. Every field is read from the inherited Fields collection by a string name
 * constant, and the matching StepString builds paths for required-attribute lists and validation
 * errors. Instances come from GetInstance, which hands the entity name to the framework or an
 * Apartment. The framework calls back into KernelGetObject to build this concrete class.
 * Validation always requires the identifier and name, and requires patientAttached only for one
 * department type.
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
	public class  FRMO_departBuildings : AKUZDataObject {
		/// <summary>
		/// Attribute names used as keys into Fields. The property types below show the prefixes: a
		/// marks a plain value, p a reference to another entity and c a child collection.
		/// </summary>
		public const string aFrmoDepartBuildingsID = "FrmoDepartBuildingsID";
		public const string abuildingName = "buildingName";
		public const string apatientAttached = "patientAttached";
		public const string achildAttached = "childAttached";
		public const string apatientAttachedWomen = "patientAttachedWomen";
		public const string apatientAttachedAged = "patientAttachedAged";
		public const string apatientService = "patientService";
		public const string apatientServiceWomen = "patientServiceWomen";
		public const string apatientServiceChild = "patientServiceChild";
		public const string apatientServiceAged = "patientServiceAged";
		public const string avisitPerShift = "visitPerShift";
		public const string avisitPerShiftChild = "visitPerShiftChild";
		public const string avisitPerShiftWomen = "visitPerShiftWomen";
		public const string avisitPerShiftAged = "visitPerShiftAged";
		public const string abuildingId = "buildingId";
		public const string pFrmoMoDepart = "FrmoMoDepart";
		public const string cFrmoFloors = "FrmoFloors";
		public const string ObjectDescription = "Данные о зданиях СП";
		/// <summary>
		/// Entity name used by the parameterless constructor and by both GetInstance overloads,
		/// which cast whatever they get back to this class.
		/// </summary>
		public const string _Entity = "AKUZ.FRMO_departBuildings";

		#region Properties

		public GuidField FrmoDepartBuildingsID  {
			get { return (GuidField)(this.Fields[aFrmoDepartBuildingsID]); }
		}

		public StringField buildingName  {
			get { return (StringField)(this.Fields[abuildingName]); }
		}

		public IntField patientAttached  {
			get { return (IntField)(this.Fields[apatientAttached]); }
		}

		public IntField childAttached  {
			get { return (IntField)(this.Fields[achildAttached]); }
		}

		public IntField patientAttachedWomen  {
			get { return (IntField)(this.Fields[apatientAttachedWomen]); }
		}

		public IntField patientAttachedAged  {
			get { return (IntField)(this.Fields[apatientAttachedAged]); }
		}

		public IntField patientService  {
			get { return (IntField)(this.Fields[apatientService]); }
		}

		public IntField patientServiceWomen  {
			get { return (IntField)(this.Fields[apatientServiceWomen]); }
		}

		public IntField patientServiceChild  {
			get { return (IntField)(this.Fields[apatientServiceChild]); }
		}

		public IntField patientServiceAged  {
			get { return (IntField)(this.Fields[apatientServiceAged]); }
		}

		public IntField visitPerShift  {
			get { return (IntField)(this.Fields[avisitPerShift]); }
		}

		public IntField visitPerShiftChild  {
			get { return (IntField)(this.Fields[avisitPerShiftChild]); }
		}

		public IntField visitPerShiftWomen  {
			get { return (IntField)(this.Fields[avisitPerShiftWomen]); }
		}

		public IntField visitPerShiftAged  {
			get { return (IntField)(this.Fields[avisitPerShiftAged]); }
		}

		public StringField buildingId  {
			get { return (StringField)(this.Fields[abuildingId]); }
		}

		/// <summary>
		/// Reference to the owning department; the getter casts the stored Value to FRMO_mo_depart,
		/// and the setter writes into the same field.
		/// </summary>
		public FRMO_mo_depart FrmoMoDepart {
			get { return (FRMO_mo_depart)this.Fields[pFrmoMoDepart].Value; }
			set { this.Fields[pFrmoMoDepart].Value = value; }
		}

		/// <summary>
		/// Child collection of floor records, returned as an untyped ChildList; callers must cast
		/// its elements themselves.
		/// </summary>
		public ChildList FrmoFloors  {
			get { return (ChildList)(this.Fields[cFrmoFloors]); }
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Constructor for new objects; it passes the fixed entity name rather than a caller-chosen
		/// DataName.
		/// </summary>
		public FRMO_departBuildings() : base("AKUZ.FRMO_departBuildings") {
		}

		protected FRMO_departBuildings(string DataName) : base(DataName) {
		}


		protected FRMO_departBuildings(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {
		}

		/// <summary>
		/// Deserialization constructor that goes with the Serializable attribute; it only forwards
		/// to the base constructor.
		/// </summary>
		protected FRMO_departBuildings(SerializationInfo info, StreamingContext context) : base(info, context) {
		}

		/// <summary>
		/// Factory overrides the framework calls to create this concrete class: one for a record
		/// described by od with a primary key, one reusing this instance's DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new FRMO_departBuildings(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject() {
			return new FRMO_departBuildings(this.DataName);
		}

		#endregion

		#region StepName

		/// <summary>
		/// Path steps with the same text as the name constants. A sia prefix pairs with a plain
		/// attribute, sip with a reference and sic with a child list.
		/// </summary>
		public static readonly StepString siaFrmoDepartBuildingsID = new StepString("FrmoDepartBuildingsID");
		public static readonly StepString siabuildingName = new StepString("buildingName");
		public static readonly StepString siapatientAttached = new StepString("patientAttached");
		public static readonly StepString siachildAttached = new StepString("childAttached");
		public static readonly StepString siapatientAttachedWomen = new StepString("patientAttachedWomen");
		public static readonly StepString siapatientAttachedAged = new StepString("patientAttachedAged");
		public static readonly StepString siapatientService = new StepString("patientService");
		public static readonly StepString siapatientServiceWomen = new StepString("patientServiceWomen");
		public static readonly StepString siapatientServiceChild = new StepString("patientServiceChild");
		public static readonly StepString siapatientServiceAged = new StepString("patientServiceAged");
		public static readonly StepString siavisitPerShift = new StepString("visitPerShift");
		public static readonly StepString siavisitPerShiftChild = new StepString("visitPerShiftChild");
		public static readonly StepString siavisitPerShiftWomen = new StepString("visitPerShiftWomen");
		public static readonly StepString siavisitPerShiftAged = new StepString("visitPerShiftAged");
		public static readonly StepString siabuildingId = new StepString("buildingId");
		public static readonly StepString sipFrmoMoDepart = new StepString("FrmoMoDepart");
		public static readonly StepString sicFrmoFloors = new StepString("FrmoFloors");

		#endregion

		#region public static methods

		/// <summary>
		/// Gets an instance according to isNew, from the Apartment when one is passed and otherwise
		/// through the static base lookup, then casts it to this class.
		/// </summary>
		public static FRMO_departBuildings GetInstance(bool isNew = true, Apartment apartment = null) {
			if (apartment == null) return (FRMO_departBuildings)FRMO_departBuildings.GetInstance(_Entity, isNew);
				else return(FRMO_departBuildings)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads the instance with the given primary key, through the Apartment if one is given,
		/// else through the static base lookup.
		/// </summary>
		public static FRMO_departBuildings GetInstance(object primaryKey, Apartment apartment = null) {
			if (apartment == null) return (FRMO_departBuildings)FRMO_departBuildings.GetInstance(_Entity, primaryKey);
				else return(FRMO_departBuildings)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region Validation

		/// <summary>
		/// Extends the base list of required paths only for a ValidationContext; any other
		/// RequiredAttributeContext gets the base list unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {

			PathsCollection resRait = base.GetRequiredAttributes(context);

			if (context is ValidationContext) {
				resRait.Add(siabuildingId);
				resRait.Add(siabuildingName);
				resRait.Add(siapatientAttached);

				// Adds the department type's IdEHR, reached in three steps through the owning
				// department, to the required paths; InternalValidate reads this same chain.
				resRait.Add(new PriteTra.Expression.Path(sipFrmoMoDepart, FRMO_mo_depart.sipdepartTypeId, EHR_RUS_VB3OR9TT02.siaIdEHR));
			}

			return resRait;
		}

		/// <summary>
		/// Adds required-field messages to the base errors when a context is given. With a null
		/// context the base result is returned without these checks.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
			ValidateErrorsCollection e = base.InternalValidate(context);

			if (context != null) {
				// Each error is stored under this object and the step of the offending attribute,
				// so the message attaches to that field.
				if(buildingId.IsNull)
				{
					e[this, siabuildingId] = "Обязательное поле";
				}

				if(buildingName.IsNull)
				{
					e[this, siabuildingName] = "Обязательное поле";
				}

				// patientAttached is required only when the department has a type whose IdEHR
				// equals 1. With no type or any other value, the field may stay empty; for
				// example, IdEHR 2 with patientAttached null adds no error.
				if(FrmoMoDepart.departTypeId != null && FrmoMoDepart.departTypeId.IdEHR.Value == 1)
				{
					if(patientAttached.IsNull)
					{
						e[this, siapatientAttached] = "Обязательное поле";
					}
				}
			}

			return e;
		}

		#endregion

	}
 }
