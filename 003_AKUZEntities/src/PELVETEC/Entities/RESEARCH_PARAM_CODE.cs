/*
 * Defines the RESEARCH_PARAM_CODE data object, an AKUZDataObject under the entity name
 * AKUZ.RESEARCH_PARAM_CODE. It records a code, a code system and a code system name for one
 * RESEARCH_PARAM, which it references through ResearchParam. The three text fields are returned as
 * StringField objects looked up by name, and the reference reads and writes the field's Value.
 * Instances come from GetInstance overloads that take either the base route or the Apartment
 * route.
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
    public class RESEARCH_PARAM_CODE : AKUZDataObject
    {
        #region Entity
        #region Constants
        #region Fields
        /// <summary>
        /// Field-name keys for the Fields lookups; pResearchParam keys the reference to the owning
        /// parameter.
        /// </summary>
        public const string aResearchParamCodeID = "ResearchParamCodeID";
        public const string aCode = "Code";
        public const string aCodeSystem = "CodeSystem";
        public const string aCodeSystemName = "CodeSystemName";
        public const string pResearchParam = "ResearchParam";
        #endregion
        #region Objects
        
        /// <summary>
        /// StepString copies of the same names; each text must match its const string.
        /// </summary>
        public static readonly StepString siaResearchParamCodeID = new StepString("ResearchParamCodeID");
        public static readonly StepString siaCode = new StepString("Code");
        public static readonly StepString siaCodeSystem = new StepString("CodeSystem");
        public static readonly StepString siaCodeSystemName = new StepString("CodeSystemName");
        public static readonly StepString sipResearchParam = new StepString("ResearchParam");
        #endregion
        public const string ObjectDescription = "Кодировка параметра для ЛИС";
        /// <summary>
        /// _Entity is the name used by the public constructor and both GetInstance overloads.
        /// </summary>
        public const string _Entity = "AKUZ.RESEARCH_PARAM_CODE";
        #endregion Constants
        #endregion Entity
        #region Constructor
        /// <summary>
        /// Binds a new object to the AKUZ.RESEARCH_PARAM_CODE entity.
        /// </summary>
        public RESEARCH_PARAM_CODE()
           : base(_Entity)
        {
        }

        protected RESEARCH_PARAM_CODE(String DataName)
            : base(DataName)
        {
        }

        protected RESEARCH_PARAM_CODE(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor for the Serializable pattern, delegating to the base.
        /// </summary>
        protected RESEARCH_PARAM_CODE(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
        /// <summary>
        /// Factory overrides that make the framework produce RESEARCH_PARAM_CODE objects, so the
        /// casts in GetInstance succeed.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new RESEARCH_PARAM_CODE(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new RESEARCH_PARAM_CODE(DataName);
        }
        #region PropertiesFields
        #region Field properties
        public GuidField ResearchParamCodeID
        {
            get
            {
                return (GuidField)Fields[aResearchParamCodeID];
            }
        }

        /// <summary>
        /// Code, CodeSystem and CodeSystemName return the StringField objects, not their text.
        /// </summary>
        public StringField Code
        {
            get
            {
                return (StringField)Fields[aCode];
            }
        }

        public StringField CodeSystem
        {
            get
            {
                return (StringField)Fields[aCodeSystem];
            }
        }

        public StringField CodeSystemName
        {
            get
            {
                return (StringField)Fields[aCodeSystemName];
            }
        }

        #endregion Field overrided properties

        #region Object properties
        /// <summary>
        /// Yields null when unset; the setter stores the given parameter as is.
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
        /// through the Apartment; a bool argument binds here.
        /// </summary>
        public static RESEARCH_PARAM_CODE GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (RESEARCH_PARAM_CODE)GetInstance(RESEARCH_PARAM_CODE._Entity, isNew);
            }
            else
            {
                return (RESEARCH_PARAM_CODE)apartment.GetInstance(RESEARCH_PARAM_CODE._Entity, isNew);
            }
        }

        /// <summary>
        /// Loads by primary key along the same two routes, passing the key on unchanged.
        /// </summary>
        public static RESEARCH_PARAM_CODE GetInstance(Object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (RESEARCH_PARAM_CODE)GetInstance(RESEARCH_PARAM_CODE._Entity, primaryKey);
            }
            else
            {
                return (RESEARCH_PARAM_CODE)apartment.GetInstance(RESEARCH_PARAM_CODE._Entity, primaryKey);
            }
        }
        #endregion Static Functions
    }
}
