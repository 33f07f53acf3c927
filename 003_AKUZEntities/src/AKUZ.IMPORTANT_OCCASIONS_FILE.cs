/*
 * Defines an entity for a file attached to an important-occasion record, built on the shared file
 * entity. Its constructors and factory overrides hand the base framework instances of this
 * subclass. A typed property reads and writes the linked occasion through the field collection.
 * Static helpers create or load instances, either globally or within a given apartment.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Description;

namespace AKUZ.Entities
{
    [Serializable()]
    public class IMPORTANT_OCCASIONS_FILE : VCLib.Entities.FILE
    {
        public const string pImportantOccasions = "ImportantOccasions";
        public const string ObjectDescription = "Файл события на участке";

        /// <summary>
        /// The entity name used by the default constructor and by both GetInstance helpers to
        /// resolve this type.
        /// </summary>
        public const string _Entity = "AKUZ.IMPORTANT_OCCASIONS_FILE";

        public IMPORTANT_OCCASIONS_FILE() : base(_Entity) { }
        protected IMPORTANT_OCCASIONS_FILE(string DataName)
            : base(DataName)
        {
        }

        protected IMPORTANT_OCCASIONS_FILE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }
        protected IMPORTANT_OCCASIONS_FILE(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Returning this subclass rather than the base file type keeps framework-created copies
        /// typed as IMPORTANT_OCCASIONS_FILE.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new IMPORTANT_OCCASIONS_FILE(od, apartment, pkValue);
        }
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new IMPORTANT_OCCASIONS_FILE(DataName);
        }
        public IMPORTANT_OCCASIONS ImportantOccasions
        {
            // A stored value of another type makes this cast throw, while null passes through.
            get { return (IMPORTANT_OCCASIONS)Fields[pImportantOccasions].Value; }
            set { Fields[pImportantOccasions].Value = value; }

        }
        public static IMPORTANT_OCCASIONS_FILE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {

            // Without an apartment, the static BaseObject factory creates the instance; otherwise
            // the given apartment does.
            if (apartment == null)
                return (IMPORTANT_OCCASIONS_FILE)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew));
            else
                return (IMPORTANT_OCCASIONS_FILE)apartment.GetInstance(_Entity, isNew);
        }
        public static IMPORTANT_OCCASIONS_FILE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (IMPORTANT_OCCASIONS_FILE)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey));
            else
                return (IMPORTANT_OCCASIONS_FILE)apartment.GetInstance(_Entity, primaryKey);
        }
        

        /// <summary>
        /// Wraps the same field name as pImportantOccasions in a StepString.
        /// </summary>
        public static readonly StepString sipImportantOccasions = new StepString(pImportantOccasions);

                
    }
}
