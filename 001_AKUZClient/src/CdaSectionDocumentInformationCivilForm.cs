/*
 * A data form edits a CDA_SECTION_DOCUMENT_INFORMATION_CIVIL object. It binds one link box and
 * manages an optional nested INFORMATION_EDUCATIONAL_INSTITUTION through two buttons. RefreshData
 * chooses each button's icon, text and enabled state from whether that nested object is null. The
 * fill button opens an editor on a copy and writes changes back only when the editor returns a
 * non-null object. Every change made through the buttons ends with SetDirty and then RefreshData,
 * so the buttons always match the new state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Data;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

using AKUZ.Entities;
using VCLib.Processes.Common;
using VCLib.Processes.UI;
using VCLib.Processes.CDA;
using VCLib.SDProcessing;
using VCLib.Common;
using OpenFormProcess = PriteTra.Processes.UI.OpenFormProcess;


namespace AKUZ.Client
{
    public class CdaSectionDocumentInformationCivilForm : AKUZDataForm
    {
        private CDA_SECTION_DOCUMENT_INFORMATION_CIVIL CdaSectionDocumentInformationCivil
        {
            get { return (CDA_SECTION_DOCUMENT_INFORMATION_CIVIL)DataObjectAtPath; }
        }

        public CdaSectionDocumentInformationCivilForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            EhrRus876TV2P893VCLibLinkBox.SetDataPath((Step)CDA_SECTION_DOCUMENT_INFORMATION_CIVIL.sipEhrRus876TV2P893);
            Connect(EhrRus876TV2P893VCLibLinkBox);
        }

        /// <summary>
        /// Null means "fill": the on_16 icon is shown and delete is disabled. Non-null means
        /// "open": the ok icon is shown and delete is enabled. base.RefreshData runs after the
        /// buttons are set.
        /// </summary>
        public override void RefreshData()
        {
            if (CdaSectionDocumentInformationCivil.InformationEducationalInstitution != null)
            {
                FillEducationOrganizationButton.Image = Properties.Resources.ok;
                FillEducationOrganizationButton.Text = "Открыть сведения об организации";
                DeleteInfoButton.Enabled = true;
            }
            else
            {
                FillEducationOrganizationButton.Image = Properties.Resources.on_16;
                FillEducationOrganizationButton.Text = "Заполнить сведения об организации";
                DeleteInfoButton.Enabled = false;
            }
            base.RefreshData();
        }

        /// <summary>
        /// A null result from OpenFormProcess.Run is treated as cancel, and the live object is then
        /// left untouched.
        /// </summary>
        private void FillEducationOrganizationButton_Click(object sender, EventArgs e)
        {
            if (CdaSectionDocumentInformationCivil.InformationEducationalInstitution == null)
            {
                // A new institution is created in the apartment of a clone of the section, not of
                // the live object. A cancelled dialog therefore leaves only the clone changed.
                CDA_SECTION_DOCUMENT_INFORMATION_CIVIL copyObj = CdaSectionDocumentInformationCivil.Clone() as CDA_SECTION_DOCUMENT_INFORMATION_CIVIL;
                INFORMATION_EDUCATIONAL_INSTITUTION information = (INFORMATION_EDUCATIONAL_INSTITUTION)copyObj.Apartment.GetInstance("AKUZ.INFORMATION_EDUCATIONAL_INSTITUTION", true);
                information = OpenFormProcess.Run(information, true, null, this, null) as INFORMATION_EDUCATIONAL_INSTITUTION;
                if (information != null)
                {
                    // The clone is merged back first and the property is assigned last. The live
                    // section therefore ends up holding exactly the object the editor returned.
                    CdaSectionDocumentInformationCivil.MergeFrom(copyObj, MergeOverwriteMode.Overwrite, null);
                    CdaSectionDocumentInformationCivil.InformationEducationalInstitution = information;
                    SetDirty();
                    RefreshData();
                }
            }
            else
            {
                // Editing an existing institution works on a clone. Changes reach the live object
                // only through the overwrite merge when the editor returns a non-null result.
                INFORMATION_EDUCATIONAL_INSTITUTION informationСopy = CdaSectionDocumentInformationCivil.InformationEducationalInstitution.Clone() as INFORMATION_EDUCATIONAL_INSTITUTION;
                informationСopy = OpenFormProcess.Run(informationСopy, true, null, this, null) as INFORMATION_EDUCATIONAL_INSTITUTION;
                if (informationСopy != null)
                {
                    CdaSectionDocumentInformationCivil.InformationEducationalInstitution.MergeFrom(informationСopy, MergeOverwriteMode.Overwrite, null);
                    SetDirty();
                    RefreshData();
                }                
            }
        }

        /// <summary>
        /// Clearing the reference makes the next RefreshData disable this button and reset the fill
        /// button to its "fill" text and icon.
        /// </summary>
        private void DeleteInfoButton_Click(object sender, EventArgs e)
        {
            CdaSectionDocumentInformationCivil.InformationEducationalInstitution = null;
            SetDirty();
            RefreshData();
        }


        #region Windows Form Designer generated code
        private IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.EhrRus876TV2P893Label = new System.Windows.Forms.Label();
            this.EhrRus876TV2P893VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.DeleteInfoButton = new PriteTra.UI.GlassButton();
            this.FillEducationOrganizationButton = new PriteTra.UI.GlassButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.EhrRus876TV2P893Label.AutoSize = true;
            this.EhrRus876TV2P893Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus876TV2P893Label.Location = new System.Drawing.Point(3, 106);
            this.EhrRus876TV2P893Label.Name = "EhrRus876TV2P893Label";
            this.EhrRus876TV2P893Label.Size = new System.Drawing.Size(264, 13);
            this.EhrRus876TV2P893Label.TabIndex = 6;
            this.EhrRus876TV2P893Label.Text = "Перечень заключений в медицинских документах:";
            this.EhrRus876TV2P893VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus876TV2P893VCLibLinkBox.EnteredText = "";
            this.EhrRus876TV2P893VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRus876TV2P893VCLibLinkBox.Location = new System.Drawing.Point(9, 131);
            this.EhrRus876TV2P893VCLibLinkBox.Name = "EhrRus876TV2P893VCLibLinkBox";
            this.EhrRus876TV2P893VCLibLinkBox.Size = new System.Drawing.Size(336, 20);
            this.EhrRus876TV2P893VCLibLinkBox.TabIndex = 7;
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.DeleteInfoButton);
            this.groupBox1.Controls.Add(this.FillEducationOrganizationButton);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox1.Location = new System.Drawing.Point(3, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(342, 78);
            this.groupBox1.TabIndex = 35;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Сведения о государственном органе, органе муниципального образования, куда пред" +
                "ставляется Заключение:";
            this.DeleteInfoButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DeleteInfoButton.BackColor = System.Drawing.Color.Transparent;
            this.DeleteInfoButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.DeleteInfoButton.ForeColor = System.Drawing.Color.Black;
            this.DeleteInfoButton.GlowColor = System.Drawing.Color.Teal;
            this.DeleteInfoButton.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.DeleteInfoButton.Location = new System.Drawing.Point(306, 45);
            this.DeleteInfoButton.Name = "DeleteInfoButton";
            this.DeleteInfoButton.Size = new System.Drawing.Size(30, 23);
            this.DeleteInfoButton.TabIndex = 36;
            this.DeleteInfoButton.Click += new System.EventHandler(this.DeleteInfoButton_Click);
            this.FillEducationOrganizationButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FillEducationOrganizationButton.BackColor = System.Drawing.Color.Transparent;
            this.FillEducationOrganizationButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FillEducationOrganizationButton.ForeColor = System.Drawing.Color.Black;
            this.FillEducationOrganizationButton.GlowColor = System.Drawing.Color.Teal;
            this.FillEducationOrganizationButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.FillEducationOrganizationButton.Location = new System.Drawing.Point(6, 45);
            this.FillEducationOrganizationButton.Name = "FillEducationOrganizationButton";
            this.FillEducationOrganizationButton.Size = new System.Drawing.Size(299, 23);
            this.FillEducationOrganizationButton.TabIndex = 33;
            this.FillEducationOrganizationButton.Text = "Заполнить сведения об организации";
            this.FillEducationOrganizationButton.Click += new System.EventHandler(this.FillEducationOrganizationButton_Click);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.EhrRus876TV2P893Label);
            this.Controls.Add(this.EhrRus876TV2P893VCLibLinkBox);
            this.EnableUserExtension = BaseDataForm.UserExtensionProperty.None;
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(350, 158);
            this.Name = "CdaSectionDocumentInformationCivilForm";
            this.Size = new System.Drawing.Size(350, 158);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// The two GlassButtons are wired to the click handlers in InitializeComponent. Only the
        /// link box is bound to a data field.
        /// </summary>
        private PriteTra.UI.VCLibLinkBox EhrRus876TV2P893VCLibLinkBox;
        private System.Windows.Forms.Label EhrRus876TV2P893Label;
        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.GlassButton FillEducationOrganizationButton;
        private PriteTra.UI.GlassButton DeleteInfoButton;
        #endregion
    }
}
