/*
 * Declares an import step on TemplateBase: a label, header, result and footer paths taken from
 * PharmLoaderConfig, and three nested PathProviderBase subclasses that each return their own
 * resolved, source and target paths. It also declares a string set field. Nothing here computes
 * values; each property returns a fixed configured path.
 */
namespace Filters2
{
    using System.Collections.Generic;
    using VCLib.Server.SQLite;
    using VCLib.Server.SQLite.Structure.Remote;
    using VCLib.Entities.Common;
    using VCLib.Common;
    using PriteTra.HL7;
    using PriteTra.Expression;
    using VCLib.Entities.Local;

    using ecef01f4c8b14b4a8ac8781102252cd9;
    using Templates2;
    using App.Expressions.Paths;

    internal class FilterSet : TemplateBase
    {
        // Private variables /////////////////
        private System.Collections.Generic.HashSet<string> codes;
        private FilterRules filterRules;
        private FilterState filterState;
        private FilterCursor filterCursor;

        override public Path FooterPath { get => PharmLoaderConfig.a574ebe045df4f0feb36facbf162a639; }
        override public string Label { get => "Импорт дополнительных кодов решения КК, АТХ, МКБ-10"; }
        /// <summary>
        /// HeaderPath and ResultPath both return AtcmnnofficialColumns, so a consumer reading
        /// either one gets the same path.
        /// </summary>
        override public Path HeaderPath { get => PharmLoaderConfig.AtcmnnofficialColumns; }
        override public Path ResultPath { get => PharmLoaderConfig.AtcmnnofficialColumns; }
        override public ExecutionMode Layout { get => ExecutionMode.dj; }


        /// <summary>
        /// Path set around PharmCodeATX. FilterState and FilterCursor below have the same shape,
        /// built around TherapeuticCode and SupplementCode.
        /// </summary>
        class FilterRules : PathProviderBase
        {
            override public Path ResolvedPath { get => PharmLoaderConfig.PharmCodeATX; }
            override public Path SourcePath { get => PharmLoaderConfig.cac099795c9c41229bd992b252e559dc; }
            override public Path TargetPath { get => PharmLoaderConfig.c39567a549f14f1ab245ba4746a3d69f; }
        }

        class FilterState : PathProviderBase
        {
            override public Path ResolvedPath { get => PharmLoaderConfig.TherapeuticCode; }
            override public Path SourcePath { get => PharmLoaderConfig.e263f65a2f8f4251aeec2ab6f2ffdb79; }
            override public Path TargetPath { get => PharmLoaderConfig.fca4c98930064292bd5c02b22cffceb0; }
        }

        class FilterCursor : PathProviderBase
        {
            override public Path ResolvedPath { get => PharmLoaderConfig.SupplementCode; }
            override public Path SourcePath { get => PharmLoaderConfig.fab81f286c8c4006b4b1bd58aefbdf70; }
            override public Path TargetPath { get => PharmLoaderConfig.a173c79fa93c4d209f576107f1541190; }
        }
    }
}
