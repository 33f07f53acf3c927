/*
 * Describes an inpatient department record linked to a department (FrmoMoDepart) and to a hospital
 * mode reference. It holds an ambulance flag, a home bed count, a home building name and a child
 * list of subdivisions. Fields are looked up in the inherited Fields collection by name constants,
 * and StepString copies of the names build required-attribute paths. GetInstance obtains objects
 * from the framework or an Apartment, which call KernelGetObject to create this class. New objects
 * start with ambulance set to false, and InternalValidate adds no checks of its own.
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
	public class  FRMO_departHospital : AKUZDataObject {
		/// <summary>
		/// Attribute names used as keys into Fields. As the property types show, the a, p and c
		/// prefixes mark plain values, references and child collections.
		/// </summary>
		public const string aFrmoDepartHospitalID = "FrmoDepartHospitalID";
		public const string aambulance = "ambulance";
		public const string ahomeBedCount = "homeBedCount";
		public const string ahomeBuildingName = "homeBuildingName";
		public const string phospitalModeId = "hospitalModeId";
		public const string pFrmoMoDepart = "FrmoMoDepart";
		public const string chospitalSubdivisions = "hospitalSubdivisions";
		public const string ObjectDescription = "Стационарное подразделение";
		public const string _Entity = "AKUZ.FRMO_departHospital";

		#region Properties

		public GuidField FrmoDepartHospitalID  {
			get { return (GuidField)(this.Fields[aFrmoDepartHospitalID]); }
		}

		public BoolField ambulance  {
			get { return (BoolField)(this.Fields[aambulance]); }
		}

		public IntField homeBedCount  {
			get { return (IntField)(this.Fields[ahomeBedCount]); }
		}

		public StringField homeBuildingName  {
			get { return (StringField)(this.Fields[ahomeBuildingName]); }
		}

		/// <summary>
		/// Reference to a hospital mode entry; the getter casts the stored value, and the setter
		/// replaces it.
		/// </summary>
		public EHR_RUS_CL261DD4SE hospitalModeId {
			get { return (EHR_RUS_CL261DD4SE)this.Fields[phospitalModeId].Value; }
			set { this.Fields[phospitalModeId].Value = value; }
		}

		public FRMO_mo_depart FrmoMoDepart {
			get { return (FRMO_mo_depart)this.Fields[pFrmoMoDepart].Value; }
			set { this.Fields[pFrmoMoDepart].Value = value; }
		}

		/// <summary>
		/// Child collection of subdivision records, returned untyped.
		/// </summary>
		public ChildList hospitalSubdivisions  {
			get { return (ChildList)(this.Fields[chospitalSubdivisions]); }
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Constructor for new objects; it passes the fixed entity name to the base.
		/// </summary>
		public FRMO_departHospital() : base("AKUZ.FRMO_departHospital") {
		}

		protected FRMO_departHospital(string DataName) : base(DataName) {
		}


		protected FRMO_departHospital(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {
		}

		protected FRMO_departHospital(SerializationInfo info, StreamingContext context) : base(info, context) {
		}

		/// <summary>
		/// Framework factories that keep created objects of this concrete class, for a loaded
		/// record or for a copy sharing DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new FRMO_departHospital(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject() {
			return new FRMO_departHospital(this.DataName);
		}

		#endregion

		#region StepName

		/// <summary>
		/// Path steps matching the name constants, used when building required-attribute paths.
		/// </summary>
		public static readonly StepString siaFrmoDepartHospitalID = new StepString("FrmoDepartHospitalID");
		public static readonly StepString siaambulance = new StepString("ambulance");
		public static readonly StepString siahomeBedCount = new StepString("homeBedCount");
		public static readonly StepString siahomeBuildingName = new StepString("homeBuildingName");
		public static readonly StepString siphospitalModeId = new StepString("hospitalModeId");
		public static readonly StepString sipFrmoMoDepart = new StepString("FrmoMoDepart");
		public static readonly StepString sichospitalSubdivisions = new StepString("hospitalSubdivisions");

		#endregion

		#region public static methods

		/// <summary>
		/// Gets an instance according to isNew, through the Apartment if given, otherwise through
		/// the static base lookup.
		/// </summary>
		public static FRMO_departHospital GetInstance(bool isNew = true, Apartment apartment = null) {
			if (apartment == null) return (FRMO_departHospital)FRMO_departHospital.GetInstance(_Entity, isNew);
				else return(FRMO_departHospital)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key, through the Apartment when one is passed.
		/// </summary>
		public static FRMO_departHospital GetInstance(object primaryKey, Apartment apartment = null) {
			if (apartment == null) return (FRMO_departHospital)FRMO_departHospital.GetInstance(_Entity, primaryKey);
				else return(FRMO_departHospital)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region Validation

		/// <summary>
		/// For a ValidationContext, marks three paths as required: the hospital mode's IdEHR, the
		/// owning department's type IdEHR and homeBuildingName. Other contexts keep the base list.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {

			PathsCollection resRait = base.GetRequiredAttributes(context);

			if (context is ValidationContext) {
				// Two-step path: the hospitalModeId reference, then IdEHR on the referenced entry.
				resRait.Add(new PriteTra.Expression.Path(siphospitalModeId, EHR_RUS_CL261DD4SE.siaIdEHR));
				resRait.Add(new PriteTra.Expression.Path(sipFrmoMoDepart, FRMO_mo_depart.sipdepartTypeId, EHR_RUS_VB3OR9TT02.siaIdEHR));
				resRait.Add(siahomeBuildingName);
			}

			return resRait;
		}

		/// <summary>
		/// Returns the base validation result unchanged.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
			ValidateErrorsCollection e = base.InternalValidate(context);

			return e;
		}

		#endregion

		#region Init

		/// <summary>
		/// Runs base initialization first, then sets ambulance so a new record starts with a
		/// definite false.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			ambulance.Value = false;
		}

		#endregion
	}
 }
