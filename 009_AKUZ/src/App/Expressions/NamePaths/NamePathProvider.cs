/*
 * Path provider that overrides the three virtual Path properties with get-only auto-properties
 * whose values are fixed once construction ends.
 */
using PriteTra.Expression;
using System.Runtime.CompilerServices;

namespace App.Expressions.NamePaths;

internal class NamePathProvider : App.Expressions.Paths.PathProviderBase
  {
  public override Path ResolvedPath
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }

  public override Path SourcePath
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }

  public override Path TargetPath
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }
  }
