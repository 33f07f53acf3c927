/*
 * Describes an import step on TemplateBase with fixed label, header, result and footer paths from
 * PharmLoaderConfig. Five nested PathProviderBase subclasses each report their own resolved,
 * source and target paths. The class also declares a static set of names shared across instances
 * and a per-instance Guid-to-flag map. The paths are plain configured values, and the two
 * collections are the only state declared here.
 */
namespace Permissions
{
    using System;
    using System.Collections.Generic;
    using VCLib.Entities.Common;
    using VCLib.Common;
    using PriteTra.HL7;
    using PriteTra.Expression;
    using VCLib.Entities.Local;

    using ecef01f4c8b14b4a8ac8781102252cd9;
    using Templates2;
    using App.Expressions.Paths;

    internal class PermissionStore : TemplateBase
    {
        /// <summary>
        /// Because it is static, one set is shared by every PermissionStore instance and by other
        /// code in the assembly. It has no initializer, so it is null until something assigns it.
        /// As a HashSet, it keeps each name once.
        /// </summary>
        internal static HashSet<string> PermissionNames;

        // Private variables /////////////////
        private PermissionState permissionState;
        private PermissionRules permissionRules;
        private PermissionReader permissionReader;
        private PermissionCursor permissionCursor;
        private PermissionWriter permissionWriter;
        /// <summary>
        /// Created empty with each instance. Writing through the indexer overwrites an existing
        /// Guid, while Add with a key that is already present throws ArgumentException.
        /// </summary>
        private Dictionary<Guid, bool> checkedItems = new Dictionary<Guid, bool>();

        override public Path FooterPath { get => PharmLoaderConfig.a0e8e952e3da4d548c80f9f0b1a075aa; }
        override public string Label { get => "Загрузка исков экспертов КК"; }
        /// <summary>
        /// The header path is ClaimedDrugs, while the result path is the same AtcmnnofficialColumns
        /// entry used by several other templates.
        /// </summary>
        override public Path HeaderPath { get => PharmLoaderConfig.ClaimedDrugs; }
        override public Path ResultPath { get => PharmLoaderConfig.AtcmnnofficialColumns; }
        override public ExecutionMode Layout { get => ExecutionMode.dj; }

        /// <summary>
        /// First of five nested path sets, resolving to ExternalID. PermissionCursor below resolves
        /// to ColumnClaimantID, and the rest point at separate PharmLoaderConfig entries.
        /// </summary>
        class PermissionState : PathProviderBase
        {
            override public Path ResolvedPath { get => PharmLoaderConfig.ExternalID; }
            override public Path SourcePath { get => PharmLoaderConfig.a230b9f75ede4200bfd8adc3fd8090cf; }
            override public Path TargetPath { get => PharmLoaderConfig.cf3adc09a1e941c5b1f0bd400c2a0ffd; }
        }

        class PermissionRules : PathProviderBase
        {
            override public Path ResolvedPath { get => PharmLoaderConfig.ce9fa37a9f6a4c7eae7eef3d92d1a0a0; }
            override public Path SourcePath { get => PharmLoaderConfig.dcddf08cd2454e0383e40cabebf6be40; }
            override public Path TargetPath { get => PharmLoaderConfig.cdd4b67b98cc463f96051751e7508f0b; }
        }

        class PermissionCursor : PathProviderBase
        {
            override public Path ResolvedPath { get => PharmLoaderConfig.ColumnClaimantID; }
            override public Path SourcePath { get => PharmLoaderConfig.a5e16f8a304c4e638b2d74433f3c16e9; }
            override public Path TargetPath { get => PharmLoaderConfig.b0bfa8c7f51445fe9df50972e71ec352; }
        }

        class PermissionReader : PathProviderBase
        {
            override public Path ResolvedPath { get => PharmLoaderConfig.a03aea74400f4387a2407735722ad7ca; }
            override public Path SourcePath { get => PharmLoaderConfig.cf60ea747d1f4d8799800c5321148f84; }
            override public Path TargetPath { get => PharmLoaderConfig.b96be5b62dde4fc3b1f8e09100010f7e; }
        }

        class PermissionWriter : PathProviderBase
        {
            override public Path ResolvedPath { get => PharmLoaderConfig.a14337317b174b488a80fb26cd34f60c; }
            override public Path SourcePath { get => PharmLoaderConfig.c925a67484ff43e0bcf3a0e6c3f08b5d; }
            override public Path TargetPath { get => PharmLoaderConfig.cb3affaa7c534ec484dee03b73ef5292; }
        }
    }
}
