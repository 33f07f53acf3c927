/*
 * An abstract internal class with no members, so subclasses inherit only its type.
 */
namespace Workflow
{
    internal abstract class WorkflowStageBase
    {
    }
}
