/*
 * Defines the stay-in-hospital section of a stage epicrisis as a GUID ID attribute plus a set of
 * reference fields, each read and written through the base object's name-keyed Fields store. A
 * StepString per name is kept for building Paths. Instances come from the GetInstance helpers,
 * through a given apartment or the static lookup, and the base class builds new objects through
 * the KernelGetObject hooks. Unlike the hospital section, this class adds no initialization,
 * required paths or validation of its own.
 */
using PriteTra.Expression;
using System;
using PriteTra.Common;
using VCLib.Expressions;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using VCLib.SDProcessing;
using VCLib.Entities;
using EHR.Entities;
using FIAS.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Marked serializable; the protected constructor taking SerializationInfo and StreamingContext
    /// is the matching deserialization hook.
    /// </summary>
    [Serializable]
    public class CDA_SECTION_HOSP_STAGE_EPICRISIS : AKUZDataObject
    {
        #region Constructors

        /// <summary>
        /// The a name keys the GUID ID attribute, while the p and l names key reference fields that
        /// are read and written through Value in the same way.
        /// </summary>
        public const string aCdaSectionHospStageEpicrisisID = "CdaSectionHospStageEpicrisisID";
        public const string pEhrRusT350915TLO = "EhrRusT350915TLO";
        public const string pCdaDocumentStageEpicrisis = "CdaDocumentStageEpicrisis";
        public const string lCdaStateadmStageEpicrisis = "CdaStateadmStageEpicrisis";
        public const string lCdaAnamStageEpicrisis = "CdaAnamStageEpicrisis";
        public const string lCdaLanamStageEpicrisis = "CdaLanamStageEpicrisis";
        public const string lCdaStatecurStageEpicrisis = "CdaStatecurStageEpicrisis";
        public const string lCdaDgnStageEpicrisis = "CdaDgnStageEpicrisis";
        public const string lCdaResconsStageEpicrisis = "CdaResconsStageEpicrisis";
        public const string lCdaSumStageEpicrisis = "CdaSumStageEpicrisis";
        public const string lCdaPlanactiveStageEpicrisis = "CdaPlanactiveStageEpicrisis";
        public const string lCdaScoresStageEpicrisis = "CdaScoresStageEpicrisis";
        public const string lCdaResinfoStageEpicrisis = "CdaResinfoStageEpicrisis";

        public const string ObjectDescription = "Пребывание в стационаре";
        /// <summary>
        /// Entity name passed to the base constructor and to both GetInstance lookups, so new and
        /// loaded objects share one registered description.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_HOSP_STAGE_EPICRISIS";
        public CDA_SECTION_HOSP_STAGE_EPICRISIS()
            : base(_Entity)
        { }

        /// <summary>
        /// Lets subclasses pass their own entity name, which the parameterless KernelGetObject
        /// reuses through DataName.
        /// </summary>
        protected CDA_SECTION_HOSP_STAGE_EPICRISIS(string DataName)
            : base(DataName)
        { }

        protected CDA_SECTION_HOSP_STAGE_EPICRISIS(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }

        protected CDA_SECTION_HOSP_STAGE_EPICRISIS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            :base(info, context)
        { }

        /// <summary>
        /// Factory hooks the base class calls to build this concrete type, either bound to a
        /// description, apartment and key or as a bare object with the same DataName.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SECTION_HOSP_STAGE_EPICRISIS(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_SECTION_HOSP_STAGE_EPICRISIS(this.DataName);
        }

        #endregion

        #region Ссылки
        /// <summary>
        /// Cast from the Fields entry, so a stored field of another type makes the getter throw
        /// InvalidCastException.
        /// </summary>
        public GuidField CdaSectionHospStageEpicrisisID { get { return (GuidField)Fields[aCdaSectionHospStageEpicrisisID]; } }

        /// <summary>
        /// An unset reference casts to null and comes back as null; a stored object of another type
        /// makes the getter's cast throw.
        /// </summary>
        public EHR_RUS_T350915TLO EhrRusT350915TLO { get { return ((EHR_RUS_T350915TLO)Fields[pEhrRusT350915TLO].Value); } set { Fields[pEhrRusT350915TLO].Value = value; } }
        public CDA_DOCUMENT_STAGE_EPICRISIS CdaDocumentStageEpicrisis { get { return ((CDA_DOCUMENT_STAGE_EPICRISIS)Fields[pCdaDocumentStageEpicrisis].Value); } set { Fields[pCdaDocumentStageEpicrisis].Value = value; } }
        /// <summary>
        /// The l-prefixed references behave like the p-prefixed ones: the getter casts
        /// Fields[name].Value and the setter stores the given object as is.
        /// </summary>
        public CDA_STATEADM_STAGE_EPICRISIS CdaStateadmStageEpicrisis { get { return ((CDA_STATEADM_STAGE_EPICRISIS)Fields[lCdaStateadmStageEpicrisis].Value); } set { Fields[lCdaStateadmStageEpicrisis].Value = value; } }
        public CDA_ANAM_STAGE_EPICRISIS CdaAnamStageEpicrisis { get { return ((CDA_ANAM_STAGE_EPICRISIS)Fields[lCdaAnamStageEpicrisis].Value); } set { Fields[lCdaAnamStageEpicrisis].Value = value; } }
        public CDA_LANAM_STAGE_EPICRISIS CdaLanamStageEpicrisis { get { return ((CDA_LANAM_STAGE_EPICRISIS)Fields[lCdaLanamStageEpicrisis].Value); } set { Fields[lCdaLanamStageEpicrisis].Value = value; } }
        public CDA_STATECUR_STAGE_EPICRISIS CdaStatecurStageEpicrisis { get { return ((CDA_STATECUR_STAGE_EPICRISIS)Fields[lCdaStatecurStageEpicrisis].Value); } set { Fields[lCdaStatecurStageEpicrisis].Value = value; } }
        public CDA_DGN_STAGE_EPICRISIS CdaDgnStageEpicrisis { get { return ((CDA_DGN_STAGE_EPICRISIS)Fields[lCdaDgnStageEpicrisis].Value); } set { Fields[lCdaDgnStageEpicrisis].Value = value; } }
        public CDA_RESCONS_STAGE_EPICRISIS CdaResconsStageEpicrisis { get { return ((CDA_RESCONS_STAGE_EPICRISIS)Fields[lCdaResconsStageEpicrisis].Value); } set { Fields[lCdaResconsStageEpicrisis].Value = value; } }
        public CDA_SUM_STAGE_EPICRISIS CdaSumStageEpicrisis { get { return ((CDA_SUM_STAGE_EPICRISIS)Fields[lCdaSumStageEpicrisis].Value); } set { Fields[lCdaSumStageEpicrisis].Value = value; } }
        public CDA_PLANACTIVE_STAGE_EPICRISIS CdaPlanactiveStageEpicrisis { get { return ((CDA_PLANACTIVE_STAGE_EPICRISIS)Fields[lCdaPlanactiveStageEpicrisis].Value); } set { Fields[lCdaPlanactiveStageEpicrisis].Value = value; } }
        public CDA_SCORES_STAGE_EPICRISIS CdaScoresStageEpicrisis { get { return ((CDA_SCORES_STAGE_EPICRISIS)Fields[lCdaScoresStageEpicrisis].Value); } set { Fields[lCdaScoresStageEpicrisis].Value = value; } }
        public CDA_RESINFO_STAGE_EPICRISIS CdaResinfoStageEpicrisis { get { return ((CDA_RESINFO_STAGE_EPICRISIS)Fields[lCdaResinfoStageEpicrisis].Value); } set { Fields[lCdaResinfoStageEpicrisis].Value = value; } }

        /// <summary>
        /// One step per name, with the si, sip and sil prefixes following the a, p and l names they
        /// wrap.
        /// </summary>
        public static readonly StepString siaCdaSectionHospStageEpicrisisID = new StepString(aCdaSectionHospStageEpicrisisID);
        public static readonly StepString sipEhrRusT350915TLO = new StepString(pEhrRusT350915TLO);
        public static readonly StepString sipCdaDocumentStageEpicrisis = new StepString(pCdaDocumentStageEpicrisis);
        public static readonly StepString silCdaStateadmStageEpicrisis = new StepString(lCdaStateadmStageEpicrisis);
        public static readonly StepString silCdaAnamStageEpicrisis = new StepString(lCdaAnamStageEpicrisis);
        public static readonly StepString silCdaLanamStageEpicrisis = new StepString(lCdaLanamStageEpicrisis);
        public static readonly StepString silCdaStatecurStageEpicrisis = new StepString(lCdaStatecurStageEpicrisis);
        public static readonly StepString silCdaDgnStageEpicrisis = new StepString(lCdaDgnStageEpicrisis);
        public static readonly StepString silCdaResconsStageEpicrisis = new StepString(lCdaResconsStageEpicrisis);
        public static readonly StepString silCdaSumStageEpicrisis = new StepString(lCdaSumStageEpicrisis);
        public static readonly StepString silCdaPlanactiveStageEpicrisis = new StepString(lCdaPlanactiveStageEpicrisis);
        public static readonly StepString silCdaScoresStageEpicrisis = new StepString(lCdaScoresStageEpicrisis);
        public static readonly StepString silCdaResinfoStageEpicrisis = new StepString(lCdaResinfoStageEpicrisis);
        #endregion

        #region Методы
        /// <summary>
        /// Creates or fetches an instance through the given apartment, or through the static
        /// GetInstance when apartment is null, and casts the result to this type.
        /// </summary>
        public static CDA_SECTION_HOSP_STAGE_EPICRISIS GetInstance(
            bool isNew = true,
            Apartment apartment = null
            )
        {
            return (CDA_SECTION_HOSP_STAGE_EPICRISIS)(apartment == null ? GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
        }

        /// <summary>
        /// Loads by primary key, choosing between the apartment and the static lookup the same way
        /// as the overload above.
        /// </summary>
        public static CDA_SECTION_HOSP_STAGE_EPICRISIS GetInstance(
            object primaryKey,
            Apartment apartment = null
            )
        {
            return (CDA_SECTION_HOSP_STAGE_EPICRISIS)(apartment == null ? GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
        }
        #endregion
    }
}
