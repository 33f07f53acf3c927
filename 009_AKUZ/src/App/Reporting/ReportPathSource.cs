/*
 * Describes the "name" snapshot: PrimaryPath and SecondaryPath read Id and ServiceSpot under
 * "MSH", and TertiaryPath reads Id under "OBR". Context returns a new ReportHeaderPaths on every
 * read, whose resolved path is EventOccured under "ORC". Three nested providers are declared, and
 * the EventOccured/"ORC" path recurs across them as resolved or source path.
 */
using PriteTra.Expression;
using System.Runtime.CompilerServices;
using ecef01f4c8b14b4a8ac8781102252cd9;

namespace App.Reporting
{
  internal class ReportPathSource : Snapshots.SnapshotBase
  {
    private ReportPathSource.ReportBodyPaths bodyPaths;
    private ReportPathSource.ReportFooterPaths footerPaths;

    /// <summary>
    /// TertiaryPath and PrimaryPath both name the member Id; only the header, "OBR" here versus
    /// "MSH", tells them apart.
    /// </summary>
    public override Path TertiaryPath
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => ((Path)new MemberExpression(null, "Id") { Header = "OBR" });
    }

    public override string Name => "name";

    public override Path PrimaryPath
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => ((Path)new MemberExpression(null, "Id") { Header = "MSH" });
    }

    public override Path SecondaryPath
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => ((Path)new MemberExpression(null, "ServiceSpot") { Header = "MSH" });
    }

    public override ExecutionMode Context
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => (ExecutionMode)new ReportPathSource.ReportHeaderPaths();
    }

    private class ReportHeaderPaths : App.Expressions.Paths.PathProviderBase
    {
      public override Path ResolvedPath => (Path)new MemberExpression(null, "EventOccured") { Header = "ORC" };

      public override Path SourcePath
      {
        [MethodImpl(MethodImplOptions.NoInlining)] get;
      }

      public override Path TargetPath
      {
        [MethodImpl(MethodImplOptions.NoInlining)] get;
      }
    }

    private class ReportBodyPaths : App.Expressions.Paths.PathProviderBase
    {
      /// <summary>
      /// Chains Historical.Id with "OBR" on the inner Historical node, while SourcePath reuses the
      /// EventOccured/"ORC" path that ReportHeaderPaths resolves to.
      /// </summary>
      public override Path ResolvedPath => (Path)new MemberExpression((Expression)new MemberExpression(null, "Historical") { Header = "OBR" }, "Id");

      public override Path SourcePath => (Path)new MemberExpression(null, "EventOccured") { Header = "ORC" };

      public override Path TargetPath
      {
        [MethodImpl(MethodImplOptions.NoInlining)] get;
      }
    }

    private class ReportFooterPaths : App.Expressions.Paths.PathProviderBase
    {
      /// <summary>
      /// Same resolved path as ReportHeaderPaths, EventOccured under "ORC", rebuilt on each read.
      /// </summary>
      public override Path ResolvedPath => (Path)new MemberExpression(null, "EventOccured") { Header = "ORC" };

      public override Path SourcePath
      {
        [MethodImpl(MethodImplOptions.NoInlining)] get;
      }

      public override Path TargetPath
      {
        [MethodImpl(MethodImplOptions.NoInlining)] get;
      }
    }
  }
}
