/*
 * Configures an import step on BindingBase. It reports a fixed label and its input, output and
 * result paths from PharmLoaderConfig, and it nests one PathProviderBase subclass with its own
 * resolved, source and target paths. Every member only returns a configured value.
 */
namespace Mappings2
{
    using VCLib.Entities.Common;
    using VCLib.Common;
    using PriteTra.HL7;
    using PriteTra.Expression;
    using VCLib.Entities.Local;

    using ecef01f4c8b14b4a8ac8781102252cd9;
    using Bindings3;
    using App.Expressions.Paths;

    internal class MappingTemplate : BindingBase
    {
        private MappingCursor mappingCursor;

        override public Path OutputPath { get => PharmLoaderConfig.a5adfa0e6ce44929807564d9d331cade; }
        override public string Label { get => "Импорт словаря слов-помощников"; }
        override public Path InputPath { get => PharmLoaderConfig.Excludewords; }
        override public Path ResultPath { get => PharmLoaderConfig.AtcmnnofficialColumns; }
        override public ExecutionMode Layout { get => ExecutionMode.dj; }

        /// <summary>
        /// Path set around PharmAssistant, with separate source and target entries.
        /// </summary>
        class MappingCursor : PathProviderBase
        {
            override public Path ResolvedPath { get => PharmLoaderConfig.PharmAssistant; }
            override public Path SourcePath { get => PharmLoaderConfig.a2f642c7d22d4d87b2c8ca1f0f4d6aa0; }
            override public Path TargetPath { get => PharmLoaderConfig.a2f214f8ed264d728eed3d913777c569; }
        }
    }
}
