/*
 * Describes a laboratory or instrumental-diagnostic department linked to a department
 * (FrmoMoDepart) and a room type. It holds a room count, exams per shift, a lab identifier string
 * and child lists of care profiles, services and buildings. Field access, name constants,
 * StepStrings and the GetInstance and KernelGetObject creation path follow the same pattern as the
 * other department entities here. Required attributes add exams per shift and nest the building
 * entity's required paths under the buildings collection. InternalValidate checks buildings for a
 * liquidation date, caps exams per shift and merges each building's own validation.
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
	public class  FRMO_departLab : AKUZDataObject {
		/// <summary>
		/// Attribute names used as keys into Fields; the prefixes a, p and c mark plain values,
		/// references and child collections.
		/// </summary>
		public const string aFrmoDepartLabID = "FrmoDepartLabID";
		public const string aroomCount = "roomCount";
		public const string aexamPerShift = "examPerShift";
		public const string alabOid = "labOid";
		public const string pFrmoMoDepart = "FrmoMoDepart";
		public const string proomTypeId = "roomTypeId";
		public const string cFrmoHealthCareProfiles = "FrmoHealthCareProfiles";
		public const string cFrmoServices = "FrmoServices";
		public const string cFrmoBuildings = "FrmoBuildings";
		public const string ObjectDescription = "Лабораторно-диагностическое или инструментально-диагностическое подразделение";
		public const string _Entity = "AKUZ.FRMO_departLab";

		#region Properties

		public GuidField FrmoDepartLabID  {
			get { return (GuidField)(this.Fields[aFrmoDepartLabID]); }
		}

		public IntField roomCount  {
			get { return (IntField)(this.Fields[aroomCount]); }
		}

		public IntField examPerShift  {
			get { return (IntField)(this.Fields[aexamPerShift]); }
		}

		public StringField labOid  {
			get { return (StringField)(this.Fields[alabOid]); }
		}

		public FRMO_mo_depart FrmoMoDepart {
			get { return (FRMO_mo_depart)this.Fields[pFrmoMoDepart].Value; }
			set { this.Fields[pFrmoMoDepart].Value = value; }
		}

		/// <summary>
		/// Reference to a room type entry; the getter casts the stored value, and the setter
		/// replaces it.
		/// </summary>
		public EHR_RUS_MPD46 roomTypeId {
			get { return (EHR_RUS_MPD46)this.Fields[proomTypeId].Value; }
			set { this.Fields[proomTypeId].Value = value; }
		}

		/// <summary>
		/// Untyped child lists; FrmoBuildings is iterated as FRMO_building in InternalValidate.
		/// </summary>
		public ChildList FrmoHealthCareProfiles  {
			get { return (ChildList)(this.Fields[cFrmoHealthCareProfiles]); }
		}

		public ChildList FrmoServices  {
			get { return (ChildList)(this.Fields[cFrmoServices]); }
		}

		public ChildList FrmoBuildings  {
			get { return (ChildList)(this.Fields[cFrmoBuildings]); }
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Constructor for new objects, passing the fixed entity name.
		/// </summary>
		public FRMO_departLab() : base("AKUZ.FRMO_departLab") {
		}

		protected FRMO_departLab(string DataName) : base(DataName) {
		}


		protected FRMO_departLab(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {
		}

		protected FRMO_departLab(SerializationInfo info, StreamingContext context) : base(info, context) {
		}

		/// <summary>
		/// Framework factories that create this concrete class.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new FRMO_departLab(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject() {
			return new FRMO_departLab(this.DataName);
		}

		#endregion

		#region StepName

		public static readonly StepString siaFrmoDepartLabID = new StepString("FrmoDepartLabID");
		public static readonly StepString siaroomCount = new StepString("roomCount");
		public static readonly StepString siaexamPerShift = new StepString("examPerShift");
		public static readonly StepString sialabOid = new StepString("labOid");
		public static readonly StepString sipFrmoMoDepart = new StepString("FrmoMoDepart");
		public static readonly StepString siproomTypeId = new StepString("roomTypeId");
		public static readonly StepString sicFrmoHealthCareProfiles = new StepString("FrmoHealthCareProfiles");
		public static readonly StepString sicFrmoServices = new StepString("FrmoServices");
		public static readonly StepString sicFrmoBuildings = new StepString("FrmoBuildings");

		#endregion

		#region public static methods

		/// <summary>
		/// Gets an instance by isNew or, in the next overload, by primary key, through the
		/// Apartment when one is given.
		/// </summary>
		public static FRMO_departLab GetInstance(bool isNew = true, Apartment apartment = null) {
			if (apartment == null) return (FRMO_departLab)FRMO_departLab.GetInstance(_Entity, isNew);
				else return(FRMO_departLab)apartment.GetInstance(_Entity, isNew);
		}

		public static FRMO_departLab GetInstance(object primaryKey, Apartment apartment = null) {
			if (apartment == null) return (FRMO_departLab)FRMO_departLab.GetInstance(_Entity, primaryKey);
				else return(FRMO_departLab)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region Validation

		/// <summary>
		/// For a ValidationContext, nests the required paths of AKUZ.FRMO_building under the
		/// FrmoBuildings step so child buildings carry their own required set, and also marks
		/// examPerShift required.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
			PathsCollection resRait = base.GetRequiredAttributes(context);

			if (context is ValidationContext) {
				resRait.GetCollection(sicFrmoBuildings).Add(BaseObject.GetRequiredAttributes("AKUZ.FRMO_building", context));
				resRait.Add(siaexamPerShift);
			}

			return resRait;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
			// Starts from a new, empty collection rather than the base result, so the errors come
			// from the checks below.
			ValidateErrorsCollection res = new ValidateErrorsCollection();
			// Any building whose liquidationDate is not null records an error under the buildings
			// collection step, not under the building itself.
			foreach(FRMO_building buildings in FrmoBuildings)
			{
				if(buildings.liquidationDate != null)
				{
					res[this, sicFrmoBuildings] = "Дата ликвидации здания должна быть пуста";
				}
			
			}
			// Caps the value: for example, 40000 is above 32767 and records a maximum-exceeded
			// message, while 32767 itself passes.
			if(examPerShift.Value > 32767)
			{
				res[this,siaexamPerShift] = "Превышено максимальное значение";
			}

			// Second pass over the same buildings: runs each building's full Validate with this
			// context and joins its errors into the result.
			foreach (FRMO_building building in FrmoBuildings)
			{
				res.Join(building.Validate(context));
			}

			return res;
		}

		#endregion

	}
 }
