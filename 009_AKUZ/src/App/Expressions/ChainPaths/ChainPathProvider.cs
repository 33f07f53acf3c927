/*
 * Path provider that replaces the base class's three Path properties with get-only overrides, so
 * reads through a base reference return these values.
 */
using PriteTra.Expression;
using System.Runtime.CompilerServices;

namespace App.Expressions.ChainPaths;

internal class ChainPathProvider : App.Expressions.Paths.PathProviderBase
  {
  public override Path ResolvedPath
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }

  public override Path SourcePath
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }

  public override Path TargetPath
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }
  }
