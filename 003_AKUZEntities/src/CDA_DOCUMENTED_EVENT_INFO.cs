/*
 * Groups the documented events of one patient card note: it has an identifier, a parent CardNote
 * link and a child collection of CDA_DOCUMENTED_EVENT objects. In a validation context
 * GetRequiredAttributes nests the event entity's own required attributes under the events step, so
 * post links and DateEnd are requested for each child. InternalValidate reports an empty event
 * list as a missing required field; otherwise it hands the events path and the same error
 * collection to the inherited Validate overload, so child errors are meant to land in this
 * record's result.
 */
using System;
using System.Runtime.Serialization;
using Common = PriteTra.Common;
using PriteTra;
using Description = PriteTra.Description;
using VCLib.Expressions;
using Query = PriteTra.Expression;
using VCLib.Common;
using PriteTra.Common;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
    [Serializable()]
    public class CDA_DOCUMENTED_EVENT_INFO : AKUZDataObject
    {
        /// <summary>
        /// The "a", "p" and "c" prefixes mark an attribute, a parent link and a child collection;
        /// each value is a key into Fields.
        /// </summary>
        public const string aCdaDocumentedEventInfoID = "CdaDocumentedEventInfoID";
        public const string pCardNote = "CardNote";
        public const string cCdaDocumentedEvents = "CdaDocumentedEvents";
        public const string ObjectDescription = @"Сведения о документируемом событии";
        public const string _Entity = "AKUZ.CDA_DOCUMENTED_EVENT_INFO";

        public static readonly Query.StepString siaCdaDocumentedEventInfoID = new Query.StepString(aCdaDocumentedEventInfoID);
        /// <summary>
        /// Static step for the card note link, used for query and validation paths.
        /// </summary>
        public static readonly Query.StepString sipCardNote = new Query.StepString(pCardNote);
        public static readonly Query.StepString sicCdaDocumentedEvents = new Query.StepString(cCdaDocumentedEvents);
        #region Конструкторы и фабричные методы

        /// <summary>
        /// The literal matches _Entity.
        /// </summary>
        public CDA_DOCUMENTED_EVENT_INFO()
            : base(@"AKUZ.CDA_DOCUMENTED_EVENT_INFO")
        { }

        protected CDA_DOCUMENTED_EVENT_INFO(string DataName)
            : base(DataName)
        { }

        protected CDA_DOCUMENTED_EVENT_INFO(Description.IObjectDescription od, Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }

        protected CDA_DOCUMENTED_EVENT_INFO(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
        #endregion

        #region Фабричные методы

        /// <summary>
        /// Lets the framework's factory produce this concrete type.
        /// </summary>
        protected override Common.BaseObject KernelGetObject(Description.IObjectDescription od, Common.Apartment apartment, object pkValue)
        {
            return new CDA_DOCUMENTED_EVENT_INFO(od, apartment, pkValue);
        }

        protected override Common.BaseObject KernelGetObject()
        {
            return new CDA_DOCUMENTED_EVENT_INFO(DataName);
        }

        /// <summary>
        /// With no apartment the global factory is used, otherwise the apartment's; the cast throws
        /// if the entity resolves to another type.
        /// </summary>
        public static CDA_DOCUMENTED_EVENT_INFO GetInstance(bool isNew = true, Common.Apartment apartment = null)
        {
            return (apartment == null) ?
                (CDA_DOCUMENTED_EVENT_INFO)Common.BaseObject.GetInstance(_Entity, isNew) : (CDA_DOCUMENTED_EVENT_INFO)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Same routing as above, looking up an existing record by primary key.
        /// </summary>
        public static CDA_DOCUMENTED_EVENT_INFO GetInstance(object primaryKey, Common.Apartment apartment = null)
        {
            return (apartment == null) ?
                (CDA_DOCUMENTED_EVENT_INFO)Common.BaseObject.GetInstance(_Entity, primaryKey) : (CDA_DOCUMENTED_EVENT_INFO)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #region Атрибуты

        /// <summary>
        /// Идентификатор
        /// </summary>
        public Common.Fields.GuidField CdaDocumentedEventInfoID
        {
            get { return (Common.Fields.GuidField)Fields[aCdaDocumentedEventInfoID]; }
        }
        #endregion

        #region Родительские объекты
        /// <summary>
        /// Карта пациента
        /// </summary>
        public CARD_NOTE CardNote
        {
            // Events read this link in their own validation, so it has to be set before the
            // children are validated.
            get { return (CARD_NOTE)Fields[pCardNote].Value; }
            set { Fields[pCardNote].Value = value; }
        }
        #endregion

        #region Дочерние объекты

        /// <summary>
        /// Returns the child collection field itself; an empty collection fails validation.
        /// </summary>
        public Common.Collections.ChildList CdaDocumentedEvents
        {
            get { return (Common.Collections.ChildList)Fields[cCdaDocumentedEvents]; }
        }
        #endregion

        #region Валидация

        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            var pc = base.GetRequiredAttributes(context);
            if (context is PriteTra.ValidationContext)
            {
                // Required paths of the child entity are added under the events step, so each
                // event's post links and DateEnd are covered when this record is validated.
                pc.GetCollection(sicCdaDocumentedEvents).Add(GetRequiredAttributes(CDA_DOCUMENTED_EVENT._Entity, context));
            }

            return pc;
        }
        #endregion

        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            var errorCollection = base.InternalValidate(context);
            // Without at least one event, the children are not validated and only this error is
            // reported.
            if (CdaDocumentedEvents.Count == 0)
            {
                errorCollection[this, sicCdaDocumentedEvents] = "Обязательное поле";
            }
            else
            {
                // Delegates to the inherited Validate overload with the events path, collecting
                // into the same error collection.
                Validate(context, sicCdaDocumentedEvents, errorCollection);
            }

            return errorCollection;
        }
    }
}
