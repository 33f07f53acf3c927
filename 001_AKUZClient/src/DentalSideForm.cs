/*
 * Edits one DENTAL_SIDE record on a single-row panel fixed at 490 by 26, with a code number box
 * and a name text box side by side. CustomInitControls binds both editors, which
 * InitializeComponent creates, to their fields by path.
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

    public class DentalSideForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;

        private PriteTra.UI.AKUZNumBox CodeAKUZNumBox;
        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private System.Windows.Forms.Label CodeLabel;
        private System.Windows.Forms.Label NameLabel;
 
        /// <summary>
        /// Throws InvalidCastException if the data path holds some other type, and a null object
        /// yields null.
        /// </summary>
        private AKUZ.Entities.DENTAL_SIDE DentalSide
        {
            get { return (AKUZ.Entities.DENTAL_SIDE)this.DataObjectAtPath; }
        }

        public DentalSideForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            //привязка VCLibTextBox-ов
            CodeAKUZNumBox.SetDataPath(DENTAL_SIDE.siaCode);
            this.Connect(CodeAKUZNumBox);
            NameDbcTextBox.SetDataPath(DENTAL_SIDE.siaName);
            this.Connect(NameDbcTextBox);
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary>
        /// The code box is limited to the range 0 to 100 through its MinValue and MaxValue decimal
        /// bits.
        /// </summary>
        private void InitializeComponent()
        {
            this.CodeLabel = new System.Windows.Forms.Label();
            this.NameLabel = new System.Windows.Forms.Label();
            this.CodeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CodeLabel
            // 
            this.CodeLabel.AutoSize = true;
            this.CodeLabel.Location = new System.Drawing.Point(3, 6);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(26, 13);
            this.CodeLabel.TabIndex = 0;
            this.CodeLabel.Text = "Код";
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(105, 6);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(83, 13);
            this.NameLabel.TabIndex = 2;
            this.NameLabel.Text = "Наименование";
            // 
            // CodeAKUZNumBox
            // 
            this.CodeAKUZNumBox.Editing = false;
            this.CodeAKUZNumBox.Location = new System.Drawing.Point(35, 3);
            this.CodeAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.CodeAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CodeAKUZNumBox.Name = "CodeAKUZNumBox";
            this.CodeAKUZNumBox.Size = new System.Drawing.Size(64, 20);
            this.CodeAKUZNumBox.TabIndex = 1;
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Location = new System.Drawing.Point(194, 3);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(293, 20);
            this.NameDbcTextBox.TabIndex = 3;
            // 
            // DentalSideForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CodeLabel);
            this.Controls.Add(this.CodeAKUZNumBox);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(490, 26);
            this.MinimumSize = new System.Drawing.Size(490, 26);
            this.Name = "DentalSideForm";
            this.Size = new System.Drawing.Size(490, 26);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
