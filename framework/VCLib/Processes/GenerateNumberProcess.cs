using VCLib.Common;

namespace VCLib.Processes
{
	/// <summary>
	/// Takes the next number of a counter kept by the server (process GenerateNumberProcess): the counter is the entity
	/// (IObjectDescription.Index) and a number name; with a count that many numbers are taken and the first is
	/// given.
	/// </summary>
	public static class GenerateNumberProcess
	{
		public const string Name = "GenerateNumberProcess";
		public const string EntityIdParameter = "EntityID";
		public const string NumberNameParameter = "NumberName";
		public const string CountParameter = "Count";

		public static int Run(int entityID, string numberName, int? count = null)
		{
			var process = new Process(Name);
			process.SetParameterValue(EntityIdParameter, entityID);
			process.SetParameterValue(NumberNameParameter, numberName);
			process.SetParameterValue(CountParameter, count ?? 1);
			return (int)process.Run()[process];
		}
	}
}
