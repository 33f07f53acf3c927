/*
 * Abstract resource binding behind Bindings2.IBinding. Besides the Key, three Paths and
 * ExecutionMode, it adds an isResolved flag and an abstract ResolveKey that each concrete subclass
 * must implement.
 */
using PriteTra.Expression;
using System.Runtime.CompilerServices;

namespace App.Bindings.Resources;

internal abstract class ResourceBinding : Bindings2.IBinding
  {
  /// <summary>
  /// Starts false and is protected, so subclasses can set it.
  /// </summary>
  protected bool isResolved;
  private SwitchSettings.SwitchConfig binding;

  /// <summary>
  /// Has no body here, and SpecialName marks it to tools as specially named.
  /// </summary>
  [SpecialName]
  protected abstract bool ResolveKey();

  public SwitchSettings.SwitchConfig Binding
    {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get;
    [MethodImpl(MethodImplOptions.NoInlining)]
    set;
    }

  public string Key
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }

  public Path KeyPath
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }

  public Path ValuePath
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }

  public Path ParentPath
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }

  public virtual ecef01f4c8b14b4a8ac8781102252cd9.ExecutionMode ContextBinding
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }
  }
