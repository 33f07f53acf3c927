/*
 * Supplies the "serviceorders" mapping, keyed first on the bare member TreatmentOrderId rather
 * than Id, with Metadata.OriginId and Metadata.Id as the second and third paths, all tagged "ORC".
 * Fallback returns a new NavigationSlots provider whose resolved path is Category.Id. Every getter
 * allocates a fresh expression on each read.
 */
using PriteTra.Expression;
using System.Runtime.CompilerServices;
using ecef01f4c8b14b4a8ac8781102252cd9;

namespace App.Navigation
{
  internal class NavigationPathMap : App.Mapping.Core.MappingBase
  {
    private NavigationPathMap.NavigationSlots navigationSlots;

    public override string Title => "serviceorders";

    public override Path Primary
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => ((Path)new MemberExpression(null, "TreatmentOrderId") { Header = "ORC" });
    }

    public override Path Secondary
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => ((Path)new MemberExpression((Expression)new MemberExpression(null, "Metadata"), "OriginId") { Header = "ORC" });
    }

    public override Path Tertiary
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => ((Path)new MemberExpression((Expression)new MemberExpression(null, "Metadata"), "Id") { Header = "ORC" });
    }

    public override ExecutionMode Fallback
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => (ExecutionMode)new NavigationPathMap.NavigationSlots();
    }

    private class NavigationSlots : App.Expressions.Paths.PathProviderBase
    {
      /// <summary>
      /// Category.Id keeps the "ORC" header, unlike the PatientId providers of the sibling maps,
      /// which use "HOR".
      /// </summary>
      public override Path ResolvedPath => (Path)new MemberExpression((Expression)new MemberExpression(null, "Category"), "Id") { Header = "ORC" };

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
