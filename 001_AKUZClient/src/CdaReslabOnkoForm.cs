/*
 * Shows the sicCdaReslabOnkoChilds collection of a CDA_RESLAB_ONKO object in one list view. The
 * designer anchors that list on all sides and lets entries be opened from it.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using VCLib.Addins;
using VCLib.Entities;
using VCLib.WinForms.StandardControls;
using System.Resources;
using System.IO;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Final;
using PriteTra.Final.Addins;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public partial class CdaReslabOnkoForm : AKUZDataForm
    {
        CDA_RESLAB_ONKO CdaReslabOnko => (CDA_RESLAB_ONKO)DataObjectAtPath;

        public CdaReslabOnkoForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // The collection member is wrapped in a Path before SetDataPath, whereas the
            // single-field controls get their member passed directly.
            CdaReslabOnkoChildListView.SetDataPath(new PriteTra.Expression.Path(CDA_RESLAB_ONKO.sicCdaReslabOnkoChilds));
            Connect(CdaReslabOnkoChildListView);
        }
    }
}
