/*
 * Binds the certificate series, number and hand-over date editors of a CDA document-info section
 * to fields of the CDA_SECTION_DOCINFO object the form is positioned on; when CustomInitControls
 * runs, each control is given its field path and then connected, so it reads and writes that
 * field.
 */
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.PGrid;
using PriteTra.UI.Common;
using PriteTra.Common;
using PriteTra.Common.Fields;
using VCLib.Client;

using PriteTra.Client.Common;
using OBSC.Entities;
using OBSC.Client.Report;

namespace AKUZ.Client
{
    public partial class CdaSectionDocinfoForm : AKUZDataForm {

        #region Данные объекта
        /// <summary>
        /// Typed view of the data object at this form's path; the cast throws if the form is bound
        /// to an object of another entity type.
        /// </summary>
        AKUZ.Entities.CDA_SECTION_DOCINFO CdaSectionDocinfo
        {
            get { return (AKUZ.Entities.CDA_SECTION_DOCINFO)DataObjectAtPath; }
        }
        #endregion

        public CdaSectionDocinfoForm() {
            InitializeComponent();
        }

        protected override void CustomInitControls() {
            DocumentSeriaDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO.siaDocSeria);
            Connect(DocumentSeriaDbcTextBox);

            NumberDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO.siaNumberDocument);
            Connect(NumberDbcTextBox);

            TransferDateVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO.siaExecuteDate);
            Connect(TransferDateVCLibDateBox);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
