/*
 * Configures a load step on BindingBase with fixed label and paths from PharmLoaderConfig. It adds
 * two static integer lookup tables and two nested PathProviderBase subclasses, each of which
 * reports its own resolved, source and target paths. Every property only returns a configured
 * value, and the tables are built once when the type is first used.
 */
namespace Exports
{
    using System.Collections.Generic;
    using VCLib.Entities.Common;
    using VCLib.Common;
    using PriteTra.HL7;
    using PriteTra.Expression;
    using VCLib.Entities.Local;

    using ecef01f4c8b14b4a8ac8781102252cd9;
    using Bindings3;
    using App.Expressions.Paths;

    internal class ExportTemplate : BindingBase
    {

        override public Path OutputPath { get => PharmLoaderConfig.Atcdictionam; }
        override public string Label { get => "Загрузка словаря АТХ"; }
        override public Path InputPath { get => PharmLoaderConfig.DcATX; }
        override public Path ResultPath { get => PharmLoaderConfig.ATCcodecolumn; }
        override public ExecutionMode Layout { get => ExecutionMode.dj; }

        /// <summary>
        /// Fixed lookup: keys 0 to 7 map to 1, 3, 4, 5, 6, 7, 7 and 7, so key 2 gives 4 and every
        /// key from 5 up gives 7. A key outside 0 to 7 makes the indexer throw
        /// KeyNotFoundException.
        /// </summary>
        public static readonly Dictionary<int, int> ForwardMap = new Dictionary<int, int>
        {
            [0] = 1,
            [1] = 3,
            [2] = 4,
            [3] = 5,
            [4] = 6,
            [5] = 7,
            [6] = 7,
            [7] = 7
        };

        /// <summary>
        /// Only keys 1, 3 and 4 exist, and the table is not the inverse of ForwardMap:
        /// ForwardMap[1] is 3, but ReverseMap[3] is 5. As with ForwardMap, readonly fixes only the
        /// reference, so the entries can still be changed.
        /// </summary>
        public static readonly Dictionary<int, int> ReverseMap = new Dictionary<int, int>
        {
            [1] = 4,
            [3] = 5,
            [4] = 7
        };

        private ExportRules exportRules;
        private ExportState exportState;
        
        class ExportState : PathProviderBase
        {
            override public Path ResolvedPath { get => PharmLoaderConfig.Search; }
            override public Path SourcePath { get => PharmLoaderConfig.SearchESK; }
            override public Path TargetPath { get => PharmLoaderConfig.SearchTrans; }
        }

        /// <summary>
        /// Second path set, built around column8; ExportState above follows the same shape around
        /// Search.
        /// </summary>
        class ExportRules : PathProviderBase
        {
            override public Path ResolvedPath { get => PharmLoaderConfig.column8; }
            override public Path SourcePath { get => PharmLoaderConfig.ESKPfarmatolKol8; }
            override public Path TargetPath { get => PharmLoaderConfig.SearchTrans3Kol8; }
        }
    }
}
