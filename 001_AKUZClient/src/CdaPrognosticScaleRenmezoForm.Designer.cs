using PriteTra.UI;

namespace AKUZ.Client
{
    partial class CdaPrognosticScaleRenmezoForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label EhrRusEhndeh99siLabel;
        private VCLibLinkBox EhrRusEhndeh99siVCLibLinkBox;
        private System.Windows.Forms.Label ResultDescLabel;
        private DbcTextBox ResultDescDbcTextBox;
        private System.Windows.Forms.Label PrognosticScaleDateTimeLabel;
        private VCLibDateBox PrognosticScaleDateVCLibDateBox;
        private System.Windows.Forms.Label EhrRusBl1q5ar6fuLabel;
        private VCLibLinkBox EhrRusBl1q5ar6fuVCLibLinkBox;
        private System.Windows.Forms.Label CdaClinicalScaleParameterAkeneosLabel;
        private VCLibDateBox PrognosticScaleTimeVCLibDateBox;
        private VCLibListView CdaClinicalScaleParameterAkeneosVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.EhrRusEhndeh99siLabel = new System.Windows.Forms.Label();
            this.ResultDescLabel = new System.Windows.Forms.Label();
            this.PrognosticScaleDateTimeLabel = new System.Windows.Forms.Label();
            this.EhrRusBl1q5ar6fuLabel = new System.Windows.Forms.Label();
            this.CdaClinicalScaleParameterAkeneosLabel = new System.Windows.Forms.Label();
            this.EhrRusEhndeh99siVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ResultDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PrognosticScaleDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusBl1q5ar6fuVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PrognosticScaleTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.CdaClinicalScaleParameterAkeneosVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ehrRusEhndeh99siLabel
            // 
            this.EhrRusEhndeh99siLabel.AutoSize = true;
            this.EhrRusEhndeh99siLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusEhndeh99siLabel.Location = new System.Drawing.Point(12, 10);
            this.EhrRusEhndeh99siLabel.Name = "EhrRusEhndeh99siLabel";
            this.EhrRusEhndeh99siLabel.Size = new System.Drawing.Size(156, 13);
            this.EhrRusEhndeh99siLabel.TabIndex = 0;
            this.EhrRusEhndeh99siLabel.Text = "Тип прогностической шкалы:";
            // 
            // resultDescLabel
            // 
            this.ResultDescLabel.AutoSize = true;
            this.ResultDescLabel.BackColor = System.Drawing.Color.Transparent;
            this.ResultDescLabel.Location = new System.Drawing.Point(12, 35);
            this.ResultDescLabel.Name = "ResultDescLabel";
            this.ResultDescLabel.Size = new System.Drawing.Size(205, 13);
            this.ResultDescLabel.TabIndex = 2;
            this.ResultDescLabel.Text = "Интерпретация результата (описание):";
            // 
            // prognosticScaleDateTimeLabel
            // 
            this.PrognosticScaleDateTimeLabel.AutoSize = true;
            this.PrognosticScaleDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.PrognosticScaleDateTimeLabel.Location = new System.Drawing.Point(12, 60);
            this.PrognosticScaleDateTimeLabel.Name = "PrognosticScaleDateTimeLabel";
            this.PrognosticScaleDateTimeLabel.Size = new System.Drawing.Size(250, 13);
            this.PrognosticScaleDateTimeLabel.TabIndex = 4;
            this.PrognosticScaleDateTimeLabel.Text = "Дата и время расчета прогностической шкалы:";
            // 
            // ehrRusBl1q5ar6fuLabel
            // 
            this.EhrRusBl1q5ar6fuLabel.AutoSize = true;
            this.EhrRusBl1q5ar6fuLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusBl1q5ar6fuLabel.Location = new System.Drawing.Point(12, 85);
            this.EhrRusBl1q5ar6fuLabel.Name = "EhrRusBl1q5ar6fuLabel";
            this.EhrRusBl1q5ar6fuLabel.Size = new System.Drawing.Size(234, 13);
            this.EhrRusBl1q5ar6fuLabel.TabIndex = 6;
            this.EhrRusBl1q5ar6fuLabel.Text = "Интерпретация результатов расчета шкалы:";
            // 
            // cdaClinicalScaleParameterAkeneosLabel
            // 
            this.CdaClinicalScaleParameterAkeneosLabel.AutoSize = true;
            this.CdaClinicalScaleParameterAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaClinicalScaleParameterAkeneosLabel.Location = new System.Drawing.Point(12, 161);
            this.CdaClinicalScaleParameterAkeneosLabel.Name = "CdaClinicalScaleParameterAkeneosLabel";
            this.CdaClinicalScaleParameterAkeneosLabel.Size = new System.Drawing.Size(165, 13);
            this.CdaClinicalScaleParameterAkeneosLabel.TabIndex = 10;
            this.CdaClinicalScaleParameterAkeneosLabel.Text = "Параметры клинических шкал:";
            // 
            // ehrRusEhndeh99siVCLibLinkBox
            // 
            ((DbcLinkBox2)(this.EhrRusEhndeh99siVCLibLinkBox)).EnteredText = "";
            this.EhrRusEhndeh99siVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusEhndeh99siVCLibLinkBox.Location = new System.Drawing.Point(289, 10);
            this.EhrRusEhndeh99siVCLibLinkBox.Name = "EhrRusEhndeh99siVCLibLinkBox";
            this.EhrRusEhndeh99siVCLibLinkBox.Size = new System.Drawing.Size(349, 20);
            this.EhrRusEhndeh99siVCLibLinkBox.TabIndex = 0;
            // 
            // resultDescDbcTextBox
            // 
            this.ResultDescDbcTextBox.Location = new System.Drawing.Point(289, 35);
            this.ResultDescDbcTextBox.Name = "ResultDescDbcTextBox";
            this.ResultDescDbcTextBox.Size = new System.Drawing.Size(349, 20);
            this.ResultDescDbcTextBox.TabIndex = 1;
            // 
            // prognosticScaleDateVCLibDateBox
            // 
            this.PrognosticScaleDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PrognosticScaleDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.PrognosticScaleDateVCLibDateBox.Location = new System.Drawing.Point(289, 60);
            this.PrognosticScaleDateVCLibDateBox.Name = "PrognosticScaleDateVCLibDateBox";
            this.PrognosticScaleDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.PrognosticScaleDateVCLibDateBox.TabIndex = 2;
            // 
            // ehrRusBl1q5ar6fuVCLibLinkBox
            // 
            ((DbcLinkBox2)(this.EhrRusBl1q5ar6fuVCLibLinkBox)).EnteredText = "";
            this.EhrRusBl1q5ar6fuVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusBl1q5ar6fuVCLibLinkBox.Location = new System.Drawing.Point(289, 85);
            this.EhrRusBl1q5ar6fuVCLibLinkBox.Name = "EhrRusBl1q5ar6fuVCLibLinkBox";
            this.EhrRusBl1q5ar6fuVCLibLinkBox.Size = new System.Drawing.Size(349, 20);
            this.EhrRusBl1q5ar6fuVCLibLinkBox.TabIndex = 4;
            // 
            // prognosticScaleTimeVCLibDateBox
            // 
            this.PrognosticScaleTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PrognosticScaleTimeVCLibDateBox.ButtonVisible = false;
            this.PrognosticScaleTimeVCLibDateBox.DateTimeFormat = "HH:mm";
            this.PrognosticScaleTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.PrognosticScaleTimeVCLibDateBox.Location = new System.Drawing.Point(415, 60);
            this.PrognosticScaleTimeVCLibDateBox.Name = "PrognosticScaleTimeVCLibDateBox";
            this.PrognosticScaleTimeVCLibDateBox.Size = new System.Drawing.Size(70, 20);
            this.PrognosticScaleTimeVCLibDateBox.TabIndex = 3;
            // 
            // cdaClinicalScaleParameterAkeneosVcLibListView
            // 
            this.CdaClinicalScaleParameterAkeneosVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader3, columnHeader4 });
            this.CdaClinicalScaleParameterAkeneosVcLibListView.FullRowSelect = true;
            this.CdaClinicalScaleParameterAkeneosVcLibListView.GridLines = true;
            this.CdaClinicalScaleParameterAkeneosVcLibListView.HideSelection = false;
            this.CdaClinicalScaleParameterAkeneosVcLibListView.Location = new System.Drawing.Point(288, 111);
            this.CdaClinicalScaleParameterAkeneosVcLibListView.MultiSelect = false;
            this.CdaClinicalScaleParameterAkeneosVcLibListView.Name = "CdaClinicalScaleParameterAkeneosVcLibListView";
            this.CdaClinicalScaleParameterAkeneosVcLibListView.SelectedObject = null;
            this.CdaClinicalScaleParameterAkeneosVcLibListView.Size = new System.Drawing.Size(350, 123);
            this.CdaClinicalScaleParameterAkeneosVcLibListView.StyleType = null;
            this.CdaClinicalScaleParameterAkeneosVcLibListView.TabIndex = 5;
            this.CdaClinicalScaleParameterAkeneosVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaClinicalScaleParameterAkeneosVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaClinicalScaleParameterAkeneosVcLibListView.ViewFilter = null;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Параметр";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Оценка";
            // 
            // CdaPrognosticScaleRenmezoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(CdaClinicalScaleParameterAkeneosVcLibListView);
            this.Controls.Add(PrognosticScaleTimeVCLibDateBox);
            this.Controls.Add(this.EhrRusEhndeh99siLabel);
            this.Controls.Add(this.EhrRusEhndeh99siVCLibLinkBox);
            this.Controls.Add(this.ResultDescLabel);
            this.Controls.Add(this.ResultDescDbcTextBox);
            this.Controls.Add(this.PrognosticScaleDateTimeLabel);
            this.Controls.Add(this.PrognosticScaleDateVCLibDateBox);
            this.Controls.Add(this.EhrRusBl1q5ar6fuLabel);
            this.Controls.Add(this.EhrRusBl1q5ar6fuVCLibLinkBox);
            this.Controls.Add(this.CdaClinicalScaleParameterAkeneosLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.MaximumSize = new System.Drawing.Size(643, 237);
            this.MinimumSize = new System.Drawing.Size(643, 237);
            this.Name = "CdaPrognosticScaleRenmezoForm";
            this.Size = new System.Drawing.Size(643, 237);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
