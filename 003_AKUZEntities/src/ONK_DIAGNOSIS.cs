/*
 * Defines the data object for the AKUZ.ONK_DIAGNOSIS entity on top of AKUZDataObject, with every
 * value kept in the base Fields collection under the string names declared here. Plain values
 * (string, date, bool, int, guid and choice fields) are exposed as the field objects themselves,
 * while links to other entities are read and written through each field's Value. The GetInstance
 * factories go through BaseObject or an Apartment, and the KernelGetObject overrides make the
 * framework build this concrete class. Initialize puts defaults on top of the base setup, and
 * InternalValidate always requires NosologyType but requires TNMSG only when the query built by
 * OnkDiagnosisStageCriteria finds matching rows.
 */
namespace AKUZ.Entities
{
    using EHR.Entities;
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Expression;
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Marked serializable and paired with the protected SerializationInfo constructor, so the
    /// object can pass through .NET serialization; restoring the state is left entirely to the
    /// AKUZDataObject constructor.
    /// </summary>
    [Serializable]
    public class ONK_DIAGNOSIS : AKUZDataObject
    {
        // Fields
        public new const string aDiagnosis = "Diagnosis";
        /// <summary>
        /// The new modifier on these constants means AKUZDataObject already declares members with
        /// the same names; code reading the name through the base type gets the base's member,
        /// while code naming ONK_DIAGNOSIS gets these. Each value matches a literal key in the
        /// Fields lookups below, but the getters repeat the literals rather than referencing the
        /// constants, so a renamed key must change in both places.
        /// </summary>
        public new const string aDiagnosisDate = "DiagnosisDate";
        public const string aIsGeneralTumor = "IsGeneralTumor";
        public new const string aMetastasis = "Metastasis";
        public new const string aMkb = "Mkb";
        public new const string aNodus = "Nodus";
        public const string aOnkDiagnosisID = "OnkDiagnosisID";
        public new const string aRecordDate = "RecordDate";
        public const string aTumor = "Tumor";
        public new const string aTumorNumber = "TumorNumber";
        public new const string aTumorTopographyDiag = "TumorTopographyDiag";
        public new const string aTumorTopographyMKB = "TumorTopographyMKB";
        /// <summary>
        /// Names of the two choice fields; their integer values are listed in the nested
        /// _AutopsyResult and _DiagnosisLocationType classes.
        /// </summary>
        public const string chAutopsyResult = "AutopsyResult";
        public const string chDiagnosisLocationType = "DiagnosisLocationType";
        /// <summary>
        /// Entity name that the public constructor and every GetInstance call repeat as a literal,
        /// so all of them must stay identical to this value.
        /// </summary>
        public const string _Entity = "AKUZ.ONK_DIAGNOSIS";
        /// <summary>
        /// Russian-language description text of the entity.
        /// </summary>
        public const string ObjectDescription = "Диагноз больного ЗНО";
        /// <summary>
        /// Names of the link fields; the matching properties cast the field's Value to an entity
        /// type and assign objects through it.
        /// </summary>
        public const string pAnatomicLocalization = "AnatomicLocalization";
        public const string pBlastCrisisForms = "BlastCrisisForms";
        public const string pChronicMyeloidLeukemiaPhases = "ChronicMyeloidLeukemiaPhases";
        public const string pDiagnosisConfMethods = "DiagnosisConfMethods";
        public const string pDiagnosisValidationDegree = "DiagnosisValidationDegree";
        public const string pDiseaseNature = "DiseaseNature";
        public const string pLastEditUser = "LastEditUser";
        public const string pLateDiagnosticsCauses = "LateDiagnosticsCauses";
        public const string pLesionSide = "LesionSide";
        public const string pMedicalInformationSource = "MedicalInformationSource";
        public const string pMetastasisLocalization = "MetastasisLocalization";
        public const string pMorphologyCodes = "MorphologyCodes";
        public const string pMorphologyTumorType = "MorphologyTumorType";
        public const string pNosologyType = "NosologyType";
        public const string pOnkMovementCard = "OnkMovementCard";
        public const string pOnkRegistryCard = "OnkRegistryCard";
        public const string pPatientClinicalGroup = "PatientClinicalGroup";
        public const string pPost = "Post";
        public const string pTNMSG = "TNMSG";
        public const string pTumorDetectionCondition = "TumorDetectionCondition";
        public const string pTumorProcessStage = "TumorProcessStage";
        public const string pTumorType = "TumorType";
        /// <summary>
        /// Path-step forms of the same names, used where the framework takes a path instead of a
        /// name; in this class sipTNMSG and sipNosologyType serve as required-attribute entries and
        /// as error keys in InternalValidate.
        /// </summary>
        public static readonly StepString siaDiagnosis = new StepString("Diagnosis");
        public static readonly StepString siaDiagnosisDate = new StepString("DiagnosisDate");
        public static readonly StepString siaMetastasis = new StepString("Metastasis");
        public static readonly StepString siaMkb = new StepString("Mkb");
        public static readonly StepString siaNodus = new StepString("Nodus");
        public static readonly StepString siaOnkDiagnosisID = new StepString("OnkDiagnosisID");
        public static readonly StepString siaRecordDate = new StepString("RecordDate");
        public static readonly StepString siaTumor = new StepString("Tumor");
        public static readonly StepString siaTumorNumber = new StepString("TumorNumber");
        public static readonly StepString siaTumorTopographyDiag = new StepString("TumorTopographyDiag");
        public static readonly StepString siaTumorTopographyMKB = new StepString("TumorTopographyMKB");
        public static readonly StepString siaIsGeneralTumor = new StepString("IsGeneralTumor");
        public static readonly StepString sichAutopsyResult = new StepString("AutopsyResult");
        public static readonly StepString sichDiagnosisLocationType = new StepString("DiagnosisLocationType");
        public static readonly StepString sipAnatomicLocalization = new StepString("AnatomicLocalization");
        public static readonly StepString sipBlastCrisisForms = new StepString("BlastCrisisForms");
        public static readonly StepString sipChronicMyeloidLeukemiaPhases = new StepString("ChronicMyeloidLeukemiaPhases");
        public static readonly StepString sipDiagnosisConfMethods = new StepString("DiagnosisConfMethods");
        public static readonly StepString sipDiagnosisValidationDegree = new StepString("DiagnosisValidationDegree");
        public static readonly StepString sipDiseaseNature = new StepString("DiseaseNature");
        public static readonly StepString sipLastEditUser = new StepString("LastEditUser");
        public static readonly StepString sipLateDiagnosticsCauses = new StepString("LateDiagnosticsCauses");
        public static readonly StepString sipLesionSide = new StepString("LesionSide");
        public static readonly StepString sipMedicalInformationSource = new StepString("MedicalInformationSource");
        public static readonly StepString sipMetastasisLocalization = new StepString("MetastasisLocalization");
        public static readonly StepString sipMorphologyCodes = new StepString("MorphologyCodes");
        public static readonly StepString sipMorphologyTumorType = new StepString("MorphologyTumorType");
        public static readonly StepString sipNosologyType = new StepString("NosologyType");
        public static readonly StepString sipOnkMovementCard = new StepString("OnkMovementCard");
        public static readonly StepString sipOnkRegistryCard = new StepString("OnkRegistryCard");
        public static readonly StepString sipPatientClinicalGroup = new StepString("PatientClinicalGroup");
        public static readonly StepString sipPost = new StepString("Post");
        public static readonly StepString sipTNMSG = new StepString("TNMSG");
        public static readonly StepString sipTumorDetectionCondition = new StepString("TumorDetectionCondition");
        public static readonly StepString sipTumorProcessStage = new StepString("TumorProcessStage");
        public static readonly StepString sipTumorType = new StepString("TumorType");

        // Methods
        public ONK_DIAGNOSIS() : base("AKUZ.ONK_DIAGNOSIS")
        {
        }

        /// <summary>
        /// Used by KernelGetObject() to create a blank instance under the current DataName, and
        /// available to subclasses that pass their own name.
        /// </summary>
        protected ONK_DIAGNOSIS(string DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Binds the instance to an object description, an apartment and a primary key; reached
        /// through KernelGetObject(od, apartment, pkValue).
        /// </summary>
        protected ONK_DIAGNOSIS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor; all state handling is in the base.
        /// </summary>
        protected ONK_DIAGNOSIS(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Gets an instance by the isNew flag instead of by key. A call to GetInstance() with no
        /// arguments binds here, because the other overload needs a primary key; the direct cast
        /// throws InvalidCastException if the factory returns another type.
        /// </summary>
        public static ONK_DIAGNOSIS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without an apartment the static BaseObject factory is used; otherwise the object is
            // taken from the given apartment.
            if (apartment == null)
            {
                return (ONK_DIAGNOSIS) BaseObject.GetInstance("AKUZ.ONK_DIAGNOSIS", isNew);
            }
            return (ONK_DIAGNOSIS) apartment.GetInstance("AKUZ.ONK_DIAGNOSIS", isNew);
        }

        /// <summary>
        /// Gets the object with this primary key. A bool argument binds to the overload above
        /// instead, so a key reaches this one only when it is not a bool.
        /// </summary>
        public static ONK_DIAGNOSIS GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (ONK_DIAGNOSIS) BaseObject.GetInstance("AKUZ.ONK_DIAGNOSIS", primaryKey);
            }
            return (ONK_DIAGNOSIS) apartment.GetInstance("AKUZ.ONK_DIAGNOSIS", primaryKey);
        }

        /// <summary>
        /// Appends TNMSG and NosologyType to the paths the base already reports as required and
        /// returns that same collection. The context is only forwarded to the base, so both paths
        /// are added in every context.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection requireds = base.GetRequiredAttributes(context);
            requireds.Add(sipTNMSG);
            requireds.Add(sipNosologyType);
            return requireds;
        }

        protected override void Initialize()
        {
            // Base initialization runs first so the defaults below are applied on top of it and
            // not overwritten by it.
            base.Initialize();
            this.IsGeneralTumor.Value = false;
            this.RecordDate.Value = LocalConfiguration.GetDateTime();
            // 3 is the value of _DiagnosisLocationType._3; the literal is written here, so the two
            // must be kept in step.
            this.DiagnosisLocationType.Value = 3;
            this.Post = LocalConfiguration.CurrentPost;
        }

        /// <summary>
        /// Starts from the base errors and adds at most two: NosologyType is required whenever it
        /// is null, TNMSG only when it is null and the stage query below finds at least one row.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection errors = base.InternalValidate(context);
            if (this.NosologyType == null)
            {
                // The message text is Russian for a required field.
                errors[this, sipNosologyType] = "Обязательное поле";
            }
            // Worked case: Tumor set, Nodus and Metastasis empty, so the criteria hold one
            // exists-condition for the tumor category plus the TumorTopographyMKB code and version
            // 8; a count of 2 gives result 2 and the error is added, a count of 0 lets the empty
            // TNMSG pass. The query runs on every validation where TNMSG is null.
            if (this.TNMSG == null)
            {
                int result;
                // Top = 1 with a Count value yields a single cell, read at row 0, column 0 and
                // unboxed to int.
                result = (int) new QueryValue("EHR.EHR_RUS_LSBF6MFTCS", this.OnkDiagnosisStageCriteria()) {
                    Top = 1, Value = new Count() }.Run()[0, 0];
                if (result > 0)
                {
                    errors[this, sipTNMSG] = "Обязательное поле";
                }
            }
            return errors;
        }

        /// <summary>
        /// Framework hook for creating an object bound to a description, apartment and key;
        /// overriding it makes the framework produce ONK_DIAGNOSIS instead of a base object.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new ONK_DIAGNOSIS(od, apartment, pkValue);
        }

        /// <summary>
        /// A subclass that does not override this hook gets an ONK_DIAGNOSIS carrying the
        /// subclass's DataName.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new ONK_DIAGNOSIS(base.DataName);
        }

        /// <summary>
        /// Builds the filter on EHR.EHR_RUS_LSBF6MFTCS rows that InternalValidate counts. Tumor,
        /// Nodus and Metastasis each add an exists-condition only when not empty, so empty ones do
        /// not narrow the match. For example, with only Nodus set there are three entries: the
        /// Nodus condition, the code and the version.
        /// </summary>
        public Criteria OnkDiagnosisStageCriteria()
        {
            Criteria criteria = new Criteria();
            if (!this.Tumor.IsEmpty)
            {
                criteria.Add(this.getFilterValue(EHR_RUS_LSBF6MFTCS.siaID_Tumor, this.Tumor.Value));
            }
            if (!this.Nodus.IsEmpty)
            {
                criteria.Add(this.getFilterValue(EHR_RUS_LSBF6MFTCS.siaID_Nodus, this.Nodus.Value));
            }
            if (!this.Metastasis.IsEmpty)
            {
                criteria.Add(this.getFilterValue(EHR_RUS_LSBF6MFTCS.siaID_Metastasis, this.Metastasis.Value));
            }
            // TumorTopographyMKB is added with no IsEmpty check, so its current value, empty or
            // not, always takes part in the match, together with the fixed version 8 on the next
            // line.
            criteria.Add(new Criterion(new Path(EHR_RUS_LSBF6MFTCS.siaCodeEHR), new ConstOperand(this.TumorTopographyMKB.Value)));
            criteria.Add(new Criterion(new Path(EHR_RUS_LSBF6MFTCS.siaVersion), new ConstOperand(8)));
            return criteria;
        }

        /// <summary>
        /// Builds a correlated exists-condition that holds for an outer row when
        /// EHR.EHR_RUS_P5SPKC6M8Q has a row whose IdEHR equals that outer row's siaID column and
        /// whose Category equals value. For example, Tumor value "X" with siaID_Tumor keeps the
        /// outer rows whose ID_Tumor points at a row of category "X".
        /// </summary>
        private CriterionExists getFilterValue(StepString siaID, string value)
        {
            CriterionExists exists = new CriterionExists { EntityName = "EHR.EHR_RUS_P5SPKC6M8Q" };
            Criteria criteria = new Criteria();
            // OwnerQueryLevel = 1 resolves siaID one query level up, against the outer entity,
            // instead of against the subquery's own entity.
            criteria.Add(new Criterion(new Path(EHR_RUS_P5SPKC6M8Q.siaIdEHR), new Path(siaID) { OwnerQueryLevel = 1 }));
            criteria.Add(new Criterion(new Path(EHR_RUS_P5SPKC6M8Q.siaCategory), new ConstOperand(value)));
            exists.Condition = criteria;
            return exists;
        }

        // Properties
        public ChoiceField AutopsyResult
        {
            // Value fields are returned as the field object itself, so callers read and write
            // through Value and can test IsEmpty, as OnkDiagnosisStageCriteria does with Tumor,
            // Nodus and Metastasis; the cast throws InvalidCastException if the stored field is of
            // another kind.
            get
            {
                return (ChoiceField) base.Fields["AutopsyResult"];
            }
        }

        /// <summary>
        /// Link properties cast the field's Value to the entity type, and the setter stores the
        /// given object in that Value; InternalValidate treats null from such getters as unset for
        /// NosologyType and TNMSG.
        /// </summary>
        public EHR.Entities.EHR_RUS_DGU0H3GBK1 AnatomicLocalization
        {
            get
            {
                return (EHR.Entities.EHR_RUS_DGU0H3GBK1) base.Fields["AnatomicLocalization"].Value;
            }
            set
            {
                base.Fields["AnatomicLocalization"].Value = value;
            }
        }

        public EHR.Entities.EHR_RUS_OMGV473N1G BlastCrisisForms
        {
            get
            {
                return (EHR.Entities.EHR_RUS_OMGV473N1G) base.Fields["BlastCrisisForms"].Value;
            }
            set
            {
                base.Fields["BlastCrisisForms"].Value = value;
            }
        }

        public EHR.Entities.EHR_RUS_KAFR0MUV26 ChronicMyeloidLeukemiaPhases
        {
            get
            {
                return (EHR.Entities.EHR_RUS_KAFR0MUV26) base.Fields["ChronicMyeloidLeukemiaPhases"].Value;
            }
            set
            {
                base.Fields["ChronicMyeloidLeukemiaPhases"].Value = value;
            }
        }

        public StringField Diagnosis
        {
            get
            {
                return (StringField) base.Fields["Diagnosis"];
            }
        }

        public EHR.Entities.EHR_RUS_NK0445 DiagnosisConfMethods
        {
            get
            {
                return (EHR.Entities.EHR_RUS_NK0445) base.Fields["DiagnosisConfMethods"].Value;
            }
            set
            {
                base.Fields["DiagnosisConfMethods"].Value = value;
            }
        }

        public DateTimeField DiagnosisDate
        {
            get
            {
                return (DateTimeField) base.Fields["DiagnosisDate"];
            }
        }

        public EHR.Entities.EHR_RUS_APKE6AR2V5 DiagnosisValidationDegree
        {
            get
            {
                return (EHR.Entities.EHR_RUS_APKE6AR2V5) base.Fields["DiagnosisValidationDegree"].Value;
            }
            set
            {
                base.Fields["DiagnosisValidationDegree"].Value = value;
            }
        }

        public ChoiceField DiagnosisLocationType
        {
            get
            {
                // Choice field whose values are listed in _DiagnosisLocationType; Initialize gives
                // it 3.
                return (ChoiceField) base.Fields["DiagnosisLocationType"];
            }
        }

        public EHR.Entities.EHR_RUS_PRK237 DiseaseNature
        {
            get
            {
                return (EHR.Entities.EHR_RUS_PRK237) base.Fields["DiseaseNature"].Value;
            }
            set
            {
                base.Fields["DiseaseNature"].Value = value;
            }
        }

        public BoolField IsGeneralTumor
        {
            get
            {
                // Initialize sets this to false.
                return (BoolField) base.Fields["IsGeneralTumor"];
            }
        }

        public USERS LastEditUser
        {
            get
            {
                return (USERS) base.Fields["LastEditUser"].Value;
            }
            set
            {
                base.Fields["LastEditUser"].Value = value;
            }
        }

        public EHR.Entities.EHR_RUS_NK0372 LateDiagnosticsCauses
        {
            get
            {
                return (EHR.Entities.EHR_RUS_NK0372) base.Fields["LateDiagnosticsCauses"].Value;
            }
            set
            {
                base.Fields["LateDiagnosticsCauses"].Value = value;
            }
        }

        public EHR.Entities.EHR_RUS_NK0369 LesionSide
        {
            get
            {
                return (EHR.Entities.EHR_RUS_NK0369) base.Fields["LesionSide"].Value;
            }
            set
            {
                base.Fields["LesionSide"].Value = value;
            }
        }

        public EHR.Entities.EHR_RUS_KKCVC7GL7O MedicalInformationSource
        {
            get
            {
                return (EHR.Entities.EHR_RUS_KKCVC7GL7O) base.Fields["MedicalInformationSource"].Value;
            }
            set
            {
                base.Fields["MedicalInformationSource"].Value = value;
            }
        }

        public IntField TumorNumber
        {
            get
            {
                return (IntField) base.Fields["TumorNumber"];
            }
        }

        public EHR.Entities.EHR_RUS_NK0444 MetastasisLocalization
        {
            get
            {
                return (EHR.Entities.EHR_RUS_NK0444) base.Fields["MetastasisLocalization"].Value;
            }
            set
            {
                base.Fields["MetastasisLocalization"].Value = value;
            }
        }

        public EHR.Entities.EHR_RUS_5GHJ6NA301 MorphologyCodes
        {
            get
            {
                return (EHR.Entities.EHR_RUS_5GHJ6NA301) base.Fields["MorphologyCodes"].Value;
            }
            set
            {
                base.Fields["MorphologyCodes"].Value = value;
            }
        }

        public EHR.Entities.EHR_RUS_NK0366 MorphologyTumorType
        {
            get
            {
                return (EHR.Entities.EHR_RUS_NK0366) base.Fields["MorphologyTumorType"].Value;
            }
            set
            {
                base.Fields["MorphologyTumorType"].Value = value;
            }
        }

        public StringField Mkb
        {
            get
            {
                return (StringField) base.Fields["Mkb"];
            }
        }

        public EHR.Entities.EHR_RUS_MK291QG5LN NosologyType
        {
            get
            {
                return (EHR.Entities.EHR_RUS_MK291QG5LN) base.Fields["NosologyType"].Value;
            }
            set
            {
                base.Fields["NosologyType"].Value = value;
            }
        }

        public PriteTra.Common.Fields.StringField Nodus
        {
            get
            {
                // Same field type as the other string fields, only written with its full
                // namespace.
                return (PriteTra.Common.Fields.StringField) base.Fields["Nodus"];
            }
        }

        public StringField Metastasis
        {
            get
            {
                return (StringField) base.Fields["Metastasis"];
            }
        }

        public GuidField OnkDiagnosisID
        {
            get
            {
                return (GuidField) base.Fields["OnkDiagnosisID"];
            }
        }

        public ONK_MOVEMENT_CARD OnkMovementCard
        {
            get
            {
                return (ONK_MOVEMENT_CARD) base.Fields["OnkMovementCard"].Value;
            }
            set
            {
                base.Fields["OnkMovementCard"].Value = value;
            }
        }

        public ONK_REGISTRY_CARD OnkRegistryCard
        {
            get
            {
                return (ONK_REGISTRY_CARD) base.Fields["OnkRegistryCard"].Value;
            }
            set
            {
                base.Fields["OnkRegistryCard"].Value = value;
            }
        }

        public EHR.Entities.EHR_RUS_NK0467 PatientClinicalGroup
        {
            get
            {
                return (EHR.Entities.EHR_RUS_NK0467) base.Fields["PatientClinicalGroup"].Value;
            }
            set
            {
                base.Fields["PatientClinicalGroup"].Value = value;
            }
        }

        public POST Post
        {
            get
            {
                return (POST) base.Fields["Post"].Value;
            }
            set
            {
                base.Fields["Post"].Value = value;
            }
        }

        public DateTimeField RecordDate
        {
            get
            {
                return (DateTimeField) base.Fields["RecordDate"];
            }
        }

        public StringField Tumor
        {
            get
            {
                // Tumor, Nodus and Metastasis are tested with IsEmpty in
                // OnkDiagnosisStageCriteria, and only non-empty ones add a condition.
                return (StringField) base.Fields["Tumor"];
            }
        }

        /// <summary>
        /// Listed by GetRequiredAttributes, while InternalValidate reports it missing only when the
        /// stage query finds at least one row.
        /// </summary>
        public EHR.Entities.EHR_RUS_LSBF6MFTCS TNMSG
        {
            get
            {
                return (EHR.Entities.EHR_RUS_LSBF6MFTCS) base.Fields["TNMSG"].Value;
            }
            set
            {
                base.Fields["TNMSG"].Value = value;
            }
        }

        public EHR.Entities.EHR_RUS_NK0430 TumorDetectionCondition
        {
            get
            {
                return (EHR.Entities.EHR_RUS_NK0430) base.Fields["TumorDetectionCondition"].Value;
            }
            set
            {
                base.Fields["TumorDetectionCondition"].Value = value;
            }
        }

        public EHR.Entities.EHR_RUS_STM365 TumorProcessStage
        {
            get
            {
                return (EHR.Entities.EHR_RUS_STM365) base.Fields["TumorProcessStage"].Value;
            }
            set
            {
                base.Fields["TumorProcessStage"].Value = value;
            }
        }

        public StringField TumorTopographyDiag
        {
            get
            {
                return (StringField) base.Fields["TumorTopographyDiag"];
            }
        }

        public StringField TumorTopographyMKB
        {
            get
            {
                // Its value is always compared with siaCodeEHR in OnkDiagnosisStageCriteria.
                return (StringField) base.Fields["TumorTopographyMKB"];
            }
        }

        public EHR.Entities.EHR_RUS_NK0466 TumorType
        {
            get
            {
                return (EHR.Entities.EHR_RUS_NK0466) base.Fields["TumorType"].Value;
            }
            set
            {
                base.Fields["TumorType"].Value = value;
            }
        }

        /// <summary>
        /// Constants for the eight values 0 to 7 of the AutopsyResult choice field.
        /// </summary>
        public static class _AutopsyResult
        {
            // Fields
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            public const int _5 = 5;
            public const int _6 = 6;
            public const int _7 = 7;
        }

        /// <summary>
        /// Constants for the four values 0 to 3 of the DiagnosisLocationType choice field;
        /// Initialize uses the value of _3 as the default.
        /// </summary>
        public static class _DiagnosisLocationType
        {
            // Fields
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
        }
    }
}
