namespace VCLib.Client.Interfaces
{
	/// <summary>
	/// A data form as a control on it sees it (VCLibDataForm implements it): the control marks the form's data
	/// as changed when its own value changes.
	/// </summary>
	public interface IDataForm
	{
		/// <summary>Marks the form's data as changed (to be saved).</summary>
		void SetDirty();
	}
}
