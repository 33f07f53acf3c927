/*
 * Binds the designer-built controls to fields of a CDA_ORDER_VIMIS object; CustomInitControls
 * gives each control its data path, then connects it to the form.
 */
using System.Windows.Forms;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class CdaOrderVimisForm : AKUZDataForm
	{
		#region Свойства

		/// <summary>
		/// A hard cast, so a data object of another type throws InvalidCastException when read.
		/// </summary>
		private CDA_ORDER_VIMIS CdaOrderVimis { get { return (CDA_ORDER_VIMIS)DataObjectAtPath; } }

		#endregion

		#region Конструтор

		public CdaOrderVimisForm()
		{
			InitializeComponent();
		}

		#endregion

		protected override void CustomInitControls()
		{
            EhrRusSlm365RaldaViaLinkBox.SetDataPath(CDA_ORDER_VIMIS.sipEhrRusSlm365);
            this.Connect(EhrRusSlm365RaldaViaLinkBox);

            DocIssueDateRaldaViaDateBox.SetDataPath(CDA_ORDER_VIMIS.siaDocIssueDate);
            this.Connect(DocIssueDateRaldaViaDateBox);

            // Same issue-date path as the box above; with its HH:mm format this box edits the time
            // part.
            DocIssueTimeDateBox.SetDataPath(CDA_ORDER_VIMIS.siaDocIssueDate);
            this.Connect(DocIssueTimeDateBox);

            OriginalDocIdDbcTextBox.SetDataPath(CDA_ORDER_VIMIS.siaOriginalDocId);
            this.Connect(OriginalDocIdDbcTextBox);

            OriginalDocExtensionDbcTextBox.SetDataPath(CDA_ORDER_VIMIS.siaOriginalDocExtension);
            this.Connect(OriginalDocExtensionDbcTextBox);
        }
    }
}
