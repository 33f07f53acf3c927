/*
 * Describes one load step purely as configuration. CacheTemplate reports its label and its input,
 * result and output paths, all read from PharmLoaderConfig, through the BindingBase members. The
 * nested CacheCursor supplies a second set of resolved, source and target paths through
 * PathProviderBase. No member computes anything; each returns a configured value.
 */
namespace Caches
{
    using VCLib.Common;
    using VCLib.Entities;
    using VCLib.Expressions;
    using VCLib.Entities.Common;
    using PriteTra.HL7;
    using PriteTra.Expression;
    using VCLib.Entities.Local;

    using ecef01f4c8b14b4a8ac8781102252cd9;
    using Bindings3;
    using b4979d2f29ec4413b04b945f63882d77;
    using App.Expressions.Paths;

    internal class CacheTemplate : BindingBase 
    {
        // Private variables /////////////////
        private CacheCursor cacheCursor;
        private PathCache pathCache;

        override public Path OutputPath { get => PharmLoaderConfig.a07a91a14a144c9c8f9eba96b5d91dfc; }
        override public string Label { get => "Загрузка словаря логической связи лекарственных средств с МКБ-10"; }
        override public Path InputPath { get => PharmLoaderConfig.DictionaryDrugLogicalConnexionWithMKB_10; }
        override public Path ResultPath { get => PharmLoaderConfig.AtcmnnofficialColumns; }
        /// <summary>
        /// Returns ExecutionMode.dj, the same value as the base default, so dropping this override
        /// would not change the reported mode.
        /// </summary>
        override public ExecutionMode Layout { get => ExecutionMode.dj; }

        /// <summary>
        /// Name-substance path set: each of the three properties returns a separate
        /// PharmLoaderConfig entry.
        /// </summary>
        class CacheCursor : PathProviderBase
        {
            override public Path ResolvedPath { get => PharmLoaderConfig.NameSubstanceAlternative; }
            override public Path SourcePath { get => PharmLoaderConfig.NameSubstanceAlternativeExt; }
            override public Path TargetPath { get => PharmLoaderConfig.NameSubstanceAlternativeTranslit; }
        }
    }
}
