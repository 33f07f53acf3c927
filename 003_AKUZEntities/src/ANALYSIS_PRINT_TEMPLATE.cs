/*
 * Defines the "analysis print template" entity as a subtype of FILE, with a report file format
 * value and two child lists read from the inherited Fields collection by string keys. Each key is
 * also wrapped in a static StepString. Callers get instances through the GetInstance overloads,
 * which go through BaseObject or a given Apartment. The base creates new objects of this type
 * through the KernelGetObject overrides. Initialize sets SaveFileLocation once base setup has run.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Шаблон печати анализа
    /// </summary>
    [Serializable]
    public class ANALYSIS_PRINT_TEMPLATE : FILE
    {
        public const string pReportFileFormat = "ReportFileFormat";

        public static readonly StepString sipReportFileFormat = new StepString(pReportFileFormat);
        public const string cUsedInResearchResults = "UsedInResearchResults";
        public static readonly StepString sicUsedInResearchResults = new StepString(cUsedInResearchResults);
        public const string cUsedInResearchDirections = "UsedInResearchDirections";
        public static readonly StepString sicUsedInResearchDirections = new StepString(cUsedInResearchDirections);

        public const string ObjectDescription = "Шаблон печати анализа";
        public const string _Entity = "AKUZ.ANALYSIS_PRINT_TEMPLATE";


        public ANALYSIS_PRINT_TEMPLATE() : base(_Entity) { }
        protected ANALYSIS_PRINT_TEMPLATE(string DataName) : base(DataName) { }
        protected ANALYSIS_PRINT_TEMPLATE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected ANALYSIS_PRINT_TEMPLATE(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Returns this class, so objects that the base builds from a description come back as
        /// ANALYSIS_PRINT_TEMPLATE.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new ANALYSIS_PRINT_TEMPLATE(od, apartment, pkValue); }

        /// <summary>
        /// Passes the current DataName rather than _Entity, so the new object keeps whatever entity
        /// name this one was built with.
        /// </summary>
        protected override BaseObject KernelGetObject() { return new ANALYSIS_PRINT_TEMPLATE(DataName); }

        public ReportFileFormat ReportFileFormat {
            // The cast is direct, so the stored Value must already be a ReportFileFormat.
            get { return (ReportFileFormat)Fields[pReportFileFormat].Value; }
            set { Fields[pReportFileFormat].Value = value; }
        }

        /// <summary>
        /// Использовать в результатах исследований
        /// </summary>
        public PriteTra.Common.Collections.ChildList UsedInResearchResults
        {
            // The field object itself is cast to ChildList, not its Value as with
            // ReportFileFormat.
            get { return ((PriteTra.Common.Collections.ChildList)Fields[cUsedInResearchResults]); }
        }
        /// <summary>
        /// Использовать в направлениях на исследования
        /// </summary>
        public PriteTra.Common.Collections.ChildList UsedInResearchDirections
        {
            get { return ((PriteTra.Common.Collections.ChildList)Fields[cUsedInResearchDirections]); }
        }

        public static new ANALYSIS_PRINT_TEMPLATE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With a null apartment the global BaseObject factory is used; otherwise the given
            // apartment creates the object.
            return apartment == null
                ? (ANALYSIS_PRINT_TEMPLATE)BaseObject.GetInstance(_Entity, isNew)
                : (ANALYSIS_PRINT_TEMPLATE)apartment.GetInstance(_Entity, isNew);
        }

        public static new ANALYSIS_PRINT_TEMPLATE GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null
                ? (ANALYSIS_PRINT_TEMPLATE)BaseObject.GetInstance(_Entity, primaryKey)
                : (ANALYSIS_PRINT_TEMPLATE)apartment.GetInstance(_Entity, primaryKey);
        }

        protected override void Initialize()
        {
            base.Initialize();
            // Runs after base.Initialize, so the base setup does not overwrite this value.
            SaveFileLocation.Value = 1;
        }
    }
}
