/*
 * Defines the record that ties an optional medical service, vaccine drug or diagnostic sample to
 * an LpuMain, and gives each record a Consumabless child list. New records take their LpuMain from
 * LocalConfiguration during Initialize. During validation, GetRequiredAttributes names the related
 * lists and fields, and InternalValidate walks them to reject duplicates. Within one LpuMain, a
 * service, sample or drug may appear in only one record. Within a service's, drug's or sample's
 * own list, only one record may share this record's LpuMain. Every duplicate message is filed
 * against the LpuMain field.
 */
#region using

using System;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using PHARM.Entities;
using VCLib.Expressions;
using VCLib.SDProcessing;
using VMP.Entities;

#endregion

namespace AKUZ.Entities
{
    ///<summary>
    ///Объект &quot;Связка медицинской услуги и препарата&quot;
    ///Чистый сгенерированный объект не предназначен для создания наследников
    ///</summary>
    [Serializable]
    public class MEDICAL_SERVICE_LINK_MEDICAMENT : AKUZDataObject
    {

        #region Constants

        public const string aMedicalServiceLinkMedicamentID = @"MedicalServiceLinkMedicamentID";
        /// <summary>
        /// Name and ActionName have keys and aliases but no typed accessor in this class, so they
        /// are reached through Fields.
        /// </summary>
        public const string aName = @"Name";
        public const string aActionName = @"ActionName";
        public const string pMedicalService = @"MedicalService";
        public const string pVaccineDrug = @"VaccineDrug";
        public const string pLpuMain = @"LpuMain";
        public const string pSampleDiagnostics = @"SampleDiagnostics";
        public const string cConsumabless = @"Consumabless";
        new public const string ObjectDescription = @"Связка медицинской услуги и препарата";
        /// <summary>
        /// Hides the base constant. The public constructor and both GetInstance overloads pass this
        /// name on.
        /// </summary>
        new public const string _Entity = @"AKUZ.MEDICAL_SERVICE_LINK_MEDICAMENT";
        #endregion

        #region .ctors

        public MEDICAL_SERVICE_LINK_MEDICAMENT() : base(_Entity) { }

        protected MEDICAL_SERVICE_LINK_MEDICAMENT(string DataName) : base(DataName) { }

        protected MEDICAL_SERVICE_LINK_MEDICAMENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        protected MEDICAL_SERVICE_LINK_MEDICAMENT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        #endregion

        #region Overrides

        /// <summary>
        /// Создать объект с заданными параметрами
        /// </summary>
        /// <param name="od">Дескриптор объекта</param>
        /// <param name="apartment">Контекст</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        /// <returns>Новый объект</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new MEDICAL_SERVICE_LINK_MEDICAMENT(od, apartment, pkValue);
        }

        /// <summary>
        /// Создать объект с параметрами по умолчанию
        /// </summary>
        /// <returns>Новый объект</returns>
        protected override BaseObject KernelGetObject()
        {
            return new MEDICAL_SERVICE_LINK_MEDICAMENT(DataName);
        }

        #endregion

        #region Components

        #region Aliases
        /// <summary>
        /// These are the StepString forms of the keys. GetRequiredAttributes builds Path objects
        /// from them, and InternalValidate uses sipLpuMain as the key its errors are filed under.
        /// </summary>
        public static readonly StepString siaMedicalServiceLinkMedicamentID = new StepString(aMedicalServiceLinkMedicamentID);
        public static readonly StepString siaName = new StepString(aName);
        public static readonly StepString siaActionName = new StepString(aActionName);
        public static readonly StepString sipMedicalService = new StepString(pMedicalService);
        public static readonly StepString sipVaccineDrug = new StepString(pVaccineDrug);
        public static readonly StepString sipLpuMain = new StepString(pLpuMain);
        public static readonly StepString sipSampleDiagnostics = new StepString(pSampleDiagnostics);
        public static readonly StepString sicConsumabless = new StepString(cConsumabless);
        #endregion
        #region Fields
        #region Aliases
        public GuidField MedicalServiceLinkMedicamentID { get { return (GuidField)Fields[aMedicalServiceLinkMedicamentID]; } }
        #endregion
        #region Properties
        public MEDICAL_SERVICE MedicalService
        {
            get { return (MEDICAL_SERVICE)Fields[pMedicalService].Value; }
            set { Fields[pMedicalService].Value = value; }
        }
        public VACCINE_DRUG VaccineDrug
        {
            get { return (VACCINE_DRUG)Fields[pVaccineDrug].Value; }
            set { Fields[pVaccineDrug].Value = value; }
        }
        public LPU_MAIN LpuMain
        {
            get { return (LPU_MAIN)Fields[pLpuMain].Value; }
            set { Fields[pLpuMain].Value = value; }
        }
        public SAMPLE_DIAGNOSTICS SampleDiagnostics
        {
            get { return (SAMPLE_DIAGNOSTICS)Fields[pSampleDiagnostics].Value; }
            set { Fields[pSampleDiagnostics].Value = value; }
        }
        /// <summary>
        /// Returns the child list stored in Fields. Nothing in this class reads or validates its
        /// items.
        /// </summary>
        public ChildList Consumabless { get { return (ChildList)Fields[cConsumabless]; } }
        #endregion
        #endregion
        #region Methods
        public static MEDICAL_SERVICE_LINK_MEDICAMENT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return (MEDICAL_SERVICE_LINK_MEDICAMENT)(apartment == null ? GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
        }
        public static MEDICAL_SERVICE_LINK_MEDICAMENT GetInstance(object primaryKey, Apartment apartment = null)
        {
            return (MEDICAL_SERVICE_LINK_MEDICAMENT)(apartment == null ? GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
        }
        /// <summary>
        /// Runs the base setup first, then defaults LpuMain to the configured LpuMain. A record
        /// created this way is therefore already bound to it before any validation reads LpuMain.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            LpuMain = LocalConfiguration.LpuMain;
        }
        /// <summary>
        /// Adds paths only for a ValidationContext. For any other context the base result is
        /// returned unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {

            PathsCollection result = base.GetRequiredAttributes(context);
             if (context is ValidationContext)
            {
                // Each path steps from this record to a related object, then into that object's
                // list of these records, then to one field of every item. Together they cover the
                // lists that InternalValidate iterates.
                result.Add(new Path(sipLpuMain, LPU_MAIN.sicMedicalServiceLinkMedicaments, sipLpuMain));
                result.Add(new Path(sipLpuMain, LPU_MAIN.sicMedicalServiceLinkMedicaments, sipMedicalService));
                result.Add(new Path(sipLpuMain, LPU_MAIN.sicMedicalServiceLinkMedicaments, sipSampleDiagnostics));
                result.Add(new Path(sipLpuMain, LPU_MAIN.sicMedicalServiceLinkMedicaments, sipVaccineDrug));
                result.Add(new Path(sipMedicalService, MEDICAL_SERVICE.sicMedicalServiceLinkMedicaments, sipMedicalService));
                result.Add(new Path(sipSampleDiagnostics, SAMPLE_DIAGNOSTICS.sicMedicalServiceSampleLinkMedicaments, sipSampleDiagnostics));
                result.Add(new Path(sipVaccineDrug, VACCINE_DRUG.sicVaccineDrugLinkMedicaments, sipVaccineDrug));
            }
            return result;
        }
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Starts from the base errors and adds to them. Each check runs only when its
            // reference is set, so a record with no service, sample or drug passes all of these
            // checks.
            ValidateErrorsCollection errors = base.InternalValidate(context);
            // The first group compares this record with the other records of the same LpuMain. For
            // example, LpuMain L lists records A and B, and both point to service S. Validating A
            // reaches B, B is not A, and B's service equals S, so the service message is filed and
            // the loop stops.
            if (LpuMain != null)
            {
                if (MedicalService != null)
                {
                    foreach (MEDICAL_SERVICE_LINK_MEDICAMENT item in LpuMain.MedicalServiceLinkMedicaments)
                    {
                        // Equals(this, item) skips the record being validated if the list contains
                        // it. Items with no service are ignored.
                        if (item.MedicalService != null && !Equals(this, item))
                            if (Equals(MedicalService, item.MedicalService))
                            {
                                // Whichever reference clashed, the message is filed against the
                                // LpuMain field.
                                errors[this, sipLpuMain] = "Информация по указанной услуге уже заполнена!";
                                // break stops the scan at the first duplicate, so each check files
                                // at most one message however many duplicates exist.
                                break;
                            }
                    }
                }
                // This is the same per-LpuMain check, applied to the diagnostic sample.
                if (SampleDiagnostics != null)
                {
                    foreach (MEDICAL_SERVICE_LINK_MEDICAMENT item in LpuMain.MedicalServiceLinkMedicaments)
                    {
                        if (item.SampleDiagnostics != null && !Equals(this, item))
                            if (Equals(SampleDiagnostics, item.SampleDiagnostics))
                            {
                                errors[this, sipLpuMain] = "Информация по указанному образцу уже заполнена!";
                                break;
                            }
                    }
                }
                // This is the same per-LpuMain check, applied to the vaccine drug.
                if (VaccineDrug != null)
                {
                    foreach (MEDICAL_SERVICE_LINK_MEDICAMENT item in LpuMain.MedicalServiceLinkMedicaments)
                    {
                        if (item.VaccineDrug != null && !Equals(this, item))
                            if (Equals(VaccineDrug, item.VaccineDrug))
                            {
                                errors[this, sipLpuMain] = "Информация по указанному вакцинопрепарату уже заполнена!";
                                break;
                            }
                    }
                }
            }
            // The second group looks from the referenced service's own list for another record
            // with the same LpuMain. Static Equals is true when both sides are null, so two
            // records that both lack an LpuMain also clash here.
            if (MedicalService != null)
            {
                foreach (MEDICAL_SERVICE_LINK_MEDICAMENT item in MedicalService.MedicalServiceLinkMedicaments)
                {
                    if (item.MedicalService != null && !Equals(this, item))
                    {
                        if (Equals(LpuMain, item.LpuMain) || (LpuMain == null && item.LpuMain == null))
                        { 
                        if(Equals(MedicalService, item.MedicalService))
                        {
                            errors[this, sipLpuMain] = "Информация по данной МО уже была заполнена!";
                            break;
                            }
                        }
                    }
                }

            }
           
            // This repeats the second-group check for the vaccine drug, through its
            // VaccineDrugLinkMedicaments list.
            if (VaccineDrug != null)
                foreach (MEDICAL_SERVICE_LINK_MEDICAMENT item in VaccineDrug.VaccineDrugLinkMedicaments)
                {
                    if (item.VaccineDrug != null && !Equals(this, item))
                    { 
                        if (Equals(LpuMain, item.LpuMain) || (LpuMain == null && item.LpuMain == null))
                        { 
                        if (Equals(VaccineDrug, item.VaccineDrug))
                            {
                                errors[this, sipLpuMain] = "Информация по данной МО уже была заполнена!";
                                break;
                            }
                        }
                    }
                }
            // This repeats the second-group check for the sample, through its
            // MedicalServiceSampleLinkMedicaments list.
            if (SampleDiagnostics != null)
                foreach (MEDICAL_SERVICE_LINK_MEDICAMENT item in SampleDiagnostics.MedicalServiceSampleLinkMedicaments)
                {
                    if (item.SampleDiagnostics != null && !Equals(this, item))
                    {
                        if (Equals(LpuMain, item.LpuMain) || (LpuMain == null && item.LpuMain == null))
                        { 
                        if (Equals(SampleDiagnostics, item.SampleDiagnostics))
                            {
                                errors[this, sipLpuMain] = "Информация по данной МО уже была заполнена!";
                                break;
                            }
                        }
                    }
                }
            return errors;
        }
        #endregion

        #endregion

    }
}
