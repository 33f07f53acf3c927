/*
 * Defines the stored record for one laboratory exam under a COVID_REGISTRY_STAGE, with dates, two
 * "unknown" flags and several references whose IdEHR codes drive validation. Properties are typed
 * views over the inherited Fields collection. Initialize clears both flags on new objects, so the
 * material date and the material organization start out required. GetRequiredAttributes declares a
 * fixed set of paths when asked in a ValidationContext. InternalValidate then adds field errors
 * for rules that depend on the selected reference codes and on the two flags. Instances are
 * created or loaded through the static GetInstance overloads, and the base calls the
 * KernelGetObject overrides to build this type.
 */
using System;
using System.Runtime.Serialization;
using ICSharpCode.SharpZipLib.Zip;
using VCLib.Expressions;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using EHR.Entities;
using STOR.Entities;
using FIAS.Entities;
using SELSARIA.Entities;
using VMP.Entities;
using PHARM.Entities;
using OBSC.Entities;


namespace AKUZ.Entities
{
    /// <summary>
    /// === Лабораторное исследование в этапе лечения регистровой записи регистра COVID-19 ===
    /// </summary>
    [Serializable]
    public class COVID_REGISTRY_STAGE_EXAM : AKUZDataObject
    {
        #region constants

        /// <summary>
        /// Prefixes follow the getters: a for scalar and bool fields, p for references, c for the
        /// child list.
        /// </summary>
        public const string aCovidRegistryStageExamID = "CovidRegistryStageExamID";
        public const string aid = "id";
        public const string aexam_date = "exam_date";
        public const string adiagnostic_material_detail = "diagnostic_material_detail";
        public const string adiagnostic_material_date = "diagnostic_material_date";
        public const string aexam_method_detail = "exam_method_detail";
        /// <summary>
        /// Paired with diagnostic_material_date and diagnostic_material_mo: when one of these flags
        /// is true, InternalValidate skips the emptiness check for the paired field.
        /// </summary>
        public const string adiagnostic_material_date_unknown = "diagnostic_material_date_unknown";
        public const string adiagnostic_material_mo_unknown = "diagnostic_material_mo_unknown";
        public const string pCovidRegistryStage = "CovidRegistryStage";
        public const string pexam_mo = "exam_mo";
        public const string pdiagnostic_material = "diagnostic_material";
        public const string pexam_result = "exam_result";
        public const string pexam_type = "exam_type";
        public const string petiology = "etiology";
        public const string pdiagnostic_material_mo = "diagnostic_material_mo";
        public const string pexam_method = "exam_method";
        public const string ppathogen = "pathogen";
        public const string ptest_system_serial = "test_system_serial";
        public const string cExamRequests = "ExamRequests";

        public const string ObjectDescription = "Лабораторное исследование в этапе лечения регистровой записи регистра COVID-19";
		/// <summary>
		/// Entity name used by the public constructor and by every GetInstance call.
		/// </summary>
		public const string _Entity = "AKUZ.COVID_REGISTRY_STAGE_EXAM";

        #endregion //constants

        #region  constructors

        /// <summary>
        /// Инициализация нового экземпляра COVID_REGISTRY_STAGE_EXAM
        /// </summary>
        public COVID_REGISTRY_STAGE_EXAM() : base(_Entity)
        {
        }

        /// <summary>
        /// Lets the factory below create objects under the current instance's data name.
        /// </summary>
        protected COVID_REGISTRY_STAGE_EXAM(string DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Инициализация экземпляра COVID_REGISTRY_STAGE_EXAM
        /// по указанному значению первичного ключа
        /// </summary>
        protected COVID_REGISTRY_STAGE_EXAM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Forwards serialized data to the base; this class keeps no extra state to restore.
        /// </summary>
        protected COVID_REGISTRY_STAGE_EXAM(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion //  constructors

        #region object factory

        /// <summary>
        /// Ядровая функция конструирования объекта
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Called by the base when it materializes a record; the type returned here is what the
            // GetInstance casts expect.
            return new COVID_REGISTRY_STAGE_EXAM(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // Keeps DataName, not _Entity, for the new object.
            return new COVID_REGISTRY_STAGE_EXAM(DataName);
        }
        #endregion // object factory

        #region public поляля & Свойства

        public GuidField CovidRegistryStageExamID
        {
            get { return (GuidField)Fields[aCovidRegistryStageExamID]; }
        }

        public StringField id
        {
            get { return (StringField)Fields[aid]; }
        }

        public DateTimeField exam_date
        {
            get { return (DateTimeField)Fields[aexam_date];}
        }

        public StringField diagnostic_material_detail
        {
            get { return (StringField)Fields[adiagnostic_material_detail]; }
        }

        public DateTimeField diagnostic_material_date
        {
            get { return (DateTimeField)Fields[adiagnostic_material_date];}
        }

        public StringField exam_method_detail
        {
            get { return (StringField)Fields[aexam_method_detail]; }
        }

        public BoolField diagnostic_material_date_unknown
        {
            // BoolField view; Initialize sets it to false, and it is read through Value in
            // InternalValidate.
            get { return (BoolField)Fields[adiagnostic_material_date_unknown];}
        }

        public BoolField diagnostic_material_mo_unknown
        {
            get { return (BoolField)Fields[adiagnostic_material_mo_unknown];}
        }

        public COVID_REGISTRY_STAGE CovidRegistryStage
        {
            get { return (COVID_REGISTRY_STAGE)Fields[pCovidRegistryStage].Value; }
            set { Fields[pCovidRegistryStage].Value = value; }
        }

        /// <summary>
        /// exam_mo and diagnostic_material_mo both reference EHR_RUS_MDR308 but are stored under
        /// separate keys, so setting one does not affect the other.
        /// </summary>
        public EHR_RUS_MDR308 exam_mo
        {
            get { return (EHR_RUS_MDR308)Fields[pexam_mo].Value; }
            set { Fields[pexam_mo].Value = value; }
        }

        /// <summary>
        /// References expose an IdEHR field whose Value InternalValidate compares with fixed
        /// integers; a null reference is treated as not selected.
        /// </summary>
        public EHR_RUS_Q2BKCJFH29 diagnostic_material
        {
            get { return (EHR_RUS_Q2BKCJFH29)Fields[pdiagnostic_material].Value; }
            set { Fields[pdiagnostic_material].Value = value; }
        }

        public EHR_RUS_G91LCU4VRV exam_result
        {
            get { return (EHR_RUS_G91LCU4VRV)Fields[pexam_result].Value; }
            set { Fields[pexam_result].Value = value; }
        }

        public EHR_RUS_BPD4R559MF exam_type
        {
            get { return (EHR_RUS_BPD4R559MF)Fields[pexam_type].Value; }
            set { Fields[pexam_type].Value = value; }
        }

        public EHR_RUS_OBBF9QB8M0 etiology
        {
            get { return (EHR_RUS_OBBF9QB8M0)Fields[petiology].Value; }
            set { Fields[petiology].Value = value; }
        }

        public EHR_RUS_MDR308 diagnostic_material_mo
        {
            get { return (EHR_RUS_MDR308)Fields[pdiagnostic_material_mo].Value; }
            set { Fields[pdiagnostic_material_mo].Value = value; }
        }

        public EHR_RUS_NE6KEFVDGU exam_method
        {
            get { return (EHR_RUS_NE6KEFVDGU)Fields[pexam_method].Value; }
            set { Fields[pexam_method].Value = value; }
        }

        public EHR_RUS_HVROK6QV2R pathogen
        {
            get { return (EHR_RUS_HVROK6QV2R)Fields[ppathogen].Value; }
            set { Fields[ppathogen].Value = value; }
        }

        public EHR_RUS_E0OHL38T2C test_system_serial
        {
            // Validation reports an error when this is set and exam_type has an IdEHR other than
            // 1.
            get { return (EHR_RUS_E0OHL38T2C)Fields[ptest_system_serial].Value; }
            set { Fields[ptest_system_serial].Value = value; }
        }

        public ChildList ExamRequests
        {
            get { return (ChildList)Fields[cExamRequests];}
        }

        #endregion //public поляля

        #region Rep Items

        #region Field Obtaining

        /// <summary>
        /// Получение экземпляра объекта
        /// </summary>
        public static new COVID_REGISTRY_STAGE_EXAM GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null Apartment uses the inherited static lookup; otherwise the Apartment's
            // GetInstance is used. The result is cast to this class either way.
            if (apartment == null)
            {
                return (COVID_REGISTRY_STAGE_EXAM)GetInstance(_Entity, isNew);
            }
            else
            {
                return (COVID_REGISTRY_STAGE_EXAM)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// Получение экземпляра объекта по первичному ключу
        /// </summary>
        public static new COVID_REGISTRY_STAGE_EXAM GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Loads by primaryKey through the same routing; a bool argument binds to the other
            // overload instead.
            if (apartment == null)
            {
                return (COVID_REGISTRY_STAGE_EXAM)GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (COVID_REGISTRY_STAGE_EXAM)apartment.GetInstance(_Entity, primaryKey);
            }
        }

        #endregion // Field Obtaining

        #region Steps

        /// <summary>
        /// Path steps used below by GetRequiredAttributes and as error keys in InternalValidate;
        /// their text must match the attribute constants.
        /// </summary>
        public static readonly StepString siaCovidRegistryStageExamID = new StepString("CovidRegistryStageExamID");
        public static readonly StepString siaid = new StepString("id");
        public static readonly StepString siaexam_date = new StepString("exam_date");
        public static readonly StepString siadiagnostic_material_detail = new StepString("diagnostic_material_detail");
        public static readonly StepString siadiagnostic_material_date = new StepString("diagnostic_material_date");
        public static readonly StepString siaexam_method_detail = new StepString("exam_method_detail");
        public static readonly StepString siadiagnostic_material_date_unknown = new StepString("diagnostic_material_date_unknown");
        public static readonly StepString siadiagnostic_material_mo_unknown = new StepString("diagnostic_material_mo_unknown");
        public static readonly StepString sipCovidRegistryStage = new StepString("CovidRegistryStage");
        public static readonly StepString sipexam_mo = new StepString("exam_mo");
        public static readonly StepString sipdiagnostic_material = new StepString("diagnostic_material");
        public static readonly StepString sipexam_result = new StepString("exam_result");
        public static readonly StepString sipexam_type = new StepString("exam_type");
        public static readonly StepString sipetiology = new StepString("etiology");
        public static readonly StepString sipdiagnostic_material_mo = new StepString("diagnostic_material_mo");
        public static readonly StepString sipexam_method = new StepString("exam_method");
        public static readonly StepString sippathogen = new StepString("pathogen");
        public static readonly StepString siptest_system_serial = new StepString("test_system_serial");
        public static readonly StepString sicExamRequests = new StepString("ExamRequests");

        #endregion //Steps

        #endregion // Rep Rep Items

        protected override void Initialize()
        {
            // The base runs first, so the two assignments below are the values a new object ends
            // up with even if the base sets these fields.
            base.Initialize();
            diagnostic_material_date_unknown.Value = false;
            diagnostic_material_mo_unknown.Value = false;
        }

        /// <summary>
        /// Adds to the base's collection rather than replacing it, so the base's required paths
        /// stay in place.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) 
        { 
        	var requiredAttributes = base.GetRequiredAttributes(context);
        	// Extra paths are added only for a ValidationContext; any other context gets the base
        	// list unchanged.
        	if ((context is ValidationContext))
        	{
        		requiredAttributes.Add(siadiagnostic_material_detail);
        		requiredAttributes.Add(sippathogen);
        		requiredAttributes.Add(siptest_system_serial);
        		requiredAttributes.Add(siadiagnostic_material_date);
        		requiredAttributes.Add(sipdiagnostic_material_mo);
        		// The nested Path names the IdEHR attribute of the referenced object, so for these
        		// three references it is the referenced record's code that must be filled.
        		requiredAttributes.Add(new Path(sipdiagnostic_material, EHR_RUS_Q2BKCJFH29.siaIdEHR));
        		requiredAttributes.Add(new Path(sipexam_type, EHR_RUS_BPD4R559MF.siaIdEHR));
        		requiredAttributes.Add(new Path(sipexam_result, EHR_RUS_G91LCU4VRV.siaIdEHR));
        	}
        	return requiredAttributes; 
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Base errors are collected first, and every rule below adds to that same collection
            // under this object and a StepString key.
            var errors = base.InternalValidate(context);

            // The null check comes before IdEHR is read, so an empty reference never throws. For
            // example, IdEHR 3 with an empty detail string puts "Обязательное поле" under
            // diagnostic_material_detail.
            if (diagnostic_material != null && diagnostic_material.IdEHR.Value == 3 && diagnostic_material_detail.IsEmpty) 
            { errors[this, siadiagnostic_material_detail] = "Обязательное поле"; } 

            if (exam_type != null)
            {
                // Trace: exam_type IdEHR 6 or 7, exam_result IdEHR 1 and no pathogen gives an
                // error on pathogen. With exam_result null or any other code, pathogen may stay
                // empty.
                if (exam_type.IdEHR.Value == 6 || exam_type.IdEHR.Value == 7) 
                {
                    if (exam_result != null && exam_result.IdEHR.Value == 1 && pathogen == null) 
                    { errors[this, sippathogen] = "Обязательное поле"; } 
                }

                // Independent of the pathogen rule: exam_type IdEHR 2 with a test_system_serial
                // set gives an error, while IdEHR 1 allows it. When exam_type is null, neither
                // check runs.
                if (exam_type.IdEHR.Value != 1 && test_system_serial != null) 
                { errors[this, siptest_system_serial] = "Заполнять допустимо только для лабораторного исследования - На наличие новой коронавирусной инфекции (COVID-19)"; } 
            }

            // With the flag false (the default set in Initialize), a null date is an error;
            // setting the flag to true turns this check off.
            if (!diagnostic_material_date_unknown.Value && ((ObjectField_)diagnostic_material_date).IsNull) 
            { errors[this, siadiagnostic_material_date] = "Обязательное поле"; } 

            // Same pattern for the organization: the flag false and no diagnostic_material_mo
            // gives an error, and the flag true allows it to stay empty.
            if (!diagnostic_material_mo_unknown.Value && diagnostic_material_mo == null) 
            { errors[this, sipdiagnostic_material_mo] = "Обязательное поле"; } 

            return errors;
        }
    }
}
