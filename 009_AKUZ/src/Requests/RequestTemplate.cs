/*
 * Configures a TemplateBase load step with a fixed label and header, footer and result paths from
 * PharmLoaderConfig. It nests one PathProviderBase subclass that reports its own resolved, source
 * and target paths. Every property only returns a configured value.
 */
namespace Requests
{
    using VCLib.Entities.Common;
    using VCLib.Common;
    using PriteTra.HL7;
    using PriteTra.Expression;
    using VCLib.Entities.Local;

    using ecef01f4c8b14b4a8ac8781102252cd9;
    using Templates2;
    using App.Expressions.Paths;

    internal class RequestTemplate : TemplateBase
    {
        private RequestCursor requestCursor;

        override public Path FooterPath { get => PharmLoaderConfig.a8cee314194446aaaca6fae177f68bcc; }
        override public string Label { get => "Загрузка классификации фармакокинетических и фармакодинамических свойств медикаментов"; }
        override public Path HeaderPath { get => PharmLoaderConfig.nsiatc; }
        override public Path ResultPath { get => PharmLoaderConfig.AtcmnnofficialColumns; }
        override public ExecutionMode Layout { get => ExecutionMode.dj; }

        /// <summary>
        /// Single nested path set. Each of its three properties returns a distinct
        /// PharmLoaderConfig entry.
        /// </summary>
        class RequestCursor : PathProviderBase
        {
            override public Path ResolvedPath { get => PharmLoaderConfig.a19652f23f09410cbe0439eb7f5fc72a; }
            override public Path SourcePath { get => PharmLoaderConfig.cc0388f850104016834a25b6217e99be; }
            override public Path TargetPath { get => PharmLoaderConfig.ee65d8d9fc344c43aedd045a06133c8a; }
        }
    }
}
