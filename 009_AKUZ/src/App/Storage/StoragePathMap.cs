/*
 * Supplies the "procedures" mapping with Primary Id, Secondary Metadata.OriginId and Tertiary
 * Metadata.Id under "ORC", the same three paths as the "orders" mapping, and a Fallback that
 * builds a StorageSlots provider on each read. That provider resolves to Metadata.PatientId tagged
 * "HOR".
 */
using PriteTra.Expression;
using System.Runtime.CompilerServices;
using ecef01f4c8b14b4a8ac8781102252cd9;

namespace App.Storage
{
  internal class StoragePathMap : App.Mapping.Core.MappingBase
  {
    private bool firstFlag;
    private bool secondFlag;
    private StoragePathMap.StorageSlots storageSlots;

    public override string Title => "procedures";

    public override Path Primary
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => ((Path)new MemberExpression(null, "Id") { Header = "ORC" });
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
      // A new StorageSlots is created per call, so two Fallback reads never yield the same
      // instance.
      [MethodImpl(MethodImplOptions.NoInlining)] get => (ExecutionMode)new StoragePathMap.StorageSlots();
    }

    private class StorageSlots : App.Expressions.Paths.PathProviderBase
    {
      public override Path ResolvedPath => (Path)new MemberExpression((Expression)new MemberExpression(null, "Metadata"), "PatientId") { Header = "HOR" };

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
