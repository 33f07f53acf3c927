/*
 * Stores a documented event: an identifier, begin and end times, four parent reference links, a
 * parent info record and a child list of post links. Each property reads or writes the Fields
 * entry named by its constant, and the static steps name the same members for query and validation
 * paths. In a validation context GetRequiredAttributes asks for the post links and DateEnd.
 * InternalValidate then requires at least one post link, and requires DateEnd only when the card
 * note's CDA document is a chemical toxicological results or maternity epicrisis document, which
 * it reaches through CdaDocumentedEventInfo.CardNote.CdaDocument.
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
using EHR.Entities;

namespace AKUZ.Entities
{
    [Serializable()]
    public class CDA_DOCUMENTED_EVENT : AKUZDataObject
    {
        /// <summary>
        /// Prefixes sort the names: "a" for attributes, "p" for parent links, "c" for child
        /// collections; each value is used as a key into Fields.
        /// </summary>
        public const string aCdaDocumentedEventID = "CdaDocumentedEventID";
        public const string aDateBegin = "DateBegin";
        public const string aDateEnd = "DateEnd";

        public const string pEhrRusA1RFUQ5VKI = "EhrRusA1RFUQ5VKI";
        public const string pEhrRusPrk470 = "EhrRusPrk470";
        public const string pEhrRusH10OAVSRR4 = "EhrRusH10OAVSRR4";
        public const string pEhrRusC42001 = "EhrRusC42001";
        public const string pCdaDocumentedEventInfo = "CdaDocumentedEventInfo";
        public const string cCdaDocEventPostLinks = "CdaDocEventPostLinks";
        public const string ObjectDescription = @"Документируемое событие";
        public const string _Entity = "AKUZ.CDA_DOCUMENTED_EVENT";

        /// <summary>
        /// Static path steps that mirror the name constants, for building required-attribute paths
        /// and keying validation errors.
        /// </summary>
        public static readonly Query.StepString siaCdaDocumentedEventID = new Query.StepString(aCdaDocumentedEventID);
        public static readonly Query.StepString siaDateBegin = new Query.StepString(aDateBegin);
        public static readonly Query.StepString siaDateEnd = new Query.StepString(aDateEnd);
        public static readonly Query.StepString sipEhrRusA1RFUQ5VKI = new Query.StepString(pEhrRusA1RFUQ5VKI);
        public static readonly Query.StepString sipEhrRusPrk470 = new Query.StepString(pEhrRusPrk470);
        public static readonly Query.StepString sipEhrRusH10OAVSRR4 = new Query.StepString(pEhrRusH10OAVSRR4);
        public static readonly Query.StepString sipEhrRusC42001 = new Query.StepString(pEhrRusC42001);
        public static readonly Query.StepString sipCdaDocumentedEventInfo = new Query.StepString(pCdaDocumentedEventInfo);
        public static readonly Query.StepString sicCdaDocEventPostLinks = new Query.StepString(cCdaDocEventPostLinks);
        #region Конструкторы и фабричные методы

        /// <summary>
        /// The literal matches _Entity.
        /// </summary>
        public CDA_DOCUMENTED_EVENT()
            : base(@"AKUZ.CDA_DOCUMENTED_EVENT")
        { }

        protected CDA_DOCUMENTED_EVENT(string DataName)
            : base(DataName)
        { }

        protected CDA_DOCUMENTED_EVENT(Description.IObjectDescription od, Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }

        protected CDA_DOCUMENTED_EVENT(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
        #endregion

        #region Фабричные методы

        /// <summary>
        /// Lets the framework's factory produce this concrete type.
        /// </summary>
        protected override Common.BaseObject KernelGetObject(Description.IObjectDescription od, Common.Apartment apartment, object pkValue)
        {
            return new CDA_DOCUMENTED_EVENT(od, apartment, pkValue);
        }

        protected override Common.BaseObject KernelGetObject()
        {
            return new CDA_DOCUMENTED_EVENT(DataName);
        }

        /// <summary>
        /// With no apartment the global factory is used, otherwise the apartment's; the cast throws
        /// if the entity resolves to another type.
        /// </summary>
        public static CDA_DOCUMENTED_EVENT GetInstance(bool isNew = true, Common.Apartment apartment = null)
        {
            return (apartment == null) ?
                (CDA_DOCUMENTED_EVENT)Common.BaseObject.GetInstance(_Entity, isNew) : (CDA_DOCUMENTED_EVENT)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Same routing as above, looking up an existing event by primary key.
        /// </summary>
        public static CDA_DOCUMENTED_EVENT GetInstance(object primaryKey, Common.Apartment apartment = null)
        {
            return (apartment == null) ?
                (CDA_DOCUMENTED_EVENT)Common.BaseObject.GetInstance(_Entity, primaryKey) : (CDA_DOCUMENTED_EVENT)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #region Атрибуты

        /// <summary>
        /// Идентификатор
        /// </summary>
        public Common.Fields.GuidField CdaDocumentedEventID
        {
            // Returns the field object itself, not its value, so callers can test IsNull, as
            // InternalValidate does with DateEnd.
            get { return (Common.Fields.GuidField)Fields[aCdaDocumentedEventID]; }
        }

        /// <summary>
        /// Время начала
        /// </summary>
        public Common.Fields.DateTimeField DateBegin
        {
            get { return (Common.Fields.DateTimeField)Fields[aDateBegin]; }
        }

        /// <summary>
        /// Время окончания
        /// </summary>
        public Common.Fields.DateTimeField DateEnd
        {
            get { return (Common.Fields.DateTimeField)Fields[aDateEnd]; }
        }
        #endregion

        #region Родительские объекты
        public EHR_RUS_A1RFUQ5VKI EhrRusA1RFUQ5VKI
        {
            // The getter casts the stored value, which gives null for an empty link and throws for
            // a value of another type.
            get { return (EHR_RUS_A1RFUQ5VKI)Fields[pEhrRusA1RFUQ5VKI].Value; }
            set { Fields[pEhrRusA1RFUQ5VKI].Value = value; }
        }

        public EHR_RUS_PRK470 EhrRusPrk470
        {
            get { return (EHR_RUS_PRK470)Fields[pEhrRusPrk470].Value; }
            set { Fields[pEhrRusPrk470].Value = value; }
        }

        public EHR_RUS_H10OAVSRR4 EhrRusH10OAVSRR4
        {
            get { return (EHR_RUS_H10OAVSRR4)Fields[pEhrRusH10OAVSRR4].Value; }
            set { Fields[pEhrRusH10OAVSRR4].Value = value; }
        }

        public EHR_RUS_C42001 EhrRusC42001
        {
            get { return (EHR_RUS_C42001)Fields[pEhrRusC42001].Value; }
            set { Fields[pEhrRusC42001].Value = value; }
        }

        #endregion

        

        #region Дочерние объекты

        /// <summary>
        /// InternalValidate navigates through this link to the card note, so it must be set on any
        /// event that is validated.
        /// </summary>
        public CDA_DOCUMENTED_EVENT_INFO CdaDocumentedEventInfo
        {
            get { return (CDA_DOCUMENTED_EVENT_INFO)Fields[pCdaDocumentedEventInfo].Value; }
            set { Fields[pCdaDocumentedEventInfo].Value = value; }
        }

        /// <summary>
        /// Returns the child collection field itself; its Count drives the required check in
        /// InternalValidate.
        /// </summary>
        public Common.Collections.ChildList CdaDocEventPostLinks
        {
            get { return (Common.Collections.ChildList)Fields[cCdaDocEventPostLinks]; }
        }
        #endregion

        /// <summary>
        /// Only a ValidationContext adds the extra paths, and DateEnd is listed for every event
        /// even though InternalValidate requires it only for two document types.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            var pc = base.GetRequiredAttributes(context);
            if (context is PriteTra.ValidationContext)
            {
                pc.Add(sicCdaDocEventPostLinks);
                pc.Add(siaDateEnd);
            }

            return pc;
        }

        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            var errorCollection = base.InternalValidate(context);
            // An empty post link list is reported against the object and the post links path.
            if (CdaDocEventPostLinks.Count == 0)
            {
                errorCollection[this, sicCdaDocEventPostLinks] = "Обязательное поле";
            }
            // The info record and its card note must be non-null here; a null CdaDocument fails
            // both type tests, so no DateEnd error is raised in that case.
            if((CdaDocumentedEventInfo.CardNote.CdaDocument is CDA_CHEMICAL_TOXICOLOGICAL_STUDIES_RESULTS) || (CdaDocumentedEventInfo.CardNote.CdaDocument is CDA_MATERINITY_EPICRIS))
            {
                if(DateEnd.IsNull)
                {
                    errorCollection[this, siaDateEnd] = "Обязательное поле";
                }
            }

            return errorCollection;
        }

    }
}
