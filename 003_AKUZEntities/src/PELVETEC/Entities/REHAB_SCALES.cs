/*
 * Defines the REHAB_SCALES data object, a MKF_DIAGNOSIS_RECORD subtype registered under the entity
 * name AKUZ.REHAB_SCALES. It stores scale results, most of them as a pair: an integer score field
 * and a GZip string field of checked items, plus one lone integer EQ5DQuestionnaire field. Callers
 * get instances through the static GetInstance overloads, which resolve the entity name either
 * through the base class or through a given Apartment. The framework builds the concrete type
 * through the two KernelGetObject overrides. Every field property looks up the inherited Fields
 * collection by one of the name constants and casts the result.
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
    /// <summary>
    /// Serializable together with the protected (SerializationInfo, StreamingContext) constructor,
    /// which hands deserialization to the base constructor.
    /// </summary>
    [Serializable]
    public class REHAB_SCALES : MKF_DIAGNOSIS_RECORD
    {
        #region Entity
        #region Constants
        #region Fields
        /// <summary>
        /// Field-name keys for the Fields lookups; each score constant is followed by its
        /// checked-items constant, and the property for each one uses the string as its key into
        /// Fields.
        /// </summary>
        public const string aRankinModScale = "RankinModScale";
        public const string aRankinModCheckedItems = "RankinModCheckedItems";
        public const string aFIMScale = "FIMScale";
        public const string aFIMCheckedItems = "FIMCheckedItems";
        public const string aGMFCSScale = "GMFCSScale";
        public const string aGMFCSCheckedItems = "GMFCSCheckedItems";
        public const string aMACSScale = "MACSScale";
        public const string aMACSCheckedItems = "MACSCheckedItems";
        public const string aEDACSScale = "EDACSScale";
        public const string aEDACSCheckedItems = "EDACSCheckedItems";
        public const string aCFCSScale = "CFCSScale";
        public const string aCFCSCheckedItems = "CFCSCheckedItems";
        public const string aRMScale = "RMScale";
        public const string aRMChechedItems = "RMChechedItems";
        public const string aHADSScale = "HADSScale";
        public const string aHADSCheckedItems = "HADSCheckedItems";
        public const string aVASScale = "VASScale";
        public const string aVASCheckedItems = "VASCheckedItems";
        public const string aBorgScale = "BorgScale";
        public const string aBorgCheckedItems = "BorgCheckedItems";
        /// <summary>
        /// EQ5DQuestionnaire has only an integer field, with no checked-items partner.
        /// </summary>
        public const string aEQ5DQuestionnaire = "EQ5DQuestionnaire";
        #endregion
        #region Objects
        
        /// <summary>
        /// StepString copies of the same names, for framework calls that take a StepString rather
        /// than a string (RESEARCH_PARAM passes such values to GetAttributeAsString); each text
        /// must stay identical to its const string counterpart.
        /// </summary>
        public static readonly StepString siaRankinModScale = new StepString("RankinModScale");
        public static readonly StepString siaRankinModCheckedItems = new StepString("RankinModCheckedItems");
        public static readonly StepString siaFIMScale = new StepString("FIMScale");
        public static readonly StepString siaFIMCheckedItems = new StepString("FIMCheckedItems");
        public static readonly StepString siaGMFCSScale = new StepString("GMFCSScale");
        public static readonly StepString siaGMFCSCheckedItems = new StepString("GMFCSCheckedItems");
        public static readonly StepString siaMACSScale = new StepString("MACSScale");
        public static readonly StepString siaMACSCheckedItems = new StepString("MACSCheckedItems");
        public static readonly StepString siaEDACSScale = new StepString("EDACSScale");
        public static readonly StepString siaEDACSCheckedItems = new StepString("EDACSCheckedItems");
        public static readonly StepString siaCFCSScale = new StepString("CFCSScale");
        public static readonly StepString siaCFCSCheckedItems = new StepString("CFCSCheckedItems");
        public static readonly StepString siaRMScale = new StepString("RMScale");
        public static readonly StepString siaRMChechedItems = new StepString("RMChechedItems");
        public static readonly StepString siaHADSScale = new StepString("HADSScale");
        public static readonly StepString siaHADSCheckedItems = new StepString("HADSCheckedItems");
        public static readonly StepString siaVASScale = new StepString("VASScale");
        public static readonly StepString siaVASCheckedItems = new StepString("VASCheckedItems");
        public static readonly StepString siaBorgScale = new StepString("BorgScale");
        public static readonly StepString siaBorgCheckedItems = new StepString("BorgCheckedItems");
        public static readonly StepString siaEQ5DQuestionnaire = new StepString("EQ5DQuestionnaire");
        #endregion
        /// <summary>
        /// ObjectDescription is the entity's readable description; _Entity is the name used by the
        /// public constructor and by both GetInstance overloads to identify this type.
        /// </summary>
        public const string ObjectDescription = "Шкалы реабилитационные";
        public const string _Entity = "AKUZ.REHAB_SCALES";
        #endregion Constants
        #endregion Entity
        #region Constructor
        /// <summary>
        /// Binds a new object to the AKUZ.REHAB_SCALES entity through _Entity.
        /// </summary>
        public REHAB_SCALES()
           : base(_Entity)
        {
        }

        /// <summary>
        /// Lets the parameterless KernelGetObject create an object bound to the current instance's
        /// DataName instead of _Entity.
        /// </summary>
        protected REHAB_SCALES(String DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Used by KernelGetObject(od, apartment, pkValue) when the framework builds an object for
        /// a given description, Apartment and primary key.
        /// </summary>
        protected REHAB_SCALES(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor required by the Serializable pattern; all the work is done
        /// by the base constructor.
        /// </summary>
        protected REHAB_SCALES(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
        /// <summary>
        /// Factory override that makes the base class produce a REHAB_SCALES rather than a plain
        /// base object, which is what lets the casts in GetInstance succeed.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new REHAB_SCALES(od, apartment, pkValue);
        }
        /// <summary>
        /// Parameterless factory that keeps the current DataName.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new REHAB_SCALES(DataName);
        }
        #region PropertiesFields
        #region Field properties
        /// <summary>
        /// Each score getter returns the IntField itself, not its value, so callers read or write
        /// through the field object; the explicit cast throws InvalidCastException if the field
        /// under this name is of another type.
        /// </summary>
        public IntField RankinModScale
        {
            get
            {
                return (IntField)Fields[aRankinModScale];
            }
        }

        /// <summary>
        /// Checked-items getters return GZipStringField objects and follow the same lookup-and-cast
        /// pattern as the score fields.
        /// </summary>
        public GZipStringField RankinModCheckedItems
        {
            get
            {
                return (GZipStringField)Fields[aRankinModCheckedItems];
            }
        }

        public IntField FIMScale
        {
            get
            {
                return (IntField)Fields[aFIMScale];
            }
        }

        public GZipStringField FIMCheckedItems
        {
            get
            {
                return (GZipStringField)Fields[aFIMCheckedItems];
            }
        }

        public IntField GMFCSScale
        {
            get
            {
                return (IntField)Fields[aGMFCSScale];
            }
        }

        public GZipStringField GMFCSCheckedItems
        {
            get
            {
                return (GZipStringField)Fields[aGMFCSCheckedItems];
            }
        }

        public IntField MACSScale
        {
            get
            {
                return (IntField)Fields[aMACSScale];
            }
        }

        public GZipStringField MACSCheckedItems
        {
            get
            {
                return (GZipStringField)Fields[aMACSCheckedItems];
            }
        }

        public IntField EDACSScale
        {
            get
            {
                return (IntField)Fields[aEDACSScale];
            }
        }

        public GZipStringField EDACSCheckedItems
        {
            get
            {
                return (GZipStringField)Fields[aEDACSCheckedItems];
            }
        }

        public IntField CFCSScale
        {
            get
            {
                return (IntField)Fields[aCFCSScale];
            }
        }

        public GZipStringField CFCSCheckedItems
        {
            get
            {
                return (GZipStringField)Fields[aCFCSCheckedItems];
            }
        }

        public IntField RMScale
        {
            get
            {
                return (IntField)Fields[aRMScale];
            }
        }

        public GZipStringField RMChechedItems
        {
            get
            {
                return (GZipStringField)Fields[aRMChechedItems];
            }
        }

        public IntField HADSScale
        {
            get
            {
                return (IntField)Fields[aHADSScale];
            }
        }

        public GZipStringField HADSCheckedItems
        {
            get
            {
                return (GZipStringField)Fields[aHADSCheckedItems];
            }
        }

        public IntField VASScale
        {
            get
            {
                return (IntField)Fields[aVASScale];
            }
        }

        public GZipStringField VASCheckedItems
        {
            get
            {
                return (GZipStringField)Fields[aVASCheckedItems];
            }
        }

        public IntField BorgScale
        {
            get
            {
                return (IntField)Fields[aBorgScale];
            }
        }

        public GZipStringField BorgCheckedItems
        {
            get
            {
                return (GZipStringField)Fields[aBorgCheckedItems];
            }
        }

        /// <summary>
        /// The only integer field without a checked-items counterpart.
        /// </summary>
        public IntField EQ5DQuestionnaire
        {
            get
            {
                return (IntField)Fields[aEQ5DQuestionnaire];
            }
        }

        #endregion Field overrided properties

        #region Object properties
        #endregion Object properties

        #region Collection properties
        #endregion Collection properties
        #endregion
        #region Static Functions
        /// <summary>
        /// With no Apartment, the call goes to the inherited static GetInstance by entity name;
        /// with one, the Apartment supplies the object. A bool argument binds to this overload
        /// rather than the primary-key one, and GetInstance() with no arguments also lands here
        /// with isNew true.
        /// </summary>
        public static REHAB_SCALES GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (REHAB_SCALES)GetInstance(REHAB_SCALES._Entity, isNew);
            }
            else
            {
                return (REHAB_SCALES)apartment.GetInstance(REHAB_SCALES._Entity, isNew);
            }
        }

        /// <summary>
        /// Loads by primary key along the same two routes; the key is passed on as an Object
        /// without being checked here.
        /// </summary>
        public static REHAB_SCALES GetInstance(Object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (REHAB_SCALES)GetInstance(REHAB_SCALES._Entity, primaryKey);
            }
            else
            {
                return (REHAB_SCALES)apartment.GetInstance(REHAB_SCALES._Entity, primaryKey);
            }
        }
        #endregion Static Functions
    }
}
