namespace OBSC.Client.Model
{
	/// <summary>
	/// The values of an obstetric parameter's attributes (OBSTETRIC_PARAM).
	/// </summary>
	public static class ObstetricParamParams
	{
		/// <summary>
		/// The type of a parameter's value (OBSTETRIC_PARAM.Type, ParamType): a number, text, a yes/no, a date
		/// or a choice from its drop-down list (ChoiceAttributeData).
		/// </summary>
		public enum ObstetricParamTypes
		{
			Float = 0,
			String = 1,
			Boolean = 2,
			Date = 3,
			Choice = 4
		}
	}
}
