/*
 * Abstract base for path providers that implements ProcessHandlers.IProcessHandler. It holds a
 * binder and three virtual Path properties that the derived providers override.
 */
using PriteTra.Expression;
using System.Runtime.CompilerServices;

namespace App.Expressions.Paths;

internal abstract partial class PathProviderBase : ProcessHandlers.IProcessHandler
  {
  /// <summary>
  /// Readonly, so it is set only during construction.
  /// </summary>
  internal readonly Bindings2.IBinding binder;

  public virtual Path ResolvedPath
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }

  public virtual Path SourcePath
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }

  public virtual Path TargetPath
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }
  }
