/*
 * Defines a template file entity deriving from FILE, with no attributes of its own beyond those it
 * inherits. It has three choice fields, TypeDocument, ReportProcessingWay and OutputFormat, whose
 * values are 0 to 2, and two parent references, to an EMDR_TEMPLATE and a ReportFileFormat.
 * Instances come from the GetInstance overloads, through BaseObject or a given Apartment, and are
 * rebuilt by the KernelGetObject overrides. Initialize sets the save location to 1 and both
 * ReportProcessingWay and OutputFormat to 0, and leaves TypeDocument unset.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using VCLib.Entities;
using PriteTra.Expression;
using VCLib.Common;
using PriteTra.Description;

namespace AKUZ.Entities
{
    /// <summary>
    /// The protected serialization constructor passes info and context straight to the base, so
    /// this type adds no serialized state.
    /// </summary>
    [Serializable]
    public class CARD_NOTE_TEMPLATE : FILE
    {
        #region Метаданные

        #region Attributes

        #endregion

        #region Choices

        /// <summary>
        /// Choice field names; each is the key its property reads from Fields and the text its
        /// StepString wraps.
        /// </summary>
        public const string chTypeDocument = "TypeDocument";
        public const string chReportProcessingWay = "ReportProcessingWay";
        public const string chOutputFormat = "OutputFormat";
        #region TypeDocument

        /// <summary>
        /// Each choice accepts the integers 0, 1 and 2.
        /// </summary>
        public static class _TypeDocument
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }

        #endregion

        #region ReportProcessingWay

        public static class _ReportProcessingWay
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }

        #endregion

        #region OutputFormat

        public static class _OutputFormat
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }

        #endregion

        #endregion

        #region ParentFields

        /// <summary>
        /// Parent field names whose Value holds the EMDR_TEMPLATE and ReportFileFormat objects.
        /// </summary>
        public const string pEmdrTemplate = "EmdrTemplate";
        public const string pReportFileFormat = "ReportFileFormat";
        
        #endregion

        #region Factory

        public const string ObjectDescription = "Шаблон справки";
        /// <summary>
        /// Hides the base _Entity; this name is passed to the base constructor and to both
        /// GetInstance overloads.
        /// </summary>
        new public const string _Entity = "AKUZ.CARD_NOTE_TEMPLATE";

        public CARD_NOTE_TEMPLATE() : base(_Entity) { }

        protected CARD_NOTE_TEMPLATE(string DataName) : base(DataName) { }

        protected CARD_NOTE_TEMPLATE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        protected CARD_NOTE_TEMPLATE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Factory hook for an object bound to a description, apartment and primary key; the
        /// parameterless overload copies only DataName.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CARD_NOTE_TEMPLATE(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CARD_NOTE_TEMPLATE(DataName);
        }

        #endregion

        #endregion

        #region Поля объекта

        #region Attributes

        #endregion

        #region Choices

        /// <summary>
        /// Each cast fails with InvalidCastException if the stored field is not a ChoiceField.
        /// </summary>
        public ChoiceField TypeDocument { get { return (ChoiceField)Fields[chTypeDocument]; } }
        public ChoiceField ReportProcessingWay { get { return (ChoiceField)Fields[chReportProcessingWay]; } }
        public ChoiceField OutputFormat { get { return (ChoiceField)Fields[chOutputFormat]; } }

        #endregion

        #region ParentFields

        public EMDR_TEMPLATE EmdrTemplate
        {
            get { return (EMDR_TEMPLATE)Fields[pEmdrTemplate].Value; }
            set { Fields[pEmdrTemplate].Value = value; }
        }
        /// <summary>
        /// The type is written with its namespace, so it cannot be confused with the property of
        /// the same name; the getter casts the stored Value.
        /// </summary>
        public VCLib.Entities.ReportFileFormat ReportFileFormat
        {
            get { return (VCLib.Entities.ReportFileFormat)Fields[pReportFileFormat].Value; }
            set { Fields[pReportFileFormat].Value = value; }
        }
        
        #endregion

        /// <summary>
        /// Passing true or false selects this overload; with no apartment, BaseObject supplies the
        /// instance.
        /// </summary>
        public static CARD_NOTE_TEMPLATE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null) return (CARD_NOTE_TEMPLATE)BaseObject.GetInstance(_Entity, isNew);
            else return (CARD_NOTE_TEMPLATE)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Any non-bool key selects this overload, which looks up an existing instance by primary
        /// key.
        /// </summary>
        public static CARD_NOTE_TEMPLATE GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null) return (CARD_NOTE_TEMPLATE)BaseObject.GetInstance(_Entity, primaryKey);
            else return (CARD_NOTE_TEMPLATE)apartment.GetInstance(_Entity, primaryKey);
        }
        /// <summary>
        /// The defaults are applied after the base, overriding it; TypeDocument keeps whatever the
        /// base left.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            SaveFileLocation.Value = 1;
            ReportProcessingWay.Value = 0;
            OutputFormat.Value = 0;
        }

        #endregion
        
        #region StepInfo

        /// <summary>
        /// Step identifiers for the choice and parent fields only, since the class declares no
        /// attributes.
        /// </summary>
        public static readonly StepString sichTypeDocument = new StepString(chTypeDocument);
        public static readonly StepString sichReportProcessingWay = new StepString(chReportProcessingWay);
        public static readonly StepString sichOutputFormat = new StepString(chOutputFormat);
        public static readonly StepString sipEmdrTemplate = new StepString(pEmdrTemplate);
        public static readonly StepString sipReportFileFormat = new StepString(pReportFileFormat);

        #endregion

    }
}
