/*
 * Abstract binding base whose subclasses must supply a label plus item, key and value expression
 * paths.
 */
namespace Routing3
{
    internal abstract partial class RouteBase : Bindings2.IBinding
    {
        /// <summary>
        /// This field is private, so subclasses cannot read the switch configuration directly.
        /// </summary>
        private SwitchSettings.SwitchConfig binding;

        public abstract string Label {
            get;
        }

        public abstract PriteTra.Expression.Path ItemPath {
            get;
        }

        public abstract PriteTra.Expression.Path KeyPath {
            get;
        }

        public abstract PriteTra.Expression.Path ValuePath {
            get;
        }
    }
}
