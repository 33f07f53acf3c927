/*
 * Typed wrapper for entity "AKUZ.CDA_SECTION_LINKDOCS_SANATORY_CARD": a Guid key, a link to
 * CDA_DOCUMENT_SANATORY_CARD and a child list, all looked up in the inherited Fields by the
 * declared constants. In a validation context, GetRequiredAttributes nests the required attributes
 * of "AKUZ.CDA_LINKDOCS_TIE_SANATORY_CARD" under the child-list path. InternalValidate validates
 * the children only when there are any and records no error of its own, so an empty list and an
 * unset link both pass this class's check. Objects come from the GetInstance overloads or the
 * KernelGetObject hooks.
 */
using System;

using PriteTra;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Common;

namespace AKUZ.Entities
{
    [Serializable()]
    public class CDA_SECTION_LINKDOCS_SANATORY_CARD : AKUZDataObject
    {
        #region Constants

        /// <summary>
        /// Кэш. код записи
        /// </summary>
        public new const string aCdaSectionLinkdocsSanatoryCardID = "CdaSectionLinkdocsSanatoryCardID";


        public new const string pCdaDocumentSanatoryCard = "CdaDocumentSanatoryCard";

        /// <summary>
        /// Child-list key and source of sicCdaLinkdocsTieSanatoryCards, which both validation
        /// methods use as the path.
        /// </summary>
        public new const string cCdaLinkdocsTieSanatoryCards = "CdaLinkdocsTieSanatoryCards";
        #endregion

        #region Static constants

        /// <summary>
        /// Описание объекта данных
        /// </summary>
        public new const string ObjectDescription = @"Связанные документы";

        /// <summary>
        /// Наименование Entity
        /// </summary>
        public new const string _Entity = "AKUZ.CDA_SECTION_LINKDOCS_SANATORY_CARD";

        #endregion

        #region Инициализация объекта

        /// <summary>
        /// The public constructor fixes the entity name to _Entity; the protected overloads take
        /// another DataName, or a description, apartment and key.
        /// </summary>
        public CDA_SECTION_LINKDOCS_SANATORY_CARD() : base(_Entity) { }

        protected CDA_SECTION_LINKDOCS_SANATORY_CARD(string DataName) : base(DataName) { }

        protected CDA_SECTION_LINKDOCS_SANATORY_CARD(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Конструктор для транспортных целей (сериалиазация/десериализация)
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected CDA_SECTION_LINKDOCS_SANATORY_CARD(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Both hooks return new objects of this class, either bound to the given description,
        /// apartment and key or carrying this object's DataName.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SECTION_LINKDOCS_SANATORY_CARD(od, apartment, pkValue);
        }
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new CDA_SECTION_LINKDOCS_SANATORY_CARD(this.DataName);
        }

        #endregion

        #region public Fields

        /// <summary>
        /// Кэш. код записи
        /// </summary>
        public new PriteTra.Common.Fields.GuidField CdaSectionLinkdocsSanatoryCardID
        {
            get
            {
                return (PriteTra.Common.Fields.GuidField)Fields[aCdaSectionLinkdocsSanatoryCardID];
            }
        }
        #endregion

        #region Navigation Properties

        /// <summary>
        /// An unset link reads as null, and a stored value of another type makes the cast throw;
        /// the setter writes to the field's Value.
        /// </summary>
        public new CDA_DOCUMENT_SANATORY_CARD CdaDocumentSanatoryCard
        {
            get
            {
                return (CDA_DOCUMENT_SANATORY_CARD)Fields[pCdaDocumentSanatoryCard].Value;
            }
            set
            {
                Fields[pCdaDocumentSanatoryCard].Value = value;
            }
        }

        /// <summary>
        /// Returns the ChildList field itself; its Count is what InternalValidate tests.
        /// </summary>
        public new PriteTra.Common.Collections.ChildList CdaLinkdocsTieSanatoryCards
        {
            get
            {
                return (PriteTra.Common.Collections.ChildList)Fields[cCdaLinkdocsTieSanatoryCards];
            }
        }
        #endregion

        #region Методы объекта

        /// <summary>
        /// A null apartment goes to BaseObject.GetInstance, any other to apartment.GetInstance,
        /// both with _Entity and isNew; isNew defaults to true.
        /// </summary>
        public static new CDA_SECTION_LINKDOCS_SANATORY_CARD GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_SECTION_LINKDOCS_SANATORY_CARD)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (CDA_SECTION_LINKDOCS_SANATORY_CARD)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// Primary-key overload with the same routing; a bool argument binds to the isNew overload
        /// instead.
        /// </summary>
        public static new CDA_SECTION_LINKDOCS_SANATORY_CARD GetInstance(Object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_SECTION_LINKDOCS_SANATORY_CARD)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (CDA_SECTION_LINKDOCS_SANATORY_CARD)apartment.GetInstance(_Entity, primaryKey);
            }
        }

        /// <summary>
        /// Метод, вызываемый для формирования списка обязательных полей объекта
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            // Base requirements are kept; this override only adds.
            PriteTra.Expression.PathsCollection paths = base.GetRequiredAttributes(context);

            // Only a ValidationContext adds the nested child requirements.
            if (context is ValidationContext)
            {
                // Nests the requirements of "AKUZ.CDA_LINKDOCS_TIE_SANATORY_CARD" under the
                // child-list path; the string must name the entity the list holds.
                paths.GetCollection(sicCdaLinkdocsTieSanatoryCards).Add(GetRequiredAttributes("AKUZ.CDA_LINKDOCS_TIE_SANATORY_CARD", context));
            }

            return paths;
        }

        /// <summary>
        /// Метод выполняет проверку объекта. 
        /// Коллекция ошибок может вернуыут непустой список во время выполнения методов 
        /// Root.Commit(...) или Root.GetValidateErrors()
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        protected override ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            // Base errors are gathered first.
            ValidateErrorsCollection errors = base.InternalValidate(context);
            // Only a non-empty list is walked; with Count 0 nothing is added, so the result holds
            // only the base's errors.
            if (CdaLinkdocsTieSanatoryCards.Count > 0)
            {
                // Findings for the items are added to errors.
                Validate(context, sicCdaLinkdocsTieSanatoryCards, errors);
            }
            return errors;
        }
        #endregion

        #region Verbs

        #endregion

        #region public StepStrings

        /// <summary>
        /// Кэш. код записи
        /// </summary>
        public new static readonly PriteTra.Expression.StepString siaCdaSectionLinkdocsSanatoryCardID = new PriteTra.Expression.StepString(aCdaSectionLinkdocsSanatoryCardID);
        #endregion

        #region public StepPath

        /// <summary>
        /// Paths built from the same constants as the Fields keys, so a path and a lookup name the
        /// same field.
        /// </summary>
        public new static readonly PriteTra.Expression.StepString sipCdaDocumentSanatoryCard = new PriteTra.Expression.StepString(pCdaDocumentSanatoryCard);

        public new static readonly PriteTra.Expression.StepString sicCdaLinkdocsTieSanatoryCards = new PriteTra.Expression.StepString(cCdaLinkdocsTieSanatoryCards);
        #endregion
    }
}
