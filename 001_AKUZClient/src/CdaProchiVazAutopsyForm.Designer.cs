using PriteTra.UI;

namespace AKUZ.Client
{
    partial class CdaProchiVazAutopsyForm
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
            this.components = new System.ComponentModel.Container();
            this.DataNachalVazhnogSostoSposobstLabel = new System.Windows.Forms.Label();
            this.VremyaNachalVazhnogSostoSposobLabel = new System.Windows.Forms.Label();
            this.MkbCodeLabel = new System.Windows.Forms.Label();
            this.MkbDescLabel = new System.Windows.Forms.Label();
            this.CdaProvedOperVmeshatLabel = new System.Windows.Forms.Label();
            this.DataNachalVazhnogSostoSposobstVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.VremyaNachalVazhnogSostoSposobVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.MkbDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CdaProvedOperVmeshatDbcListView2 = new PriteTra.UI.DbcListView2();
            this.mkbCodeLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DataNachalVazhnogSostoSposobstLabel
            // 
            this.DataNachalVazhnogSostoSposobstLabel.AutoSize = true;
            this.DataNachalVazhnogSostoSposobstLabel.BackColor = System.Drawing.Color.Transparent;
            this.DataNachalVazhnogSostoSposobstLabel.Location = new System.Drawing.Point(12, 10);
            this.DataNachalVazhnogSostoSposobstLabel.Name = "DataNachalVazhnogSostoSposobstLabel";
            this.DataNachalVazhnogSostoSposobstLabel.Size = new System.Drawing.Size(324, 13);
            this.DataNachalVazhnogSostoSposobstLabel.TabIndex = 0;
            this.DataNachalVazhnogSostoSposobstLabel.Text = "Дата начала важного состояния, способствовавшего смерти:";
            // 
            // VremyaNachalVazhnogSostoSposobLabel
            // 
            this.VremyaNachalVazhnogSostoSposobLabel.AutoSize = true;
            this.VremyaNachalVazhnogSostoSposobLabel.BackColor = System.Drawing.Color.Transparent;
            this.VremyaNachalVazhnogSostoSposobLabel.Location = new System.Drawing.Point(12, 35);
            this.VremyaNachalVazhnogSostoSposobLabel.Name = "VremyaNachalVazhnogSostoSposobLabel";
            this.VremyaNachalVazhnogSostoSposobLabel.Size = new System.Drawing.Size(331, 13);
            this.VremyaNachalVazhnogSostoSposobLabel.TabIndex = 2;
            this.VremyaNachalVazhnogSostoSposobLabel.Text = "Время начала важного состояния, способствовавшего смерти:";
            // 
            // MkbCodeLabel
            // 
            this.MkbCodeLabel.AutoSize = true;
            this.MkbCodeLabel.BackColor = System.Drawing.Color.Transparent;
            this.MkbCodeLabel.Location = new System.Drawing.Point(12, 60);
            this.MkbCodeLabel.Name = "MkbCodeLabel";
            this.MkbCodeLabel.Size = new System.Drawing.Size(55, 13);
            this.MkbCodeLabel.TabIndex = 4;
            this.MkbCodeLabel.Text = "Код МКБ:";
            // 
            // MkbDescLabel
            // 
            this.MkbDescLabel.AutoSize = true;
            this.MkbDescLabel.BackColor = System.Drawing.Color.Transparent;
            this.MkbDescLabel.Location = new System.Drawing.Point(12, 85);
            this.MkbDescLabel.Name = "MkbDescLabel";
            this.MkbDescLabel.Size = new System.Drawing.Size(86, 13);
            this.MkbDescLabel.TabIndex = 6;
            this.MkbDescLabel.Text = "Описание МКБ:";
            // 
            // CdaProvedOperVmeshatLabel
            // 
            this.CdaProvedOperVmeshatLabel.AutoSize = true;
            this.CdaProvedOperVmeshatLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaProvedOperVmeshatLabel.Location = new System.Drawing.Point(12, 110);
            this.CdaProvedOperVmeshatLabel.Name = "CdaProvedOperVmeshatLabel";
            this.CdaProvedOperVmeshatLabel.Size = new System.Drawing.Size(233, 13);
            this.CdaProvedOperVmeshatLabel.TabIndex = 8;
            this.CdaProvedOperVmeshatLabel.Text = "Проведенные оперативные вмешательства:";
            // 
            // DataNachalVazhnogSostoSposobstVCLibDateBox
            // 
            this.DataNachalVazhnogSostoSposobstVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DataNachalVazhnogSostoSposobstVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DataNachalVazhnogSostoSposobstVCLibDateBox.EditTextInShortDateFromat = true;
            this.DataNachalVazhnogSostoSposobstVCLibDateBox.Location = new System.Drawing.Point(353, 9);
            this.DataNachalVazhnogSostoSposobstVCLibDateBox.Name = "DataNachalVazhnogSostoSposobstVCLibDateBox";
            this.DataNachalVazhnogSostoSposobstVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DataNachalVazhnogSostoSposobstVCLibDateBox.TabIndex = 1;
            // 
            // VremyaNachalVazhnogSostoSposobVCLibDateBox
            // 
            this.VremyaNachalVazhnogSostoSposobVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.VremyaNachalVazhnogSostoSposobVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VremyaNachalVazhnogSostoSposobVCLibDateBox.ButtonVisible = false;
            this.VremyaNachalVazhnogSostoSposobVCLibDateBox.DateTimeFormat = "HH:mm";
            this.VremyaNachalVazhnogSostoSposobVCLibDateBox.EditTextInShortDateFromat = true;
            this.VremyaNachalVazhnogSostoSposobVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.VremyaNachalVazhnogSostoSposobVCLibDateBox.Location = new System.Drawing.Point(353, 34);
            this.VremyaNachalVazhnogSostoSposobVCLibDateBox.Name = "VremyaNachalVazhnogSostoSposobVCLibDateBox";
            this.VremyaNachalVazhnogSostoSposobVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.VremyaNachalVazhnogSostoSposobVCLibDateBox.TabIndex = 3;
            // 
            // MkbDescDbcTextBox
            // 
            this.MkbDescDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.MkbDescDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MkbDescDbcTextBox.ForceReadOnly = true;
            this.MkbDescDbcTextBox.Location = new System.Drawing.Point(115, 85);
            this.MkbDescDbcTextBox.Name = "MkbDescDbcTextBox";
            this.MkbDescDbcTextBox.Size = new System.Drawing.Size(358, 20);
            this.MkbDescDbcTextBox.TabIndex = 7;
            // 
            // CdaProvedOperVmeshatDbcListView2
            // 
            this.CdaProvedOperVmeshatDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaProvedOperVmeshatDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaProvedOperVmeshatDbcListView2.CanOpenObjects = true;
            this.CdaProvedOperVmeshatDbcListView2.ForceReadOnly = false;
            this.CdaProvedOperVmeshatDbcListView2.FullRowSelect = true;
            this.CdaProvedOperVmeshatDbcListView2.GridLines = true;
            this.CdaProvedOperVmeshatDbcListView2.HideSelection = false;
            this.CdaProvedOperVmeshatDbcListView2.Location = new System.Drawing.Point(15, 129);
            this.CdaProvedOperVmeshatDbcListView2.Name = "CdaProvedOperVmeshatDbcListView2";
            this.CdaProvedOperVmeshatDbcListView2.SelectedObject = null;
            this.CdaProvedOperVmeshatDbcListView2.ShowItemToolTips = true;
            this.CdaProvedOperVmeshatDbcListView2.Size = new System.Drawing.Size(458, 120);
            this.CdaProvedOperVmeshatDbcListView2.StyleType = null;
            this.CdaProvedOperVmeshatDbcListView2.TabIndex = 9;
            this.CdaProvedOperVmeshatDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaProvedOperVmeshatDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // mkbCodeLinkBox
            // 
            this.mkbCodeLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mkbCodeLinkBox.EnteredText = "";
            this.mkbCodeLinkBox.Location = new System.Drawing.Point(115, 59);
            this.mkbCodeLinkBox.Name = "mkbCodeLinkBox";
            this.mkbCodeLinkBox.Size = new System.Drawing.Size(235, 20);
            this.mkbCodeLinkBox.TabIndex = 10;
            this.mkbCodeLinkBox.OnEdited += new System.EventHandler(this.mkbCodeLinkBox_OnEdited);
            // 
            // CdaProchiVazAutopsyForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.mkbCodeLinkBox);
            this.Controls.Add(this.DataNachalVazhnogSostoSposobstLabel);
            this.Controls.Add(this.DataNachalVazhnogSostoSposobstVCLibDateBox);
            this.Controls.Add(this.VremyaNachalVazhnogSostoSposobLabel);
            this.Controls.Add(this.VremyaNachalVazhnogSostoSposobVCLibDateBox);
            this.Controls.Add(this.MkbCodeLabel);
            this.Controls.Add(this.MkbDescLabel);
            this.Controls.Add(this.MkbDescDbcTextBox);
            this.Controls.Add(this.CdaProvedOperVmeshatLabel);
            this.Controls.Add(this.CdaProvedOperVmeshatDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.Name = "CdaProchiVazAutopsyForm";
            this.Size = new System.Drawing.Size(490, 272);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DbcListView2 CdaProvedOperVmeshatDbcListView2;
        private System.Windows.Forms.Label DataNachalVazhnogSostoSposobstLabel;
        private VCLibDateBox DataNachalVazhnogSostoSposobstVCLibDateBox;
        private System.Windows.Forms.Label VremyaNachalVazhnogSostoSposobLabel;
        private VCLibDateBox VremyaNachalVazhnogSostoSposobVCLibDateBox;
        private System.Windows.Forms.Label MkbCodeLabel;
        private System.Windows.Forms.Label MkbDescLabel;
        private DbcTextBox MkbDescDbcTextBox;
        private System.Windows.Forms.Label CdaProvedOperVmeshatLabel;
        private PriteTra.UI.MKBCodeLinkBox mkbCodeLinkBox;
    }
}
