namespace AKUZ.Client
{
    public class PalliativeEveryDayFeedingForm : AKUZDataForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private PriteTra.UI.AKUZNumBox ValumeADayAKUZNumBox;
        private PriteTra.UI.AKUZNumBox EatenFrequencyAKUZNumBox;
        private PriteTra.UI.VCLibDateBox DateBeginVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox PalliativeFoodVCLibLinkBox;
        private System.Windows.Forms.Label ValumeADayLabel;
        private System.Windows.Forms.Label EatenFrequencyLabel;
        private System.Windows.Forms.Label DateBeginLabel;
        private System.Windows.Forms.Label NeedOnceLabel;
        private System.Windows.Forms.Label PalliativeFoodLabel;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcLabel ValumeADayDbcLabel;
        private System.Windows.Forms.Label label2;

        // Обрабатываемый объект
        private AKUZ.Entities.PALLIATIVE_EVERY_DAY_FEEDING PalliativeEveryDayFeeding { get { return (AKUZ.Entities.PALLIATIVE_EVERY_DAY_FEEDING)DataObjectAtPath; } }

        public PalliativeEveryDayFeedingForm()
        {
            InitializeComponent();
        }


        protected override void CustomInitControls()
        {
            ValumeADayAKUZNumBox.SetDataPath(AKUZ.Entities.PALLIATIVE_EVERY_DAY_FEEDING.siaValume);
            Connect(ValumeADayAKUZNumBox);
            EatenFrequencyAKUZNumBox.SetDataPath(AKUZ.Entities.PALLIATIVE_EVERY_DAY_FEEDING.siaEatenFrequency);
            Connect(EatenFrequencyAKUZNumBox);
            DateBeginVCLibDateBox.SetDataPath(AKUZ.Entities.PALLIATIVE_EVERY_DAY_FEEDING.siaDateBegin);
            Connect(DateBeginVCLibDateBox);
            ValumeADayDbcLabel.SetDataPath(AKUZ.Entities.PALLIATIVE_EVERY_DAY_FEEDING.siaValumeADay);
            Connect(ValumeADayDbcLabel);
            PalliativeFoodVCLibLinkBox.SetDataPath(AKUZ.Entities.PALLIATIVE_EVERY_DAY_FEEDING.sipPalliativeFood);
            Connect(PalliativeFoodVCLibLinkBox);
        }



        private void ValumeADayAKUZNumBox_OnEdited(object sender, System.EventArgs e)
        {
            ValumeADayDbcLabel.RefreshData();
        }

        private void EatenFrequencyAKUZNumBox_OnEdited(object sender, System.EventArgs e)
        {
            ValumeADayDbcLabel.RefreshData();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.ValumeADayLabel = new System.Windows.Forms.Label();
            this.EatenFrequencyLabel = new System.Windows.Forms.Label();
            this.DateBeginLabel = new System.Windows.Forms.Label();
            this.NeedOnceLabel = new System.Windows.Forms.Label();
            this.PalliativeFoodLabel = new System.Windows.Forms.Label();
            this.ValumeADayAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.EatenFrequencyAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DateBeginVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PalliativeFoodVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ValumeADayDbcLabel = new PriteTra.UI.DbcLabel();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ValumeADayLabel
            // 
            this.ValumeADayLabel.AutoSize = true;
            this.ValumeADayLabel.Location = new System.Drawing.Point(3, 58);
            this.ValumeADayLabel.Name = "ValumeADayLabel";
            this.ValumeADayLabel.Size = new System.Drawing.Size(77, 13);
            this.ValumeADayLabel.TabIndex = 4;
            this.ValumeADayLabel.Text = "Разовая доза";
            // 
            // EatenFrequencyLabel
            // 
            this.EatenFrequencyLabel.AutoSize = true;
            this.EatenFrequencyLabel.Location = new System.Drawing.Point(3, 84);
            this.EatenFrequencyLabel.Name = "EatenFrequencyLabel";
            this.EatenFrequencyLabel.Size = new System.Drawing.Size(111, 13);
            this.EatenFrequencyLabel.TabIndex = 6;
            this.EatenFrequencyLabel.Text = "Кратность введения";
            // 
            // DateBeginLabel
            // 
            this.DateBeginLabel.AutoSize = true;
            this.DateBeginLabel.Location = new System.Drawing.Point(3, 32);
            this.DateBeginLabel.Name = "DateBeginLabel";
            this.DateBeginLabel.Size = new System.Drawing.Size(84, 13);
            this.DateBeginLabel.TabIndex = 2;
            this.DateBeginLabel.Text = "Дата введения";
            // 
            // NeedOnceLabel
            // 
            this.NeedOnceLabel.AutoSize = true;
            this.NeedOnceLabel.Location = new System.Drawing.Point(234, 84);
            this.NeedOnceLabel.Name = "NeedOnceLabel";
            this.NeedOnceLabel.Size = new System.Drawing.Size(46, 13);
            this.NeedOnceLabel.TabIndex = 9;
            this.NeedOnceLabel.Text = "раз/сут";
            // 
            // PalliativeFoodLabel
            // 
            this.PalliativeFoodLabel.AutoSize = true;
            this.PalliativeFoodLabel.Location = new System.Drawing.Point(3, 6);
            this.PalliativeFoodLabel.Name = "PalliativeFoodLabel";
            this.PalliativeFoodLabel.Size = new System.Drawing.Size(117, 13);
            this.PalliativeFoodLabel.TabIndex = 0;
            this.PalliativeFoodLabel.Text = "Питание для больных";
            // 
            // ValumeADayAKUZNumBox
            // 
            this.ValumeADayAKUZNumBox.Editing = false;
            this.ValumeADayAKUZNumBox.Location = new System.Drawing.Point(131, 55);
            this.ValumeADayAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ValumeADayAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ValumeADayAKUZNumBox.Name = "ValumeADayAKUZNumBox";
            this.ValumeADayAKUZNumBox.Size = new System.Drawing.Size(97, 20);
            this.ValumeADayAKUZNumBox.TabIndex = 5;
            this.ValumeADayAKUZNumBox.OnEdited += new System.EventHandler(this.ValumeADayAKUZNumBox_OnEdited);
            // 
            // EatenFrequencyAKUZNumBox
            // 
            this.EatenFrequencyAKUZNumBox.Editing = false;
            this.EatenFrequencyAKUZNumBox.Location = new System.Drawing.Point(131, 81);
            this.EatenFrequencyAKUZNumBox.MaxDecimal = 0;
            this.EatenFrequencyAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.EatenFrequencyAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EatenFrequencyAKUZNumBox.Name = "EatenFrequencyAKUZNumBox";
            this.EatenFrequencyAKUZNumBox.Size = new System.Drawing.Size(97, 20);
            this.EatenFrequencyAKUZNumBox.TabIndex = 7;
            this.EatenFrequencyAKUZNumBox.OnEdited += new System.EventHandler(this.EatenFrequencyAKUZNumBox_OnEdited);
            // 
            // DateBeginVCLibDateBox
            // 
            this.DateBeginVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateBeginVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateBeginVCLibDateBox.Location = new System.Drawing.Point(131, 29);
            this.DateBeginVCLibDateBox.Name = "DateBeginVCLibDateBox";
            this.DateBeginVCLibDateBox.Size = new System.Drawing.Size(124, 20);
            this.DateBeginVCLibDateBox.TabIndex = 3;
            // 
            // PalliativeFoodVCLibLinkBox
            // 
            this.PalliativeFoodVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PalliativeFoodVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PalliativeFoodVCLibLinkBox.EnteredText = "";
            this.PalliativeFoodVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PalliativeFoodVCLibLinkBox.Location = new System.Drawing.Point(131, 3);
            this.PalliativeFoodVCLibLinkBox.Name = "PalliativeFoodVCLibLinkBox";
            this.PalliativeFoodVCLibLinkBox.Size = new System.Drawing.Size(371, 20);
            this.PalliativeFoodVCLibLinkBox.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(234, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "мл";
            // 
            // ValumeADayDbcLabel
            // 
            this.ValumeADayDbcLabel.AutoSize = true;
            this.ValumeADayDbcLabel.ForeColor = System.Drawing.SystemColors.Highlight;
            this.ValumeADayDbcLabel.Location = new System.Drawing.Point(150, 110);
            this.ValumeADayDbcLabel.Name = "ValumeADayDbcLabel";
            this.ValumeADayDbcLabel.Size = new System.Drawing.Size(0, 13);
            this.ValumeADayDbcLabel.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 110);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(147, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Суточный объем (мл/сут) = ";
            // 
            // PalliativeEveryDayFeedingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ValumeADayDbcLabel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ValumeADayLabel);
            this.Controls.Add(this.ValumeADayAKUZNumBox);
            this.Controls.Add(this.EatenFrequencyLabel);
            this.Controls.Add(this.EatenFrequencyAKUZNumBox);
            this.Controls.Add(this.DateBeginLabel);
            this.Controls.Add(this.DateBeginVCLibDateBox);
            this.Controls.Add(this.NeedOnceLabel);
            this.Controls.Add(this.PalliativeFoodLabel);
            this.Controls.Add(this.PalliativeFoodVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(805, 132);
            this.MinimumSize = new System.Drawing.Size(405, 132);
            this.Name = "PalliativeEveryDayFeedingForm";
            this.Size = new System.Drawing.Size(505, 132);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
