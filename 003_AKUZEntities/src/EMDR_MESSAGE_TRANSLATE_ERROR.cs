/*
 * Typed data object that pairs an original error text from sending a document to a federal service
 * with its translated text, keyed by a Guid. Its properties cast the fields that the inherited
 * Fields collection stores under the name constants. GetInstance creates or loads records through
 * either the default factory or a given Apartment.
 */
using System;
using System.Runtime.Serialization;
namespace AKUZ.Entities
{
    /// <summary>
    /// Перевод ошибки отправки документа в федеральный сервис
    /// </summary>
    [Serializable]
    public class EMDR_MESSAGE_TRANSLATE_ERROR : AKUZDataObject
    {
        /// <summary>
        /// Each a-constant is the attribute name used as the Fields key, and its si-twin carries
        /// the same name as a PriteTra expression step; both must match the entity description.
        /// </summary>
        public const string aEmdrMessageTranslateErrorID = "EmdrMessageTranslateErrorID";
        public static readonly PriteTra.Expression.StepString 
             siaEmdrMessageTranslateErrorID =  new PriteTra.Expression.StepString("EmdrMessageTranslateErrorID");
        public const string aOriginalError = "OriginalError";
        public static readonly PriteTra.Expression.StepString 
             siaOriginalError =  new PriteTra.Expression.StepString("OriginalError");
        public const string aTranslatedError = "TranslatedError";
        public static readonly PriteTra.Expression.StepString 
             siaTranslatedError =  new PriteTra.Expression.StepString("TranslatedError");
        /// <summary>
        /// _Entity must equal the literal in the public constructor, since GetInstance uses one and
        /// direct construction the other.
        /// </summary>
        public const string ObjectDescription = "Перевод ошибки отправки документа в федеральный сервис";
        public const string _Entity = "AKUZ.EMDR_MESSAGE_TRANSLATE_ERROR";
        public EMDR_MESSAGE_TRANSLATE_ERROR() : base("AKUZ.EMDR_MESSAGE_TRANSLATE_ERROR")
        {
        }
        /// <summary>
        /// <para>DataName must be ObjectName</para>
        /// </summary>
        protected EMDR_MESSAGE_TRANSLATE_ERROR(string DataName) : base(DataName)
        {
        }
        /// <summary>
        /// KernelGetObject uses this constructor when the framework builds an object for a
        /// description, apartment and key value.
        /// </summary>
        protected EMDR_MESSAGE_TRANSLATE_ERROR(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }
        /// <summary>
        /// Serialization constructor that forwards to the base unchanged.
        /// </summary>
        protected EMDR_MESSAGE_TRANSLATE_ERROR(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        /// <summary>
        /// Factory hooks that make the framework build this class for the entity, which the casts
        /// in GetInstance depend on.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new EMDR_MESSAGE_TRANSLATE_ERROR(od, apartment, pkValue);
        }
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new EMDR_MESSAGE_TRANSLATE_ERROR(DataName);
        }
        public PriteTra.Common.Fields.GuidField EmdrMessageTranslateErrorID
        {
            get { return (PriteTra.Common.Fields.GuidField)Fields[aEmdrMessageTranslateErrorID]; }
        }
        /// <summary>
        /// OriginalError and TranslatedError are independent string fields; nothing in this class
        /// keeps them consistent with each other.
        /// </summary>
        public PriteTra.Common.Fields.StringField OriginalError
        {
            get { return (PriteTra.Common.Fields.StringField)Fields[aOriginalError]; }
        }
        public PriteTra.Common.Fields.StringField TranslatedError
        {
            get { return (PriteTra.Common.Fields.StringField)Fields[aTranslatedError]; }
        }
        /// <summary>
        /// With no arguments this overload is chosen with isNew true; a null apartment uses the
        /// static BaseObject factory, otherwise the given apartment.
        /// </summary>
        public static EMDR_MESSAGE_TRANSLATE_ERROR GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (EMDR_MESSAGE_TRANSLATE_ERROR)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            return (EMDR_MESSAGE_TRANSLATE_ERROR)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Loads by primary key; any non-bool argument selects this overload.
        /// </summary>
        public static EMDR_MESSAGE_TRANSLATE_ERROR GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (EMDR_MESSAGE_TRANSLATE_ERROR)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (EMDR_MESSAGE_TRANSLATE_ERROR)apartment.GetInstance(_Entity, primaryKey);

        }
    }
}
