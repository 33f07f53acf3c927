/*
 * Gives a workflow stage a single private nested path provider, stored in its route field.
 */
namespace Proxies
{
    internal partial class ProxyProvider : Workflow.WorkflowStageBase
    {
        private ProxyProvider.ProxyRoute route;

        private partial class ProxyRoute : App.Expressions.Paths.PathProviderBase
        {
        }
    }
}
