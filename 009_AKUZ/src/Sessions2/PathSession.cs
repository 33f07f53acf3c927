/*
 * Describes an import step on ScopedPathNode rather than on a template base, so its paths are
 * exposed as Start, End and Origin and its mode as Descriptor. All of them return fixed
 * PharmLoaderConfig values. Two nested PathProviderBase subclasses add their own resolved, source
 * and target paths, and nothing is computed at runtime.
 */
namespace Sessions2
{
    using PriteTra.Expression;

    using ecef01f4c8b14b4a8ac8781102252cd9;
    using ScopedPaths;
    using App.Expressions.Paths;

    internal class PathSession : ScopedPathNode
    {
        // Private data ///////////////////////
        private PathState pathState;
        private PathCursor pathCursor;

        override public Path End { get => PharmLoaderConfig.a9bdf5561f424cb495db8c8bf705374f; }
        override public string Label { get => "Импорт словаря МНН"; }
        /// <summary>
        /// Start is DictMNN, and Origin is the shared AtcmnnofficialColumns entry.
        /// </summary>
        override public Path Start { get => PharmLoaderConfig.DictMNN; }
        override public Path Origin { get => PharmLoaderConfig.AtcmnnofficialColumns; }
        /// <summary>
        /// Descriptor carries the same ExecutionMode.dj value that the Layout overrides return
        /// elsewhere.
        /// </summary>
        override public ExecutionMode Descriptor { get => ExecutionMode.dj; }


        class PathState : PathProviderBase
        {    
            override public Path ResolvedPath { get => PharmLoaderConfig.PharmCodedPrintName; }
            override public Path SourcePath { get => PharmLoaderConfig.a19ef8132e614d71af6d194bffc4afec; }
            override public Path TargetPath { get => PharmLoaderConfig.a2bb251eab294c5c8f8e91587124db84; }
        }


        /// <summary>
        /// Name-search path set: resolves to Fullname, with PharmMnnSearch as source and its
        /// translit variant as target.
        /// </summary>
        class PathCursor : PathProviderBase
        {
            override public Path ResolvedPath { get => PharmLoaderConfig.Fullname; }
            override public Path SourcePath { get => PharmLoaderConfig.PharmMnnSearch; }
            override public Path TargetPath { get => PharmLoaderConfig.PharmMnnSearchTranslit; }
        }
    }
}
