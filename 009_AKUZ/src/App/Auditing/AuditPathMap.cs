/*
 * Describes the "sontimediffs" mapping as a MappingBase subclass: three fixed member paths, each
 * tagged with the "ORC" header, and a Fallback that hands out a nested AuditSlots provider.
 * Primary is the bare member Id, while Secondary and Tertiary reach OriginId and Id beneath
 * Metadata. Every getter builds a fresh expression on each read, so two reads of the same property
 * never return the same object.
 */
using PriteTra.Expression;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ecef01f4c8b14b4a8ac8781102252cd9;

namespace App.Auditing
{
  internal class AuditPathMap : App.Mapping.Core.MappingBase
  {
    private AuditPathMap.AuditSlots auditSlots;
    private Dictionary<string, List<AuditStamp>> stampsByKey;

    public override string Title => "sontimediffs";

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
      // A new AuditSlots is created on every call, so no provider instance is kept between reads.
      [MethodImpl(MethodImplOptions.NoInlining)] get => (ExecutionMode)new AuditPathMap.AuditSlots();
    }

    private class AuditSlots : App.Expressions.Paths.PathProviderBase
    {
      public override Path ResolvedPath
      {
        [MethodImpl(MethodImplOptions.NoInlining)] get;
      }

      public override Path SourcePath
      {
        [MethodImpl(MethodImplOptions.NoInlining)] get;
      }

      public override Path TargetPath
      {
        [MethodImpl(MethodImplOptions.NoInlining)] get;
      }
    }

    private class AuditStamp
    {
      public System.DateTime Timestamp;
    }
  }
}
