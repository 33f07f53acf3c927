/*
 * Path provider that overrides ResolvedPath, SourcePath and TargetPath as get-only
 * auto-properties, each with its own backing value set during construction.
 */
using PriteTra.Expression;
using System.Runtime.CompilerServices;

namespace App.Expressions.CastPaths;

internal class CastPathProvider : App.Expressions.Paths.PathProviderBase
  {
  public override Path ResolvedPath
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }

  public override Path SourcePath
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }

  public override Path TargetPath
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }
  }
