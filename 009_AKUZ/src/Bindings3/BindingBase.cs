/*
 * Abstract base shared by the BindingBase loaders. Subclasses must supply a label and input,
 * result and output paths, while the SwitchConfig slot and the default ExecutionMode.dj layout
 * live here.
 */
namespace Bindings3
{
    using PriteTra.Expression;

    using ecef01f4c8b14b4a8ac8781102252cd9;
    using Bindings2;
    using SwitchSettings;

    internal abstract class BindingBase : IBinding
    {
        private SwitchConfig binding;

        public abstract string Label { get; }
        public abstract Path InputPath { get; }
        public abstract Path ResultPath { get; }
        public abstract Path OutputPath { get; }

        /// <summary>
        /// Plain field-backed property with no checks, so it stays null until a caller assigns a
        /// SwitchConfig.
        /// </summary>
        public SwitchConfig Binding { get => binding; set => binding = value; }
        public virtual ExecutionMode Layout { get => ExecutionMode.dj; }
    }
}
