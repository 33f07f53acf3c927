/*
 * Binds the fetus data form's controls: CustomInitControls gives the three drop-down lists and
 * three check boxes built by InitializeComponent each a path on CDA_FETUS_DATA_RENMEZO, then
 * passes each one to Connect.
 */
using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class CdaFetusDataRenmezoForm : AKUZDataForm
	{
		#region Вспомогательные свойства
		
		/// <summary>
		/// The cast throws if the bound object at the form's path is not a CDA_FETUS_DATA_RENMEZO.
		/// </summary>
		private CDA_FETUS_DATA_RENMEZO CdaFetusData 
		{
			get { return (CDA_FETUS_DATA_RENMEZO) DataObjectAtPath;  }
		}
		
		#endregion
		
		/// <summary>
		/// Builds the controls that CustomInitControls binds; those fields stay null until
		/// InitializeComponent has run.
		/// </summary>
		public CdaFetusDataRenmezoForm()
		{
			InitializeComponent();
		}
		
		protected override void CustomInitControls()
		{
			// Drop-down lists take sip paths and check boxes take sia paths; each control gets its
			// path before it is passed to Connect.
			AmnioticFluidAmountEhrComboBox.SetDataPath(CDA_FETUS_DATA_RENMEZO.sipEhrRusR6M0MOU3NC);
			Connect(AmnioticFluidAmountEhrComboBox);
			
			FetusSizeMatchingEhrComboBox.SetDataPath(CDA_FETUS_DATA_RENMEZO.sipEhrRusOo1q3is9p0);
			Connect(FetusSizeMatchingEhrComboBox);
			
			PlacentaLocationEhrComboBox.SetDataPath(CDA_FETUS_DATA_RENMEZO.sipEhrRusUprcub8fte);
			Connect(PlacentaLocationEhrComboBox);
			
			ChromosomalAberrationsSuspectedDbcCheckBox.SetDataPath(CDA_FETUS_DATA_RENMEZO.siaChromosomalAberrationsSuspected);
			Connect(ChromosomalAberrationsSuspectedDbcCheckBox);
			
			FetalHeartbeatDbcCheckBox.SetDataPath(CDA_FETUS_DATA_RENMEZO.siaFetalHeartbeat);
			Connect(FetalHeartbeatDbcCheckBox);
			
			InBornDefectDbcCheckBox.SetDataPath(CDA_FETUS_DATA_RENMEZO.siaInBornDefect);
			Connect(InBornDefectDbcCheckBox);
		}
	}
}
