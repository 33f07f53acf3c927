/*
 * Fills the inherited LPU settings holder with the QueryResult returned by the
 * "GetLpuSettingsData" process.
 */
using VCLib.Common;
using PriteTra.Common;
using VCLib.Exceptions;
using VCLib.Description;

namespace AKUZ.Client
{
  public class LpuSettingsHolder : AKUZ.Entities.LpuSettingsHolder
  {
    protected override QueryResult QueryData()
    {
      Process process = new Process("GetLpuSettingsData");
      return (QueryResult)process.Run()[process];
    }
  }
}
