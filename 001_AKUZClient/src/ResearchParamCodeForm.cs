/*
 * Binds the form's three text boxes to the code, code system and code system name of the
 * RESEARCH_PARAM_CODE object the form is bound to.
 */
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Expression;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class ResearchParamCodeForm : AKUZDataForm
	{
		/// <summary>
		/// The cast throws if the bound object is of another type.
		/// </summary>
		private RESEARCH_PARAM_CODE ResearchParamCode
		{
			get { return (RESEARCH_PARAM_CODE)DataObjectAtPath; }
		}

		public ResearchParamCodeForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each box gets its data path before it is connected to the form.
		/// </summary>
		protected override void CustomInitControls()
		{
			this.CodeDbcTextBox.SetDataPath(RESEARCH_PARAM_CODE.siaCode);
			this.Connect(this.CodeDbcTextBox);

			this.CodeSystemDbcTextBox.SetDataPath(RESEARCH_PARAM_CODE.siaCodeSystem);
			this.Connect(this.CodeSystemDbcTextBox);

			this.CodeSystemNameDbcTextBox.SetDataPath(RESEARCH_PARAM_CODE.siaCodeSystemName);
			this.Connect(this.CodeSystemNameDbcTextBox);
		}
	}
}
