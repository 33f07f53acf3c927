/*
 * Holds the data for one constant binding behind Bindings2.IBinding. It has a settable
 * SwitchConfig, a string Key, three Path values and an ExecutionMode that subclasses may override.
 */
using PriteTra.Expression;
using System.Runtime.CompilerServices;

namespace App.Bindings.Constants;

internal abstract class ConstantBinding : Bindings2.IBinding
  {
  private SwitchSettings.SwitchConfig binding;

  public SwitchSettings.SwitchConfig Binding
    {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get;
    [MethodImpl(MethodImplOptions.NoInlining)]
    set;
    }

  public string Key
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }

  /// <summary>
  /// Get-only, so it can be assigned only during construction, and NoInlining makes each read a
  /// real call.
  /// </summary>
  public Path ConstantPath
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }

  public Path ValuePath
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }

  public Path TypePath
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }

  public virtual ecef01f4c8b14b4a8ac8781102252cd9.ExecutionMode ValueBinding
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }
  }
