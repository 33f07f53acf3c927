using PriteTra.Expression;
using System.Runtime.CompilerServices;

namespace App.Expressions.SlicePaths;

/// <summary>
/// Path provider that overrides the resolved, source and target Paths with get-only auto-properties
/// backed by their own storage, fixed after construction.
/// </summary>
internal class SlicePathProvider : App.Expressions.Paths.PathProviderBase
  {
  public override Path ResolvedPath
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }

  public override Path SourcePath
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }

  public override Path TargetPath
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }
  }
