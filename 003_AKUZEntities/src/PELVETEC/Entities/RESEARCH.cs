/*
 * Defines the RESEARCH data object, a MEDICAL_SERVICE subtype under the entity name AKUZ.RESEARCH.
 * It has one text field, four references to other entity objects and three child collections.
 * Reference properties read and write the Value of the named field and cast it to the target
 * entity type, while collection properties return the ChildList field itself. Instances come from
 * the two GetInstance overloads, and Initialize sets the inherited Profile value before base
 * initialization runs.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using System.Runtime.Serialization;

using VCLib.Entities;

using EHR.Entities;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
    [Serializable]
    public class RESEARCH : MEDICAL_SERVICE
    {
        #region Entity
        #region Constants
        #region Fields
        /// <summary>
        /// Constants prefixed a key plain fields, p key reference fields read through Value, and c
        /// key child collections, as the casts in the properties below show.
        /// </summary>
        public const string aResearchInfo = "ResearchInfo";
        public const string pEhrRusQbreemvdru = "EhrRusQbreemvdru";
        public const string pEhrRusGkp10elulk = "EhrRusGkp10elulk";
        public const string pEhrRus80822SCS9L = "EhrRus80822SCS9L";
        public const string pEhrRusRe5497lfe4 = "EhrRusRe5497lfe4";
        public const string cParameters = "Parameters";
        public const string cResearchSampless = "ResearchSampless";
        public const string cDefaultExchangePoints = "DefaultExchangePoints";
        #endregion
        #region Objects
        
        /// <summary>
        /// StepString copies of the same names for APIs that take a StepString; each text must
        /// match its const string.
        /// </summary>
        public static readonly StepString siaResearchInfo = new StepString("ResearchInfo");
        public static readonly StepString sipEhrRusQbreemvdru = new StepString("EhrRusQbreemvdru");
        public static readonly StepString sipEhrRusGkp10elulk = new StepString("EhrRusGkp10elulk");
        public static readonly StepString sipEhrRus80822SCS9L = new StepString("EhrRus80822SCS9L");
        public static readonly StepString sipEhrRusRe5497lfe4 = new StepString("EhrRusRe5497lfe4");
        public static readonly StepString sicParameters = new StepString("Parameters");
        public static readonly StepString sicResearchSampless = new StepString("ResearchSampless");
        public static readonly StepString sicDefaultExchangePoints = new StepString("DefaultExchangePoints");
        #endregion
        /// <summary>
        /// _Entity is the name used by the public constructor and both GetInstance overloads.
        /// </summary>
        public const string ObjectDescription = "Исследование";
        public const string _Entity = "AKUZ.RESEARCH";
        #endregion Constants
        #endregion Entity
        #region Constructor
        /// <summary>
        /// Binds a new object to the AKUZ.RESEARCH entity.
        /// </summary>
        public RESEARCH()
           : base(_Entity)
        {
        }

        protected RESEARCH(String DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Used by the KernelGetObject override that takes a description, an Apartment and a key.
        /// </summary>
        protected RESEARCH(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor for the Serializable pattern, delegating to the base.
        /// </summary>
        protected RESEARCH(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
        /// <summary>
        /// Factory overrides that make the framework produce RESEARCH objects, so the casts in
        /// GetInstance succeed.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new RESEARCH(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new RESEARCH(DataName);
        }
        #region PropertiesFields
        #region Field properties
        /// <summary>
        /// Returns the StringField object, not its text.
        /// </summary>
        public StringField ResearchInfo
        {
            get
            {
                return (StringField)Fields[aResearchInfo];
            }
        }

        #endregion Field overrided properties

        #region Object properties
        /// <summary>
        /// Reference getters cast Fields[...].Value: an unset reference yields null, because
        /// casting a null reference does not throw, while an object of another type throws
        /// InvalidCastException. Setters store the given object as is.
        /// </summary>
        public EHR_RUS_QBREEMVDRU EhrRusQbreemvdru
        {
            get
            {
                return (EHR_RUS_QBREEMVDRU)Fields[pEhrRusQbreemvdru].Value;
            }
            set
            {
                Fields[pEhrRusQbreemvdru].Value = value;
            }
        }

        public EHR_RUS_GKP10ELULK EhrRusGkp10elulk
        {
            get
            {
                return (EHR_RUS_GKP10ELULK)Fields[pEhrRusGkp10elulk].Value;
            }
            set
            {
                Fields[pEhrRusGkp10elulk].Value = value;
            }
        }

        public EHR_RUS_80822SCS9L EhrRus80822SCS9L
        {
            get
            {
                return (EHR_RUS_80822SCS9L)Fields[pEhrRus80822SCS9L].Value;
            }
            set
            {
                Fields[pEhrRus80822SCS9L].Value = value;
            }
        }

        public EHR_RUS_RE5497LFE4 EhrRusRe5497lfe4
        {
            get
            {
                return (EHR_RUS_RE5497LFE4)Fields[pEhrRusRe5497lfe4].Value;
            }
            set
            {
                Fields[pEhrRusRe5497lfe4].Value = value;
            }
        }

        #endregion Object properties

        #region Collection properties
        /// <summary>
        /// Collection getters return the ChildList field itself, so callers change children through
        /// it rather than by assigning a list.
        /// </summary>
        public PriteTra.Common.Collections.ChildList Parameters
        {
            get
            {
                return (PriteTra.Common.Collections.ChildList)Fields[cParameters];
            }
        }

        public PriteTra.Common.Collections.ChildList ResearchSampless
        {
            get
            {
                return (PriteTra.Common.Collections.ChildList)Fields[cResearchSampless];
            }
        }

        public PriteTra.Common.Collections.ChildList DefaultExchangePoints
        {
            get
            {
                return (PriteTra.Common.Collections.ChildList)Fields[cDefaultExchangePoints];
            }
        }
        #endregion Collection properties
        #endregion
        #region Static Functions
        /// <summary>
        /// Creates or fetches an instance through the base class when apartment is null, otherwise
        /// through the Apartment; a bool argument binds here rather than to the key overload.
        /// </summary>
        public static RESEARCH GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (RESEARCH)GetInstance(RESEARCH._Entity, isNew);
            }
            else
            {
                return (RESEARCH)apartment.GetInstance(RESEARCH._Entity, isNew);
            }
        }

        /// <summary>
        /// Loads by primary key along the same two routes.
        /// </summary>
        public static RESEARCH GetInstance(Object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (RESEARCH)GetInstance(RESEARCH._Entity, primaryKey);
            }
            else
            {
                return (RESEARCH)apartment.GetInstance(RESEARCH._Entity, primaryKey);
            }
        }
        #endregion Static Functions

        #region Defined Commands
        /// <summary>
        /// Overrides without calling base, so neither this type nor the base implementation adds
        /// anything to the collection.
        /// </summary>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, String context, CommandsRequestType requestType)
        {
        }
        #endregion

        #region Initialize
        /// <summary>
        /// Profile is assigned before base.Initialize, so the base step already sees the value 3.
        /// </summary>
        protected override void Initialize()
        {
            this.Profile.Value = 3;
            base.Initialize();
        }
        #endregion Initialize
    }
}
