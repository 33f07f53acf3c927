/*
 * Declares the "films" mapping as a MappingBase subclass with a nested ScheduleSlots provider;
 * Title is the one member here given a fixed value.
 */
using PriteTra.Expression;
using System.Runtime.CompilerServices;
using ecef01f4c8b14b4a8ac8781102252cd9;

namespace App.Scheduling
{
  internal class SchedulePathMap : App.Mapping.Core.MappingBase
  {
    private SchedulePathMap.ScheduleSlots slots;

    public override string Title => "films";

    public override Path Primary
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get;
    }

    public override Path Secondary
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get;
    }

    public override Path Tertiary
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get;
    }

    public override ExecutionMode Fallback
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get;
    }

    private class ScheduleSlots : App.Expressions.Paths.PathProviderBase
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
  }
}
