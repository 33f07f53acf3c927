/*
 * Abstract parameter binding behind Bindings2.IBinding, carrying left, right and value Paths, a
 * Key, a replaceable SwitchConfig and an overridable ExecutionMode.
 */
using PriteTra.Expression;
using System.Runtime.CompilerServices;

namespace App.Bindings.Parameters;

internal abstract class ParameterBinding : Bindings2.IBinding
  {
  private SwitchSettings.SwitchConfig binding;

  public SwitchSettings.SwitchConfig Binding
    {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get;
    [MethodImpl(MethodImplOptions.NoInlining)]
    set;
    }

  /// <summary>
  /// Like every get-only auto-property here, it can be assigned only in a constructor or
  /// initializer, and NoInlining stops the JIT from inlining its getter.
  /// </summary>
  public Path LeftPath
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }

  public string Key
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }

  public Path RightPath
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }

  public Path ValuePath
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }

  public virtual ecef01f4c8b14b4a8ac8781102252cd9.ExecutionMode TypeBinding
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }
  }
