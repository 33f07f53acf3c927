/*
 * Defines a FILE-derived entity, registered as "AKUZ.PALLIATIVE_DOCUMENT", that links a file to a
 * palliative registry record, a registry manipulation and a post. Its properties read and write
 * the inherited Fields collection by the string keys declared here, and the matching StepString
 * paths name the same fields in required-attribute lists and validation errors. Instances come
 * from the static GetInstance overloads, and the framework builds the concrete type through the
 * KernelGetObject hooks. Initialize stamps the current post and time, and validation requires
 * DocName when Type is 4.
 */
using System;
using System.Data;
using EHR.Entities;
using PriteTra;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using VCLib.Entities;

namespace AKUZ.Entities
{
    [Serializable]
    public class PALLIATIVE_DOCUMENT : FILE
    {
        #region Class-specific constants
        
        /// <summary>
        /// These paths must spell the same names as the field-name constants below, or errors and
        /// required marks attach to the wrong field.
        /// </summary>
        public static readonly StepString siaDocName = new StepString("DocName");
        public static readonly StepString sichType = new StepString("Type");
        public static readonly StepString sipPalliativeRegistry = new StepString("PalliativeRegistry");
        public static readonly StepString sipPalliativeRegistryManipulation = new StepString("PalliativeRegistryManipulation");
        public static readonly StepString sipPost = new StepString("Post");

        #endregion

        #region Field names

        /// <summary>
        /// Keys into Fields; a mismatch with the entity description makes the property getters fail
        /// on lookup.
        /// </summary>
        public const string aDocName = "DocName";
        public const string chType = "Type";
        public const string pPalliativeRegistry = "PalliativeRegistry";
        public const string pPalliativeRegistryManipulation = "PalliativeRegistryManipulation";
        public const string pPost = "Post";

        #endregion

        #region Description

        public const string ObjectDescription = "Документы";

        #endregion

        #region Entity name

        /// <summary>
        /// Passed to the base constructor and to every GetInstance call, so it selects this
        /// entity's description.
        /// </summary>
        public const string _Entity = "AKUZ.PALLIATIVE_DOCUMENT";

        #endregion

        #region Constructors

        public PALLIATIVE_DOCUMENT()
            : base(_Entity)
        {
        }

        protected PALLIATIVE_DOCUMENT(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Used by KernelGetObject to wrap a record identified by its primary key.
        /// </summary>
        protected PALLIATIVE_DOCUMENT(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Needed for deserialization because the class is marked Serializable.
        /// </summary>
        protected PALLIATIVE_DOCUMENT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Constants

        /// <summary>
        /// Allowed values of the Type choice field; only _4 gets special handling in
        /// InternalValidate.
        /// </summary>
        public static class _Type
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Lets the base class create this concrete type rather than a plain base object.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new PALLIATIVE_DOCUMENT(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // Reuses the current DataName, so the new object keeps the same entity name.
            return new PALLIATIVE_DOCUMENT(DataName);
        }

        #endregion

        #region Properties

        public StringField DocName { get { return (StringField)Fields[aDocName]; } }
        public ChoiceField Type { get { return (ChoiceField)Fields[chType]; } }
        /// <summary>
        /// Reference properties unwrap the field's Value and cast it, so a value of another type
        /// throws here.
        /// </summary>
        public PALLIATIVE_REGISTRY PalliativeRegistry { get { return (PALLIATIVE_REGISTRY)Fields[pPalliativeRegistry].Value; } set { Fields[pPalliativeRegistry].Value = value; } }
        public PALLIATIVE_REGISTRY_MANIPULATION PalliativeRegistryManipulation { get { return (PALLIATIVE_REGISTRY_MANIPULATION)Fields[pPalliativeRegistryManipulation].Value; } set { Fields[pPalliativeRegistryManipulation].Value = value; } }
        public POST Post { get { return (POST)Fields[pPost].Value; } set { Fields[pPost].Value = value; } }

        #endregion

        #region Public methods

        /// <summary>
        /// Hides the base GetInstance; with no apartment it uses the global BaseObject factory.
        /// </summary>
        public static new PALLIATIVE_DOCUMENT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (PALLIATIVE_DOCUMENT)BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (PALLIATIVE_DOCUMENT)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// Loads an existing object by key, from the given apartment if one is supplied.
        /// </summary>
        public static new PALLIATIVE_DOCUMENT GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (PALLIATIVE_DOCUMENT)BaseObject.GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (PALLIATIVE_DOCUMENT)apartment.GetInstance(_Entity, primaryKey);
            }
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection pc = base.GetRequiredAttributes(context);

            // Type becomes required only during validation; other contexts get the base list
            // unchanged.
            if (context is ValidationContext)
            {
                pc.Add(sichType);
            }

            return pc;
        }

        #endregion

        #region Internal methods

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection errors = base.InternalValidate(context);

            // IsNull is checked first so Value is read only when set; for example Type 4 with an
            // empty DocName adds an error on DocName, while Type 3 passes.
            if (!Type.IsNull && Type.Value == _Type._4)
            {
                if (DocName.IsEmpty)
                {
                    errors[this, siaDocName] = "Обязательное поле";
                }
            }

            return errors;
        }

        protected override void Initialize()
        {
            // Base setup runs first so the fields exist before Post and the inherited
            // CreateDateTime are assigned.
            base.Initialize();
            
            Post = LocalConfiguration.CurrentPost;
            CreateDateTime.Value = LocalConfiguration.GetDateTime();
        }

        #endregion
    }
}
