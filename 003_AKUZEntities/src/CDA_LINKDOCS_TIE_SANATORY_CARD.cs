/*
 * Extends the sanatory-card document record with one more reference, to a
 * CDA_SECTION_LINKDOCS_SANATORY_CARD section, and inherits every attribute and the DocumentType
 * reference. It redeclares ObjectDescription and _Entity with new and hides the parent's
 * GetInstance overloads, so calls made through this class name use its own entity name and return
 * this type. Both KernelGetObject hooks are overridden again, so the framework builds this
 * subclass rather than the parent.
 */
using System;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.DataAccess;
using System.Runtime.Serialization;
using AKUZ.Entities;

namespace AKUZ.Entities
{
    /// <summary>Связанные документы для санаторной карты</summary>
    [Serializable]
    public class CDA_LINKDOCS_TIE_SANATORY_CARD : CDA_LINKDOCS_SANATORY_CARD
    {
        #region Имена модели данных

        /// <summary>
        /// This is the only field key added on top of the ones inherited from
        /// CDA_LINKDOCS_SANATORY_CARD.
        /// </summary>
        public const string pCdaSectionLinkdocsSanatoryCard = "CdaSectionLinkdocsSanatoryCard";
        public new const string ObjectDescription = "Связанные документы для санаторной карты";
        /// <summary>
        /// new hides the parent's constant, so code that reads _Entity through the parent type
        /// still gets the parent's name.
        /// </summary>
        public new const string _Entity = "AKUZ.CDA_LINKDOCS_TIE_SANATORY_CARD";

        #endregion Имена модели данных

        #region Конструкторы
         /// <summary>Конструктор для загрузки " Связанные документы для санаторной карты"</summary>
        public CDA_LINKDOCS_TIE_SANATORY_CARD() : base("AKUZ.CDA_LINKDOCS_TIE_SANATORY_CARD") { }
        /// <summary>
        /// Passes DataName unchanged through the parent's protected constructor.
        /// </summary>
        protected CDA_LINKDOCS_TIE_SANATORY_CARD(string DataName) : base(DataName) { }
        protected CDA_LINKDOCS_TIE_SANATORY_CARD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected CDA_LINKDOCS_TIE_SANATORY_CARD(SerializationInfo info, StreamingContext context) : base(info, context) { }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_LINKDOCS_TIE_SANATORY_CARD(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new CDA_LINKDOCS_TIE_SANATORY_CARD(DataName);
        }
        #endregion Конструкторы

        #region Поля объекта

        /// <summary>Сведения о документе</summary>
        public CDA_SECTION_LINKDOCS_SANATORY_CARD CdaSectionLinkdocsSanatoryCard
        {
            // A null Value comes back as null, and an object of any other type raises
            // InvalidCastException.
            get => (CDA_SECTION_LINKDOCS_SANATORY_CARD)Fields[pCdaSectionLinkdocsSanatoryCard].Value;
            set => Fields[pCdaSectionLinkdocsSanatoryCard].Value = value;
        }

        #endregion Поля объекта

        #region Статические методы

        /// <summary>
        /// Static methods are not virtual: calling the parent's GetInstance requests the parent
        /// entity name, so callers must go through this class name to get this subclass.
        /// </summary>
        public static new CDA_LINKDOCS_TIE_SANATORY_CARD GetInstance(bool isNew = true, Apartment apartment = null)
        {
            const string _Entity = "AKUZ.CDA_LINKDOCS_TIE_SANATORY_CARD";

            if (apartment != null)
                return (CDA_LINKDOCS_TIE_SANATORY_CARD)apartment.GetInstance(_Entity, isNew);
            else
                return (CDA_LINKDOCS_TIE_SANATORY_CARD)BaseObject.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Loads by primary key under this class's entity name, through the Apartment if one is
        /// given and otherwise through BaseObject.
        /// </summary>
        public static new CDA_LINKDOCS_TIE_SANATORY_CARD GetInstance(object primaryKey, Apartment apartment = null)
        {
            const string _Entity = "AKUZ.CDA_LINKDOCS_TIE_SANATORY_CARD";
            
            if (apartment != null)
                return (CDA_LINKDOCS_TIE_SANATORY_CARD)apartment.GetInstance(_Entity, primaryKey);
            else
                return (CDA_LINKDOCS_TIE_SANATORY_CARD)BaseObject.GetInstance(_Entity, primaryKey);
        }

        #endregion Статические методы

        #region Предметы доступа

        /// <summary>
        /// Only the added reference gets a key here; keys for inherited fields are the parent's
        /// static StepString fields.
        /// </summary>
        public static readonly StepString sipCdaSectionLinkdocsSanatoryCard = new StepString("CdaSectionLinkdocsSanatoryCard");

        #endregion Предметы доступа
    }
}
