/*
 * Binds each field of one HOSP_VITALPARAM_VALUE measurement item to a control on its edit form.
 * CustomInitControls gives every control one data path and then calls Connect on it. The
 * parameter, its value, the reference interval description, the low and high bounds with their
 * units, and the interval type code each get their own control.
 */
using System.Windows.Forms;
using PriteTra.Client;
using PriteTra.UI;
using PriteTra.Utils;
using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Интерфейс элемента замера
	/// </summary>
	public partial class HospVitalparamValueForm : AKUZDataForm
	{
		public HospVitalparamValueForm()
		{
			InitializeComponent();
		}

		private HOSP_VITALPARAM_VALUE HospVitalparamValue
		{
			// The cast throws if the bound object is of another type, and yields null when no
			// object is bound.
			get { return (HOSP_VITALPARAM_VALUE)DataObjectAtPath; }
		}

		protected override void CustomInitControls()
		{
			EhrRus672CB5S1Q8VcLibLinkBox.SetDataPath(HOSP_VITALPARAM_VALUE.sipEhrRus672CB5S1Q8);
			Connect(EhrRus672CB5S1Q8VcLibLinkBox);

			EhrRusS0JLHGTLBJVcLibLinkBox.SetDataPath(HOSP_VITALPARAM_VALUE.sipEhrRusS0JLHGTLBJ);
			Connect(EhrRusS0JLHGTLBJVcLibLinkBox);

			ParameterValueDbcTextBox.SetDataPath(HOSP_VITALPARAM_VALUE.siaParameterValue);
			Connect(ParameterValueDbcTextBox);

			RefIntervalDescDbcTextBox.SetDataPath(HOSP_VITALPARAM_VALUE.siaRefIntervalDesc);
			Connect(RefIntervalDescDbcTextBox);

			LowRefIntervalDbcTextBox.SetDataPath(HOSP_VITALPARAM_VALUE.siaLowRefInterval);
			Connect(LowRefIntervalDbcTextBox);

			EhrRusS0JLHGTLBJLowIntervalVcLibLinkBox.SetDataPath(HOSP_VITALPARAM_VALUE.sipEhrRusS0JLHGTLBJLowInterval);
			Connect(EhrRusS0JLHGTLBJLowIntervalVcLibLinkBox);

			HighRefIntervalDbcTextBox.SetDataPath(HOSP_VITALPARAM_VALUE.siaHighRefInterval);
			Connect(HighRefIntervalDbcTextBox);

			EhrRusS0JLHGTLBJHighIntervalVcLibLinkBox.SetDataPath(HOSP_VITALPARAM_VALUE.sipEhrRusS0JLHGTLBJHighInterval);
			Connect(EhrRusS0JLHGTLBJHighIntervalVcLibLinkBox);

			EhrRus2glkfs0nqjVcLibLinkBox.SetDataPath(HOSP_VITALPARAM_VALUE.sipEhrRus2glkfs0nqj);
			// This box shows the siaCodeEHR attribute of the linked EHR_RUS_2GLKFS0NQJ object, and
			// it is set before Connect is called.
			EhrRus2glkfs0nqjVcLibLinkBox.DisplayLexem = new PriteTra.Expression.Path(EHR_RUS_2GLKFS0NQJ.siaCodeEHR);

			Connect(EhrRus2glkfs0nqjVcLibLinkBox);
		}
	}
}
