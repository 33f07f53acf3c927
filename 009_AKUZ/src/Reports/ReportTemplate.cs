/*
 * Configures a TemplateBase import step with a fixed label and paths. The footer and result paths
 * both return PharmContragentsColumns.
 */
namespace Reports
{
    using VCLib.Entities.Common;
    using VCLib.Common;
    using PriteTra.HL7;
    using PriteTra.Expression;

    using ecef01f4c8b14b4a8ac8781102252cd9;
    using Templates2;

    internal class ReportTemplate : TemplateBase
    {
        override public Path FooterPath { get => PharmLoaderConfig.PharmContragentsColumns; }
        override public string Label { get => "Импорт регистрационных данных по лекарственным средствам"; }
        /// <summary>
        /// Unlike the other paths here, the header comes from ReqisterZLS rather than
        /// PharmLoaderConfig.
        /// </summary>
        override public Path HeaderPath { get => ReqisterZLS.DrugProductInfo; }
        override public Path ResultPath { get => PharmLoaderConfig.PharmContragentsColumns; }
        override public ExecutionMode Layout { get => ExecutionMode.dj; }
    }
}
