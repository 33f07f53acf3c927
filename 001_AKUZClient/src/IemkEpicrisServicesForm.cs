/*
 * Editing form for an IEMK_EPICRIS_SERVICES record: the designer builds the controls, then
 * CustomInitControls binds two date boxes, a tariff text box and four link boxes to the record's
 * properties by data path.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Entities;
using PriteTra.Common.Properties;
using PriteTra.Common.Utils;
using PriteTra.Expression;
using PriteTra.Reporting;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client {
	public partial class IemkEpicrisServicesForm : AKUZDataForm {
		/// <summary>
		/// The cast throws if the data object at the form's path is of another type, and gives null
		/// when there is none.
		/// </summary>
		private IEMK_EPICRIS_SERVICES IemkEpicrisServices { get { return (IEMK_EPICRIS_SERVICES) DataObjectAtPath; } }

		public IemkEpicrisServicesForm() {
			InitializeComponent();
		}

		/// <summary>
		/// Each control is given its property path first and then connected to the form.
		/// </summary>
		protected override void CustomInitControls() {
			StartDateVCLibDateBox.SetDataPath(IEMK_EPICRIS_SERVICES.siaStartDate);
			this.Connect(StartDateVCLibDateBox);
			EndDateVCLibDateBox.SetDataPath(IEMK_EPICRIS_SERVICES.siaEndDate);
			this.Connect(EndDateVCLibDateBox);
			// Despite its name, this control is a DbcTextBox, not a date box.
			TariffVCLibDateBox.SetDataPath(IEMK_EPICRIS_SERVICES.siaTariff);
			this.Connect(TariffVCLibDateBox);
			EhrRusSst365VCLibLinkBox.SetDataPath(IEMK_EPICRIS_SERVICES.sipEhrRusSst365);
			this.Connect(EhrRusSst365VCLibLinkBox);
			EhrRusC42002VCLibLinkBox.SetDataPath(IEMK_EPICRIS_SERVICES.sipEhrRusC42002);
			this.Connect(EhrRusC42002VCLibLinkBox);
			EhrRusC44005VCLibLinkBox.SetDataPath(IEMK_EPICRIS_SERVICES.sipEhrRusC44005);
			this.Connect(EhrRusC44005VCLibLinkBox);
			EhrRusC32001VCLibLinkBox.SetDataPath(IEMK_EPICRIS_SERVICES.sipEhrRusC32001);
			this.Connect(EhrRusC32001VCLibLinkBox);
		}
	}
}
