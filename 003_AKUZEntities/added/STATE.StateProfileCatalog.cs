namespace AKUZ.Entities
{
	public partial class STATE
	{
		/// <summary>
		/// The district profiles (StateProfile) that the server's save handler names; the codes are the entity's
		/// (_StateProfile).
		/// </summary>
		public static class StateProfileCatalog
		{
			/// <summary>Терапевтический участок (ПТУ): code 1.</summary>
			public const int Therapeutic = _StateProfile._1;

			/// <summary>Педиатрический участок (ППУ): code 18.</summary>
			public const int Children = _StateProfile._18;

			/// <summary>Акушерский участок: code 32.</summary>
			public const int ObstetricAndGynecologicFor = _StateProfile._32;

			/// <summary>A district of emergency care, to which no patient is attached. Value ours: the tree gives none
			/// (a code outside the entity's list).</summary>
			public const int EmergencyCare = 98;
		}
	}
}
