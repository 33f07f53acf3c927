/*
 * Binds the message, transfer time and name controls to the matching NOTICE_DATA attributes, each
 * control getting its data path before it is passed to Connect.
 */
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Data;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Expression;

namespace AKUZ.Client
{
	public partial class NoticeDataForm : AKUZDataForm
	{
		public NoticeDataForm()
		{
			// Must run first so the fields used in CustomInitControls are not null.
			InitializeComponent();
		}

        #region Init code

        protected override void CustomInitControls()
        {
            // -------------------- MessageDbcTextBox Init --------------------
            this.MessageDbcTextBox.SetDataPath(NOTICE_DATA.siaMessage);
            this.Connect(MessageDbcTextBox);
            // -------------------- TransferTimeVCLibDateBox Init --------------------
            this.TransferTimeVCLibDateBox.SetDataPath(NOTICE_DATA.siaTransferTime);
            // InitializeComponent sets this date box to edit its text in short date format.
            this.Connect(TransferTimeVCLibDateBox);
            // -------------------- NameDbcTextBox Init --------------------
            this.NameDbcTextBox.SetDataPath(NOTICE_DATA.siaName);
            this.Connect(NameDbcTextBox);
        }
        #endregion
    }
}
