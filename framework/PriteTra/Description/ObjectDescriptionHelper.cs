using System;

namespace PriteTra.Description
{
	/// <summary>
	/// Holds the description set that the running program uses. Unless a set is assigned, the first use builds one
	/// by reflection over the loaded assemblies and adds each entity assembly loaded later.
	/// </summary>
	public static class ObjectDescriptionHelper
	{
		private static readonly object sync = new object();
		private static ObjectDescriptionSet currentSet;

		public static ObjectDescriptionSet CurrentSet
		{
			get
			{
				if (currentSet == null)
				{
					lock (sync)
					{
						if (currentSet == null)
						{
							var set = new ObjectDescriptionSet();
							AppDomain.CurrentDomain.AssemblyLoad += (sender, e) =>
							{
								if (currentSet == null || currentSet == set)
									ObjectDescriptionBuilder.AddAssembly(set, e.LoadedAssembly);
							};
							foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
								ObjectDescriptionBuilder.AddAssembly(set, assembly);
							currentSet = set;
						}
					}
				}
				return currentSet;
			}
			set { currentSet = value; }
		}
	}
}
