/*
 * Binds a code picker and a read-only multiline description box to the code and description of the
 * entity at the form's data path. CustomInitControls wires each control with SetDataPath and then
 * Connect. When the picker reports an edit, the handler fills the description from the picked
 * item's name, or nulls it when the code is empty, and then redraws the description box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Client
{
    public class CdaMkbReferenceCytExamForm : AKUZDataForm
    {
        private IContainer components = null;
        private EHR.Client.MKBCodeLinkBox mkbCodeLinkBox;
        private System.Windows.Forms.Label MKBCodeLabel;
        private System.Windows.Forms.Label MKBDescLabel;
        private PriteTra.UI.DbcTextBox MKBDescDbcTextBox;
        private CDA_MKB_REFERENCE_CYT_EXAM CdaMkbReferenceCytExam { get { return (CDA_MKB_REFERENCE_CYT_EXAM)DataObjectAtPath; } }

        public CdaMkbReferenceCytExamForm()
        {
            this.InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            this.mkbCodeLinkBox.SetDataPath(CDA_MKB_REFERENCE.siaMKBCode);
            base.Connect(this.mkbCodeLinkBox);

            this.MKBDescDbcTextBox.SetDataPath(CDA_MKB_REFERENCE.siaMKBDesc);
            base.Connect(this.MKBDescDbcTextBox);
        }

        private void mkbCodeLinkBox1_OnEdited(object sender, EventArgs e)
        {
            // An empty code sets the description to null, so no name from an earlier pick stays
            // behind.
            if (this.CdaMkbReferenceCytExam.MKBCode.IsEmpty)
            {
                this.CdaMkbReferenceCytExam.MKBDesc.IsNull = true;
            }
            else
            {
                var mkb308 = this.mkbCodeLinkBox.DataObject as EHR_RUS_MKB308;
                this.CdaMkbReferenceCytExam.MKBDesc.Value = mkb308.NameEHR.Value;
            }
            // The description was changed in code rather than through the box, so the bound box is
            // refreshed to show the new value.
            this.MKBDescDbcTextBox.RefreshData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.mkbCodeLinkBox = new EHR.Client.MKBCodeLinkBox();
            this.MKBCodeLabel = new System.Windows.Forms.Label();
            this.MKBDescLabel = new System.Windows.Forms.Label();
            this.MKBDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // mkbCodeLinkBox
            // 
            this.mkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mkbCodeLinkBox.EnteredText = "";
            this.mkbCodeLinkBox.Location = new System.Drawing.Point(119, 3);
            this.mkbCodeLinkBox.Name = "mkbCodeLinkBox";
            this.mkbCodeLinkBox.Size = new System.Drawing.Size(112, 20);
            this.mkbCodeLinkBox.TabIndex = 10;
            this.mkbCodeLinkBox.OnEdited += new System.EventHandler(this.mkbCodeLinkBox1_OnEdited);
            // 
            // MKBCodeLabel
            // 
            this.MKBCodeLabel.AutoSize = true;
            this.MKBCodeLabel.BackColor = System.Drawing.Color.Transparent;
            this.MKBCodeLabel.Location = new System.Drawing.Point(8, 3);
            this.MKBCodeLabel.Name = "MKBCodeLabel";
            this.MKBCodeLabel.Size = new System.Drawing.Size(55, 13);
            this.MKBCodeLabel.TabIndex = 7;
            this.MKBCodeLabel.Text = "Код МКБ:";
            // 
            // MKBDescLabel
            // 
            this.MKBDescLabel.AutoSize = true;
            this.MKBDescLabel.BackColor = System.Drawing.Color.Transparent;
            this.MKBDescLabel.Location = new System.Drawing.Point(8, 32);
            this.MKBDescLabel.Name = "MKBDescLabel";
            this.MKBDescLabel.Size = new System.Drawing.Size(86, 13);
            this.MKBDescLabel.TabIndex = 8;
            this.MKBDescLabel.Text = "Описание МКБ:";
            // 
            // MKBDescDbcTextBox
            // 
            this.MKBDescDbcTextBox.ForceReadOnly = true;
            this.MKBDescDbcTextBox.Location = new System.Drawing.Point(119, 29);
            this.MKBDescDbcTextBox.Multiline = true;
            this.MKBDescDbcTextBox.Name = "MKBDescDbcTextBox";
            this.MKBDescDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.MKBDescDbcTextBox.Size = new System.Drawing.Size(364, 71);
            this.MKBDescDbcTextBox.TabIndex = 9;
            // 
            // CdaMkbReferenceCytExamForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.mkbCodeLinkBox);
            this.Controls.Add(this.MKBCodeLabel);
            this.Controls.Add(this.MKBDescLabel);
            this.Controls.Add(this.MKBDescDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaMkbReferenceCytExamForm";
            this.Size = new System.Drawing.Size(490, 110);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
