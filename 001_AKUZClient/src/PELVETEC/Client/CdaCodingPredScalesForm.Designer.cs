namespace AKUZ.Client
{
    partial class CdaCodingPredScalesForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            components = new System.ComponentModel.Container();
            EhrRusEhndeh99siLabel = new System.Windows.Forms.Label();
            DatePredScaleLabel = new System.Windows.Forms.Label();
            ResultPredScaleLabel = new System.Windows.Forms.Label();
            EhrRusS0JLHGTLBJLabel = new System.Windows.Forms.Label();
            EhrRusBl1q5ar6fuLabel = new System.Windows.Forms.Label();
            ResultInterpretationLabel = new System.Windows.Forms.Label();
            CdaParameterScalesLabel = new System.Windows.Forms.Label();
            EhrRusEhndeh99siVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            DatePredScaleVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            EhrRusBl1q5ar6fuVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ResultInterpretationDbcTextBox = new PriteTra.UI.DbcTextBox();
            CdaParameterScalesDbcListView2 = new PriteTra.UI.DbcListView2();
            TimePredScaleVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            ResultPredScaleNumBox = new PriteTra.UI.AKUZNumBox();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(presetProvider)).BeginInit();
            SuspendLayout();
            // 
            // EhrRusEhndeh99siLabel
            // 
            EhrRusEhndeh99siLabel.AutoSize = true;
            EhrRusEhndeh99siLabel.BackColor = System.Drawing.Color.Transparent;
            EhrRusEhndeh99siLabel.Location = new System.Drawing.Point(12, 12);
            EhrRusEhndeh99siLabel.Name = "EhrRusEhndeh99siLabel";
            EhrRusEhndeh99siLabel.Size = new System.Drawing.Size(153, 13);
            EhrRusEhndeh99siLabel.TabIndex = 2;
            EhrRusEhndeh99siLabel.Text = "Тип прогностической шкалы";
            // 
            // DatePredScaleLabel
            // 
            DatePredScaleLabel.AutoSize = true;
            DatePredScaleLabel.BackColor = System.Drawing.Color.Transparent;
            DatePredScaleLabel.Location = new System.Drawing.Point(12, 59);
            DatePredScaleLabel.Name = "DatePredScaleLabel";
            DatePredScaleLabel.Size = new System.Drawing.Size(76, 13);
            DatePredScaleLabel.TabIndex = 4;
            DatePredScaleLabel.Text = "Дата расчета";
            // 
            // ResultPredScaleLabel
            // 
            ResultPredScaleLabel.AutoSize = true;
            ResultPredScaleLabel.BackColor = System.Drawing.Color.Transparent;
            ResultPredScaleLabel.Location = new System.Drawing.Point(12, 85);
            ResultPredScaleLabel.Name = "ResultPredScaleLabel";
            ResultPredScaleLabel.Size = new System.Drawing.Size(102, 13);
            ResultPredScaleLabel.TabIndex = 8;
            ResultPredScaleLabel.Text = "Результат расчета";
            // 
            // EhrRusS0JLHGTLBJLabel
            // 
            EhrRusS0JLHGTLBJLabel.AutoSize = true;
            EhrRusS0JLHGTLBJLabel.BackColor = System.Drawing.Color.Transparent;
            EhrRusS0JLHGTLBJLabel.Location = new System.Drawing.Point(196, 85);
            EhrRusS0JLHGTLBJLabel.Name = "EhrRusS0JLHGTLBJLabel";
            EhrRusS0JLHGTLBJLabel.Size = new System.Drawing.Size(111, 13);
            EhrRusS0JLHGTLBJLabel.TabIndex = 10;
            EhrRusS0JLHGTLBJLabel.Text = "Единицы измерения";
            // 
            // EhrRusBl1q5ar6fuLabel
            // 
            EhrRusBl1q5ar6fuLabel.AutoSize = true;
            EhrRusBl1q5ar6fuLabel.BackColor = System.Drawing.Color.Transparent;
            EhrRusBl1q5ar6fuLabel.Location = new System.Drawing.Point(12, 111);
            EhrRusBl1q5ar6fuLabel.Name = "EhrRusBl1q5ar6fuLabel";
            EhrRusBl1q5ar6fuLabel.Size = new System.Drawing.Size(145, 13);
            EhrRusBl1q5ar6fuLabel.TabIndex = 12;
            EhrRusBl1q5ar6fuLabel.Text = "Интерпретация результата";
            // 
            // ResultInterpretationLabel
            // 
            ResultInterpretationLabel.AutoSize = true;
            ResultInterpretationLabel.BackColor = System.Drawing.Color.Transparent;
            ResultInterpretationLabel.Location = new System.Drawing.Point(12, 136);
            ResultInterpretationLabel.Name = "ResultInterpretationLabel";
            ResultInterpretationLabel.Size = new System.Drawing.Size(148, 13);
            ResultInterpretationLabel.TabIndex = 14;
            ResultInterpretationLabel.Text = "Интерпретация результата:";
            // 
            // CdaParameterScalesLabel
            // 
            CdaParameterScalesLabel.AutoSize = true;
            CdaParameterScalesLabel.BackColor = System.Drawing.Color.Transparent;
            CdaParameterScalesLabel.Location = new System.Drawing.Point(12, 159);
            CdaParameterScalesLabel.Name = "CdaParameterScalesLabel";
            CdaParameterScalesLabel.Size = new System.Drawing.Size(234, 13);
            CdaParameterScalesLabel.TabIndex = 16;
            CdaParameterScalesLabel.Text = "Параметры клинических шкал и опросников";
            // 
            // EhrRusEhndeh99siVCLibLinkBox
            // 
            EhrRusEhndeh99siVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            EhrRusEhndeh99siVCLibLinkBox.EnteredText = "";
            EhrRusEhndeh99siVCLibLinkBox.Location = new System.Drawing.Point(15, 30);
            EhrRusEhndeh99siVCLibLinkBox.Name = "EhrRusEhndeh99siVCLibLinkBox";
            EhrRusEhndeh99siVCLibLinkBox.Size = new System.Drawing.Size(388, 20);
            EhrRusEhndeh99siVCLibLinkBox.TabIndex = 3;
            // 
            // DatePredScaleVCLibDateBox
            // 
            DatePredScaleVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            DatePredScaleVCLibDateBox.EditTextInShortDateFromat = true;
            DatePredScaleVCLibDateBox.Location = new System.Drawing.Point(122, 56);
            DatePredScaleVCLibDateBox.Name = "DatePredScaleVCLibDateBox";
            DatePredScaleVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            DatePredScaleVCLibDateBox.TabIndex = 5;
            DatePredScaleVCLibDateBox.OnEdited += new System.EventHandler(DatePredScaleVCLibDateBox_OnEdited);
            // 
            // EhrRusS0JLHGTLBJVCLibLinkBox
            // 
            EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
            EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(313, 82);
            EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
            EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(90, 20);
            EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 11;
            // 
            // EhrRusBl1q5ar6fuVCLibLinkBox
            // 
            EhrRusBl1q5ar6fuVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            EhrRusBl1q5ar6fuVCLibLinkBox.EnteredText = "";
            EhrRusBl1q5ar6fuVCLibLinkBox.Location = new System.Drawing.Point(163, 108);
            EhrRusBl1q5ar6fuVCLibLinkBox.Name = "EhrRusBl1q5ar6fuVCLibLinkBox";
            EhrRusBl1q5ar6fuVCLibLinkBox.Size = new System.Drawing.Size(240, 20);
            EhrRusBl1q5ar6fuVCLibLinkBox.TabIndex = 13;
            // 
            // ResultInterpretationDbcTextBox
            // 
            ResultInterpretationDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ResultInterpretationDbcTextBox.Location = new System.Drawing.Point(163, 134);
            ResultInterpretationDbcTextBox.Name = "ResultInterpretationDbcTextBox";
            ResultInterpretationDbcTextBox.Size = new System.Drawing.Size(240, 20);
            ResultInterpretationDbcTextBox.TabIndex = 15;
            // 
            // CdaParameterScalesDbcListView2
            // 
            CdaParameterScalesDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            CdaParameterScalesDbcListView2.CanOpenObjects = true;
            CdaParameterScalesDbcListView2.ForceReadOnly = false;
            CdaParameterScalesDbcListView2.FullRowSelect = true;
            CdaParameterScalesDbcListView2.GridLines = true;
            CdaParameterScalesDbcListView2.HideSelection = false;
            CdaParameterScalesDbcListView2.Location = new System.Drawing.Point(15, 177);
            CdaParameterScalesDbcListView2.Name = "CdaParameterScalesDbcListView2";
            CdaParameterScalesDbcListView2.OwnerDraw = true;
            CdaParameterScalesDbcListView2.SelectedObject = null;
            CdaParameterScalesDbcListView2.ShowItemToolTips = true;
            CdaParameterScalesDbcListView2.Size = new System.Drawing.Size(388, 120);
            CdaParameterScalesDbcListView2.StyleType = null;
            CdaParameterScalesDbcListView2.TabIndex = 17;
            CdaParameterScalesDbcListView2.UseCompatibleStateImageBehavior = false;
            CdaParameterScalesDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // TimePredScaleVCLibDateBox
            // 
            TimePredScaleVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TimePredScaleVCLibDateBox.ButtonVisible = false;
            TimePredScaleVCLibDateBox.DateTimeFormat = "HH:mm";
            TimePredScaleVCLibDateBox.EditTextInShortDateFromat = true;
            TimePredScaleVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            TimePredScaleVCLibDateBox.Location = new System.Drawing.Point(250, 56);
            TimePredScaleVCLibDateBox.Name = "TimePredScaleVCLibDateBox";
            TimePredScaleVCLibDateBox.Size = new System.Drawing.Size(65, 20);
            TimePredScaleVCLibDateBox.TabIndex = 25;
            TimePredScaleVCLibDateBox.OnEdited += new System.EventHandler(TimePredScaleVCLibDateBox_OnEdited);
            // 
            // ResultPredScaleNumBox
            // 
            ResultPredScaleNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ResultPredScaleNumBox.Editing = false;
            ResultPredScaleNumBox.Location = new System.Drawing.Point(122, 82);
            ResultPredScaleNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            ResultPredScaleNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            ResultPredScaleNumBox.Name = "ResultPredScaleNumBox";
            ResultPredScaleNumBox.Size = new System.Drawing.Size(68, 20);
            ResultPredScaleNumBox.TabIndex = 58;
            // 
            // CdaCodingPredScalesForm
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
            Controls.Add(ResultPredScaleNumBox);
            Controls.Add(TimePredScaleVCLibDateBox);
            Controls.Add(EhrRusEhndeh99siLabel);
            Controls.Add(EhrRusEhndeh99siVCLibLinkBox);
            Controls.Add(DatePredScaleLabel);
            Controls.Add(DatePredScaleVCLibDateBox);
            Controls.Add(ResultPredScaleLabel);
            Controls.Add(EhrRusS0JLHGTLBJLabel);
            Controls.Add(EhrRusS0JLHGTLBJVCLibLinkBox);
            Controls.Add(EhrRusBl1q5ar6fuLabel);
            Controls.Add(EhrRusBl1q5ar6fuVCLibLinkBox);
            Controls.Add(ResultInterpretationLabel);
            Controls.Add(ResultInterpretationDbcTextBox);
            Controls.Add(CdaParameterScalesLabel);
            Controls.Add(CdaParameterScalesDbcListView2);
            FetchMode = PriteTra.UI.FetchMode.None;
            MaximumSize = new System.Drawing.Size(418, 313);
            MinimumSize = new System.Drawing.Size(418, 313);
            Name = "CdaCodingPredScalesForm";
            Size = new System.Drawing.Size(418, 313);
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(presetProvider)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRusEhndeh99siVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox DatePredScaleVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusBl1q5ar6fuVCLibLinkBox;
        private PriteTra.UI.DbcTextBox ResultInterpretationDbcTextBox;
        private PriteTra.UI.DbcListView2 CdaParameterScalesDbcListView2;
        private System.Windows.Forms.Label EhrRusEhndeh99siLabel;
        private System.Windows.Forms.Label DatePredScaleLabel;
        private System.Windows.Forms.Label ResultPredScaleLabel;
        private System.Windows.Forms.Label EhrRusS0JLHGTLBJLabel;
        private System.Windows.Forms.Label EhrRusBl1q5ar6fuLabel;
        private System.Windows.Forms.Label ResultInterpretationLabel;
        private System.Windows.Forms.Label CdaParameterScalesLabel;
        private PriteTra.UI.VCLibDateBox TimePredScaleVCLibDateBox;
        private PriteTra.UI.AKUZNumBox ResultPredScaleNumBox;
    }
}
