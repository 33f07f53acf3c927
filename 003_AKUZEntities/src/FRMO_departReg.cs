/*
 * Describes an outpatient department record linked to a department (FrmoMoDepart). It holds a
 * visitor count, three yes/no flags and a child list of rooms. Fields are read from the inherited
 * Fields collection by name constants, with StepString copies for paths. Instances come through
 * GetInstance, which calls back into KernelGetObject. There is no validation override; the added
 * behavior is that initialization sets all three flags to false.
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
	public class  FRMO_departReg : AKUZDataObject {
		/// <summary>
		/// Attribute names used as keys into Fields; the prefixes a, p and c mark plain values,
		/// references and child collections.
		/// </summary>
		public const string aFrmoDepartRegID = "FrmoDepartRegID";
		public const string avisitorsCount = "visitorsCount";
		public const string avisitHome = "visitHome";
		public const string aisCreatedOrReplacedPMSP = "isCreatedOrReplacedPMSP";
		public const string aisHomeVisitChild = "isHomeVisitChild";
		public const string pFrmoMoDepart = "FrmoMoDepart";
		public const string crooms = "rooms";
		public const string ObjectDescription = "Амбулаторное подразделение";
		public const string _Entity = "AKUZ.FRMO_departReg";

		#region Properties

		public GuidField FrmoDepartRegID  {
			get { return (GuidField)(this.Fields[aFrmoDepartRegID]); }
		}

		public IntField visitorsCount  {
			get { return (IntField)(this.Fields[avisitorsCount]); }
		}

		public BoolField visitHome  {
			get { return (BoolField)(this.Fields[avisitHome]); }
		}

		public BoolField isCreatedOrReplacedPMSP  {
			get { return (BoolField)(this.Fields[aisCreatedOrReplacedPMSP]); }
		}

		public BoolField isHomeVisitChild  {
			get { return (BoolField)(this.Fields[aisHomeVisitChild]); }
		}

		/// <summary>
		/// Reference to the owning department; the getter casts the stored value, and the setter
		/// replaces it.
		/// </summary>
		public FRMO_mo_depart FrmoMoDepart {
			get { return (FRMO_mo_depart)this.Fields[pFrmoMoDepart].Value; }
			set { this.Fields[pFrmoMoDepart].Value = value; }
		}

		/// <summary>
		/// Child collection of room records, returned untyped.
		/// </summary>
		public ChildList rooms  {
			get { return (ChildList)(this.Fields[crooms]); }
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Constructor for new objects, passing the fixed entity name to the base.
		/// </summary>
		public FRMO_departReg() : base("AKUZ.FRMO_departReg") {
		}

		protected FRMO_departReg(string DataName) : base(DataName) {
		}


		protected FRMO_departReg(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {
		}

		protected FRMO_departReg(SerializationInfo info, StreamingContext context) : base(info, context) {
		}

		/// <summary>
		/// Framework factories that create this concrete class, for a loaded record or for one
		/// sharing this DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new FRMO_departReg(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject() {
			return new FRMO_departReg(this.DataName);
		}

		#endregion

		#region StepName

		/// <summary>
		/// Path steps matching the name constants.
		/// </summary>
		public static readonly StepString siaFrmoDepartRegID = new StepString("FrmoDepartRegID");
		public static readonly StepString siavisitorsCount = new StepString("visitorsCount");
		public static readonly StepString siavisitHome = new StepString("visitHome");
		public static readonly StepString siaisCreatedOrReplacedPMSP = new StepString("isCreatedOrReplacedPMSP");
		public static readonly StepString siaisHomeVisitChild = new StepString("isHomeVisitChild");
		public static readonly StepString sipFrmoMoDepart = new StepString("FrmoMoDepart");
		public static readonly StepString sicrooms = new StepString("rooms");

		#endregion

		#region public static methods

		/// <summary>
		/// Gets an instance by isNew, through the Apartment when one is given, otherwise through
		/// the static base lookup.
		/// </summary>
		public static FRMO_departReg GetInstance(bool isNew = true, Apartment apartment = null) {
			if (apartment == null) return (FRMO_departReg)FRMO_departReg.GetInstance(_Entity, isNew);
				else return(FRMO_departReg)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key along the same Apartment-or-static route.
		/// </summary>
		public static FRMO_departReg GetInstance(object primaryKey, Apartment apartment = null) {
			if (apartment == null) return (FRMO_departReg)FRMO_departReg.GetInstance(_Entity, primaryKey);
				else return(FRMO_departReg)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region Init

		/// <summary>
		/// Calls base initialization first, then sets visitHome, isCreatedOrReplacedPMSP and
		/// isHomeVisitChild so a new record starts with definite false values.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			visitHome.Value = false;
			isCreatedOrReplacedPMSP.Value = false;
			isHomeVisitChild.Value = false;
		}

		#endregion
	}
 }
