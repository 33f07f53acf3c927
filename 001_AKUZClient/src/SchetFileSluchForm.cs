/*
 * Binds one record's fields to three editors: two read-only link boxes for the linked register and
 * case entries, and a text box for the file name. Each control gets its data path and is then
 * connected to the form. Disposal frees the component container before the base form cleans up.
 */
using System.Security.Cryptography;
using System.Windows.Forms;
using VCLib.Common;
using VCLib.Crypto.CryptoService;
using VCLib.SDProcessing;
using PriteTra;
using PriteTra.Common;
using PriteTra.Data;
using PriteTra.Data.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Dialogues;
using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Common.NativeClient;
using AKUZ.Entities.DataObject;
using AKUZ.Entities.UniConnector;
using VCLib.Diagnostics;

namespace AKUZ.Client
{
    /// <summary>Форма редактирования счет-реестра</summary>
    public partial class SchetFileSluchForm : AKUZDataForm
    {
        private BaseObject SchetFileSluch => DataObjectAtPath;

        public SchetFileSluchForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each control's field path is set before Connect is called, and all three controls
            // follow that order.
            SchetVCLibLinkBox.SetDataPath(SCHET_FILE_SLUCH.sipSchet);
            Connect(SchetVCLibLinkBox);

            SchetSluchVCLibLinkBox.SetDataPath(SCHET_FILE_SLUCH.sipSchetZSl);
            Connect(SchetSluchVCLibLinkBox);

            NameDbcTextBox.SetDataPath(SCHET_FILE_SLUCH.siaName);
            Connect(NameDbcTextBox);
        }

        /// <summary>Освобождение используемых ресурсов.</summary>
        /// <param name="disposing">Истина, если управляемый ресурс должен быть удален; иначе ложь.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it can be null here; the check
            // skips it and still lets the base cleanup run.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
