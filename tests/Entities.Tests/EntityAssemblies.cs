using OBSC.Entities;
using PriteTra.Description;
using SELSARIA.Entities;
using VMP.Entities;

namespace Entities.Tests
{
	/// <summary>
	/// The entity assemblies of the build, added to the program's description set.
	/// </summary>
	internal static class EntityAssemblies
	{
		public static ObjectDescriptionSet Load()
		{
			var set = ObjectDescriptionHelper.CurrentSet;
			ObjectDescriptionBuilder.AddAssembly(set, typeof(OBSTETRIC_PROTOCOL).Assembly);
			ObjectDescriptionBuilder.AddAssembly(set, typeof(VMP_STAGE_FILES).Assembly);
			ObjectDescriptionBuilder.AddAssembly(set, typeof(BIRTH_CERTIFICATE).Assembly);
			return set;
		}
	}
}
