/*
 * Describes one linked document tied to a CDA_SECTION_LINKDOCS_VMPSMP section, with a note, issue
 * date, series, number, an MIS identifier and its extension, and a reference to an EHR_RUS_SLM365
 * object. Each typed property looks up its value in Fields by one of the name constants, and the
 * StepString keys at the end repeat those names. GetInstance creates or loads an instance through
 * an Apartment or through BaseObject and casts the result, and the KernelGetObject overrides let
 * the framework construct this class itself. Initialize is not overridden, so any defaults come
 * from the base class alone.
 */
using System;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.DataAccess;
using System.Runtime.Serialization;
using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Entities
{
    /// <summary>Информация о связанном документе</summary>
    [Serializable]
    public class CDA_LINKDOCS_VMPSMP : AKUZDataObject
    {
        #region Имена модели данных

        /// <summary>
        /// The MIS identifier keys are spelled "DocIdInMIS" and "DocIdInMISExtension" here, not
        /// "RefMisDoc" as in sibling classes, so shared code cannot assume one field name for these
        /// entities.
        /// </summary>
        public const string aCdaLinkdocsVmpsmpID = "CdaLinkdocsVmpsmpID";
        public const string aDocumentNote = "DocumentNote";
        public const string aDocIssueDate = "DocIssueDate";
        public const string aDocSeries = "DocSeries";
        public const string aDocNumber = "DocNumber";
        public const string aDocIdInMIS = "DocIdInMIS";
        public const string aDocIdInMISExtension = "DocIdInMISExtension";
        /// <summary>
        /// The two "p" names key references to other entity objects, not plain values.
        /// </summary>
        public const string pEhrRusSlm365 = "EhrRusSlm365";
        public const string pCdaSectionLinkdocsVmpsmp = "CdaSectionLinkdocsVmpsmp";
        public const string ObjectDescription = "Информация о связанном документе";
        /// <summary>
        /// Must match the text in the public constructor and in both GetInstance overloads, or the
        /// casts there can fail.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_LINKDOCS_VMPSMP";

        #endregion Имена модели данных

        #region Конструкторы
         /// <summary>Конструктор для загрузки " Информация о связанном документе"</summary>
        public CDA_LINKDOCS_VMPSMP() : base("AKUZ.CDA_LINKDOCS_VMPSMP") { }
        /// <summary>
        /// Used by the parameterless KernelGetObject to build a blank object under the same
        /// DataName.
        /// </summary>
        protected CDA_LINKDOCS_VMPSMP(string DataName) : base(DataName) { }
        protected CDA_LINKDOCS_VMPSMP(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>
        /// Deserialization constructor; the base restores all state.
        /// </summary>
        protected CDA_LINKDOCS_VMPSMP(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Lets the base class create objects of this exact type for a given description, apartment
        /// and key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_LINKDOCS_VMPSMP(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new CDA_LINKDOCS_VMPSMP(DataName);
        }
        #endregion Конструкторы

        #region Поля объекта

        /// <summary>
        /// The cast expects a GuidField under this name; any other field type raises
        /// InvalidCastException.
        /// </summary>
        public GuidField CdaLinkdocsVmpsmpID => (GuidField)Fields[aCdaLinkdocsVmpsmpID];

        /// <summary>Примечания к документу  </summary>
        public StringField DocumentNote => (StringField)Fields[aDocumentNote];

        /// <summary>Дата составления документа </summary>
        public DateTimeField DocIssueDate => (DateTimeField)Fields[aDocIssueDate];

        /// <summary>Серия документа  </summary>
        public StringField DocSeries => (StringField)Fields[aDocSeries];

        /// <summary>Номер документа  </summary>
        public StringField DocNumber => (StringField)Fields[aDocNumber];

        /// <summary>Идентификатор документа в МИС </summary>
        public StringField DocIdInMIS => (StringField)Fields[aDocIdInMIS];

        /// <summary>Идентификатор документа в МИС (уточнение) </summary>
        public StringField DocIdInMISExtension => (StringField)Fields[aDocIdInMISExtension];

        /// <summary>Тип документа </summary>
        public EHR_RUS_SLM365 EhrRusSlm365
        {
            // The stored Value is cast; null passes through, and a different object type raises
            // InvalidCastException.
            get => (EHR_RUS_SLM365)Fields[pEhrRusSlm365].Value;
            set => Fields[pEhrRusSlm365].Value = value;
        }

        /// <summary>Сведения о документе</summary>
        public CDA_SECTION_LINKDOCS_VMPSMP CdaSectionLinkdocsVmpsmp
        {
            // Same cast rule as above for the section reference; null stays null.
            get => (CDA_SECTION_LINKDOCS_VMPSMP)Fields[pCdaSectionLinkdocsVmpsmp].Value;
            set => Fields[pCdaSectionLinkdocsVmpsmp].Value = value;
        }

        #endregion Поля объекта

        #region Статические методы

        /// <summary>
        /// Forwards isNew (true by default) to the Apartment when one is supplied, otherwise to
        /// BaseObject.
        /// </summary>
        public static new CDA_LINKDOCS_VMPSMP GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // This local constant hides the class-level _Entity and has the same text.
            const string _Entity = "AKUZ.CDA_LINKDOCS_VMPSMP";

            if (apartment != null)
                return (CDA_LINKDOCS_VMPSMP)apartment.GetInstance(_Entity, isNew);
            else
                return (CDA_LINKDOCS_VMPSMP)BaseObject.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Loads an existing object by primary key, choosing the Apartment or BaseObject route the
        /// same way.
        /// </summary>
        public static new CDA_LINKDOCS_VMPSMP GetInstance(object primaryKey, Apartment apartment = null)
        {
            const string _Entity = "AKUZ.CDA_LINKDOCS_VMPSMP";
            
            if (apartment != null)
                return (CDA_LINKDOCS_VMPSMP)apartment.GetInstance(_Entity, primaryKey);
            else
                return (CDA_LINKDOCS_VMPSMP)BaseObject.GetInstance(_Entity, primaryKey);
        }

        #endregion Статические методы

        #region Предметы доступа

        /// <summary>
        /// One StepString per attribute and reference, built from the same text as the name
        /// constants.
        /// </summary>
        public static readonly StepString siaCdaLinkdocsVmpsmpID = new StepString("CdaLinkdocsVmpsmpID");
        public static readonly StepString siaDocumentNote = new StepString("DocumentNote");
        public static readonly StepString siaDocIssueDate = new StepString("DocIssueDate");
        public static readonly StepString siaDocSeries = new StepString("DocSeries");
        public static readonly StepString siaDocNumber = new StepString("DocNumber");
        public static readonly StepString siaDocIdInMIS = new StepString("DocIdInMIS");
        public static readonly StepString siaDocIdInMISExtension = new StepString("DocIdInMISExtension");
        public static readonly StepString sipEhrRusSlm365 = new StepString("EhrRusSlm365");
        public static readonly StepString sipCdaSectionLinkdocsVmpsmp = new StepString("CdaSectionLinkdocsVmpsmp");

        #endregion Предметы доступа
    }
}
