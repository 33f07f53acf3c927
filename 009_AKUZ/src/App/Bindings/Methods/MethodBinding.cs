/*
 * Abstract method binding exposed through Bindings2.IBinding. It pairs a settable SwitchConfig and
 * a Key with target, value and argument Paths and an ExecutionMode for the call.
 */
using PriteTra.Expression;
using System.Runtime.CompilerServices;

namespace App.Bindings.Methods;

internal abstract class MethodBinding : Bindings2.IBinding
  {
  private SwitchSettings.SwitchConfig binding;

  /// <summary>
  /// Unlike the get-only members below, this one has a setter, so its SwitchConfig can be replaced
  /// after construction.
  /// </summary>
  public SwitchSettings.SwitchConfig Binding
    {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get;
    [MethodImpl(MethodImplOptions.NoInlining)]
    set;
    }

  public string Key
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }

  public Path TargetPath
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }

  public Path ValuePath
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }

  public Path ArgumentPath
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }

  public virtual ecef01f4c8b14b4a8ac8781102252cd9.ExecutionMode CallBinding
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }
  }
