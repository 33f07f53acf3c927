/*
 * Shows and edits one COUNCIL_GOAL record on a fixed 387 by 104 panel holding a code box, a name
 * box and two date boxes. InitializeComponent creates and lays out the controls.
 * CustomInitControls gives each editor the path of its field and connects it to the form, in the
 * same top-to-bottom order as on screen.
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

    public class CouncilGoalForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;

        private PriteTra.UI.AKUZNumBox CodeAKUZNumBox;
        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private PriteTra.UI.VCLibDateBox DateBeginVCLibDateBox;
        private PriteTra.UI.VCLibDateBox DateEndVCLibDateBox;
        private System.Windows.Forms.Label CodeLabel;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.Label DateBeginLabel;
        private System.Windows.Forms.Label DateEndLabel;

        private AKUZ.Entities.COUNCIL_GOAL CouncilGoal
        {
            get { return (AKUZ.Entities.COUNCIL_GOAL)this.DataObjectAtPath; }
        }

        public CouncilGoalForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            //привязка VCLibTextBox-ов
            CodeAKUZNumBox.SetDataPath(COUNCIL_GOAL.siaCode);
            this.Connect(CodeAKUZNumBox);
            NameDbcTextBox.SetDataPath(COUNCIL_GOAL.siaName);
            this.Connect(NameDbcTextBox);
            DateBeginVCLibDateBox.SetDataPath(COUNCIL_GOAL.siaDateBegin);
            this.Connect(DateBeginVCLibDateBox);
            DateEndVCLibDateBox.SetDataPath(COUNCIL_GOAL.siaDateEnd);
            this.Connect(DateEndVCLibDateBox);
        }

        protected override void Dispose( bool disposing )
        {
            // The container is skipped when none was created, and InitializeComponent here creates
            // none.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary>
        /// Labels take even tab indexes and editors odd ones, so Tab moves from the code box to the
        /// name box and then to both dates. The code box accepts 0 to 100 through the decimal bits
        /// set for MinValue and MaxValue.
        /// </summary>
        private void InitializeComponent()
        {
            this.CodeLabel = new System.Windows.Forms.Label();
            this.NameLabel = new System.Windows.Forms.Label();
            this.DateBeginLabel = new System.Windows.Forms.Label();
            this.DateEndLabel = new System.Windows.Forms.Label();
            this.CodeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DateBeginVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateEndVCLibDateBox = new PriteTra.UI.VCLibDateBox();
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
            this.NameLabel.Location = new System.Drawing.Point(3, 32);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(83, 13);
            this.NameLabel.TabIndex = 2;
            this.NameLabel.Text = "Наименование";
            // 
            // DateBeginLabel
            // 
            this.DateBeginLabel.AutoSize = true;
            this.DateBeginLabel.Location = new System.Drawing.Point(3, 58);
            this.DateBeginLabel.Name = "DateBeginLabel";
            this.DateBeginLabel.Size = new System.Drawing.Size(84, 13);
            this.DateBeginLabel.TabIndex = 4;
            this.DateBeginLabel.Text = "Дата внесения";
            // 
            // DateEndLabel
            // 
            this.DateEndLabel.AutoSize = true;
            this.DateEndLabel.Location = new System.Drawing.Point(3, 84);
            this.DateEndLabel.Name = "DateEndLabel";
            this.DateEndLabel.Size = new System.Drawing.Size(97, 13);
            this.DateEndLabel.TabIndex = 6;
            this.DateEndLabel.Text = "Дата исключения";
            // 
            // CodeAKUZNumBox
            // 
            this.CodeAKUZNumBox.Editing = false;
            this.CodeAKUZNumBox.Location = new System.Drawing.Point(112, 3);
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
            this.CodeAKUZNumBox.Size = new System.Drawing.Size(79, 20);
            this.CodeAKUZNumBox.TabIndex = 1;
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Location = new System.Drawing.Point(112, 29);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(272, 20);
            this.NameDbcTextBox.TabIndex = 3;
            // 
            // DateBeginVCLibDateBox
            // 
            this.DateBeginVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateBeginVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateBeginVCLibDateBox.Location = new System.Drawing.Point(112, 55);
            this.DateBeginVCLibDateBox.Name = "DateBeginVCLibDateBox";
            this.DateBeginVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.DateBeginVCLibDateBox.TabIndex = 5;
            // 
            // DateEndVCLibDateBox
            // 
            this.DateEndVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateEndVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateEndVCLibDateBox.Location = new System.Drawing.Point(112, 81);
            this.DateEndVCLibDateBox.Name = "DateEndVCLibDateBox";
            this.DateEndVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.DateEndVCLibDateBox.TabIndex = 7;
            // 
            // CouncilGoalForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CodeLabel);
            this.Controls.Add(this.CodeAKUZNumBox);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.Controls.Add(this.DateBeginLabel);
            this.Controls.Add(this.DateBeginVCLibDateBox);
            this.Controls.Add(this.DateEndLabel);
            this.Controls.Add(this.DateEndVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
            this.MaximumSize = new System.Drawing.Size(387, 104);
            this.MinimumSize = new System.Drawing.Size(387, 104);
            this.Name = "CouncilGoalForm";
            this.Size = new System.Drawing.Size(387, 104);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
