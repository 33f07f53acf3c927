/*
 * Edits one record, read from the form's data path as a CONTRAST_VIEW, on a fixed-size panel with
 * a name text box and a diagnostics-type drop-down list. InitializeComponent creates and places
 * the controls, and CustomInitControls gives each editor the path of its field and connects it to
 * the form.
 */
namespace AKUZ.Client
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using PriteTra;
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using AKUZ.Common;
    using AKUZ.Entities;
    using System.Drawing.Imaging;

    public class ContrastViewForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;

        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl DiagnosticsTypeDbcComboBoxTbl;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.Label DiagnosticsTypeLabel;

        /// <summary>
        /// Casts the object at the form's data path, so an object of any other type throws
        /// InvalidCastException, while a null object yields null.
        /// </summary>
        private AKUZ.Entities.CONTRAST_VIEW ContrastView
        {
            get { return (AKUZ.Entities.CONTRAST_VIEW)this.DataObjectAtPath; }
        }

        public ContrastViewForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            //привязка VCLibTextBox-ов
            NameDbcTextBox.SetDataPath(CONTRAST_VIEW.siaName);
            this.Connect(NameDbcTextBox);
            DiagnosticsTypeDbcComboBoxTbl.SetDataPath(CONTRAST_VIEW.sichDiagnosticsType);
            this.Connect(DiagnosticsTypeDbcComboBoxTbl);
        }

        protected override void Dispose( bool disposing )
        {
            // InitializeComponent creates no container, so components can be null here and is only
            // disposed when set.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.NameLabel = new System.Windows.Forms.Label();
            this.DiagnosticsTypeLabel = new System.Windows.Forms.Label();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DiagnosticsTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(3, 10);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(86, 13);
            this.NameLabel.TabIndex = 0;
            this.NameLabel.Text = "Наименование:";
            // 
            // DiagnosticsTypeLabel
            // 
            this.DiagnosticsTypeLabel.AutoSize = true;
            this.DiagnosticsTypeLabel.Location = new System.Drawing.Point(3, 36);
            this.DiagnosticsTypeLabel.Name = "DiagnosticsTypeLabel";
            this.DiagnosticsTypeLabel.Size = new System.Drawing.Size(96, 13);
            this.DiagnosticsTypeLabel.TabIndex = 2;
            this.DiagnosticsTypeLabel.Text = "Тип диагностики:";
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Location = new System.Drawing.Point(105, 7);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(203, 20);
            this.NameDbcTextBox.TabIndex = 1;
            // 
            // DiagnosticsTypeDbcComboBoxTbl
            // 
            this.DiagnosticsTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.DiagnosticsTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DiagnosticsTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.DiagnosticsTypeDbcComboBoxTbl.Location = new System.Drawing.Point(105, 33);
            this.DiagnosticsTypeDbcComboBoxTbl.Name = "DiagnosticsTypeDbcComboBoxTbl";
            this.DiagnosticsTypeDbcComboBoxTbl.Size = new System.Drawing.Size(106, 21);
            this.DiagnosticsTypeDbcComboBoxTbl.TabIndex = 3;
            // 
            // ContrastViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.Controls.Add(this.DiagnosticsTypeLabel);
            this.Controls.Add(this.DiagnosticsTypeDbcComboBoxTbl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
            this.MaximumSize = new System.Drawing.Size(320, 70);
            this.MinimumSize = new System.Drawing.Size(320, 70);
            this.Name = "ContrastViewForm";
            this.Size = new System.Drawing.Size(320, 70);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
