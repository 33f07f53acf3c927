/*
 * Holds one prenatal screening record as named fields of the inherited framework object: integer
 * values for trisomy 21, 18 and 13 and three risks in a First and a Second set, plus Base variants
 * of the trisomy values. Further properties link the record to a dispensary entry, a medical
 * examination, five diagnostics results, six EHR_RUS_2GLKFS0NQJ objects and a user. Every property
 * looks its field up in the inherited Fields collection by a name constant, and callers get
 * instances through GetInstance. Initialize stamps each initialized record with the current user
 * and the time from LocalConfiguration.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using FIAS.Entities;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Expressions;
using BaseObject=PriteTra.Common.BaseObject;

namespace AKUZ.Entities
{
    [Serializable]
    public class PRENATAL_SCREENING : AKUZDataObject
    {
        /// <summary>
        /// Keys into Fields; a names are read as typed field objects, p names as linked objects
        /// through the field's Value. A constant that does not match a field name of the entity
        /// breaks its property.
        /// </summary>
        public const string aPrenatalScreeningID = "PrenatalScreeningID";
        public const string aTrisomy21BaseFirst = "Trisomy21BaseFirst";
        public const string aTrisomy18BaseFirst = "Trisomy18BaseFirst";
        public const string aTrisomy13BaseFirst = "Trisomy13BaseFirst";
        public const string aTrisomy21BaseSecond = "Trisomy21BaseSecond";
        public const string aTrisomy18BaseSecond = "Trisomy18BaseSecond";
        public const string aTrisomy13BaseSecond = "Trisomy13BaseSecond";
        public const string aTrisomy21First = "Trisomy21First";
        public const string aTrisomy18First = "Trisomy18First";
        public const string aTrisomy13First = "Trisomy13First";
        public const string aPreeclampsiaRiskFirst = "PreeclampsiaRiskFirst";
        public const string aFetalGrowthRiskFirst = "FetalGrowthRiskFirst";
        public const string aPrematureBirthRiskFirst = "PrematureBirthRiskFirst";
        public const string aTrisomy21Second = "Trisomy21Second";
        public const string aTrisomy18Second = "Trisomy18Second";
        public const string aTrisomy13Second = "Trisomy13Second";
        public const string aPreeclampsiaRiskSecond = "PreeclampsiaRiskSecond";
        public const string aFetalGrowthRiskSecond = "FetalGrowthRiskSecond";
        public const string aPrematureBirthRiskSecond = "PrematureBirthRiskSecond";
        public const string aRecordDate = "RecordDate";
        public const string pPregnantDispanserisation = "PregnantDispanserisation";
        public const string pMedicalExamination = "MedicalExamination";
        public const string pProteinAResults = "ProteinAResults";
        public const string pHCGResults = "HCGResults";
        public const string pFirstUSI = "FirstUSI";
        public const string pSecondUSI = "SecondUSI";
        public const string pThirdUSI = "ThirdUSI";
        /// <summary>
        /// These six names pair one EHR_RUS_2GLKFS0NQJ link with each measure, trisomy 21, 18 and
        /// 13 and the three risks, once per measure rather than once per First or Second set.
        /// </summary>
        public const string pTrisomy21EhrRus2glkfs0nqj = "Trisomy21EhrRus2glkfs0nqj";
        public const string pTrisomy18EhrRus2glkfs0nqj = "Trisomy18EhrRus2glkfs0nqj";
        public const string pTrisomy13EhrRus2glkfs0nqj = "Trisomy13EhrRus2glkfs0nqj";
        public const string pPreeclampsiaRiskEhrRus2glkfs0nqj = "PreeclampsiaRiskEhrRus2glkfs0nqj";
        public const string pFetalGrowthRiskEhrRus2glkfs0nqj = "FetalGrowthRiskEhrRus2glkfs0nqj";
        public const string pPrematureBirthRiskEhrRus2glkfs0nqj = "PrematureBirthRiskEhrRus2glkfs0nqj";
        public const string pUsers = "Users";

        /// <summary>
        /// Each StepString wraps the matching name constant, so callers that need one can use the
        /// ready instance rather than building a new one.
        /// </summary>
        public static readonly StepString siaPrenatalScreeningID = new StepString(aPrenatalScreeningID);
        public static readonly StepString siaTrisomy21BaseFirst = new StepString(aTrisomy21BaseFirst);
        public static readonly StepString siaTrisomy18BaseFirst = new StepString(aTrisomy18BaseFirst);
        public static readonly StepString siaTrisomy13BaseFirst = new StepString(aTrisomy13BaseFirst);
        public static readonly StepString siaTrisomy21BaseSecond = new StepString(aTrisomy21BaseSecond);
        public static readonly StepString siaTrisomy18BaseSecond = new StepString(aTrisomy18BaseSecond);
        public static readonly StepString siaTrisomy13BaseSecond = new StepString(aTrisomy13BaseSecond);
        public static readonly StepString siaTrisomy21First = new StepString(aTrisomy21First);
        public static readonly StepString siaTrisomy18First = new StepString(aTrisomy18First);
        public static readonly StepString siaTrisomy13First = new StepString(aTrisomy13First);
        public static readonly StepString siaPreeclampsiaRiskFirst = new StepString(aPreeclampsiaRiskFirst);
        public static readonly StepString siaFetalGrowthRiskFirst = new StepString(aFetalGrowthRiskFirst);
        public static readonly StepString siaPrematureBirthRiskFirst = new StepString(aPrematureBirthRiskFirst);
        public static readonly StepString siaTrisomy21Second = new StepString(aTrisomy21Second);
        public static readonly StepString siaTrisomy18Second = new StepString(aTrisomy18Second);
        public static readonly StepString siaTrisomy13Second = new StepString(aTrisomy13Second);
        public static readonly StepString siaPreeclampsiaRiskSecond = new StepString(aPreeclampsiaRiskSecond);
        public static readonly StepString siaFetalGrowthRiskSecond = new StepString(aFetalGrowthRiskSecond);
        public static readonly StepString siaPrematureBirthRiskSecond = new StepString(aPrematureBirthRiskSecond);
        public static readonly StepString siaRecordDate = new StepString(aRecordDate);
        public static readonly StepString sipPregnantDispanserisation = new StepString(pPregnantDispanserisation);
        public static readonly StepString sipMedicalExamination = new StepString(pMedicalExamination);
        public static readonly StepString sipProteinAResults = new StepString(pProteinAResults);
        public static readonly StepString sipHCGResults = new StepString(pHCGResults);
        public static readonly StepString sipFirstUSI = new StepString(pFirstUSI);
        public static readonly StepString sipSecondUSI = new StepString(pSecondUSI);
        public static readonly StepString sipThirdUSI = new StepString(pThirdUSI);
        public static readonly StepString sipTrisomy21EhrRus2glkfs0nqj = new StepString(pTrisomy21EhrRus2glkfs0nqj);
        public static readonly StepString sipTrisomy18EhrRus2glkfs0nqj = new StepString(pTrisomy18EhrRus2glkfs0nqj);
        public static readonly StepString sipTrisomy13EhrRus2glkfs0nqj = new StepString(pTrisomy13EhrRus2glkfs0nqj);
        public static readonly StepString sipPreeclampsiaRiskEhrRus2glkfs0nqj = new StepString(pPreeclampsiaRiskEhrRus2glkfs0nqj);
        public static readonly StepString sipFetalGrowthRiskEhrRus2glkfs0nqj = new StepString(pFetalGrowthRiskEhrRus2glkfs0nqj);
        public static readonly StepString sipPrematureBirthRiskEhrRus2glkfs0nqj = new StepString(pPrematureBirthRiskEhrRus2glkfs0nqj);
        public static readonly StepString sipUsers = new StepString(pUsers);

        public const string ObjectDescription = "Пренатальный скрининг";
        /// <summary>
        /// Passed to the base constructor and to both GetInstance overloads, so every creation path
        /// in this class asks for the same entity.
        /// </summary>
        public const string _Entity = "AKUZ.PRENATAL_SCREENING";

        public PRENATAL_SCREENING() : base(_Entity)
        {
        }

        protected PRENATAL_SCREENING(string DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Called by the first KernelGetObject override to build an object for a given description,
        /// apartment and primary key value.
        /// </summary>
        protected PRENATAL_SCREENING(IObjectDescription od, Apartment apartment,
            object pkValue) : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Standard ISerializable deserialization constructor; restoring state is left entirely to
        /// the base class.
        /// </summary>
        protected PRENATAL_SCREENING(SerializationInfo info, StreamingContext context) : base(info,
            context)
        {
        }

        /// <summary>
        /// Factory hook for the base class, so objects it creates through it are PRENATAL_SCREENING
        /// and not the base type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new PRENATAL_SCREENING(od, apartment, pkValue);
        }

        /// <summary>
        /// Builds a fresh object under this object's DataName, so a different entity name is kept.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new PRENATAL_SCREENING(DataName);
        }

        /// <summary>
        /// Like every getter returning a field, this hands back the field object, not its value;
        /// values go through its Value, as Initialize does with RecordDate. A stored field of
        /// another type makes the cast throw InvalidCastException.
        /// </summary>
        public GuidField PrenatalScreeningID
        {
            get { return (GuidField) Fields[aPrenatalScreeningID]; }
        }

        /// <summary>
        /// The Base First and Base Second trisomy values are separate stored integers; no code in
        /// this class computes them from, or checks them against, the First and Second values
        /// below.
        /// </summary>
        public IntField Trisomy21BaseFirst
        {
            get { return (IntField) Fields[aTrisomy21BaseFirst]; }
        }

        public IntField Trisomy18BaseFirst
        {
            get { return (IntField) Fields[aTrisomy18BaseFirst]; }
        }

        public IntField Trisomy13BaseFirst
        {
            get { return (IntField) Fields[aTrisomy13BaseFirst]; }
        }

        public IntField Trisomy21BaseSecond
        {
            get { return (IntField) Fields[aTrisomy21BaseSecond]; }
        }

        public IntField Trisomy18BaseSecond
        {
            get { return (IntField) Fields[aTrisomy18BaseSecond]; }
        }

        public IntField Trisomy13BaseSecond
        {
            get { return (IntField) Fields[aTrisomy13BaseSecond]; }
        }

        /// <summary>
        /// The First and Second sets repeat the same six measures, trisomy 21, 18 and 13 and three
        /// risks, and nothing here keeps the two sets consistent with each other.
        /// </summary>
        public IntField Trisomy21First
        {
            get { return (IntField) Fields[aTrisomy21First]; }
        }

        public IntField Trisomy18First
        {
            get { return (IntField) Fields[aTrisomy18First]; }
        }

        public IntField Trisomy13First
        {
            get { return (IntField) Fields[aTrisomy13First]; }
        }

        public IntField PreeclampsiaRiskFirst
        {
            get { return (IntField) Fields[aPreeclampsiaRiskFirst]; }
        }

        public IntField FetalGrowthRiskFirst
        {
            get { return (IntField) Fields[aFetalGrowthRiskFirst]; }
        }

        public IntField PrematureBirthRiskFirst
        {
            get { return (IntField) Fields[aPrematureBirthRiskFirst]; }
        }

        public IntField Trisomy21Second
        {
            get { return (IntField) Fields[aTrisomy21Second]; }
        }

        public IntField Trisomy18Second
        {
            get { return (IntField) Fields[aTrisomy18Second]; }
        }

        public IntField Trisomy13Second
        {
            get { return (IntField) Fields[aTrisomy13Second]; }
        }

        public IntField PreeclampsiaRiskSecond
        {
            get { return (IntField) Fields[aPreeclampsiaRiskSecond]; }
        }

        public IntField FetalGrowthRiskSecond
        {
            get { return (IntField) Fields[aFetalGrowthRiskSecond]; }
        }

        public IntField PrematureBirthRiskSecond
        {
            get { return (IntField) Fields[aPrematureBirthRiskSecond]; }
        }

        /// <summary>
        /// Set to LocalConfiguration's time in Initialize, so the record carries that time unless a
        /// caller overwrites it.
        /// </summary>
        public DateTimeField RecordDate
        {
            get { return (DateTimeField) Fields[aRecordDate]; }
        }

        /// <summary>
        /// The linked-object properties read and write the field's Value directly; a null Value
        /// returns null, and an object of another type throws on the cast in the getter.
        /// </summary>
        public PREGNANT_DISPANSERISATION PregnantDispanserisation
        {
            get { return (PREGNANT_DISPANSERISATION) Fields[pPregnantDispanserisation].Value; }

            set { Fields[pPregnantDispanserisation].Value = value; }
        }

        public MEDICAL_EXAMINATION MedicalExamination
        {
            get { return (MEDICAL_EXAMINATION) Fields[pMedicalExamination].Value; }

            set { Fields[pMedicalExamination].Value = value; }
        }

        /// <summary>
        /// ProteinAResults, HCGResults and the three USI properties all share the
        /// DIAGNOSTICS_RESULTS type, so assigning a result to the wrong one compiles without error.
        /// </summary>
        public DIAGNOSTICS_RESULTS ProteinAResults
        {
            get { return (DIAGNOSTICS_RESULTS) Fields[pProteinAResults].Value; }

            set { Fields[pProteinAResults].Value = value; }
        }

        public DIAGNOSTICS_RESULTS HCGResults
        {
            get { return (DIAGNOSTICS_RESULTS) Fields[pHCGResults].Value; }

            set { Fields[pHCGResults].Value = value; }
        }

        /// <summary>
        /// FirstUSI, SecondUSI and ThirdUSI are independent fields; nothing here orders them or
        /// requires the first to be filled before the second.
        /// </summary>
        public DIAGNOSTICS_RESULTS FirstUSI
        {
            get { return (DIAGNOSTICS_RESULTS) Fields[pFirstUSI].Value; }

            set { Fields[pFirstUSI].Value = value; }
        }

        public DIAGNOSTICS_RESULTS SecondUSI
        {
            get { return (DIAGNOSTICS_RESULTS) Fields[pSecondUSI].Value; }

            set { Fields[pSecondUSI].Value = value; }
        }

        public DIAGNOSTICS_RESULTS ThirdUSI
        {
            get { return (DIAGNOSTICS_RESULTS) Fields[pThirdUSI].Value; }

            set { Fields[pThirdUSI].Value = value; }
        }

        /// <summary>
        /// All six EHR_RUS_2GLKFS0NQJ links share one type, so the compiler cannot catch a value
        /// assigned to the wrong measure; each name matches the measure it belongs to.
        /// </summary>
        public EHR.Entities.EHR_RUS_2GLKFS0NQJ Trisomy21EhrRus2glkfs0nqj
        {
            get { return (EHR.Entities.EHR_RUS_2GLKFS0NQJ) Fields[pTrisomy21EhrRus2glkfs0nqj].Value; }

            set { Fields[pTrisomy21EhrRus2glkfs0nqj].Value = value; }
        }

        public EHR.Entities.EHR_RUS_2GLKFS0NQJ Trisomy18EhrRus2glkfs0nqj
        {
            get { return (EHR.Entities.EHR_RUS_2GLKFS0NQJ) Fields[pTrisomy18EhrRus2glkfs0nqj].Value; }

            set { Fields[pTrisomy18EhrRus2glkfs0nqj].Value = value; }
        }

        public EHR.Entities.EHR_RUS_2GLKFS0NQJ Trisomy13EhrRus2glkfs0nqj
        {
            get { return (EHR.Entities.EHR_RUS_2GLKFS0NQJ) Fields[pTrisomy13EhrRus2glkfs0nqj].Value; }

            set { Fields[pTrisomy13EhrRus2glkfs0nqj].Value = value; }
        }

        public EHR.Entities.EHR_RUS_2GLKFS0NQJ PreeclampsiaRiskEhrRus2glkfs0nqj
        {
            get { return (EHR.Entities.EHR_RUS_2GLKFS0NQJ) Fields[pPreeclampsiaRiskEhrRus2glkfs0nqj].Value; }

            set { Fields[pPreeclampsiaRiskEhrRus2glkfs0nqj].Value = value; }
        }

        public EHR.Entities.EHR_RUS_2GLKFS0NQJ FetalGrowthRiskEhrRus2glkfs0nqj
        {
            get { return (EHR.Entities.EHR_RUS_2GLKFS0NQJ) Fields[pFetalGrowthRiskEhrRus2glkfs0nqj].Value; }

            set { Fields[pFetalGrowthRiskEhrRus2glkfs0nqj].Value = value; }
        }

        public EHR.Entities.EHR_RUS_2GLKFS0NQJ PrematureBirthRiskEhrRus2glkfs0nqj
        {
            get { return (EHR.Entities.EHR_RUS_2GLKFS0NQJ) Fields[pPrematureBirthRiskEhrRus2glkfs0nqj].Value; }

            set { Fields[pPrematureBirthRiskEhrRus2glkfs0nqj].Value = value; }
        }

        /// <summary>
        /// Assigned LocalConfiguration.CurrentUser in Initialize; the setter can later replace it
        /// like any other link.
        /// </summary>
        public USERS Users
        {
            get { return (USERS) Fields[pUsers].Value; }

            set { Fields[pUsers].Value = value; }
        }

        /// <summary>
        /// With no Apartment the inherited static GetInstance is used, otherwise the Apartment's
        /// own. GetInstance() with no arguments binds here, because isNew is optional and
        /// primaryKey is not.
        /// </summary>
        public static PRENATAL_SCREENING GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return apartment == null
                ? (PRENATAL_SCREENING) GetInstance(_Entity, isNew)
                : (PRENATAL_SCREENING) apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Looks up by key with the same Apartment choice; a bool argument binds to the overload
        /// above, not to this one.
        /// </summary>
        public static PRENATAL_SCREENING GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null
                ? (PRENATAL_SCREENING) GetInstance(_Entity, primaryKey)
                : (PRENATAL_SCREENING) apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Runs base.Initialize first; the two stamps follow, so they are what the object holds
        /// afterwards even if the base gave these fields other values.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            // Goes through the Users setter, so the field's Value holds the current user object.
            Users = LocalConfiguration.CurrentUser;
            // RecordDate returns the field object, so the time is written into its Value rather
            // than by replacing the field.
            RecordDate.Value = LocalConfiguration.GetDateTime();
        }
    }
}
