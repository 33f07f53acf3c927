/*
 * Binds the section's sanatory name, treatment duration and ticket number text boxes, and its
 * sanatory treatment flag check box, to the matching attributes of the section entity.
 */
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;

using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма для раздела ED03 CDA
	/// </summary>
	public partial class CdaSectionResinfoSanatoryCardForm : AKUZDataForm
	{
		private CDA_SECTION_RESINFO_SANATORY_CARD CdaSectionResinfoSanatoryCard
		{
			// Casts the form's current data object to the section entity, and the cast throws if
			// the object is of another type.
			get { return (CDA_SECTION_RESINFO_SANATORY_CARD)this.DataObjectAtPath; }
		}

		/// <summary>
		/// Конструктор
		/// </summary>
		public CdaSectionResinfoSanatoryCardForm()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Each control receives its attribute path before it is passed to Connect.
		/// </summary>
		protected override void CustomInitControls()
		{

			this.SanatoryNameDbcTextBox.SetDataPath(CDA_SECTION_RESINFO_SANATORY_CARD.siaSanatoryName);
			this.Connect(SanatoryNameDbcTextBox);

			this.TreatmentDurationDbcTextBox.SetDataPath(CDA_SECTION_RESINFO_SANATORY_CARD.siaTreatmentDuration);
			this.Connect(TreatmentDurationDbcTextBox);

			this.TicketNumberdbcTextBox.SetDataPath(CDA_SECTION_RESINFO_SANATORY_CARD.siaTicketNumber);
			this.Connect(TicketNumberdbcTextBox);

			this.SanatoryTreatmSignDbcCheckBox.SetDataPath(CDA_SECTION_RESINFO_SANATORY_CARD.siaSanatoryTreatmSign);
			this.Connect(SanatoryTreatmSignDbcCheckBox);

		}
	}
}
