/*
 * Gives a workflow stage one private nested path provider, kept in the route field.
 */
namespace Shortcuts
{
    internal partial class ShortcutProvider : Workflow.WorkflowStageBase
    {
        private ShortcutProvider.ShortcutRoute route;

        private partial class ShortcutRoute : App.Expressions.Paths.PathProviderBase
        {
        }
    }
}
