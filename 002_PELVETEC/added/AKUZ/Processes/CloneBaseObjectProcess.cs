using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Common;

namespace AKUZ.Processes
{
	/// <summary>
	/// A copy of a stored object as a new object: the attributes and child lists of the paths copied (VCLib's
	/// Utilities.CopyFields) into a new object of the entity given, made in the apartment given. The copy is not saved.
	/// </summary>
	public static class CloneBaseObjectProcess
	{
		/// <summary>
		/// The new copy of source (null when there is no source). fetchSource: the source's paths are read first.
		/// flags: no flag is read (the caller gives 0).
		/// </summary>
		public static BaseObject Run(BaseObject source, PathsCollection paths, Apartment apartment, int flags, int entityIndex, bool fetchSource)
		{
			if (source == null)
				return null;
			if (fetchSource && paths != null)
			{
				source.FetchAttributes.Add(paths);
				source.Fetch(false);
			}
			var copy = (apartment ?? new Apartment()).GetInstance(entityIndex, true);
			Utilities.CopyFields(source, copy, paths, null);
			return copy;
		}
	}
}
