using PriteTra.Expression;
using System.Runtime.CompilerServices;

namespace App.Expressions.RootPaths;

/// <summary>
/// Path provider that overrides ResolvedPath, SourcePath and TargetPath with get-only
/// auto-properties, read through virtual dispatch from any base reference.
/// </summary>
internal class RootPathProvider : App.Expressions.Paths.PathProviderBase
  {
  public override Path ResolvedPath
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }

  public override Path SourcePath
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }

  public override Path TargetPath
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }
  }
