/*
 * Supplies the "serviceevents" mapping, which shares the TreatmentOrderId primary path of the
 * "serviceorders" mapping and the Metadata.OriginId and Metadata.Id secondary and tertiary paths,
 * all under "ORC". Fallback returns a new SerializationSlots provider resolving to EventType.Id.
 */
using PriteTra.Expression;
using System.Runtime.CompilerServices;
using ecef01f4c8b14b4a8ac8781102252cd9;

namespace App.Serialization
{
  internal class SerializationPathMap : App.Mapping.Core.MappingBase
  {
    private SerializationPathMap.SerializationSlots serializationSlots;

    public override string Title => "serviceevents";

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
      [MethodImpl(MethodImplOptions.NoInlining)] get => (ExecutionMode)new SerializationPathMap.SerializationSlots();
    }

    private class SerializationSlots : App.Expressions.Paths.PathProviderBase
    {
      /// <summary>
      /// Header "ORC" is set on the outer Id node, so the chain EventType.Id is tagged as a whole
      /// rather than the EventType node alone.
      /// </summary>
      public override Path ResolvedPath => (Path)new MemberExpression((Expression)new MemberExpression(null, "EventType"), "Id") { Header = "ORC" };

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
