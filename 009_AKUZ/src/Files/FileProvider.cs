/*
 * Gives a workflow stage one private nested path provider, held in its route field.
 */
namespace Files
{
    internal partial class FileProvider : Workflow.WorkflowStageBase
    {
        private FileProvider.FileRoute route;

        private partial class FileRoute : App.Expressions.Paths.PathProviderBase
        {
        }
    }
}
