// Added (no piece of PrepareDataHospitalisationForm declares them): the form's own object and the redraw of its
// neurological (scales) page, as its handlers use them.
namespace AKUZ.Client
{
	partial class PrepareDataHospitalisationForm
	{
		/// <summary>The PREPARE_DATA_HOSPITALISATION the form edits (the object at the form's data path).</summary>
		private AKUZ.Entities.PREPARE_DATA_HOSPITALISATION PrepareDataHospitalisations
		{
			get { return (AKUZ.Entities.PREPARE_DATA_HOSPITALISATION)DataObjectAtPath; }
		}

		/// <summary>
		/// Redraws the page of the scale results (ПИТ, САД) after one of them was cleared: the bound controls of the
		/// form read their values again.
		/// </summary>
		private void RefreshNevroTab()
		{
			RefreshData();
		}
	}
}
