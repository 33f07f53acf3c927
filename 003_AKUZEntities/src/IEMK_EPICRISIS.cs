/*
 * Wraps one AKUZ.IEMK_EPICRISIS record: a Guid key, six text sections, one complaint date, three
 * single references (one HOSPITAL_SUMMARY_EPICRIS and two EHR.Entities types) and three ChildList
 * collections. IEMK_DISEASE_RELATIVE and IEMK_EPICRIS_SERVICES both point to this type through
 * references named IemkEpicrisis. Each property fetches its field from the inherited collection by
 * a name constant and casts it. Objects come from GetInstance, through the inherited lookup or an
 * Apartment, and from the KernelGetObject overrides.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;

namespace AKUZ.Entities
{
    [Serializable]
    public class IEMK_EPICRISIS : AKUZDataObject
    {
        #region __start__

        public IEMK_EPICRISIS()
            : base(_Entity)
        {
        }

        protected IEMK_EPICRISIS(string DataName)
            : base(DataName)
        {
        }

        protected IEMK_EPICRISIS(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Forwards the stored data unchanged to the base, because this class keeps no values
        /// outside the inherited field collection.
        /// </summary>
        protected IEMK_EPICRISIS(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Returns this type with the arguments unchanged, so inherited code that creates objects
        /// through the hook gets an IEMK_EPICRISIS.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new IEMK_EPICRISIS(od, apartment, pkValue);
        }

        /// <summary>
        /// Copies only DataName, so the new object has none of this object's apartment or key.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new IEMK_EPICRISIS(DataName);
        }

        #endregion __end__

        /// <summary>
        /// Three prefixes mark three kinds of field: sia for attributes, sip for single references
        /// and sic for child collections. The same split holds for the a, p and c consts below,
        /// whose text must match.
        /// </summary>
        public static readonly StepString siaIemkEpicrisisID = new StepString("IemkEpicrisisID");
        public static readonly StepString siaPrimaryInspectionComplaintText = new StepString("PrimaryInspectionComplaintText");
        public static readonly StepString siaPrimaryInspectionComplaintDate = new StepString("PrimaryInspectionComplaintDate");
        public static readonly StepString siaLifeHistoryBiographicalInfo = new StepString("LifeHistoryBiographicalInfo");
        public static readonly StepString siaLifeHistorySocialStatus = new StepString("LifeHistorySocialStatus");
        public static readonly StepString siaHistoryDiseaseText = new StepString("HistoryDiseaseText");
        public static readonly StepString siaInformAboutTreatmentStandart = new StepString("InformAboutTreatmentStandart");
        public static readonly StepString siaCausesExtract = new StepString("CausesExtract");
        public static readonly StepString sipHospitalSummaryEpicris = new StepString("HospitalSummaryEpicris");
        public static readonly StepString sipEhrRusStr366 = new StepString("EhrRusStr366");
        public static readonly StepString sipEhrRusElvovex366 = new StepString("EhrRusElvovex366");
        public static readonly StepString sicIemkDiseaseRelatives = new StepString("IemkDiseaseRelatives");
        public static readonly StepString sicIemkRiskFactorss = new StepString("IemkRiskFactorss");
        public static readonly StepString sicIemkEpicrisServicess = new StepString("IemkEpicrisServicess");

        public const string aIemkEpicrisisID = "IemkEpicrisisID";
        public const string aPrimaryInspectionComplaintText = "PrimaryInspectionComplaintText";
        public const string aPrimaryInspectionComplaintDate = "PrimaryInspectionComplaintDate";
        public const string aLifeHistoryBiographicalInfo = "LifeHistoryBiographicalInfo";
        public const string aLifeHistorySocialStatus = "LifeHistorySocialStatus";
        public const string aHistoryDiseaseText = "HistoryDiseaseText";
        public const string aInformAboutTreatmentStandart = "InformAboutTreatmentStandart";
        public const string aCausesExtract = "CausesExtract";
        public const string pHospitalSummaryEpicris = "HospitalSummaryEpicris";
        public const string pEhrRusStr366 = "EhrRusStr366";
        public const string pEhrRusElvovex366 = "EhrRusElvovex366";
        /// <summary>
        /// These child collection names keep their doubled s. The getters throw
        /// InvalidCastException if the field under these keys is not a ChildList.
        /// </summary>
        public const string cIemkDiseaseRelatives = "IemkDiseaseRelatives";
        public const string cIemkRiskFactorss = "IemkRiskFactorss";
        public const string cIemkEpicrisServicess = "IemkEpicrisServicess";
        public const string ObjectDescription = "Эпикриз стационара";
        public const string _Entity = "AKUZ.IEMK_EPICRISIS";

        #region Property

        #region descr

        #region IemkEpicrisisID
        public GuidField IemkEpicrisisID
        {
            get { return (GuidField)Fields[aIemkEpicrisisID]; }
        }

        #endregion IemkEpicrisisID

        #region PrimaryInspectionComplaintText
        public StringField PrimaryInspectionComplaintText
        {
            get { return (StringField)Fields[aPrimaryInspectionComplaintText]; }
        }

        #endregion PrimaryInspectionComplaintText

        #region PrimaryInspectionComplaintDate
        /// <summary>
        /// The complaint date is the only DateTimeField here; the other descriptive attributes are
        /// StringField.
        /// </summary>
        public DateTimeField PrimaryInspectionComplaintDate
        {
            get { return (DateTimeField)Fields[aPrimaryInspectionComplaintDate]; }
        }

        #endregion PrimaryInspectionComplaintDate

        #region LifeHistoryBiographicalInfo
        public StringField LifeHistoryBiographicalInfo
        {
            get { return (StringField)Fields[aLifeHistoryBiographicalInfo]; }
        }

        #endregion LifeHistoryBiographicalInfo

        #region LifeHistorySocialStatus
        public StringField LifeHistorySocialStatus
        {
            get { return (StringField)Fields[aLifeHistorySocialStatus]; }
        }

        #endregion LifeHistorySocialStatus

        #region HistoryDiseaseText
        public StringField HistoryDiseaseText
        {
            get { return (StringField)Fields[aHistoryDiseaseText]; }
        }

        #endregion HistoryDiseaseText

        #region InformAboutTreatmentStandart
        public StringField InformAboutTreatmentStandart
        {
            get { return (StringField)Fields[aInformAboutTreatmentStandart]; }
        }

        #endregion InformAboutTreatmentStandart

        #region CausesExtract
        public StringField CausesExtract
        {
            get { return (StringField)Fields[aCausesExtract]; }
        }

        #endregion CausesExtract

        #region HospitalSummaryEpicris
        /// <summary>
        /// The setter writes the object straight into the field's Value, and the getter casts it
        /// back. A Value of another type throws InvalidCastException, and null stays null.
        /// </summary>
        public HOSPITAL_SUMMARY_EPICRIS HospitalSummaryEpicris
        {
            get { return (HOSPITAL_SUMMARY_EPICRIS)Fields[pHospitalSummaryEpicris].Value; }
            set { Fields[pHospitalSummaryEpicris].Value = value; }
        }

        #endregion HospitalSummaryEpicris

        #region EhrRusStr366
        /// <summary>
        /// The type name is written out in full, since this file has no using for EHR.Entities.
        /// </summary>
        public EHR.Entities.EHR_RUS_STR366 EhrRusStr366
        {
            get { return (EHR.Entities.EHR_RUS_STR366)Fields[pEhrRusStr366].Value; }
            set { Fields[pEhrRusStr366].Value = value; }
        }

        #endregion EhrRusStr366

        #region EhrRusElvovex366
        public EHR.Entities.EHR_RUS_ELVOVEX366 EhrRusElvovex366
        {
            get { return (EHR.Entities.EHR_RUS_ELVOVEX366)Fields[pEhrRusElvovex366].Value; }
            set { Fields[pEhrRusElvovex366].Value = value; }
        }

        #endregion EhrRusElvovex366

        #region IemkDiseaseRelatives
        /// <summary>
        /// Returns the collection field itself and has no setter, so callers change its items
        /// through the ChildList rather than replacing it.
        /// </summary>
        public ChildList IemkDiseaseRelatives
        {
            get { return (ChildList)Fields[cIemkDiseaseRelatives]; }
        }

        #endregion IemkDiseaseRelatives

        #region IemkRiskFactorss
        public ChildList IemkRiskFactorss
        {
            get { return (ChildList)Fields[cIemkRiskFactorss]; }
        }

        #endregion IemkRiskFactorss

        #region IemkEpicrisServicess
        public ChildList IemkEpicrisServicess
        {
            get { return (ChildList)Fields[cIemkEpicrisServicess]; }
        }

        #endregion IemkEpicrisServicess

        #endregion descr

        #endregion Property

        #region GetInstance
        /// <summary>
        /// Uses the inherited static lookup when apartment is null, otherwise the apartment's own
        /// GetInstance, and casts the result to IEMK_EPICRISIS.
        /// </summary>
        public static IEMK_EPICRISIS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (IEMK_EPICRISIS)GetInstance(_Entity, isNew);
            return (IEMK_EPICRISIS)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Looks up by primary key with the same apartment rule. A key typed as bool binds to the
        /// isNew overload instead.
        /// </summary>
        public static IEMK_EPICRISIS GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (IEMK_EPICRISIS)GetInstance(_Entity, primaryKey);
            return (IEMK_EPICRISIS)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion GetInstance

    }
}
