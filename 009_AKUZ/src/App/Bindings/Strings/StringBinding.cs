/*
 * Abstract string binding behind Bindings2.IBinding with prefix, value and suffix Paths, a Key, a
 * replaceable SwitchConfig and an overridable ExecutionMode, plus a Text field for subclasses.
 */
using PriteTra.Expression;
using System.Runtime.CompilerServices;

namespace App.Bindings.Strings;

internal abstract class StringBinding : Bindings2.IBinding
  {
  /// <summary>
  /// Null until a subclass assigns it, and subclasses may write it directly.
  /// </summary>
  protected string Text;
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

  public Path PrefixPath
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }

  public Path ValuePath
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }

  public Path SuffixPath
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }

  public virtual ecef01f4c8b14b4a8ac8781102252cd9.ExecutionMode ConcatBinding
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }
  }
