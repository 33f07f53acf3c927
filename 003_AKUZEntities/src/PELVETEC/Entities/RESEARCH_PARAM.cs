/*
 * Defines the RESEARCH_PARAM data object, an AKUZDataObject under the entity name
 * AKUZ.RESEARCH_PARAM. It holds a parameter's identifier, name, MinValue and MaxValue bounds,
 * several text and integer fields, two choice fields with their integer option constants, a unit
 * reference to ENUMS and a ResearchParamCodes child collection. Its one piece of logic is
 * CalculateAttribute: for the Norma field it builds the text MinValue-MaxValue, trimming trailing
 * zeros and then a trailing comma from each bound. Every other field goes to the base
 * implementation.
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

namespace AKUZ.Entities
{
    [Serializable]
    public class RESEARCH_PARAM : AKUZDataObject
    {
        #region Entity
        #region Constants
        #region Fields
        public const string aResearchParamID = "ResearchParamID";
        public const string aMinValue = "MinValue";
        public const string aMaxValue = "MaxValue";
        public const string aParamValues = "ParamValues";
        public const string aName = "Name";
        public const string aManufactureTerm = "ManufactureTerm";
        public const string aDescriptionNorma = "DescriptionNorma";
        public const string aResultLexem = "ResultLexem";
        public const string aParts = "Parts";
        public const string aColorLexem = "ColorLexem";
        /// <summary>
        /// ch constants key the two ChoiceField properties, pUnitMeasure keys a reference, and
        /// cResearchParamCodes keys a child collection.
        /// </summary>
        public const string chResearchParamsType = "ResearchParamsType";
        public const string chMeasureTerm = "MeasureTerm";
        public const string pUnitMeasure = "UnitMeasure";
        public const string cResearchParamCodes = "ResearchParamCodes";
        /// <summary>
        /// Norma has no typed property; its value is produced by CalculateAttribute.
        /// </summary>
        public const string aNorma = "Norma";
        #endregion
        #region Objects
        
        /// <summary>
        /// StepString copies of the names; siaMinValue and siaMaxValue are the ones
        /// CalculateAttribute passes to GetAttributeAsString.
        /// </summary>
        public static readonly StepString siaResearchParamID = new StepString("ResearchParamID");
        public static readonly StepString siaMinValue = new StepString("MinValue");
        public static readonly StepString siaMaxValue = new StepString("MaxValue");
        public static readonly StepString siaParamValues = new StepString("ParamValues");
        public static readonly StepString siaName = new StepString("Name");
        public static readonly StepString siaManufactureTerm = new StepString("ManufactureTerm");
        public static readonly StepString siaDescriptionNorma = new StepString("DescriptionNorma");
        public static readonly StepString siaResultLexem = new StepString("ResultLexem");
        public static readonly StepString siaParts = new StepString("Parts");
        public static readonly StepString siaColorLexem = new StepString("ColorLexem");
        public static readonly StepString sichResearchParamsType = new StepString("ResearchParamsType");
        public static readonly StepString sichMeasureTerm = new StepString("MeasureTerm");
        public static readonly StepString sipUnitMeasure = new StepString("UnitMeasure");
        public static readonly StepString sicResearchParamCodes = new StepString("ResearchParamCodes");
        public static readonly StepString siaNorma = new StepString("Norma");
        #endregion
        /// <summary>
        /// _Entity is the name used by the public constructor and both GetInstance overloads.
        /// </summary>
        public const string ObjectDescription = "Параметр исследования";
        public const string _Entity = "AKUZ.RESEARCH_PARAM";
        #endregion Constants
		#region Enums
        /// <summary>
        /// Integer options 1 and 2 for the MeasureTerm choice field; compare choice values against
        /// these rather than against literals.
        /// </summary>
        public static class _MeasureTerm
        {
            public const int  _1 = 1;
            public const int  _2 = 2;
        }

        /// <summary>
        /// Integer options 1 to 4 for the ResearchParamsType choice field.
        /// </summary>
        public static class _ResearchParamsType
        {
            public const int  _1 = 1;
            public const int  _2 = 2;
            public const int  _3 = 3;
            public const int  _4 = 4;
        }
		#endregion
        #endregion Entity
        #region Constructor
        /// <summary>
        /// Binds a new object to the AKUZ.RESEARCH_PARAM entity.
        /// </summary>
        public RESEARCH_PARAM()
           : base(_Entity)
        {
        }

        protected RESEARCH_PARAM(String DataName)
            : base(DataName)
        {
        }

        protected RESEARCH_PARAM(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor for the Serializable pattern, delegating to the base.
        /// </summary>
        protected RESEARCH_PARAM(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
        /// <summary>
        /// Factory overrides that make the framework produce RESEARCH_PARAM objects, so the casts
        /// in GetInstance succeed.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new RESEARCH_PARAM(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new RESEARCH_PARAM(DataName);
        }
        #region PropertiesFields
        #region Field properties
        public GuidField ResearchParamID
        {
            get
            {
                return (GuidField)Fields[aResearchParamID];
            }
        }

        /// <summary>
        /// MinValue and MaxValue are the two bounds that the calculated Norma text is built from.
        /// </summary>
        public DecimalField MinValue
        {
            get
            {
                return (DecimalField)Fields[aMinValue];
            }
        }

        public DecimalField MaxValue
        {
            get
            {
                return (DecimalField)Fields[aMaxValue];
            }
        }

        public StringField ParamValues
        {
            get
            {
                return (StringField)Fields[aParamValues];
            }
        }

        public StringField Name
        {
            get
            {
                return (StringField)Fields[aName];
            }
        }

        public IntField ManufactureTerm
        {
            get
            {
                return (IntField)Fields[aManufactureTerm];
            }
        }

        public StringField DescriptionNorma
        {
            get
            {
                return (StringField)Fields[aDescriptionNorma];
            }
        }

        public StringField ResultLexem
        {
            get
            {
                return (StringField)Fields[aResultLexem];
            }
        }

        public IntField Parts
        {
            get
            {
                return (IntField)Fields[aParts];
            }
        }

        public StringField ColorLexem
        {
            get
            {
                return (StringField)Fields[aColorLexem];
            }
        }

        /// <summary>
        /// Returns the ChoiceField object; its options are listed in _ResearchParamsType.
        /// </summary>
        public ChoiceField ResearchParamsType
        {
            get
            {
                return (ChoiceField)Fields[chResearchParamsType];
            }
        }

        /// <summary>
        /// Its options are listed in _MeasureTerm.
        /// </summary>
        public ChoiceField MeasureTerm
        {
            get
            {
                return (ChoiceField)Fields[chMeasureTerm];
            }
        }

        #endregion Field overrided properties

        #region Object properties
        /// <summary>
        /// Cast of the referenced value to ENUMS; yields null when unset, and the setter stores the
        /// object as given.
        /// </summary>
        public ENUMS UnitMeasure
        {
            get
            {
                return (ENUMS)Fields[pUnitMeasure].Value;
            }
            set
            {
                Fields[pUnitMeasure].Value = value;
            }
        }

        #endregion Object properties

        #region Collection properties
        /// <summary>
        /// Returns the ChildList field itself, so codes are managed through this collection.
        /// </summary>
        public PriteTra.Common.Collections.ChildList ResearchParamCodes
        {
            get
            {
                return (PriteTra.Common.Collections.ChildList)Fields[cResearchParamCodes];
            }
        }
        #endregion Collection properties
        #endregion
        #region Static Functions
        /// <summary>
        /// Creates or fetches an instance through the base class when apartment is null, otherwise
        /// through the Apartment.
        /// </summary>
        public static RESEARCH_PARAM GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (RESEARCH_PARAM)GetInstance(RESEARCH_PARAM._Entity, isNew);
            }
            else
            {
                return (RESEARCH_PARAM)apartment.GetInstance(RESEARCH_PARAM._Entity, isNew);
            }
        }

        /// <summary>
        /// Loads by primary key along the same two routes.
        /// </summary>
        public static RESEARCH_PARAM GetInstance(Object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (RESEARCH_PARAM)GetInstance(RESEARCH_PARAM._Entity, primaryKey);
            }
            else
            {
                return (RESEARCH_PARAM)apartment.GetInstance(RESEARCH_PARAM._Entity, primaryKey);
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

        #region CalculateAttribute
        /// <summary>
        /// Strips every trailing '0' and then a trailing comma, so '12,500' becomes '12,5', and
        /// '10,000' becomes '10,' and then '10'. The order matters: trimming the comma first would
        /// leave '10,000' as '10,'. value must not be null, because TrimEnd is called on it
        /// directly.
        /// </summary>
        private string TrimRightNull(string value)
        {
            return value.TrimEnd('0').TrimEnd(',');
        }

        /// <summary>
        /// Matches the requested field by name against aNorma. If the bounds come back as '3,500'
        /// and '5,000', Norma becomes '3,5-5'. The result always joins two parts with '-', so an
        /// empty bound text gives something like '-5'.
        /// </summary>
        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            if (of.Description.Name == RESEARCH_PARAM.aNorma)
            {
                of.Value = TrimRightNull(this.GetAttributeAsString(RESEARCH_PARAM.siaMinValue)) + "-" + TrimRightNull(this.GetAttributeAsString(RESEARCH_PARAM.siaMaxValue));
            }
            else
            {
                // Every other calculated field keeps the base behaviour.
                base.CalculateAttribute(of, step);
            }
        }
        #endregion
    }
}
