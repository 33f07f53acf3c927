/*
 * Binds this form to a CDA_SIGNSTUD_GISTRESULT_MKB_LINK record: the code link box and the
 * description box are tied to their fields, and editing the code copies the chosen MKB entry's
 * name into the description.
 */
using PriteTra.Common.Fields;
using PriteTra.UI;
using PriteTra.UI.Common;

using VCLib.Common;
using VCLib.Crypto;
using VCLib.WinForms.UI;
using EHR.Entities;
using EHR.Client;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class CdaSignstudGistresultMkbLinkForm : AKUZDataForm
    {
        private CDA_SIGNSTUD_GISTRESULT_MKB_LINK CdaSignstudGistresultMkbLink => (CDA_SIGNSTUD_GISTRESULT_MKB_LINK)DataObjectAtPath;

        public CdaSignstudGistresultMkbLinkForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            MkbCodeLinkBox.SetDataPath(CDA_SIGNSTUD_GISTRESULT_MKB_LINK.siaMkbCode);
            Connect(MkbCodeLinkBox);

            MkbDescDbcTextBox.SetDataPath(CDA_SIGNSTUD_GISTRESULT_MKB_LINK.siaMkbDesc);
            Connect(MkbDescDbcTextBox);
        }

        private void MkbCodeLinkBox_OnEdited(object sender, System.EventArgs e)
        {
                        //Установка ссылочного поля
            MKB mkb = MkbCodeLinkBox.DataObject as MKB;
            // When no MKB object is selected, the description is set to null rather than left
            // holding the old name; RefreshData redisplays it because the value was written on the
            // entity, not through the text box.
            if (mkb != null)
                CdaSignstudGistresultMkbLink.MkbDesc.Value = mkb.Name.Value;
            else
                CdaSignstudGistresultMkbLink.MkbDesc.IsNull = true;
            MkbDescDbcTextBox.RefreshData();

        }
    }
}
