/*
 * Binds the series, number and date controls inherited from CdaSectionDocinfoForm to a
 * CDA_SECTION_DOCINFO record. The designer part only retitles and moves them for a medical
 * certificate of admission to driving, and fixes the form at 432 by 82.
 */
using PriteTra.Common;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Expression;

namespace AKUZ.Client
{
    public partial class CdaSectionAdmToDrivingDocinfoForm : CdaSectionDocinfoForm
    {
        #region Свойства

        private CDA_SECTION_DOCINFO CdaSectionDocinfo { get { return (CDA_SECTION_DOCINFO)this.DataObjectAtPath; } }
        #endregion

        public CdaSectionAdmToDrivingDocinfoForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each control gets its attribute path before Connect is called for it.
            DocumentSeriaDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO.siaDocSeria);
            Connect(DocumentSeriaDbcTextBox);
            NumberDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO.siaNumberDocument);
            Connect(NumberDbcTextBox);
            TransferDateVCLibDateBox.SetDataPath(CDA_SECTION_DOCINFO.siaExecuteDate);
            Connect(TransferDateVCLibDateBox);
        }
     }
    
}
