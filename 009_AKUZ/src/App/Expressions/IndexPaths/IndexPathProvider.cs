/*
 * Path provider that gives ResolvedPath, SourcePath and TargetPath their own get-only overrides,
 * hiding the base backing values behind virtual dispatch.
 */
using PriteTra.Expression;
using System.Runtime.CompilerServices;

namespace App.Expressions.IndexPaths;

internal class IndexPathProvider : App.Expressions.Paths.PathProviderBase
  {
  public override Path ResolvedPath
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }

  public override Path SourcePath
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }

  public override Path TargetPath
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }
  }
