using AKUZ.Entities;

namespace AKUZ.Client
{  
    partial class CdaInstrumentalResearchNorviNexForm
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.EhrRusQbreemvdruLabel = new System.Windows.Forms.Label();
            this.InstrumentalResearchDateTimeLabel = new System.Windows.Forms.Label();
            this.PostLabel = new System.Windows.Forms.Label();
            this.ProtocolLabel = new System.Windows.Forms.Label();
            this.ConclusionLabel = new System.Windows.Forms.Label();
            this.ServicesCountLabel = new System.Windows.Forms.Label();
            this.CdaServiceInstrResearchNorviNexsLabel = new System.Windows.Forms.Label();
            this.CdaDgnInstrResearchNorviNexsLabel = new System.Windows.Forms.Label();
            this.EhrRusQbreemvdruVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.InstrumentalResearchDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ProtocolDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ConclusionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ServicesCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.CdaServiceInstrResearchNorviNexsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaDgnInstrResearchNorviNexsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.ExecutionTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.postLinkBox1 = new PriteTra.UI.PostLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusQbreemvdruLabel
            // 
            this.EhrRusQbreemvdruLabel.AutoSize = true;
            this.EhrRusQbreemvdruLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusQbreemvdruLabel.Location = new System.Drawing.Point(12, 10);
            this.EhrRusQbreemvdruLabel.Name = "EhrRusQbreemvdruLabel";
            this.EhrRusQbreemvdruLabel.Size = new System.Drawing.Size(207, 13);
            this.EhrRusQbreemvdruLabel.TabIndex = 0;
            this.EhrRusQbreemvdruLabel.Text = "Вид инструментального исследования:";
            // 
            // InstrumentalResearchDateTimeLabel
            // 
            this.InstrumentalResearchDateTimeLabel.AutoSize = true;
            this.InstrumentalResearchDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.InstrumentalResearchDateTimeLabel.Location = new System.Drawing.Point(12, 35);
            this.InstrumentalResearchDateTimeLabel.Name = "InstrumentalResearchDateTimeLabel";
            this.InstrumentalResearchDateTimeLabel.Size = new System.Drawing.Size(321, 13);
            this.InstrumentalResearchDateTimeLabel.TabIndex = 2;
            this.InstrumentalResearchDateTimeLabel.Text = "Дата и время проведения инструментального исследования:";
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.BackColor = System.Drawing.Color.Transparent;
            this.PostLabel.Location = new System.Drawing.Point(12, 60);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(97, 13);
            this.PostLabel.TabIndex = 4;
            this.PostLabel.Text = "Автор документа:";
            // 
            // ProtocolLabel
            // 
            this.ProtocolLabel.AutoSize = true;
            this.ProtocolLabel.BackColor = System.Drawing.Color.Transparent;
            this.ProtocolLabel.Location = new System.Drawing.Point(12, 85);
            this.ProtocolLabel.Name = "ProtocolLabel";
            this.ProtocolLabel.Size = new System.Drawing.Size(237, 13);
            this.ProtocolLabel.TabIndex = 6;
            this.ProtocolLabel.Text = "Протокол инструментального исследования:";
            // 
            // ConclusionLabel
            // 
            this.ConclusionLabel.AutoSize = true;
            this.ConclusionLabel.BackColor = System.Drawing.Color.Transparent;
            this.ConclusionLabel.Location = new System.Drawing.Point(12, 132);
            this.ConclusionLabel.Name = "ConclusionLabel";
            this.ConclusionLabel.Size = new System.Drawing.Size(72, 13);
            this.ConclusionLabel.TabIndex = 8;
            this.ConclusionLabel.Text = "Заключение:";
            // 
            // ServicesCountLabel
            // 
            this.ServicesCountLabel.AutoSize = true;
            this.ServicesCountLabel.BackColor = System.Drawing.Color.Transparent;
            this.ServicesCountLabel.Location = new System.Drawing.Point(12, 179);
            this.ServicesCountLabel.Name = "ServicesCountLabel";
            this.ServicesCountLabel.Size = new System.Drawing.Size(169, 13);
            this.ServicesCountLabel.TabIndex = 10;
            this.ServicesCountLabel.Text = "Количество медицинских услуг:";
            // 
            // CdaServiceInstrResearchNorviNexsLabel
            // 
            this.CdaServiceInstrResearchNorviNexsLabel.AutoSize = true;
            this.CdaServiceInstrResearchNorviNexsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaServiceInstrResearchNorviNexsLabel.Location = new System.Drawing.Point(12, 245);
            this.CdaServiceInstrResearchNorviNexsLabel.Name = "CdaServiceInstrResearchNorviNexsLabel";
            this.CdaServiceInstrResearchNorviNexsLabel.Size = new System.Drawing.Size(115, 13);
            this.CdaServiceInstrResearchNorviNexsLabel.TabIndex = 12;
            this.CdaServiceInstrResearchNorviNexsLabel.Text = "Медицинские услуги:";
            // 
            // CdaDgnInstrResearchNorviNexsLabel
            // 
            this.CdaDgnInstrResearchNorviNexsLabel.AutoSize = true;
            this.CdaDgnInstrResearchNorviNexsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaDgnInstrResearchNorviNexsLabel.Location = new System.Drawing.Point(12, 372);
            this.CdaDgnInstrResearchNorviNexsLabel.Name = "CdaDgnInstrResearchNorviNexsLabel";
            this.CdaDgnInstrResearchNorviNexsLabel.Size = new System.Drawing.Size(62, 13);
            this.CdaDgnInstrResearchNorviNexsLabel.TabIndex = 14;
            this.CdaDgnInstrResearchNorviNexsLabel.Text = "Диагнозы:";
            // 
            // EhrRusQbreemvdruVCLibLinkBox
            // 
            this.EhrRusQbreemvdruVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusQbreemvdruVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusQbreemvdruVCLibLinkBox.EnteredText = "";
            this.EhrRusQbreemvdruVCLibLinkBox.Location = new System.Drawing.Point(365, 10);
            this.EhrRusQbreemvdruVCLibLinkBox.Name = "EhrRusQbreemvdruVCLibLinkBox";
            this.EhrRusQbreemvdruVCLibLinkBox.Size = new System.Drawing.Size(289, 20);
            this.EhrRusQbreemvdruVCLibLinkBox.TabIndex = 0;
            // 
            // InstrumentalResearchDateTimeVCLibDateBox
            // 
            this.InstrumentalResearchDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.InstrumentalResearchDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.InstrumentalResearchDateTimeVCLibDateBox.Location = new System.Drawing.Point(365, 35);
            this.InstrumentalResearchDateTimeVCLibDateBox.Name = "InstrumentalResearchDateTimeVCLibDateBox";
            this.InstrumentalResearchDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.InstrumentalResearchDateTimeVCLibDateBox.TabIndex = 1;
            // 
            // ProtocolDbcTextBox
            // 
            this.ProtocolDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ProtocolDbcTextBox.Location = new System.Drawing.Point(365, 85);
            this.ProtocolDbcTextBox.Multiline = true;
            this.ProtocolDbcTextBox.Name = "ProtocolDbcTextBox";
            this.ProtocolDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ProtocolDbcTextBox.Size = new System.Drawing.Size(289, 41);
            this.ProtocolDbcTextBox.TabIndex = 4;
            // 
            // ConclusionDbcTextBox
            // 
            this.ConclusionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ConclusionDbcTextBox.Location = new System.Drawing.Point(365, 132);
            this.ConclusionDbcTextBox.Multiline = true;
            this.ConclusionDbcTextBox.Name = "ConclusionDbcTextBox";
            this.ConclusionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ConclusionDbcTextBox.Size = new System.Drawing.Size(289, 41);
            this.ConclusionDbcTextBox.TabIndex = 5;
            // 
            // ServicesCountAKUZNumBox
            // 
            this.ServicesCountAKUZNumBox.Editing = false;
            this.ServicesCountAKUZNumBox.Location = new System.Drawing.Point(365, 179);
            this.ServicesCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ServicesCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ServicesCountAKUZNumBox.Name = "ServicesCountAKUZNumBox";
            this.ServicesCountAKUZNumBox.Size = new System.Drawing.Size(120, 20);
            this.ServicesCountAKUZNumBox.TabIndex = 6;
            // 
            // CdaServiceInstrResearchNorviNexsDbcListView2
            // 
            this.CdaServiceInstrResearchNorviNexsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaServiceInstrResearchNorviNexsDbcListView2.CanOpenObjects = true;
            this.CdaServiceInstrResearchNorviNexsDbcListView2.ForceReadOnly = false;
            this.CdaServiceInstrResearchNorviNexsDbcListView2.FullRowSelect = true;
            this.CdaServiceInstrResearchNorviNexsDbcListView2.GridLines = true;
            this.CdaServiceInstrResearchNorviNexsDbcListView2.HideSelection = false;
            this.CdaServiceInstrResearchNorviNexsDbcListView2.Location = new System.Drawing.Point(365, 205);
            this.CdaServiceInstrResearchNorviNexsDbcListView2.Name = "CdaServiceInstrResearchNorviNexsDbcListView2";
            this.CdaServiceInstrResearchNorviNexsDbcListView2.SelectedObject = ((PriteTra.Common.BaseObject)(null));
            this.CdaServiceInstrResearchNorviNexsDbcListView2.ShowItemToolTips = true;
            this.CdaServiceInstrResearchNorviNexsDbcListView2.Size = new System.Drawing.Size(289, 120);
            this.CdaServiceInstrResearchNorviNexsDbcListView2.StyleType = null;
            this.CdaServiceInstrResearchNorviNexsDbcListView2.TabIndex = 7;
            this.CdaServiceInstrResearchNorviNexsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaServiceInstrResearchNorviNexsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaDgnInstrResearchNorviNexsDbcListView2
            // 
            this.CdaDgnInstrResearchNorviNexsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaDgnInstrResearchNorviNexsDbcListView2.CanOpenObjects = true;
            this.CdaDgnInstrResearchNorviNexsDbcListView2.ForceReadOnly = false;
            this.CdaDgnInstrResearchNorviNexsDbcListView2.FullRowSelect = true;
            this.CdaDgnInstrResearchNorviNexsDbcListView2.GridLines = true;
            this.CdaDgnInstrResearchNorviNexsDbcListView2.HideSelection = false;
            this.CdaDgnInstrResearchNorviNexsDbcListView2.Location = new System.Drawing.Point(365, 330);
            this.CdaDgnInstrResearchNorviNexsDbcListView2.Name = "CdaDgnInstrResearchNorviNexsDbcListView2";
            this.CdaDgnInstrResearchNorviNexsDbcListView2.SelectedObject = ((PriteTra.Common.BaseObject)(null));
            this.CdaDgnInstrResearchNorviNexsDbcListView2.ShowItemToolTips = true;
            this.CdaDgnInstrResearchNorviNexsDbcListView2.Size = new System.Drawing.Size(289, 120);
            this.CdaDgnInstrResearchNorviNexsDbcListView2.StyleType = null;
            this.CdaDgnInstrResearchNorviNexsDbcListView2.TabIndex = 8;
            this.CdaDgnInstrResearchNorviNexsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaDgnInstrResearchNorviNexsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // ExecutionTimeVcLibDateBox
            // 
            this.ExecutionTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ExecutionTimeVcLibDateBox.ButtonVisible = false;
            this.ExecutionTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.ExecutionTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.ExecutionTimeVcLibDateBox.Location = new System.Drawing.Point(491, 35);
            this.ExecutionTimeVcLibDateBox.Name = "ExecutionTimeVcLibDateBox";
            this.ExecutionTimeVcLibDateBox.Size = new System.Drawing.Size(98, 20);
            this.ExecutionTimeVcLibDateBox.TabIndex = 2;
            // 
            // postLinkBox1
            // 
            this.postLinkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.postLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.postLinkBox1.EnteredText = "";
            this.postLinkBox1.Location = new System.Drawing.Point(365, 60);
            this.postLinkBox1.Name = "postLinkBox1";
            this.postLinkBox1.Size = new System.Drawing.Size(289, 20);
            this.postLinkBox1.TabIndex = 3;
            // 
            // CdaInstrumentalResearchNorviNexForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.postLinkBox1);
            this.Controls.Add(this.ExecutionTimeVcLibDateBox);
            this.Controls.Add(this.EhrRusQbreemvdruLabel);
            this.Controls.Add(this.EhrRusQbreemvdruVCLibLinkBox);
            this.Controls.Add(this.InstrumentalResearchDateTimeLabel);
            this.Controls.Add(this.InstrumentalResearchDateTimeVCLibDateBox);
            this.Controls.Add(this.PostLabel);
            this.Controls.Add(this.ProtocolLabel);
            this.Controls.Add(this.ProtocolDbcTextBox);
            this.Controls.Add(this.ConclusionLabel);
            this.Controls.Add(this.ConclusionDbcTextBox);
            this.Controls.Add(this.ServicesCountLabel);
            this.Controls.Add(this.ServicesCountAKUZNumBox);
            this.Controls.Add(this.CdaServiceInstrResearchNorviNexsLabel);
            this.Controls.Add(this.CdaServiceInstrResearchNorviNexsDbcListView2);
            this.Controls.Add(this.CdaDgnInstrResearchNorviNexsLabel);
            this.Controls.Add(this.CdaDgnInstrResearchNorviNexsDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(2000, 455);
            this.MinimumSize = new System.Drawing.Size(658, 455);
            this.Name = "CdaInstrumentalResearchNorviNexForm";
            this.Size = new System.Drawing.Size(658, 455);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRusQbreemvdruVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox InstrumentalResearchDateTimeVCLibDateBox;
        private PriteTra.UI.DbcTextBox ProtocolDbcTextBox;
        private PriteTra.UI.DbcTextBox ConclusionDbcTextBox;
        private PriteTra.UI.AKUZNumBox ServicesCountAKUZNumBox;
        private PriteTra.UI.DbcListView2 CdaServiceInstrResearchNorviNexsDbcListView2;
        private PriteTra.UI.DbcListView2 CdaDgnInstrResearchNorviNexsDbcListView2;
        private System.Windows.Forms.Label EhrRusQbreemvdruLabel;
        private System.Windows.Forms.Label InstrumentalResearchDateTimeLabel;
        private System.Windows.Forms.Label PostLabel;
        private System.Windows.Forms.Label ProtocolLabel;
        private System.Windows.Forms.Label ConclusionLabel;
        private System.Windows.Forms.Label ServicesCountLabel;
        private System.Windows.Forms.Label CdaServiceInstrResearchNorviNexsLabel;
        private System.Windows.Forms.Label CdaDgnInstrResearchNorviNexsLabel;
        private PriteTra.UI.VCLibDateBox ExecutionTimeVcLibDateBox;
        private PriteTra.UI.PostLinkBox postLinkBox1;
    }
}
