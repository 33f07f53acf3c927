/*
 * Defines the obstetrics-and-gynecology clarification of a diagnosis: integer and boolean
 * pregnancy attributes, eight single associations and a child list of
 * DGN_FETUS_ADDITIONAL_INFORMATION records. Initialize sets SurrogateMotherhood to false after
 * base initialisation. When validating, GetRequiredAttributes nests the fetus entity's required
 * paths under the child collection. InternalValidate makes several associations mandatory for
 * particular MkbCode values, then validates the children only if there are any. The children read
 * PregnancyPeriod and the nosological unit's MkbCode from this object, so those values also shape
 * their rules.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using System.Collections.Generic;
using VCLib.Expressions;
using VCLib.Entities;
using VCLib.Common;
using EHR.Entities;
using STOR.Entities;
using AKUZ.Entities;
using FIAS.Entities;
using SELSARIA.Entities;
using VMP.Entities;
using PHARM.Entities;

namespace AKUZ.Entities
{
    [Serializable()]
    public class DGN_OBSTETRICS_AND_GYNECOLOGY : AKUZDataObject
    {
        #region Constants

        #region Attributes

        public const string aDgnObstetricsAndGynecologyID = "DgnObstetricsAndGynecologyID";
        /// <summary>
        /// Stored as an IntField. DGN_FETUS_ADDITIONAL_INFORMATION compares it with 238 to decide
        /// whether two of its own associations are mandatory.
        /// </summary>
        public const string aPregnancyPeriod = "PregnancyPeriod";
        public const string aFetalCount = "FetalCount";
        public const string aPregnancyNumber = "PregnancyNumber";
        public const string aCurrentBirths = "CurrentBirths";
        public const string aSurrogateMotherhood = "SurrogateMotherhood";

        #endregion

        #region SingleAssociations

        /// <summary>
        /// Keys of the first seven single associations. InternalValidate checks six of them against
        /// MkbCode; EhrRusFrn432 is not checked here.
        /// </summary>
        public const string pEhrRusFrn432 = "EhrRusFrn432";
        public const string pEhrRusUprcub8fte = "EhrRusUprcub8fte";
        public const string pEhrRus628VCC7JA7 = "EhrRus628VCC7JA7";
        public const string pEhrRusVgdc1cs3m5 = "EhrRusVgdc1cs3m5";
        public const string pEhrRusEt43c7m5d2 = "EhrRusEt43c7m5d2";
        public const string pEhrRusR6M0MOU3NC = "EhrRusR6M0MOU3NC";
        public const string pEhrRusVofr138k39 = "EhrRusVofr138k39";
        /// <summary>
        /// The fetus records' required paths reach through this association to
        /// CDA_DGN_NOSOLOGICAL_UNIT.siaMkbCode.
        /// </summary>
        public const string pCdaDgnNosologicalUnit = "CdaDgnNosologicalUnit";

        #endregion

        #region Collections

        /// <summary>
        /// Key of the child collection. Its StepString addresses the list both when nesting
        /// required paths and when validating the children.
        /// </summary>
        public const string cDgnFetusAdditionalInformations = "DgnFetusAdditionalInformations";

        #endregion

        public const string ObjectDescription = " Уточнение диагноза по профилю акушерство и гинекология (при состоянии беременности)";
        public const string _Entity = "AKUZ.DGN_OBSTETRICS_AND_GYNECOLOGY";
        #endregion

        #region Constructors

        /// <summary>
        /// The public constructor binds the object to _Entity. The protected ones serve subclasses,
        /// the kernel factory overrides and deserialization.
        /// </summary>
        public DGN_OBSTETRICS_AND_GYNECOLOGY() : base(_Entity) { }

        protected DGN_OBSTETRICS_AND_GYNECOLOGY(string DataName) : base(DataName) { }

        protected DGN_OBSTETRICS_AND_GYNECOLOGY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        protected DGN_OBSTETRICS_AND_GYNECOLOGY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }


        /// <summary>
        /// Lets the base class create objects of this exact type, either bound to a description,
        /// apartment and key, or by DataName alone.
        /// </summary>
        override protected BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        { return new DGN_OBSTETRICS_AND_GYNECOLOGY(od, apartment, pkValue); }

        override protected BaseObject KernelGetObject()
        { return new DGN_OBSTETRICS_AND_GYNECOLOGY(DataName); }


        #endregion

        #region StepStrings

        public static readonly StepString siaDgnObstetricsAndGynecologyID = new StepString(aDgnObstetricsAndGynecologyID);
        public static readonly StepString siaPregnancyPeriod = new StepString(aPregnancyPeriod);
        public static readonly StepString siaFetalCount = new StepString(aFetalCount);
        public static readonly StepString siaPregnancyNumber = new StepString(aPregnancyNumber);
        public static readonly StepString siaCurrentBirths = new StepString(aCurrentBirths);
        public static readonly StepString siaSurrogateMotherhood = new StepString(aSurrogateMotherhood);

        public static readonly StepString sipEhrRusFrn432 = new StepString(pEhrRusFrn432);
        public static readonly StepString sipEhrRusUprcub8fte = new StepString(pEhrRusUprcub8fte);
        public static readonly StepString sipEhrRus628VCC7JA7 = new StepString(pEhrRus628VCC7JA7);
        public static readonly StepString sipEhrRusVgdc1cs3m5 = new StepString(pEhrRusVgdc1cs3m5);
        public static readonly StepString sipEhrRusEt43c7m5d2 = new StepString(pEhrRusEt43c7m5d2);
        public static readonly StepString sipEhrRusR6M0MOU3NC = new StepString(pEhrRusR6M0MOU3NC);
        public static readonly StepString sipEhrRusVofr138k39 = new StepString(pEhrRusVofr138k39);
        public static readonly StepString sipCdaDgnNosologicalUnit = new StepString(pCdaDgnNosologicalUnit);


        /// <summary>
        /// GetRequiredAttributes uses this with paths.GetCollection and InternalValidate uses it
        /// with Validate, so both address the same child list.
        /// </summary>
        public static readonly StepString sicDgnFetusAdditionalInformations = new StepString(cDgnFetusAdditionalInformations);

        #endregion

        #region Attributes

        public GuidField DgnObstetricsAndGynecologyID => (GuidField)Fields[aDgnObstetricsAndGynecologyID];
        /// <summary>
        /// Each cast relies on the field type in the description. PregnancyPeriod.IsNull tells an
        /// unset period apart from zero, which the fetus rule depends on.
        /// </summary>
        public IntField PregnancyPeriod => (IntField)Fields[aPregnancyPeriod];
        public IntField FetalCount => (IntField)Fields[aFetalCount];
        public IntField PregnancyNumber => (IntField)Fields[aPregnancyNumber];
        public IntField CurrentBirths => (IntField)Fields[aCurrentBirths];
        public BoolField SurrogateMotherhood => (BoolField)Fields[aSurrogateMotherhood];

        #endregion

        #region SingleAssociations

        /// <summary>
        /// Срок беременности (в неделях)
        /// </summary>
        public EHR_RUS_FRN432 EhrRusFrn432
        {
            get { return (EHR_RUS_FRN432)Fields[pEhrRusFrn432].Value; }
            set { Fields[pEhrRusFrn432].Value = value; }
        }

        public EHR_RUS_UPRCUB8FTE EhrRusUprcub8fte
        {
            get { return (EHR_RUS_UPRCUB8FTE)Fields[pEhrRusUprcub8fte].Value; }
            set { Fields[pEhrRusUprcub8fte].Value = value; }
        }

        public EHR_RUS_628VCC7JA7 EhrRus628VCC7JA7
        {
            get { return (EHR_RUS_628VCC7JA7)Fields[pEhrRus628VCC7JA7].Value; }
            set { Fields[pEhrRus628VCC7JA7].Value = value; }
        }

        public EHR_RUS_VGDC1CS3M5 EhrRusVgdc1cs3m5
        {
            get { return (EHR_RUS_VGDC1CS3M5)Fields[pEhrRusVgdc1cs3m5].Value; }
            set { Fields[pEhrRusVgdc1cs3m5].Value = value; }
        }

        public EHR_RUS_ET43C7M5D2 EhrRusEt43c7m5d2
        {
            get { return (EHR_RUS_ET43C7M5D2)Fields[pEhrRusEt43c7m5d2].Value; }
            set { Fields[pEhrRusEt43c7m5d2].Value = value; }
        }

        public EHR_RUS_R6M0MOU3NC EhrRusR6M0MOU3NC
        {
            get { return (EHR_RUS_R6M0MOU3NC)Fields[pEhrRusR6M0MOU3NC].Value; }
            set { Fields[pEhrRusR6M0MOU3NC].Value = value; }
        }

        public EHR_RUS_VOFR138K39 EhrRusVofr138k39
        {
            get { return (EHR_RUS_VOFR138K39)Fields[pEhrRusVofr138k39].Value; }
            set { Fields[pEhrRusVofr138k39].Value = value; }
        }

        /// <summary>
        /// Справочник '4.1.7 Группированный справочник диагнозов по МКБ'
        /// </summary>
        public CDA_DGN_NOSOLOGICAL_UNIT CdaDgnNosologicalUnit
        {
            get { return (CDA_DGN_NOSOLOGICAL_UNIT)Fields[pCdaDgnNosologicalUnit].Value; }
            set { Fields[pCdaDgnNosologicalUnit].Value = value; }
        }



        #endregion

        #region Collection Associations

        /// <summary>
        /// Коллекция 4.2.4 Дополнительные сведения о плоде (заполняется по каждому плоду)
        /// </summary>
        public ChildList DgnFetusAdditionalInformations => (ChildList)Fields[cDgnFetusAdditionalInformations];

        #endregion

        #region Get Instance

        /// <returns>New instances</returns>
        public static DGN_OBSTETRICS_AND_GYNECOLOGY GetInstance(bool isNew = true, Apartment apartment = null) => apartment == null ? (DGN_OBSTETRICS_AND_GYNECOLOGY)GetInstance(_Entity, isNew) : (DGN_OBSTETRICS_AND_GYNECOLOGY)apartment.GetInstance(_Entity, isNew);

        /// <summary>
        /// Both overloads use the given apartment when one is passed and otherwise the base static
        /// GetInstance. This one looks up by primary key.
        /// </summary>
        public static DGN_OBSTETRICS_AND_GYNECOLOGY GetInstance(object primaryKey, Apartment apartment = null) => apartment == null ? (DGN_OBSTETRICS_AND_GYNECOLOGY)GetInstance(_Entity, primaryKey) : (DGN_OBSTETRICS_AND_GYNECOLOGY)apartment.GetInstance(_Entity, primaryKey);

        #endregion

        /// <summary>
        /// Not stored in Fields. Every mandatory-association rule below keys on it by exact,
        /// case-sensitive match, so a null or unlisted code triggers none of them.
        /// </summary>
        public string MkbCode { get; set; }

        #region OnInitialize

        /// <summary>
        /// Base initialisation runs first, then SurrogateMotherhood gets an explicit false value.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            SurrogateMotherhood.Value = false;
        }

        #endregion

        #region RequiredAttributes

        /// <summary>
        /// For a ValidationContext it fetches, with the same context, the required paths registered
        /// for the fetus entity name. It adds them to the sub-collection for the child list, so
        /// they are gathered with this object's own paths.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);

            if (context is ValidationContext)
            {
                paths.GetCollection(sicDgnFetusAdditionalInformations).Add(
                    GetRequiredAttributes(DGN_FETUS_ADDITIONAL_INFORMATION._Entity, context)
                );
            }

            return paths;
        }

        #endregion

        #region InternalValidate

        /// <summary>
        /// Each rule adds an error only when its association is empty and MkbCode is in its list.
        /// The rules are independent, so one code can trigger several. Example: "O33.2" is in both
        /// _Vgdc1cs3m5Diagnosis and _Et43c7m5d2Diagnosis, so with both associations empty it yields
        /// two errors.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection verrors = base.InternalValidate(context);

            if (EhrRusUprcub8fte == null && _Uprcub8fteDiagnosis.Contains(MkbCode))
            {
                verrors[this, sipEhrRusUprcub8fte] = "Обязательное поле";
            }

            // Single-code rule: only an exact "H52.1" makes EhrRus628VCC7JA7 mandatory.
            if (EhrRus628VCC7JA7 == null && MkbCode == "H52.1")
            {
                verrors[this, sipEhrRus628VCC7JA7] = "Обязательное поле";
            }

            if (EhrRusVgdc1cs3m5 == null && _Vgdc1cs3m5Diagnosis.Contains(MkbCode))
            {
                verrors[this, sipEhrRusVgdc1cs3m5] = "Обязательное поле";
            }

            if (EhrRusEt43c7m5d2 == null && _Et43c7m5d2Diagnosis.Contains(MkbCode))
            {
                verrors[this, sipEhrRusEt43c7m5d2] = "Обязательное поле";
            }

            if (EhrRusR6M0MOU3NC == null && _R6M0MOU3NCDiagnosis.Contains(MkbCode))
            {
                verrors[this, sipEhrRusR6M0MOU3NC] = "Обязательное поле";
            }

            if (EhrRusVofr138k39 == null && _Vofr138k39Diagnosis.Contains(MkbCode))
            {
                verrors[this, sipEhrRusVofr138k39] = "Обязательное поле";
            }

            // Children are validated through the base Validate, which writes into the same
            // verrors. An empty list skips the call.
            if (DgnFetusAdditionalInformations.Count > 0)
            {
                Validate(context, sicDgnFetusAdditionalInformations, verrors);
            }
            return verrors;
        }

        /// <summary>
        /// These code lists are static and shared by every instance. Matching is on whole strings,
        /// so "O44" and each of its subcodes are listed separately.
        /// </summary>
        static List<string> _Uprcub8fteDiagnosis = new List<string>
        {
            "O44",
            "O44.0",
            "O44.1",
        };

        /// <summary>
        /// Lists may overlap. "O33.2" and "O33.3" are here and in _Et43c7m5d2Diagnosis, while "O33"
        /// is only here.
        /// </summary>
        static List<string> _Vgdc1cs3m5Diagnosis = new List<string>
        {
            "O33",
            "O33.1",
            "O33.2",
            "O33.3",
            "O33.4",
        };
        /// <summary>
        /// "O33.0" is only in this list, so that code makes only EhrRusEt43c7m5d2 mandatory.
        /// </summary>
        static List<string> _Et43c7m5d2Diagnosis = new List<string>
        {
            "O33.0",
            "O33.2",
            "O33.3",
        };
        /// <summary>
        /// Codes that make EhrRusR6M0MOU3NC mandatory; "O40" and "O41" are listed next to their
        /// subcodes.
        /// </summary>
        static List<string> _R6M0MOU3NCDiagnosis = new List<string>
        {
            "O40",
            "O40.9",
            "O41",
            "O41.0",
        };
        /// <summary>
        /// Codes that make EhrRusVofr138k39 mandatory. Codes under D50 not listed here, such as
        /// "D50.2", do not trigger it.
        /// </summary>
        static List<string> _Vofr138k39Diagnosis = new List<string>
        {
            "D50",
            "D50.0",
            "D50.1",
            "D50.8",
            "D50.9",
        };

        #endregion
    }
}
