// Added (no file of 001 declares it): an action of the ARM workspaces. The patterns and ARM creators name it by
// typeof(IncludePalliativeRegistryAction) only; the ARM forms read its static Name (and Icon, which no file gives) by reflection and the
// pattern that shows it runs it.
namespace AKUZ.Client
{
	/// <summary>The ARM action IncludePalliativeRegistryAction.</summary>
	public class IncludePalliativeRegistryAction : MainAction
	{
		/// <summary>The name of the action (its class's DisplayName, else the class's name).</summary>
		public static string Name { get; } = GetFromType(typeof(IncludePalliativeRegistryAction));

		/// <summary>The group of the action (its class's Category).</summary>
		public static string GroupName { get; } = GetFromGroupAttribute(typeof(IncludePalliativeRegistryAction));

		/// <summary>
		/// Makes a referral to the palliative registry (PALLIATIVE_REGISTRY_MANIPULATION.TryGetInstance, which says
		/// why not) for the chosen row's patient and opens it, as the visit form's referral does.
		/// </summary>
		public override void Action()
		{
			AKUZ.Entities.PATIENT patient = SelectedAmbulanceCard?.Patient;
			if (patient != null)
				IncludePalliativeRegistryDataFormAction.OpenReferral(patient, Context);
		}
	}
}
