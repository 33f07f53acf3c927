/*
 * Defines a persistent data object for one department record of a parent FRMO_mo. It exposes each
 * stored value, reference and child collection as a typed property read from the base Fields
 * dictionary, keyed by the string constants declared here. New or loaded instances come from
 * GetInstance, which asks either the global factory or a given Apartment; the base factory then
 * calls the KernelGetObject overrides so the result is this type. Initialize fills defaults on
 * creation. During validation, GetRequiredAttributes lists the paths that must be loaded, and
 * InternalValidate uses those values and children to add errors, then joins in each child's own
 * validation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;


using EHR.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Serializable together with the protected SerializationInfo constructor, which hands the data
    /// to the base class, lets instances be serialized through the base serialization path.
    /// </summary>
    [Serializable] 
	public class FRMO_mo_depart : AKUZDataObject
	{
        /// <summary>
        /// Compares departments only by the value of their OID field, so two different objects with
        /// the same OID count as one, for example in Distinct or a HashSet.
        /// </summary>
        public new class MoDepartComparer : IEqualityComparer<FRMO_mo_depart>
        {
            /// <summary>
            /// No null check is made: a null argument or a null OID field throws instead of
            /// comparing unequal.
            /// </summary>
            public bool Equals(FRMO_mo_depart x, FRMO_mo_depart y)
            {
                return x.OID.Value == y.OID.Value;
            }

            /// <summary>
            /// Hashes the same OID value that Equals compares, so objects that are equal also land
            /// in the same hash bucket.
            /// </summary>
            public int GetHashCode(FRMO_mo_depart obj)
            {
                return obj.OID.Value.GetHashCode();
            }
        } 
     
        /// <summary>
        /// Attribute names used as keys into Fields; each typed property below reads its field
        /// through one of these, so renaming a constant without changing the stored attribute name
        /// breaks that property at run time.
        /// </summary>
        public const string aFrmoMoDepartID = "FrmoMoDepartID";
        public const string adepartName = "departName";
        public const string aOID = "OID";
        public const string aseparateDepart = "separateDepart";
        public const string aliquidationDate = "liquidationDate";
        public const string acreateDate = "createDate";
        public const string amodifyDate = "modifyDate";
        public const string aisPlanned = "isPlanned";
        public const string aisNewModel = "isNewModel";
        public const string apcCount = "pcCount";
        public const string aARMCount = "ARMCount";
        public const string aisElectronicPrescription = "isElectronicPrescription";
        public const string aisTelemedicine = "isTelemedicine";
        public const string adepartServiceArea = "departServiceArea";
        public const string adepartServiceRadius = "departServiceRadius";
        public const string aisNorthArea = "isNorthArea";
        public const string amoSecondLevelDistance = "moSecondLevelDistance";
        public const string asmpId = "elvovexId";
        public const string adepartStructure_level = "departStructure_level";
        public const string adepartStructure_headDepart = "departStructure_headDepart";
        public const string aadmissionDepartId = "admissionDepartId";
        public const string aadmissionDepartName = "admissionDepartName";
        public const string abrigadeCountPerShift = "brigadeCountPerShift";
		/// <summary>
		/// The "ch" prefix marks attributes read as ChoiceField; their allowed integer codes are
		/// listed in the nested classes of the same name.
		/// </summary>
		public const string chObjectStatus = "ObjectStatus";
		public const string chmedicalSubjectId = "medicalSubjectId";
        /// <summary>
        /// Codes for ObjectStatus. Initialize sets _1 on every new object, and nothing else in this
        /// class reads the other values.
        /// </summary>
        public static class _ObjectStatus
        {
            public const int _1 = 1; // действует
            public const int _2 = 2; // закрывается
            public const int _4 = 4; // проект
            public const int _3 = 3; // закрыт
            public const int _5 = 5;  // Проект закрытия подразделения
        }
        /// <summary>
        /// Codes for medicalSubjectId. InternalValidate requires this field to be set unless the
        /// department type's IdEHR is 1.
        /// </summary>
        public static class _medicalSubjectId {
            // Стационар
            public const int _2 = 2;
            // Поликлиника
            public const int _3 = 3;
            // Женская консультация
            public const int _4 = 4;
        }

        /// <summary>
        /// The "p" prefix marks references whose Value holds another entity object; the getters
        /// below cast Value to that entity type.
        /// </summary>
        public const string pdepartTypeId = "departTypeId";
		public const string pFrmoMo = "FrmoMo";
		public const string pdepartKindId = "departKindId";

		/* link */
		public const string ldepartReg = "departReg";
		/* link */
		public const string ldepartHospital = "departHospital";

        /* 1:* */
		public const string cphones = "phones";
		/* 1:* */
		public const string cdepartLabs = "departLabs";
		/* 1:* */
		public const string cdepartAmbulances = "departAmbulances";
		/* 1:* */
		public const string cmarks = "marks";
		/* 1:* */
		public const string cFrmoDepartBuildingss = "FrmoDepartBuildingss";
		/* 1:* */
		public const string cFrmoHealthCareProfiles = "FrmoHealthCareProfiles";
		/* 1:* */
		public const string cFrmoHealthCareForms = "FrmoHealthCareForms";
		/* 1:* */
		public const string cFrmoHealthCareConditionss = "FrmoHealthCareConditionss";
		/* 1:* */
		public const string cFrmoServices = "FrmoServices";
		/* 1:* */
		public const string cFrmoServiceLocalitys = "FrmoServiceLocalitys";
		/* 1:* */
		public const string cFrmoBrigadeCars = "FrmoBrigadeCars";
		/* 1:* */
		public const string cFrmoAirAmbulances = "FrmoAirAmbulances";
		/* 1:* */
		public const string cFrmoTelemedicines = "FrmoTelemedicines";
		/* 1:* */
		public const string cFrmoMobileDepartss = "FrmoMobileDepartss";
		/* 1:* */
		public const string cFrmoBuildings = "FrmoBuildings";
		
		/// <summary>
		/// The public constructor binds the object to the _Entity name, which is also the key
		/// passed to GetInstance and the factories.
		/// </summary>
		public FRMO_mo_depart() : base (_Entity) {}
		protected FRMO_mo_depart(string DataName) : base (DataName) {}
		protected FRMO_mo_depart(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) {}
		protected FRMO_mo_depart(SerializationInfo info, StreamingContext context) : base(info, context) {}
		/// <summary>
		/// The base factory calls these overrides to build instances, so objects it creates for
		/// _Entity are FRMO_mo_depart and the casts in GetInstance hold.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new FRMO_mo_depart(od, apartment, pkValue); }
		protected override BaseObject KernelGetObject() { return new FRMO_mo_depart(DataName); }

		public const string ObjectDescription = "Структурное подразделение МО";
		/// <summary>
		/// Entity name used by both GetInstance overloads and by the public constructor; it must
		/// match the name the object description is registered under.
		/// </summary>
		public const string _Entity = "AKUZ.FRMO_mo_depart";

        /// <summary>
        /// StepString copies of the attribute names, used to build paths for GetRequiredAttributes
        /// and to key errors in InternalValidate; each must spell the same name as its string
        /// constant.
        /// </summary>
        public static readonly StepString siaFrmoMoDepartID = new StepString( "FrmoMoDepartID");
        public static readonly StepString siadepartName = new StepString( "departName");
        public static readonly StepString siaOID = new StepString( "OID");
        public static readonly StepString siaseparateDepart = new StepString( "separateDepart");
        public static readonly StepString sialiquidationDate = new StepString( "liquidationDate");
        public static readonly StepString siacreateDate = new StepString( "createDate");
        public static readonly StepString siamodifyDate = new StepString( "modifyDate");
        public static readonly StepString siaisPlanned = new StepString( "isPlanned");
        public static readonly StepString siaisNewModel = new StepString( "isNewModel");
        public static readonly StepString siapcCount = new StepString( "pcCount");
        public static readonly StepString siaARMCount = new StepString( "ARMCount");
        public static readonly StepString siaisElectronicPrescription = new StepString( "isElectronicPrescription");
        public static readonly StepString siaisTelemedicine = new StepString( "isTelemedicine");
        public static readonly StepString siadepartServiceArea = new StepString( "departServiceArea");
        public static readonly StepString siadepartServiceRadius = new StepString( "departServiceRadius");
        public static readonly StepString siaisNorthArea = new StepString( "isNorthArea");
        public static readonly StepString siamoSecondLevelDistance = new StepString( "moSecondLevelDistance");
        public static readonly StepString siasmpId = new StepString( "elvovexId");
        public static readonly StepString siadepartStructure_level = new StepString( "departStructure_level");
        public static readonly StepString siadepartStructure_headDepart = new StepString( "departStructure_headDepart");
        public static readonly StepString siaadmissionDepartId = new StepString( "admissionDepartId");
        public static readonly StepString siaadmissionDepartName = new StepString( "admissionDepartName");
        public static readonly StepString siabrigadeCountPerShift = new StepString("brigadeCountPerShift");
        public static readonly StepString sichObjectStatus = new StepString("ObjectStatus");
        public static readonly StepString sichmedicalSubjectId = new StepString("medicalSubjectId");

        /// <summary>
        /// StepStrings for the reference attributes, used as path steps and as error keys for
        /// departTypeId and departKindId.
        /// </summary>
        public static readonly StepString sipdepartTypeId = new StepString("departTypeId");
        public static readonly StepString sipFrmoMo = new StepString("FrmoMo");
        public static readonly StepString sipdepartKindId = new StepString("departKindId");

        /* link */
        public static readonly StepString sildepartReg = new StepString("departReg");
        /* link */
        public static readonly StepString sildepartHospital = new StepString("departHospital");

        /* 1:* */
        public static readonly StepString sicphones = new StepString("phones");
        
        public static readonly StepString sicdepartLabs = new StepString("departLabs");
        
        public static readonly StepString sicdepartAmbulances = new StepString("departAmbulances");
        
        public static readonly StepString sicmarks = new StepString("marks");
        
        public static readonly StepString sicFrmoDepartBuildingss = new StepString("FrmoDepartBuildingss");
        
        public static readonly StepString sicFrmoHealthCareProfiles = new StepString("FrmoHealthCareProfiles");
        
        public static readonly StepString sicFrmoHealthCareForms = new StepString("FrmoHealthCareForms");
        
        public static readonly StepString sicFrmoHealthCareConditionss = new StepString("FrmoHealthCareConditionss");
        
        public static readonly StepString sicFrmoServices = new StepString("FrmoServices");
        
        public static readonly StepString sicFrmoServiceLocalitys = new StepString("FrmoServiceLocalitys");
        
        public static readonly StepString sicFrmoBrigadeCars = new StepString("FrmoBrigadeCars");
        
        public static readonly StepString sicFrmoAirAmbulances = new StepString("FrmoAirAmbulances");
        
        public static readonly StepString sicFrmoTelemedicines = new StepString("FrmoTelemedicines");
        
        public static readonly StepString sicFrmoMobileDepartss = new StepString("FrmoMobileDepartss");
        
        public static readonly StepString sicFrmoBuildings = new StepString("FrmoBuildings");
        
        
        
        /// <summary>
        /// Each property casts the stored field to the type expected for its attribute; if the
        /// description stores a different field type under that name, the cast throws
        /// InvalidCastException.
        /// </summary>
        public GuidField FrmoMoDepartID {get {return (GuidField)Fields[aFrmoMoDepartID];}}
        public StringField departName {get {return (StringField)Fields[adepartName];}}
        public StringField OID {get {return (StringField)Fields[aOID];}}
        public BoolField separateDepart {get {return (BoolField)Fields[aseparateDepart];}}
        public DateTimeField liquidationDate {get {return (DateTimeField)Fields[aliquidationDate];}}
        public DateTimeField createDate {get {return (DateTimeField)Fields[acreateDate];}}
        public DateTimeField modifyDate {get {return (DateTimeField)Fields[amodifyDate];}}
        public BoolField isPlanned {get {return (BoolField)Fields[aisPlanned];}}
        public BoolField isNewModel {get {return (BoolField)Fields[aisNewModel];}}
        public IntField pcCount {get {return (IntField)Fields[apcCount];}}
        public IntField ARMCount {get {return (IntField)Fields[aARMCount];}}
        public BoolField isElectronicPrescription {get {return (BoolField)Fields[aisElectronicPrescription];}}
        public BoolField isTelemedicine {get {return (BoolField)Fields[aisTelemedicine];}}
        public DecimalField departServiceArea {get {return (DecimalField)Fields[adepartServiceArea];}}
        public DecimalField departServiceRadius {get {return (DecimalField)Fields[adepartServiceRadius];}}
        public BoolField isNorthArea {get {return (BoolField)Fields[aisNorthArea];}}
        public DecimalField moSecondLevelDistance {get {return (DecimalField)Fields[amoSecondLevelDistance];}}
        public BoolField elvovexId {get {return (BoolField)Fields[asmpId];}}
        public StringField departStructure_level {get {return (StringField)Fields[adepartStructure_level];}}
        public StringField departStructure_headDepart {get {return (StringField)Fields[adepartStructure_headDepart];}}
        public StringField admissionDepartId {get {return (StringField)Fields[aadmissionDepartId];}}
        public StringField admissionDepartName {get {return (StringField)Fields[aadmissionDepartName];}}
	public IntField brigadeCountPerShift {get {return (IntField)Fields[abrigadeCountPerShift];}}
	/// <summary>
	/// ChoiceField holds one of the integer codes from the nested classes; Initialize sets
	/// ObjectStatus to 1.
	/// </summary>
	public ChoiceField ObjectStatus {get {return (ChoiceField)Fields[chObjectStatus];}}
	public 	ChoiceField medicalSubjectId {get {return (ChoiceField)Fields[chmedicalSubjectId];}}
	/// <summary>
	/// Reference properties read and write the field's Value directly, so a getter returns null
	/// while no object is set, and InternalValidate treats that null as a missing required value.
	/// </summary>
	public 	EHR_RUS_VB3OR9TT02
	departTypeId {get {return (EHR_RUS_VB3OR9TT02)Fields[pdepartTypeId].Value; } 	set {Fields[pdepartTypeId].Value=value;} }
	public 	FRMO_mo
	FrmoMo {get {return (FRMO_mo)Fields[pFrmoMo].Value; } 	set {Fields[pFrmoMo].Value=value;} }
	public 	EHR_RUS_OOVP672A8N
	departKindId {get {return (EHR_RUS_OOVP672A8N)Fields[pdepartKindId].Value; } 	set {Fields[pdepartKindId].Value=value;} }

	/// <summary>
	/// departReg and departHospital are link objects; InternalValidate validates each one only when
	/// it is present, and requires departReg when the type's IdEHR is 1.
	/// </summary>
	public FRMO_departReg departReg { get { return (FRMO_departReg)Fields[ldepartReg].Value; } set {Fields[ldepartReg].Value=value; }}

	public FRMO_departHospital departHospital { get { return (FRMO_departHospital)Fields[ldepartHospital].Value; } set {Fields[ldepartHospital].Value=value; }}

        /// <summary>
        /// Child collections are returned as the field object itself, so adding to or removing from
        /// the list changes this object's children directly.
        /// </summary>
        public ChildList phones
        {
            get
            {
                return (ChildList)Fields[cphones];
            }
        }

        public ChildList departLabs
        {
            get
            {
                return (ChildList)Fields[cdepartLabs];
            }
        }

        public ChildList departAmbulances
        {
            get
            {
                return (ChildList)Fields[cdepartAmbulances];
            }
        }

        public ChildList marks
        {
            get
            {
                return (ChildList)Fields[cmarks];
            }
        }

        public ChildList FrmoDepartBuildingss
        {
            get
            {
                return (ChildList)Fields[cFrmoDepartBuildingss];
            }
        }

        public ChildList FrmoHealthCareProfiles
        {
            get
            {
                return (ChildList)Fields[cFrmoHealthCareProfiles];
            }
        }

        public ChildList FrmoHealthCareForms
        {
            get
            {
                return (ChildList)Fields[cFrmoHealthCareForms];
            }
        }

        public ChildList FrmoHealthCareConditionss
        {
            get
            {
                return (ChildList)Fields[cFrmoHealthCareConditionss];
            }
        }

        public ChildList FrmoServices
        {
            get
            {
                return (ChildList)Fields[cFrmoServices];
            }
        }

        public ChildList FrmoServiceLocalitys
        {
            get
            {
                return (ChildList)Fields[cFrmoServiceLocalitys];
            }
        }

        public ChildList FrmoBrigadeCars
        {
            get
            {
                return (ChildList)Fields[cFrmoBrigadeCars];
            }
        }

        public ChildList FrmoAirAmbulances
        {
            get
            {
                return (ChildList)Fields[cFrmoAirAmbulances];
            }
        }

        public ChildList FrmoTelemedicines
        {
            get
            {
                return (ChildList)Fields[cFrmoTelemedicines];
            }
        }

        public ChildList FrmoMobileDepartss
        {
            get
            {
                return (ChildList)Fields[cFrmoMobileDepartss];
            }
        }

        public ChildList FrmoBuildings
        {
            get
            {
                return (ChildList)Fields[cFrmoBuildings];
            }
        }

        
        /// <summary>
        /// Creates or obtains an instance of _Entity; isNew defaults to true, so a call with no
        /// arguments returns a new department.
        /// </summary>
        public new static FRMO_mo_depart GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			// With no apartment the inherited static factory is used; otherwise the request goes
			// to that apartment, so the object belongs to it.
			if (apartment == null)
				return (FRMO_mo_depart)GetInstance(_Entity, isNew);
			return (FRMO_mo_depart)apartment.GetInstance(_Entity, isNew);
		}

        /// <summary>
        /// Looks up an existing department by primary key, through the given apartment when one is
        /// passed.
        /// </summary>
        public new static FRMO_mo_depart GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (FRMO_mo_depart)GetInstance(_Entity, primaryKey);
			return (FRMO_mo_depart)apartment.GetInstance(_Entity, primaryKey);
		}

        /// <summary>
        /// Runs for a newly created object; base.Initialize comes first, and the defaults are
        /// written after it.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            // New departments start with status code 1 from _ObjectStatus.
            ObjectStatus.Value = (int)_ObjectStatus._1;
            // Each boolean flag is set to false, so a new object stores an explicit false rather
            // than a null value.
            separateDepart.Value = false;
            isPlanned.Value = false;
            isNewModel.Value = false;
            isElectronicPrescription.Value = false;
            isTelemedicine.Value = false;
            isNorthArea.Value = false;
            elvovexId.Value = false;
        }

        /// <summary>
        /// Builds the set of attribute paths that must be available; outside a ValidationContext,
        /// only the base paths and one FrmoMo path are returned.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);
			result.Add(FRMO_mo_equipment.sipFrmoMo );
			// For validation, the required paths of each linked or child entity type are nested
			// under the path that leads to it. InternalValidate then validates these children,
			// which needs their own required fields to be loaded.
			if (context is ValidationContext) {
				result.GetCollection(sildepartReg).Add(GetRequiredAttributes("AKUZ.FRMO_departReg", context));
				result.GetCollection(sildepartHospital).Add(GetRequiredAttributes("AKUZ.FRMO_departHospital", context));
				result.GetCollection(sicdepartLabs).Add(GetRequiredAttributes("AKUZ.FRMO_departLab", context));
				result.GetCollection(sicdepartAmbulances).Add(GetRequiredAttributes("AKUZ.FRMO_departAmbulance", context));
				result.GetCollection(sicFrmoBrigadeCars).Add(GetRequiredAttributes("AKUZ.FRMO_brigadeCar", context));
				result.GetCollection(sicFrmoDepartBuildingss).Add(GetRequiredAttributes("AKUZ.FRMO_departBuildings", context));
				result.GetCollection(sicFrmoServiceLocalitys).Add(GetRequiredAttributes("AKUZ.FRMO_serviceLocality", context));
				
				// These are the values InternalValidate reads directly, so they must be loaded
				// before it runs.
				result.Add(siadepartName);
				result.Add(siadepartStructure_headDepart);
				result.Add(siadepartStructure_level);
				result.Add(sichmedicalSubjectId);
				result.Add(sicFrmoHealthCareForms);
				// departTypeId.IdEHR is listed as a two-step path because InternalValidate
				// compares the type's IdEHR against 1 and 6.
				result.Add(new Path(new ILexem[] { sipdepartTypeId, EHR_RUS_VB3OR9TT02.siaIdEHR }));
				result.Add(sicFrmoServices);
				result.Add(sipdepartKindId);
				result.Add(sipdepartTypeId);
				result.Add(sildepartReg);
				result.Add(sicFrmoServiceLocalitys);
				result.Add(sildepartHospital);
				result.Add(sildepartReg);
				result.Add(sicdepartAmbulances);
				result.Add(sicdepartLabs);
				result.Add(sicFrmoBrigadeCars);			
			}
			return result;
		}	
		
		/// <summary>
		/// Starts from the base errors and adds a "required field" message for each missing value,
		/// keyed by this object and the attribute's StepString; with a null context, only the base
		/// result is returned.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate(context);
			if (context != null)
			{
		        if (departName.IsNull)
		        {
		            result[this, siadepartName] = "Обязательное поле";
		        }
		        if (departStructure_headDepart.IsNull)
		        {
		            result[this, siadepartStructure_headDepart] = "Обязательное поле";
		        }
		        if (departStructure_level.IsNull)
		        {
		            result[this, siadepartStructure_level] = "Обязательное поле";
		        }
		        // The required-field rules depend on the type code. Example: a department whose
		        // type has IdEHR 6 needs no health care forms and no services, while any other
		        // type needs at least one of each.
		        if (departTypeId?.IdEHR.Value != 6 && FrmoHealthCareForms.Count == 0)
		        {
		            result[this, sicFrmoHealthCareForms] = "Обязательное поле";
		        }
		        // medicalSubjectId may stay empty only when the type's IdEHR is 1.
		        if (departTypeId?.IdEHR.Value != 1 && medicalSubjectId.IsNull)
		        {
		            result[this, sichmedicalSubjectId] = "Обязательное поле";
		        }
		        if (departTypeId?.IdEHR.Value != 6 && FrmoServices.Count == 0)
		        {
		            result[this, sicFrmoServices] = "Обязательное поле";
		        }
		        // A missing departKindId or departTypeId is reported under its own key, separately
		        // from the type-dependent checks above.
		        if (departKindId == null)
		        {
		            result[this, sipdepartKindId] = "Обязательное поле";
		        }
		        if (departTypeId == null)
		        {
		            result[this, sipdepartTypeId] = "Обязательное поле";
		        }

                // When the type's IdEHR is 1, departReg must be set. Example: type 1 with no
                // departReg gets an error here but none for an empty medicalSubjectId.
                if (departTypeId?.IdEHR.Value == 1 && departReg == null)
		        {
		            result[this, sildepartReg] = "Обязательное поле";
		        }
                // At least one FrmoDepartBuildingss child is required for every department type.
                if (FrmoDepartBuildingss.Count == 0)
		        {
		            result[this, sicFrmoDepartBuildingss] = "Обязательное поле";
		        }
                // Each child's Validate result is joined into this object's result, so the caller
                // gets one collection of errors for the department and all its validated children.
                foreach (FRMO_departBuildings item in FrmoDepartBuildingss)
                {
                    result.Join(item.Validate(context));
                }
                foreach (FRMO_serviceLocality item in FrmoServiceLocalitys)
                {
                    result.Join(item.Validate(context));
                }
                // Linked objects are validated only when present; their absence is handled by the
                // required checks above.
                if (departHospital != null)
                {
                    result.Join(departHospital.Validate(context));
                }
                if (departReg != null)
                {
                    result.Join(departReg.Validate(context));
                }
                foreach (FRMO_departLab item in departLabs)
                {
                    result.Join(item.Validate(context));
                }
                foreach (FRMO_departAmbulance item in departAmbulances)
                {
                    result.Join(item.Validate(context));
                }
                foreach (FRMO_brigadeCar item in FrmoBrigadeCars)
                {
                    result.Join(item.Validate(context));
                }
			}
			return result;
		}

        /// <summary>
        /// The empty override does not call the base, so this entity contributes no commands.
        /// </summary>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, String context, CommandsRequestType requestType)
        {
        }

	}
}
