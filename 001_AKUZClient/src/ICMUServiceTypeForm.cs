/*
 * Editor form for an ICMS_TYPE object that binds a name box, a code box and a link box for
 * sipParentID.
 */
using System.ComponentModel;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public class ICMUServiceTypeForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private Label label1;
        private DbcTextBox NameTextBox;
        private Label label5;
        private VCLibLinkBox ProcedureTypeLinkBox;
        private DbcTextBox CodeTextBox;
        private Label CodeLabel;

        public ICMUServiceTypeForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control is given its attribute path and then connected. The link box edits the
        /// parent reference rather than a plain value.
        /// </summary>
        protected override void CustomInitControls()
        {
            NameTextBox.SetDataPath(ICMS_TYPE.siaName);
            Connect(NameTextBox);

            ProcedureTypeLinkBox.SetDataPath(ICMS_TYPE.sipParentID);
            Connect(ProcedureTypeLinkBox);

            CodeTextBox.SetDataPath(ICMS_TYPE.siaCode);
            Connect(CodeTextBox);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent here never creates a components container, so the null check
            // skips straight to the base dispose.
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
            this.label1 = new System.Windows.Forms.Label();
            this.NameTextBox = new PriteTra.UI.DbcTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ProcedureTypeLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CodeTextBox = new PriteTra.UI.DbcTextBox();
            this.CodeLabel = new System.Windows.Forms.Label();

            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Наименование группы услуг";
            // 
            // NameTextBox
            // 
            this.NameTextBox.Location = new System.Drawing.Point(8, 61);
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.Size = new System.Drawing.Size(437, 20);
            this.NameTextBox.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 45);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(140, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Наименование подгруппы";
            // 
            // ProcedureTypeLinkBox
            // 
            this.ProcedureTypeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ProcedureTypeLinkBox.EnteredText = "";
            this.ProcedureTypeLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ProcedureTypeLinkBox.Location = new System.Drawing.Point(8, 21);
            this.ProcedureTypeLinkBox.Name = "ProcedureTypeLinkBox";
            this.ProcedureTypeLinkBox.Size = new System.Drawing.Size(437, 20);
            this.ProcedureTypeLinkBox.TabIndex = 0;
            // 
            // CodeTextBox
            // 
            this.CodeTextBox.Location = new System.Drawing.Point(8, 100);
            this.CodeTextBox.Name = "CodeTextBox";
            this.CodeTextBox.Size = new System.Drawing.Size(437, 20);
            this.CodeTextBox.TabIndex = 2;
            // 
            // CodeLabel
            // 
            this.CodeLabel.AutoSize = true;
            this.CodeLabel.Location = new System.Drawing.Point(5, 84);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(26, 13);
            this.CodeLabel.TabIndex = 10;
            this.CodeLabel.Text = "Код";
            // 
            // ICMUServiceTypeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CodeTextBox);
            this.Controls.Add(this.CodeLabel);
            this.Controls.Add(this.ProcedureTypeLinkBox);
            this.Controls.Add(this.NameTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label5);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(452, 89);
            this.Name = "ICMUServiceTypeForm";
            this.Size = new System.Drawing.Size(452, 127);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
