/*
 * Describes a field binding through Bindings2.IBinding with a settable SwitchConfig, a Key, first,
 * value and second Paths, and an overridable ExecutionMode. The class is abstract, so only
 * subclasses are created.
 */
using PriteTra.Expression;
using System.Runtime.CompilerServices;

namespace App.Bindings.Fields;

internal abstract class FieldBinding : Bindings2.IBinding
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

  public Path FirstPath
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }

  public Path ValuePath
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }

  public Path SecondPath
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }

  /// <summary>
  /// Virtual, so a subclass can replace this getter with its own logic.
  /// </summary>
  public virtual ecef01f4c8b14b4a8ac8781102252cd9.ExecutionMode MemberBinding
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }
  }
