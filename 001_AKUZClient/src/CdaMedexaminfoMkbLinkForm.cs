/*
 * A form for one CDA_MEDEXAMINFO_MKB_LINK object. It puts a description text box and an МКБ code
 * link box on the description and code attributes of that object. When the code box is edited, the
 * chosen EHR_RUS_MKB308's NameEHR is copied into the description, or the description is set to
 * null if nothing of that type is chosen. The text box is then refreshed to show the new value.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Common;
using EHR.Client;

namespace AKUZ.Client
{
    /// <summary> карта стат. наблюдения - МКБ.
    /// </summary>
    public partial class CdaMedexaminfoMkbLinkForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private Label DiagnosisDescriptionLabel;
        private DbcTextBox MkbDescDbcTextBox;
        private EHR.Client.MKBCodeLinkBox MkbCodeLinkBox;
        private Label MkbLabel;

        /// <summary>
        /// The explicit cast throws InvalidCastException if the form's DataObjectAtPath is an
        /// object of any other type, so this form must only be opened on a
        /// CDA_MEDEXAMINFO_MKB_LINK.
        /// </summary>
        private CDA_MEDEXAMINFO_MKB_LINK CdaMedexaminfoMkbLink => (CDA_MEDEXAMINFO_MKB_LINK)this.DataObjectAtPath;

        #region Web Form Designer generated code

        public CdaMedexaminfoMkbLinkForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> Method used in custom controls initialization.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.MkbDescDbcTextBox.SetDataPath(CDA_MEDEXAMINFO_MKB_LINK.siaMkbDescription);
            this.Connect(MkbDescDbcTextBox);

            this.MkbCodeLinkBox.SetDataPath(CDA_MEDEXAMINFO_MKB_LINK.siaMkbCode);
            this.Connect(MkbCodeLinkBox);
        }

        private void MkbCodeLinkBox_OnEdited(object sender, EventArgs e)
        {
            // "as" gives null both when nothing is chosen and when the box holds an object of
            // another type, and in both cases the else branch clears the description.
            var mkb = this.MkbCodeLinkBox.DataObject as EHR_RUS_MKB308;
            if (mkb != null)
            {
                this.CdaMedexaminfoMkbLink.MkbDescription.Value = mkb.NameEHR.Value;
            }
            else
            {
                this.CdaMedexaminfoMkbLink.MkbDescription.IsNull = true;
            }
            // The description was written in code, not typed into the control, so the text box is
            // refreshed explicitly to show it.
            this.MkbDescDbcTextBox.RefreshData();
        }

        #endregion
    }
}
