/*
 * Supplies the "booking" mapping, which differs from the Id-keyed maps in that Primary reaches
 * through Appointment to its Id instead of naming a bare Id. Secondary and Tertiary use
 * Metadata.OriginId and Metadata.Id, all under "ORC", and Fallback returns a new ConversionPaths
 * provider whose resolved path is Metadata.PatientId tagged "HOR".
 */
using PriteTra.Expression;
using System.Runtime.CompilerServices;
using ecef01f4c8b14b4a8ac8781102252cd9;

namespace App.Conversion
{
  internal class ConversionMap : App.Mapping.Core.MappingBase
  {
    private ConversionMap.ConversionPaths conversionPaths;
    private bool initialized;

    public override string Title => "booking";

    public override Path Primary
    {
      // Builds the chain Appointment.Id: the inner MemberExpression names Appointment with a null
      // first argument, and the "ORC" header is set on the outer Id node, not on Appointment.
      [MethodImpl(MethodImplOptions.NoInlining)] get => ((Path)new MemberExpression((Expression)new MemberExpression(null, "Appointment"), "Id") { Header = "ORC" });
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
      [MethodImpl(MethodImplOptions.NoInlining)] get => (ExecutionMode)new ConversionMap.ConversionPaths();
    }

    private class ConversionPaths : App.Expressions.Paths.PathProviderBase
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
