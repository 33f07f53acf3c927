/*
 * Describes the "service_events" snapshot: PrimaryPath and SecondaryPath both read
 * TreatmentOrderId, under "OBR" and "ORC" respectively, and TertiaryPath reads
 * EventHappenedDateTime under "OBR". Context returns a new RouteTablePaths provider that fills all
 * three of its paths with two-level chains.
 */
using PriteTra.Expression;
using System.Runtime.CompilerServices;
using ecef01f4c8b14b4a8ac8781102252cd9;

namespace App.Routing
{
  internal class RoutePathMap : Snapshots.SnapshotBase
  {
    private RoutePathMap.RouteTablePaths tablePaths;

    public override string Name => "service_events";

    public override Path PrimaryPath
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => ((Path)new MemberExpression(null, "TreatmentOrderId") { Header = "OBR" });
    }

    public override Path SecondaryPath
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => ((Path)new MemberExpression(null, "TreatmentOrderId") { Header = "ORC" });
    }

    public override Path TertiaryPath
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => ((Path)new MemberExpression(null, "EventHappenedDateTime") { Header = "OBR" });
    }

    public override ExecutionMode Context
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => (ExecutionMode)new RoutePathMap.RouteTablePaths();
    }

    private class RouteTablePaths : App.Expressions.Paths.PathProviderBase
    {
      /// <summary>
      /// In each of these chains the header is placed on the inner node: Event under "ORC" then
      /// Name, HappenPlace under "ORC" then Id, and Historical under "OBR" then Id, leaving the
      /// outer member untagged.
      /// </summary>
      public override Path ResolvedPath => (Path)new MemberExpression((Expression)new MemberExpression(null, "Event") { Header = "ORC" }, "Name");

      public override Path SourcePath => (Path)new MemberExpression((Expression)new MemberExpression(null, "HappenPlace") { Header = "ORC" }, "Id");

      public override Path TargetPath => (Path)new MemberExpression((Expression)new MemberExpression(null, "Historical") { Header = "OBR" }, "Id");
    }
  }
}
