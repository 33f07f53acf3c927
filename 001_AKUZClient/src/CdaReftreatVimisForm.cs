/*
 * Binds the designer-built controls to fields of a CDA_REFTREAT_VIMIS object; CustomInitControls
 * sets each control's data path before connecting it to the form.
 */
using System.Windows.Forms;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class CdaReftreatVimisForm : AKUZDataForm
	{
		#region Свойства

		/// <summary>
		/// A hard cast, so a data object of any other type throws InvalidCastException when read.
		/// </summary>
		private CDA_REFTREAT_VIMIS CdaReftreatVimis { get { return (CDA_REFTREAT_VIMIS)DataObjectAtPath; } }

		#endregion

		#region Конструтор

		public CdaReftreatVimisForm()
		{
			InitializeComponent();
		}

		#endregion
		
		protected override void CustomInitControls()
		{
            EhrRus1ensc4gohnRaldaViaLinkBox.SetDataPath(CDA_REFTREAT_VIMIS.sipEhrRus1ensc4gohn);
            this.Connect(EhrRus1ensc4gohnRaldaViaLinkBox);

            DocIssueDateRaldaViaDateBox.SetDataPath(CDA_REFTREAT_VIMIS.siaDocIssueDate);
            this.Connect(DocIssueDateRaldaViaDateBox);

            // Shares the issue-date path with the date box above; its HH:mm format makes it edit
            // the time of that value.
            DocIssueTimeDateBox.SetDataPath(CDA_REFTREAT_VIMIS.siaDocIssueDate);
            this.Connect(DocIssueTimeDateBox);

            OriginalDocIdDbcTextBox.SetDataPath(CDA_REFTREAT_VIMIS.siaOriginalDocId);
            this.Connect(OriginalDocIdDbcTextBox);

            OriginalDocExtensionDbcTextBox.SetDataPath(CDA_REFTREAT_VIMIS.siaOriginalDocExtension);
            this.Connect(OriginalDocExtensionDbcTextBox);

        }
    }
}
