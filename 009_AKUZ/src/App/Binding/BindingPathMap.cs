/*
 * Supplies the "orders" mapping: Primary is the bare member Id, Secondary is Metadata.OriginId and
 * Tertiary is Metadata.Id, all tagged "ORC", and Fallback yields a new BindingSlots provider on
 * each read. In the two-level paths the Header is set on the outer MemberExpression, so the tag
 * applies to the whole chain rather than to the Metadata node alone.
 */
using PriteTra.Expression;
using System.Runtime.CompilerServices;
using ecef01f4c8b14b4a8ac8781102252cd9;

namespace App.Binding
{
  internal class BindingPathMap : App.Mapping.Core.MappingBase
  {
    private App.Conversion.ConversionMap conversionMap;
    private App.Storage.StoragePathMap storagePathMap;
    private BindingPathMap.BindingSlots bindingSlots;

    public override string Title => "orders";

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
      [MethodImpl(MethodImplOptions.NoInlining)] get => (ExecutionMode)new BindingPathMap.BindingSlots();
    }

    private class BindingSlots : App.Expressions.Paths.PathProviderBase
    {
      /// <summary>
      /// Resolves to Metadata.PatientId under the "HOR" header, the one path in this class not
      /// tagged "ORC"; like the others it is rebuilt on every read.
      /// </summary>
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
