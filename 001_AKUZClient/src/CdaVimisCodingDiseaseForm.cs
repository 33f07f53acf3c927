/*
 * Edits a disease-coding record whose description follows the chosen code. CustomInitControls
 * gives four controls their entity data paths. The code box's edit handler copies the selected
 * record's name into MKBDesc and refreshes the description box.
 */
using System;

namespace AKUZ.Client
{
	public partial class CdaVimisCodingDiseaseForm : AKUZDataForm
	{
		#region Представление

		private AKUZ.Entities.CDA_VIMIS_CODING_DISEASE CdaVimisCodingDisease
		{
			get
			{
				return (AKUZ.Entities.CDA_VIMIS_CODING_DISEASE)DataObjectAtPath;
			}
		}

		#endregion

		#region Стандартный код

		public CdaVimisCodingDiseaseForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			mkbCodeLinkBox2.SetDataPath(AKUZ.Entities.CDA_VIMIS_CODING_DISEASE.siaMKBCode);
			Connect(mkbCodeLinkBox2);

			MKBDescDbcTextBox.SetDataPath(AKUZ.Entities.CDA_VIMIS_CODING_DISEASE.siaMKBDesc);
			Connect(MKBDescDbcTextBox);

			DateStartDiseaseVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_VIMIS_CODING_DISEASE.siaDateStartDisease);
			Connect(DateStartDiseaseVCLibDateBox);

			DateEndDiseaseVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_VIMIS_CODING_DISEASE.siaDateEndDisease);
			Connect(DateEndDiseaseVCLibDateBox);
		}


		/// <summary>
		/// Uses as, so a DataObject that is not an EHR_RUS_MKB308, or is null, clears MKBDesc
		/// instead of throwing. RefreshData runs in both branches so the text box shows the new
		/// value.
		/// </summary>
		private void mkbCodeLinkBox2_OnEdited_1(object sender, EventArgs e)
		{
			var record = mkbCodeLinkBox2.DataObject as EHR.Entities.EHR_RUS_MKB308;

			if (record != null)
			{
				CdaVimisCodingDisease.MKBDesc.Value = record.NameEHR.Value;
			}
			else
			{
				CdaVimisCodingDisease.MKBDesc.IsNull = true;
			}

			MKBDescDbcTextBox.RefreshData();
		}
		#endregion
	}
}
