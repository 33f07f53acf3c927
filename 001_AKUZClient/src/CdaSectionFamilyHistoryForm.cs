/*
 * Binds the family-history section form's two data-bound controls, a multiline text box and a list
 * view, to members of the form's current data object. CustomInitControls sets each control's data
 * path and only then passes the control to Connect.
 */
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.Reflection;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Windows.Forms;
using PriteTra;
using VCLib.Expressions;
using VCLib.Client;
using VCLib.Common;
using VCLib.Entities;
using VCLib.WinForms.Controls;

using AKUZ.Common.Constants;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class CdaSectionFamilyHistoryForm : AKUZDataForm
	{
		#region Свойства

		/// <summary>
		/// The cast throws InvalidCastException if DataObjectAtPath holds another type; a null
		/// passes through as null.
		/// </summary>
		private CDA_SECTION_FAMILY_HISTORY CdaSectionFamilyHistory
			{ get { return (CDA_SECTION_FAMILY_HISTORY)DataObjectAtPath; } }

		#endregion

		#region Конструкторы

		public CdaSectionFamilyHistoryForm() : base()
		{
			InitializeComponent();
		}

		#endregion

		#region Переопределяемые методы

		protected override void CustomInitControls()
		{
			FamilyAnamnesisDbcTextBox
				.SetDataPath(CDA_SECTION_FAMILY_HISTORY.siaFamilyAnamnesis);
			this.Connect(FamilyAnamnesisDbcTextBox);

			// Unlike the text box, this control's member constant is wrapped in a Path object
			// before being set.
			CdaRelativesPatientBadHabitssDbcListView2
				.SetDataPath(new PriteTra.Expression.Path(
					CDA_SECTION_FAMILY_HISTORY.sicCdaRelativesPatientBadHabitss));
			this.Connect(CdaRelativesPatientBadHabitssDbcListView2);
		}

		#endregion
	}
}
