/*
 * Gives a workflow stage four private nested path providers, primary, secondary, tertiary and
 * fallback. Each is its own PathProviderBase subclass held in a separate field.
 */
namespace Navigation
{
    internal partial class NavigationProvider : Workflow.WorkflowStageBase
    {
        /// <summary>
        /// Each field is typed to its own nested subclass, so one route's instance cannot be stored
        /// in another route's field.
        /// </summary>
        private NavigationProvider.SecondaryRoute secondaryRoute;
        private NavigationProvider.PrimaryRoute primaryRoute;
        private NavigationProvider.TertiaryRoute tertiaryRoute;
        private NavigationProvider.FallbackRoute fallbackRoute;

        private partial class PrimaryRoute : App.Expressions.Paths.PathProviderBase
        {
        }

        private partial class SecondaryRoute : App.Expressions.Paths.PathProviderBase
        {
        }

        private partial class TertiaryRoute : App.Expressions.Paths.PathProviderBase
        {
        }

        private partial class FallbackRoute : App.Expressions.Paths.PathProviderBase
        {
        }
    }
}
