/*
 * Binds an MKB-10 code link box and a multiline description box to a
 * QUESTIONNAIRE_PROTOCOL_MKB_LINK data object held at the form's data path. CustomInitControls
 * gives each control its field path and connects it to the form. When the code is edited, the
 * handler copies the chosen MKB entry's name into the description field and then refreshes the
 * description box.
 */
using System;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI.DAL;
using PriteTra.UI.DbcCall;
using PriteTra.UI.DbcCall.Args;
using PriteTra.UI.Schema;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.DbcDataSet;
using Ice.Expressions;
using PriteTra.UI.DbcDataSet.DataTableResult;
using PriteTra.UI.DbcDataSet.SchemaTableResult;
using PriteTra.UI.DbcDataSet.HierarchicSetResult;
using EHR.Entities;

namespace AKUZ.Client
{
    public partial class QuestionnaireProtocolMkbLinkForm : AKUZDataForm
    {
        private QUESTIONNAIRE_PROTOCOL_MKB_LINK QuestionnaireProtocolMkbLink
        {
            // The cast is direct, so any other object type at the path throws
            // InvalidCastException.
            get { return (QUESTIONNAIRE_PROTOCOL_MKB_LINK)DataObjectAtPath; }
        }

        public QuestionnaireProtocolMkbLinkForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control gets its field path before Connect registers it with the form.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Входы
            MkbDescDbcTextBox.SetDataPath(QUESTIONNAIRE_PROTOCOL_MKB_LINK.siaMkbDescription);
            Connect(MkbDescDbcTextBox);
            MkbCodeLinkBox.SetDataPath(QUESTIONNAIRE_PROTOCOL_MKB_LINK.siaMkbCode);
            Connect(MkbCodeLinkBox);
        }

        private void MkbCodeLinkBox_OnEdited(object sender, EventArgs e)
        {
            MKB mkb308 = MkbCodeLinkBox.DataObject as MKB;
            // Any data object that is not an MKB, including none at all, clears the
            // description instead of keeping the text from the last chosen code.
            if (mkb308 != null)
                QuestionnaireProtocolMkbLink.MkbDescription.Value = mkb308.Name.Value;
            else
                QuestionnaireProtocolMkbLink.MkbDescription.IsNull = true;

            // The description is written to the data object, not the box, so the box is refreshed
            // to show the new value.
            MkbDescDbcTextBox.RefreshData();
        }
    }
}
