/*
 * Abstract base for the mapping classes: each subclass supplies a Title and three Path properties,
 * Binding stores a SwitchConfig through a plain backing field, and Fallback is a virtual get-only
 * auto-property that subclasses override with their own provider.
 */
using PriteTra.Expression;
using System.Runtime.CompilerServices;
using ecef01f4c8b14b4a8ac8781102252cd9;

namespace App.Mapping.Core
{
  internal abstract class MappingBase : Bindings2.IBinding
  {
    private SwitchSettings.SwitchConfig binding;

    public abstract string Title { get; }

    public abstract Path Primary { get; }

    public abstract Path Secondary { get; }

    public abstract Path Tertiary { get; }

    public SwitchSettings.SwitchConfig Binding
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this.binding;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this.binding = value;
    }

    public virtual ExecutionMode Fallback
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get;
    }
  }
}
