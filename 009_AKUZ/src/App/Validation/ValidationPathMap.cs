/*
 * Describes the "json_data" mapping: Primary reads Id under "OIB", Secondary the bare member
 * PICOrigin under "ORC" and Tertiary Metadata.Id under "ORC". Of the four nested path providers,
 * Fallback hands out IssuePaths, freshly built on each read. The providers mix headers "OIB",
 * "HOR", "OBR" and "OFT", so a path's header, not only its member chain, distinguishes them.
 */
using PriteTra.Expression;
using System.Runtime.CompilerServices;
using ecef01f4c8b14b4a8ac8781102252cd9;

namespace App.Validation
{
  internal class ValidationPathMap : App.Mapping.Core.MappingBase
  {
    private ValidationPathMap.IssuePaths issuePaths;
    private ValidationPathMap.RulePaths rulePaths;
    private ValidationPathMap.NotePaths notePaths;
    private ValidationPathMap.ValidationRules validationRules;

    public override string Title => "json_data";

    public override Path Primary
    {
      // Apart from RulePaths below, this is the only path tagged "OIB"; Secondary departs from the
      // Metadata.OriginId pattern of the sibling maps by naming PICOrigin directly.
      [MethodImpl(MethodImplOptions.NoInlining)] get => ((Path)new MemberExpression(null, "Id") { Header = "OIB" });
    }

    public override Path Secondary
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => ((Path)new MemberExpression(null, "PICOrigin") { Header = "ORC" });
    }

    public override Path Tertiary
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => ((Path)new MemberExpression((Expression)new MemberExpression(null, "Metadata"), "Id") { Header = "ORC" });
    }

    public override ExecutionMode Fallback
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => (ExecutionMode)new ValidationPathMap.IssuePaths();
    }

    private class RulePaths : App.Expressions.Paths.PathProviderBase
    {
      /// <summary>
      /// Chains ExportedData.DICOMData with "OIB" set on the outer node.
      /// </summary>
      public override Path ResolvedPath => (Path)new MemberExpression((Expression)new MemberExpression(null, "ExportedData"), "DICOMData") { Header = "OIB" };

      public override Path SourcePath
      {
        [MethodImpl(MethodImplOptions.NoInlining)] get;
      }

      public override Path TargetPath
      {
        [MethodImpl(MethodImplOptions.NoInlining)] get;
      }
    }

    private class IssuePaths : App.Expressions.Paths.PathProviderBase
    {
      /// <summary>
      /// Resolves to Metadata.PatientId under "HOR"; this is the provider Fallback returns.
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

    private class NotePaths : App.Expressions.Paths.PathProviderBase
    {
      /// <summary>
      /// Resolves Historical.Id with "OBR" on the inner Historical node, and its SourcePath is
      /// Metadata.PatientId under "HOR", the same path IssuePaths resolves to.
      /// </summary>
      public override Path ResolvedPath => (Path)new MemberExpression((Expression)new MemberExpression(null, "Historical") { Header = "OBR" }, "Id");

      public override Path SourcePath => (Path)new MemberExpression((Expression)new MemberExpression(null, "Metadata"), "PatientId") { Header = "HOR" };

      public override Path TargetPath
      {
        [MethodImpl(MethodImplOptions.NoInlining)] get;
      }
    }

    private class ValidationRules : App.Expressions.Paths.PathProviderBase
    {
      /// <summary>
      /// All three paths are single members under "OFT": Status as resolved path, DateTime as
      /// source and Comment as target.
      /// </summary>
      public override Path ResolvedPath => (Path)new MemberExpression(null, "Status") { Header = "OFT" };

      public override Path SourcePath => (Path)new MemberExpression(null, "DateTime") { Header = "OFT" };

      public override Path TargetPath => (Path)new MemberExpression(null, "Comment") { Header = "OFT" };
    }
  }
}
