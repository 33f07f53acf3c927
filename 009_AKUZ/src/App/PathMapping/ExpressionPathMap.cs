/*
 * Describes the "requested_datetime" snapshot for SnapshotBase: the same member RequestedDateTime
 * is offered three times, once each under the "HOR", "ORC" and "OBR" headers, so the three paths
 * differ only by header. Context returns a new PathGroup provider whose three paths all use "OBR".
 */
using PriteTra.Expression;
using System.Runtime.CompilerServices;
using ecef01f4c8b14b4a8ac8781102252cd9;

namespace App.PathMapping
{
  internal class ExpressionPathMap : Snapshots.SnapshotBase
  {
    private ExpressionPathMap.PathGroup pathGroup;

    public override string Name => "requested_datetime";

    public override Path PrimaryPath
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => ((Path)new MemberExpression(null, "RequestedDateTime") { Header = "HOR" });
    }

    public override Path SecondaryPath
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => ((Path)new MemberExpression(null, "RequestedDateTime") { Header = "ORC" });
    }

    public override Path TertiaryPath
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => ((Path)new MemberExpression(null, "RequestedDateTime") { Header = "OBR" });
    }

    public override ExecutionMode Context
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => (ExecutionMode)new ExpressionPathMap.PathGroup();
    }

    private class PathGroup : App.Expressions.Paths.PathProviderBase
    {
      /// <summary>
      /// The header sits on the inner Historical node, not on the outer Id node, so the built chain
      /// is Historical tagged "OBR", followed by an untagged Id.
      /// </summary>
      public override Path ResolvedPath => (Path)new MemberExpression((Expression)new MemberExpression(null, "Historical") { Header = "OBR" }, "Id");

      public override Path SourcePath => (Path)new MemberExpression(null, "TreatmentOrderId") { Header = "OBR" };

      public override Path TargetPath => (Path)new MemberExpression(null, "ClinicalInformation") { Header = "OBR" };
    }
  }
}
