/*
 * Abstract base for the TemplateBase loaders. It has the same shape as BindingBase, but its paths
 * are named header, result and footer. It holds the SwitchConfig slot and the default
 * ExecutionMode.dj layout.
 */
namespace Templates2
{
    using PriteTra.Expression;

    using ecef01f4c8b14b4a8ac8781102252cd9;
    using Bindings2;
    using SwitchSettings;

    internal abstract class TemplateBase : IBinding
    {
        private SwitchConfig binding;

        public abstract string Label { get; }
        public abstract Path HeaderPath { get; }
        public abstract Path ResultPath { get; }
        public abstract Path FooterPath { get; }

        /// <summary>
        /// Plain field-backed property with no validation, so it stays null until a caller sets it.
        /// </summary>
        public SwitchConfig Binding { get => binding; set => binding = value; }
        public virtual ExecutionMode Layout { get => ExecutionMode.dj; }
    }
}
