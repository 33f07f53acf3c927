/*
 * Lists the section's linked-document ties in a single-column list view that shows the document
 * type, and lets a double-click edit one entry. The entry is edited through a clone. The list item
 * changes only when the opened form returns a non-null object, which is then merged back over it.
 */
using System;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Processes.UI;

using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма для раздела ED01 CDA
	/// </summary>
	public partial class CdaSectionLinkdocsSanatoryCardForm : AKUZDataForm
	{
		private CDA_SECTION_LINKDOCS_SANATORY_CARD CdaSectionLinkdocsSanatoryCard
		{
			get
			{
				return (CDA_SECTION_LINKDOCS_SANATORY_CARD)this.DataObjectAtPath;
			}
		}

		/// <summary>
		/// Конструктор
		/// </summary>
		public CdaSectionLinkdocsSanatoryCardForm()
		{
			this.InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			this.CdaLinkdocsSanatoryCardVcLibListView.SetDataPath(CDA_SECTION_LINKDOCS_SANATORY_CARD
				.sicCdaLinkdocsTieSanatoryCards);
			this.CdaLinkdocsSanatoryCardVcLibListView.Attributes = new PathsList
				{CDA_LINKDOCS_SANATORY_CARD.sipDocumentType};
			this.Connect(CdaLinkdocsSanatoryCardVcLibListView);
		}

		private void CdaLinkdocsSanatoryCardVcLibListView_MouseDoubleClick_1(Object sender, MouseEventArgs e)
		{
			CDA_LINKDOCS_TIE_SANATORY_CARD cdl = this.CdaLinkdocsSanatoryCardVcLibListView.SelectedObject as
				CDA_LINKDOCS_TIE_SANATORY_CARD;
			CDA_LINKDOCS_TIE_SANATORY_CARD c1 = cdl.Clone() as CDA_LINKDOCS_TIE_SANATORY_CARD;

			// If Run returns null, the selected item keeps its old values.
			c1 = OpenFormProcess.Run(c1, true, null, this) as CDA_LINKDOCS_TIE_SANATORY_CARD;
			if (c1 != null)
			{
				// Overwrite mode writes the edited clone's values onto the selected item. SetDirty
				// then marks the form as changed, and RefreshData redraws the list.
				cdl.MergeFrom(c1, MergeOverwriteMode.Overwrite);
				SetDirty();
				RefreshData();
			}
		}
	}
}
