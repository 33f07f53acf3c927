/*
 * Edits one FRBT_TUB_DISP_DISABILITY record. InitializeComponent lays out six labels and six
 * inputs. The CustomInitControls override binds each input, or each inner box of the composite
 * organisation control, to a static path of the entity before passing it to Connect. Only a
 * minimum size of 585×167 is set. The link box, both combo boxes and the composite are anchored
 * left and right, so they widen with the panel, while the two date boxes keep their 120-pixel
 * width.
 */
using PriteTra;
using System.Windows.Forms;
using System.ComponentModel;
using AKUZ.Entities;
using PriteTra.UI;

namespace AKUZ.Client
{
    public class FrbtTubDispDisabilityForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.VCLibLinkBox DisabilityRaldaViaLinkBox;
        private PriteTra.UI.DbcComboBoxTbl InTubDeptIdDbcComboBoxTbl;
        private PriteTra.UI.VCLibDateBox DateSetRaldaViaDateBox;
        private PriteTra.UI.VCLibDateBox DateChangeRaldaViaDateBox;
        private System.Windows.Forms.Label TubCauseLabel;
        private System.Windows.Forms.Label DisabilityLabel;
        private System.Windows.Forms.Label MoOidLabel;
        private System.Windows.Forms.Label InTubDeptIdLabel;
        private System.Windows.Forms.Label DateSetLabel;
        private System.Windows.Forms.Label DateChangeLabel;
        private AKUZ.Client.CustomControls.Mdr308Control MoOidMdr308Control;
        private DbcComboBoxTbl TubCauseDbcComboBoxTbl;

        public FrbtTubDispDisabilityForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Explicit cast: a null DataObjectAtPath yields null, and an object of another type throws
        /// InvalidCastException.
        /// </summary>
        private FRBT_TUB_DISP_DISABILITY FrbtTubDispDisability
        {
            get { return (FRBT_TUB_DISP_DISABILITY)DataObjectAtPath; }
        }

        protected override void CustomInitControls()
        {
            // Every binding follows the same two steps, SetDataPath first and then Connect on that
            // same control; keep this order when adding a field.
            this.DisabilityRaldaViaLinkBox.SetDataPath(FRBT_TUB_DISP_DISABILITY.sipDisabilityGroupId);
            this.Connect(this.DisabilityRaldaViaLinkBox);

            this.TubCauseDbcComboBoxTbl.SetDataPath(FRBT_TUB_DISP_DISABILITY.sichTubCause);
            this.Connect(this.TubCauseDbcComboBoxTbl);

            this.InTubDeptIdDbcComboBoxTbl.SetDataPath(FRBT_TUB_DISP_DISABILITY.sichTubDeptId);
            this.Connect(this.InTubDeptIdDbcComboBoxTbl);

            // The composite itself gets no path; its link box is bound to sipMoOidAsMdr308 and its
            // text box to siaMoOid, one after the other.
            this.MoOidMdr308Control.MoIdAsMdr308VCLibLinkBox.SetDataPath(FRBT_TUB_DISP_DISABILITY.sipMoOidAsMdr308);
            this.Connect(this.MoOidMdr308Control.MoIdAsMdr308VCLibLinkBox);

            this.MoOidMdr308Control.MoIdDbcTextBox.SetDataPath(FRBT_TUB_DISP_DISABILITY.siaMoOid);
            this.Connect(this.MoOidMdr308Control.MoIdDbcTextBox);

            // The two date boxes are bound to separate paths, siaDateSet and siaDateChange.
            this.DateSetRaldaViaDateBox.SetDataPath(FRBT_TUB_DISP_DISABILITY.siaDateSet);
            this.Connect(this.DateSetRaldaViaDateBox);

            this.DateChangeRaldaViaDateBox.SetDataPath(FRBT_TUB_DISP_DISABILITY.siaDateChange);
            this.Connect(this.DateChangeRaldaViaDateBox);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so this branch is skipped and
            // only the base class releases resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrbtTubDispDisabilityForm));
            this.TubCauseLabel = new System.Windows.Forms.Label();
            this.DisabilityLabel = new System.Windows.Forms.Label();
            this.MoOidLabel = new System.Windows.Forms.Label();
            this.InTubDeptIdLabel = new System.Windows.Forms.Label();
            this.DateSetLabel = new System.Windows.Forms.Label();
            this.DateChangeLabel = new System.Windows.Forms.Label();
            this.DisabilityRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.InTubDeptIdDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.DateSetRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateChangeRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
            this.MoOidMdr308Control = new AKUZ.Client.CustomControls.Mdr308Control();
            this.TubCauseDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // TubCauseLabel
            // 
            this.TubCauseLabel.AutoSize = true;
            this.TubCauseLabel.Location = new System.Drawing.Point(12, 38);
            this.TubCauseLabel.Name = "TubCauseLabel";
            this.TubCauseLabel.Size = new System.Drawing.Size(193, 13);
            this.TubCauseLabel.TabIndex = 6;
            this.TubCauseLabel.Text = "Причина инвалидности (туберкулез):";
            // 
            // DisabilityLabel
            // 
            this.DisabilityLabel.AutoSize = true;
            this.DisabilityLabel.Location = new System.Drawing.Point(12, 15);
            this.DisabilityLabel.Name = "DisabilityLabel";
            this.DisabilityLabel.Size = new System.Drawing.Size(119, 13);
            this.DisabilityLabel.TabIndex = 8;
            this.DisabilityLabel.Text = "Группа инвалидности:";
            // 
            // MoOidLabel
            // 
            this.MoOidLabel.AutoSize = true;
            this.MoOidLabel.Location = new System.Drawing.Point(12, 112);
            this.MoOidLabel.Name = "MoOidLabel";
            this.MoOidLabel.Size = new System.Drawing.Size(147, 13);
            this.MoOidLabel.TabIndex = 10;
            this.MoOidLabel.Text = "Медицинская организация:";
            // 
            // InTubDeptIdLabel
            // 
            this.InTubDeptIdLabel.AutoSize = true;
            this.InTubDeptIdLabel.Location = new System.Drawing.Point(12, 139);
            this.InTubDeptIdLabel.Name = "InTubDeptIdLabel";
            this.InTubDeptIdLabel.Size = new System.Drawing.Size(178, 13);
            this.InTubDeptIdLabel.TabIndex = 12;
            this.InTubDeptIdLabel.Text = "Ведомственная принадлежность:";
            // 
            // DateSetLabel
            // 
            this.DateSetLabel.AutoSize = true;
            this.DateSetLabel.Location = new System.Drawing.Point(12, 62);
            this.DateSetLabel.Name = "DateSetLabel";
            this.DateSetLabel.Size = new System.Drawing.Size(109, 13);
            this.DateSetLabel.TabIndex = 14;
            this.DateSetLabel.Text = "Дата установления:";
            // 
            // DateChangeLabel
            // 
            this.DateChangeLabel.AutoSize = true;
            this.DateChangeLabel.Location = new System.Drawing.Point(12, 86);
            this.DateChangeLabel.Name = "DateChangeLabel";
            this.DateChangeLabel.Size = new System.Drawing.Size(95, 13);
            this.DateChangeLabel.TabIndex = 16;
            this.DateChangeLabel.Text = "Дата изменения:";
            // 
            // DisabilityRaldaViaLinkBox
            // 
            this.DisabilityRaldaViaLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.DisabilityRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DisabilityRaldaViaLinkBox.EnteredText = "";
            this.DisabilityRaldaViaLinkBox.Location = new System.Drawing.Point(221, 13);
            this.DisabilityRaldaViaLinkBox.Name = "DisabilityRaldaViaLinkBox";
            this.DisabilityRaldaViaLinkBox.Size = new System.Drawing.Size(353, 20);
            this.DisabilityRaldaViaLinkBox.TabIndex = 0;
            // 
            // InTubDeptIdDbcComboBoxTbl
            // 
            this.InTubDeptIdDbcComboBoxTbl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.InTubDeptIdDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.InTubDeptIdDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.InTubDeptIdDbcComboBoxTbl.FormattingEnabled = true;
            this.InTubDeptIdDbcComboBoxTbl.Location = new System.Drawing.Point(221, 136);
            this.InTubDeptIdDbcComboBoxTbl.Name = "InTubDeptIdDbcComboBoxTbl";
            this.InTubDeptIdDbcComboBoxTbl.Size = new System.Drawing.Size(353, 21);
            this.InTubDeptIdDbcComboBoxTbl.TabIndex = 5;
            // 
            // DateSetRaldaViaDateBox
            // 
            this.DateSetRaldaViaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateSetRaldaViaDateBox.EditTextInShortDateFromat = true;
            this.DateSetRaldaViaDateBox.Location = new System.Drawing.Point(221, 58);
            this.DateSetRaldaViaDateBox.Name = "DateSetRaldaViaDateBox";
            this.DateSetRaldaViaDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateSetRaldaViaDateBox.TabIndex = 2;
            // 
            // DateChangeRaldaViaDateBox
            // 
            this.DateChangeRaldaViaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateChangeRaldaViaDateBox.EditTextInShortDateFromat = true;
            this.DateChangeRaldaViaDateBox.Location = new System.Drawing.Point(221, 84);
            this.DateChangeRaldaViaDateBox.Name = "DateChangeRaldaViaDateBox";
            this.DateChangeRaldaViaDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateChangeRaldaViaDateBox.TabIndex = 3;
            // 
            // MoOidMdr308Control
            // 
            this.MoOidMdr308Control.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.MoOidMdr308Control.Location = new System.Drawing.Point(221, 110);
            this.MoOidMdr308Control.Name = "MoOidMdr308Control";
            this.MoOidMdr308Control.Size = new System.Drawing.Size(352, 20);
            this.MoOidMdr308Control.TabIndex = 17;
            // 
            // TubCauseDbcComboBoxTbl
            // 
            this.TubCauseDbcComboBoxTbl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TubCauseDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.TubCauseDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TubCauseDbcComboBoxTbl.FormattingEnabled = true;
            this.TubCauseDbcComboBoxTbl.Location = new System.Drawing.Point(220, 35);
            this.TubCauseDbcComboBoxTbl.Name = "TubCauseDbcComboBoxTbl";
            this.TubCauseDbcComboBoxTbl.Size = new System.Drawing.Size(353, 21);
            this.TubCauseDbcComboBoxTbl.TabIndex = 5;
            // 
            // FrbtTubDispDisabilityForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MoOidMdr308Control);
            this.Controls.Add(this.TubCauseLabel);
            this.Controls.Add(this.DisabilityLabel);
            this.Controls.Add(this.DisabilityRaldaViaLinkBox);
            this.Controls.Add(this.MoOidLabel);
            this.Controls.Add(this.InTubDeptIdLabel);
            this.Controls.Add(this.TubCauseDbcComboBoxTbl);
            this.Controls.Add(this.InTubDeptIdDbcComboBoxTbl);
            this.Controls.Add(this.DateSetLabel);
            this.Controls.Add(this.DateSetRaldaViaDateBox);
            this.Controls.Add(this.DateChangeLabel);
            this.Controls.Add(this.DateChangeRaldaViaDateBox);
            this.MinimumSize = new System.Drawing.Size(585, 167);
            this.Name = "FrbtTubDispDisabilityForm";
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Size = new System.Drawing.Size(585, 167);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
