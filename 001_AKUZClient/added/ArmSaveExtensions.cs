using PriteTra.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// The call form obj.ArmSave(mode) that the workplace forms use for ArmExtension.ArmSave (a static method of the
	/// partial class ArmExtension, which cannot hold extension methods itself).
	/// </summary>
	public static class ArmSaveExtensions
	{
		/// <summary>Saves the object in the given mode: ArmExtension.ArmSave(baseObject, mode).</summary>
		public static void ArmSave(this BaseObject baseObject, ArmExtension.ArmSaveMode mode = ArmExtension.ArmSaveMode.Merge)
		{
			ArmExtension.ArmSave(baseObject, mode);
		}
	}
}
