/*
 * Path provider that overrides the resolved, source and target Paths with its own get-only
 * auto-properties, assignable only while constructing.
 */
using PriteTra.Expression;
using System.Runtime.CompilerServices;

namespace App.Expressions.FilterPaths;

internal class FilterPathProvider : App.Expressions.Paths.PathProviderBase
  {
  public override Path ResolvedPath
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }

  public override Path SourcePath
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }

  public override Path TargetPath
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }
  }
