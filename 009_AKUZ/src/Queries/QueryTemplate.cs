namespace Queries
{
    using VCLib.Entities;
    using VCLib.Entities.Common;
    using VCLib.Expressions;
    using VCLib.Common;
    using PriteTra.HL7;
    using PriteTra.Expression;
    using VCLib.Entities.Local;

    using ecef01f4c8b14b4a8ac8781102252cd9;
    using Bindings3;

    /// <summary>
    /// Binds a load step to configuration on BindingBase with no nested path providers: a label
    /// plus input, output and result paths. The result path is the same ATCcodecolumn entry
    /// ExportTemplate uses, and the layout equals the base default.
    /// </summary>
    internal class QueryTemplate : BindingBase
    {
        override public Path OutputPath { get => PharmLoaderConfig.Indicationscheme; }
        override public string Label { get => "Загрузка классификации по нозологическим формам заболеваний"; }
        override public Path InputPath { get => PharmLoaderConfig.NosologicalFormDictionary; }
        override public Path ResultPath { get => PharmLoaderConfig.ATCcodecolumn; }
        override public ExecutionMode Layout { get => ExecutionMode.dj; }
    }
}
