/*
 * Binds a diagnosis record's code and description fields to two controls and keeps the description
 * in step with the chosen code: when the code box reports an edit, the linked record's name is
 * copied into the description, or the description is cleared, and the text box reloads.
 */
using PriteTra.Expression;
using PriteTra.Utils;
using PriteTra.Common;
using PriteTra.UI.Controls;
using PriteTra.UI.Forms;
using PriteTra.UI;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.UI.Common;
using System.Windows.Forms;
using System;
using System.ComponentModel;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма вывода диагноза 
    /// </summary>
    public partial class DepartinfoProcGistresultDgnForm : AKUZDataForm
    {
        private DEPARTINFO_PROC_GISTRESULT_DGN DepartinfoProcGistresultDgn
        {
            get
            {
                return ((DEPARTINFO_PROC_GISTRESULT_DGN)(this.DataObjectAtPath));
            }
        }

        public DepartinfoProcGistresultDgnForm()
        {
            this.InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            MkbCodeLinkBox.SetDataPath(DEPARTINFO_PROC_GISTRESULT_DGN.siaMkbCode);
            this.Connect(MkbCodeLinkBox);
            MkbDescDbcTextBox.SetDataPath(DEPARTINFO_PROC_GISTRESULT_DGN.siaMkbDesc);
            this.Connect(MkbDescDbcTextBox);
        }

        private void MkbLinkBox_OnEdited(object sender, EventArgs e)
        {
            // The "as" cast yields null when nothing is linked or the object is of another type,
            // which leads to the clearing branch.
            var mkb = ((DbcLinkBox2)MkbCodeLinkBox).DataObject as EHR.Entities.EHR_RUS_MKB308;
            if (mkb != null)
            {
                this.DepartinfoProcGistresultDgn.MkbDesc.Value = mkb.NameEHR.Value;
            }
            else
            {
                this.DepartinfoProcGistresultDgn.MkbDesc.IsNull = true;
            }
            // The value was written to the entity, not to the control, so the text box must reload
            // to show it.
            MkbDescDbcTextBox.RefreshData();
        }
    }
}
