/*
 * Defines the RESEARCH_PARAMS data object, an AKUZDataObject under the entity name
 * AKUZ.RESEARCH_PARAMS. Each record pairs one RESEARCH with one RESEARCH_PARAM and carries an
 * integer OrderNum alongside its Guid identifier. The two reference properties read and write the
 * Value of the named fields, and the field properties return the IntField and GuidField objects
 * themselves. Instances come from the two GetInstance overloads, and DefineCommands is overridden
 * with an empty body.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using System.Runtime.Serialization;

using VCLib.Entities;


using AKUZ.Entities;

namespace AKUZ.Entities
{
    [Serializable]
    public class RESEARCH_PARAMS : AKUZDataObject
    {
        #region Entity
        #region Constants
        #region Fields
        /// <summary>
        /// pResearch and pResearchParam key reference fields whose values are cast to RESEARCH and
        /// RESEARCH_PARAM.
        /// </summary>
        public const string aResearchParamsID = "ResearchParamsID";
        public const string aOrderNum = "OrderNum";
        public const string pResearch = "Research";
        public const string pResearchParam = "ResearchParam";
        #endregion
        #region Objects
        
        /// <summary>
        /// StepString copies of the same names; each text must match its const string.
        /// </summary>
        public static readonly StepString siaResearchParamsID = new StepString("ResearchParamsID");
        public static readonly StepString siaOrderNum = new StepString("OrderNum");
        public static readonly StepString sipResearch = new StepString("Research");
        public static readonly StepString sipResearchParam = new StepString("ResearchParam");
        #endregion
        public const string ObjectDescription = "Параметры исследования";
        /// <summary>
        /// _Entity is the name used by the public constructor and both GetInstance overloads.
        /// </summary>
        public const string _Entity = "AKUZ.RESEARCH_PARAMS";
        #endregion Constants
        #endregion Entity
        #region Constructor
        /// <summary>
        /// Binds a new object to the AKUZ.RESEARCH_PARAMS entity.
        /// </summary>
        public RESEARCH_PARAMS()
           : base(_Entity)
        {
        }

        protected RESEARCH_PARAMS(String DataName)
            : base(DataName)
        {
        }

        protected RESEARCH_PARAMS(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor for the Serializable pattern, delegating to the base.
        /// </summary>
        protected RESEARCH_PARAMS(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
        /// <summary>
        /// Factory overrides that make the framework produce RESEARCH_PARAMS objects, so the casts
        /// in GetInstance succeed.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new RESEARCH_PARAMS(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new RESEARCH_PARAMS(DataName);
        }
        #region PropertiesFields
        #region Field properties
        public GuidField ResearchParamsID
        {
            get
            {
                return (GuidField)Fields[aResearchParamsID];
            }
        }

        /// <summary>
        /// OrderNum is stored as given; nothing in this class checks that values are unique or in
        /// sequence.
        /// </summary>
        public IntField OrderNum
        {
            get
            {
                return (IntField)Fields[aOrderNum];
            }
        }

        #endregion Field overrided properties

        #region Object properties
        /// <summary>
        /// Yields null when no research is set; an object of another type throws
        /// InvalidCastException.
        /// </summary>
        public RESEARCH Research
        {
            get
            {
                return (RESEARCH)Fields[pResearch].Value;
            }
            set
            {
                Fields[pResearch].Value = value;
            }
        }

        /// <summary>
        /// Same pattern for the linked parameter.
        /// </summary>
        public RESEARCH_PARAM ResearchParam
        {
            get
            {
                return (RESEARCH_PARAM)Fields[pResearchParam].Value;
            }
            set
            {
                Fields[pResearchParam].Value = value;
            }
        }

        #endregion Object properties

        #region Collection properties
        #endregion Collection properties
        #endregion
        #region Static Functions
        /// <summary>
        /// Creates or fetches an instance through the base class when apartment is null, otherwise
        /// through the Apartment.
        /// </summary>
        public static RESEARCH_PARAMS GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (RESEARCH_PARAMS)GetInstance(RESEARCH_PARAMS._Entity, isNew);
            }
            else
            {
                return (RESEARCH_PARAMS)apartment.GetInstance(RESEARCH_PARAMS._Entity, isNew);
            }
        }

        /// <summary>
        /// Loads by primary key along the same two routes.
        /// </summary>
        public static RESEARCH_PARAMS GetInstance(Object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (RESEARCH_PARAMS)GetInstance(RESEARCH_PARAMS._Entity, primaryKey);
            }
            else
            {
                return (RESEARCH_PARAMS)apartment.GetInstance(RESEARCH_PARAMS._Entity, primaryKey);
            }
        }
        #endregion Static Functions

        #region Defined Commands
        /// <summary>
        /// Overrides without calling base, so no commands are added for this type.
        /// </summary>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, String context, CommandsRequestType requestType)
        {
        }
        #endregion
    }
}
