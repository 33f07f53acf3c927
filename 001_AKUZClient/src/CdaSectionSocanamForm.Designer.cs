namespace AKUZ.Client
{
    partial class CdaSectionSocanamForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaSectionSocanamForm));
            this.DataBeginDisabilityLabel = new System.Windows.Forms.Label();
            this.EhrRusP360COA3OBLabel = new System.Windows.Forms.Label();
            this.EhrRusU1FH80PJ5VLabel = new System.Windows.Forms.Label();
            this.EhrRusPrk438Label = new System.Windows.Forms.Label();
            this.EpidimiogicalAnamnessLabel = new System.Windows.Forms.Label();
            this.CdaBadHabbitsLabel = new System.Windows.Forms.Label();
            this.CdaBusynisesssLabel = new System.Windows.Forms.Label();
            this.CdaHarmfulSocialFactorsLabel = new System.Windows.Forms.Label();
            this.CdaOccupationalHazardsLabel = new System.Windows.Forms.Label();
            this.CdaPreferentialCategorysLabel = new System.Windows.Forms.Label();
            this.DataBeginDisabilityVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusP360COA3OBVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusU1FH80PJ5VVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusPrk438VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EpidimiogicalAnamnessDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CdaBadHabbitsDbcListView2 = new PriteTra.UI.DbcDataGridView();
            this.CdaHarmfulSocialFactorsDbcListView2 = new PriteTra.UI.DbcDataGridView();
            this.CdaOccupationalHazardsDbcListView2 = new PriteTra.UI.DbcDataGridView();
            this.CdaPreferentialCategorysDbcListView2 = new PriteTra.UI.DbcDataGridView();
            this.busynessLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MKBLinkBox1 = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CdaBadHabbitsDbcListView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CdaHarmfulSocialFactorsDbcListView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CdaOccupationalHazardsDbcListView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CdaPreferentialCategorysDbcListView2)).BeginInit();
            this.SuspendLayout();
            // 
            // DataBeginDisabilityLabel
            // 
            this.DataBeginDisabilityLabel.AutoSize = true;
            this.DataBeginDisabilityLabel.BackColor = System.Drawing.Color.Transparent;
            this.DataBeginDisabilityLabel.Location = new System.Drawing.Point(6, 522);
            this.DataBeginDisabilityLabel.Name = "DataBeginDisabilityLabel";
            this.DataBeginDisabilityLabel.Size = new System.Drawing.Size(183, 13);
            this.DataBeginDisabilityLabel.TabIndex = 6;
            this.DataBeginDisabilityLabel.Text = "Дата установления инвалидности:";
            // 
            // EhrRusP360COA3OBLabel
            // 
            this.EhrRusP360COA3OBLabel.AutoSize = true;
            this.EhrRusP360COA3OBLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusP360COA3OBLabel.Location = new System.Drawing.Point(6, 545);
            this.EhrRusP360COA3OBLabel.Name = "EhrRusP360COA3OBLabel";
            this.EhrRusP360COA3OBLabel.Size = new System.Drawing.Size(121, 13);
            this.EhrRusP360COA3OBLabel.TabIndex = 10;
            this.EhrRusP360COA3OBLabel.Text = "Группы инвалидности:";
            // 
            // EhrRusU1FH80PJ5VLabel
            // 
            this.EhrRusU1FH80PJ5VLabel.AutoSize = true;
            this.EhrRusU1FH80PJ5VLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusU1FH80PJ5VLabel.Location = new System.Drawing.Point(6, 570);
            this.EhrRusU1FH80PJ5VLabel.Name = "EhrRusU1FH80PJ5VLabel";
            this.EhrRusU1FH80PJ5VLabel.Size = new System.Drawing.Size(201, 13);
            this.EhrRusU1FH80PJ5VLabel.TabIndex = 12;
            this.EhrRusU1FH80PJ5VLabel.Text = "Порядок установления инвалидности:";
            // 
            // EhrRusPrk438Label
            // 
            this.EhrRusPrk438Label.AutoSize = true;
            this.EhrRusPrk438Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusPrk438Label.Location = new System.Drawing.Point(6, 7);
            this.EhrRusPrk438Label.Name = "EhrRusPrk438Label";
            this.EhrRusPrk438Label.Size = new System.Drawing.Size(180, 13);
            this.EhrRusPrk438Label.TabIndex = 14;
            this.EhrRusPrk438Label.Text = "Признак жителя города или села:";
            // 
            // EpidimiogicalAnamnessLabel
            // 
            this.EpidimiogicalAnamnessLabel.AutoSize = true;
            this.EpidimiogicalAnamnessLabel.BackColor = System.Drawing.Color.Transparent;
            this.EpidimiogicalAnamnessLabel.Location = new System.Drawing.Point(41, 681);
            this.EpidimiogicalAnamnessLabel.Name = "EpidimiogicalAnamnessLabel";
            this.EpidimiogicalAnamnessLabel.Size = new System.Drawing.Size(166, 13);
            this.EpidimiogicalAnamnessLabel.TabIndex = 16;
            this.EpidimiogicalAnamnessLabel.Text = "Эпидемиологический анамнез:";
            // 
            // CdaBadHabbitsLabel
            // 
            this.CdaBadHabbitsLabel.AutoSize = true;
            this.CdaBadHabbitsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaBadHabbitsLabel.Location = new System.Drawing.Point(6, 317);
            this.CdaBadHabbitsLabel.Name = "CdaBadHabbitsLabel";
            this.CdaBadHabbitsLabel.Size = new System.Drawing.Size(175, 13);
            this.CdaBadHabbitsLabel.TabIndex = 18;
            this.CdaBadHabbitsLabel.Text = "Кодирование вредных привычек:";
            // 
            // CdaBusynisesssLabel
            // 
            this.CdaBusynisesssLabel.AutoSize = true;
            this.CdaBusynisesssLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaBusynisesssLabel.Location = new System.Drawing.Point(6, 33);
            this.CdaBusynisesssLabel.Name = "CdaBusynisesssLabel";
            this.CdaBusynisesssLabel.Size = new System.Drawing.Size(132, 13);
            this.CdaBusynisesssLabel.TabIndex = 20;
            this.CdaBusynisesssLabel.Text = "Кодирование занятости:";
            // 
            // CdaHarmfulSocialFactorsLabel
            // 
            this.CdaHarmfulSocialFactorsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaHarmfulSocialFactorsLabel.Location = new System.Drawing.Point(6, 86);
            this.CdaHarmfulSocialFactorsLabel.Name = "CdaHarmfulSocialFactorsLabel";
            this.CdaHarmfulSocialFactorsLabel.Size = new System.Drawing.Size(214, 37);
            this.CdaHarmfulSocialFactorsLabel.TabIndex = 22;
            this.CdaHarmfulSocialFactorsLabel.Text = "Кодирование потенциально-опасных для здоровья социальных факторов:";
            // 
            // CdaOccupationalHazardsLabel
            // 
            this.CdaOccupationalHazardsLabel.AutoSize = true;
            this.CdaOccupationalHazardsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaOccupationalHazardsLabel.Location = new System.Drawing.Point(6, 200);
            this.CdaOccupationalHazardsLabel.Name = "CdaOccupationalHazardsLabel";
            this.CdaOccupationalHazardsLabel.Size = new System.Drawing.Size(171, 13);
            this.CdaOccupationalHazardsLabel.TabIndex = 24;
            this.CdaOccupationalHazardsLabel.Text = "Кодирование проф. вредностей:";
            // 
            // CdaPreferentialCategorysLabel
            // 
            this.CdaPreferentialCategorysLabel.AutoSize = true;
            this.CdaPreferentialCategorysLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaPreferentialCategorysLabel.Location = new System.Drawing.Point(6, 444);
            this.CdaPreferentialCategorysLabel.Name = "CdaPreferentialCategorysLabel";
            this.CdaPreferentialCategorysLabel.Size = new System.Drawing.Size(115, 13);
            this.CdaPreferentialCategorysLabel.TabIndex = 26;
            this.CdaPreferentialCategorysLabel.Text = "Льготные категории:";
            // 
            // DataBeginDisabilityVCLibDateBox
            // 
            this.DataBeginDisabilityVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DataBeginDisabilityVCLibDateBox.EditTextInShortDateFromat = true;
            this.DataBeginDisabilityVCLibDateBox.Location = new System.Drawing.Point(249, 516);
            this.DataBeginDisabilityVCLibDateBox.Name = "DataBeginDisabilityVCLibDateBox";
            this.DataBeginDisabilityVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.DataBeginDisabilityVCLibDateBox.TabIndex = 7;
            // 
            // EhrRusP360COA3OBVCLibLinkBox
            // 
            this.EhrRusP360COA3OBVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusP360COA3OBVCLibLinkBox.EnteredText = "";
            this.EhrRusP360COA3OBVCLibLinkBox.Location = new System.Drawing.Point(249, 541);
            this.EhrRusP360COA3OBVCLibLinkBox.Name = "EhrRusP360COA3OBVCLibLinkBox";
            this.EhrRusP360COA3OBVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusP360COA3OBVCLibLinkBox.TabIndex = 11;
            // 
            // EhrRusU1FH80PJ5VVCLibLinkBox
            // 
            this.EhrRusU1FH80PJ5VVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusU1FH80PJ5VVCLibLinkBox.EnteredText = "";
            this.EhrRusU1FH80PJ5VVCLibLinkBox.Location = new System.Drawing.Point(249, 567);
            this.EhrRusU1FH80PJ5VVCLibLinkBox.Name = "EhrRusU1FH80PJ5VVCLibLinkBox";
            this.EhrRusU1FH80PJ5VVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusU1FH80PJ5VVCLibLinkBox.TabIndex = 13;
            // 
            // EhrRusPrk438VCLibLinkBox
            // 
            this.EhrRusPrk438VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusPrk438VCLibLinkBox.EnteredText = "";
            this.EhrRusPrk438VCLibLinkBox.Location = new System.Drawing.Point(249, 3);
            this.EhrRusPrk438VCLibLinkBox.Name = "EhrRusPrk438VCLibLinkBox";
            this.EhrRusPrk438VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusPrk438VCLibLinkBox.TabIndex = 15;
            // 
            // EpidimiogicalAnamnessDbcTextBox
            // 
            this.EpidimiogicalAnamnessDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EpidimiogicalAnamnessDbcTextBox.Location = new System.Drawing.Point(249, 619);
            this.EpidimiogicalAnamnessDbcTextBox.Multiline = true;
            this.EpidimiogicalAnamnessDbcTextBox.Name = "EpidimiogicalAnamnessDbcTextBox";
            this.EpidimiogicalAnamnessDbcTextBox.Size = new System.Drawing.Size(358, 140);
            this.EpidimiogicalAnamnessDbcTextBox.TabIndex = 17;
            // 
            // CdaBadHabbitsDbcListView2
            // 
            this.CdaBadHabbitsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaBadHabbitsDbcListView2.Context = null;
            this.CdaBadHabbitsDbcListView2.DataObject = null;
            this.CdaBadHabbitsDbcListView2.ForceEditable = false;
            this.CdaBadHabbitsDbcListView2.ForceReadOnly = false;
            this.CdaBadHabbitsDbcListView2.Location = new System.Drawing.Point(249, 264);
            this.CdaBadHabbitsDbcListView2.MultiSelect = false;
            this.CdaBadHabbitsDbcListView2.Name = "CdaBadHabbitsDbcListView2";
            this.CdaBadHabbitsDbcListView2.ParentControl = null;
            this.CdaBadHabbitsDbcListView2.Size = new System.Drawing.Size(358, 120);
            this.CdaBadHabbitsDbcListView2.StyleType = null;
            this.CdaBadHabbitsDbcListView2.TabIndex = 19;
            // 
            // CdaHarmfulSocialFactorsDbcListView2
            // 
            this.CdaHarmfulSocialFactorsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaHarmfulSocialFactorsDbcListView2.Context = null;
            this.CdaHarmfulSocialFactorsDbcListView2.DataObject = null;
            this.CdaHarmfulSocialFactorsDbcListView2.ForceEditable = false;
            this.CdaHarmfulSocialFactorsDbcListView2.ForceReadOnly = false;
            this.CdaHarmfulSocialFactorsDbcListView2.Location = new System.Drawing.Point(249, 55);
            this.CdaHarmfulSocialFactorsDbcListView2.MultiSelect = false;
            this.CdaHarmfulSocialFactorsDbcListView2.Name = "CdaHarmfulSocialFactorsDbcListView2";
            this.CdaHarmfulSocialFactorsDbcListView2.ParentControl = null;
            this.CdaHarmfulSocialFactorsDbcListView2.Size = new System.Drawing.Size(358, 98);
            this.CdaHarmfulSocialFactorsDbcListView2.StyleType = null;
            this.CdaHarmfulSocialFactorsDbcListView2.TabIndex = 23;
            // 
            // CdaOccupationalHazardsDbcListView2
            // 
            this.CdaOccupationalHazardsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaOccupationalHazardsDbcListView2.Context = null;
            this.CdaOccupationalHazardsDbcListView2.DataObject = null;
            this.CdaOccupationalHazardsDbcListView2.ForceEditable = false;
            this.CdaOccupationalHazardsDbcListView2.ForceReadOnly = false;
            this.CdaOccupationalHazardsDbcListView2.Location = new System.Drawing.Point(249, 159);
            this.CdaOccupationalHazardsDbcListView2.MultiSelect = false;
            this.CdaOccupationalHazardsDbcListView2.Name = "CdaOccupationalHazardsDbcListView2";
            this.CdaOccupationalHazardsDbcListView2.ParentControl = null;
            this.CdaOccupationalHazardsDbcListView2.Size = new System.Drawing.Size(358, 99);
            this.CdaOccupationalHazardsDbcListView2.StyleType = null;
            this.CdaOccupationalHazardsDbcListView2.TabIndex = 25;
            // 
            // CdaPreferentialCategorysDbcListView2
            // 
            this.CdaPreferentialCategorysDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaPreferentialCategorysDbcListView2.Context = null;
            this.CdaPreferentialCategorysDbcListView2.DataObject = null;
            this.CdaPreferentialCategorysDbcListView2.ForceEditable = false;
            this.CdaPreferentialCategorysDbcListView2.ForceReadOnly = false;
            this.CdaPreferentialCategorysDbcListView2.Location = new System.Drawing.Point(249, 390);
            this.CdaPreferentialCategorysDbcListView2.MultiSelect = false;
            this.CdaPreferentialCategorysDbcListView2.Name = "CdaPreferentialCategorysDbcListView2";
            this.CdaPreferentialCategorysDbcListView2.ParentControl = null;
            this.CdaPreferentialCategorysDbcListView2.Size = new System.Drawing.Size(358, 120);
            this.CdaPreferentialCategorysDbcListView2.StyleType = null;
            this.CdaPreferentialCategorysDbcListView2.TabIndex = 27;
            // 
            // busynessLinkBox
            // 
            this.busynessLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.busynessLinkBox.EnteredText = "";
            this.busynessLinkBox.Location = new System.Drawing.Point(249, 29);
            this.busynessLinkBox.Name = "busynessLinkBox";
            this.busynessLinkBox.Size = new System.Drawing.Size(224, 20);
            this.busynessLinkBox.TabIndex = 28;
            // 
            // MKBLinkBox1
            // 
            this.MKBLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MKBLinkBox1.Enabled = false;
            this.MKBLinkBox1.EnteredText = "";
            this.MKBLinkBox1.Location = new System.Drawing.Point(249, 593);
            this.MKBLinkBox1.Name = "MKBLinkBox1";
            this.MKBLinkBox1.Size = new System.Drawing.Size(224, 20);
            this.MKBLinkBox1.TabIndex = 29;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(6, 596);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(226, 13);
            this.label1.TabIndex = 30;
            this.label1.Text = "Заболев., ставшее причиной инвалидности";
            // 
            // CdaSectionSocanamForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.MKBLinkBox1);
            this.Controls.Add(this.busynessLinkBox);
            this.Controls.Add(this.DataBeginDisabilityLabel);
            this.Controls.Add(this.DataBeginDisabilityVCLibDateBox);
            this.Controls.Add(this.EhrRusP360COA3OBLabel);
            this.Controls.Add(this.EhrRusP360COA3OBVCLibLinkBox);
            this.Controls.Add(this.EhrRusU1FH80PJ5VLabel);
            this.Controls.Add(this.EhrRusU1FH80PJ5VVCLibLinkBox);
            this.Controls.Add(this.EhrRusPrk438Label);
            this.Controls.Add(this.EhrRusPrk438VCLibLinkBox);
            this.Controls.Add(this.EpidimiogicalAnamnessLabel);
            this.Controls.Add(this.EpidimiogicalAnamnessDbcTextBox);
            this.Controls.Add(this.CdaBadHabbitsLabel);
            this.Controls.Add(this.CdaBadHabbitsDbcListView2);
            this.Controls.Add(this.CdaBusynisesssLabel);
            this.Controls.Add(this.CdaHarmfulSocialFactorsLabel);
            this.Controls.Add(this.CdaHarmfulSocialFactorsDbcListView2);
            this.Controls.Add(this.CdaOccupationalHazardsLabel);
            this.Controls.Add(this.CdaOccupationalHazardsDbcListView2);
            this.Controls.Add(this.CdaPreferentialCategorysLabel);
            this.Controls.Add(this.CdaPreferentialCategorysDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(611, 764);
            this.MinimumSize = new System.Drawing.Size(611, 764);
            this.Name = "CdaSectionSocanamForm";
            this.Size = new System.Drawing.Size(611, 764);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CdaBadHabbitsDbcListView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CdaHarmfulSocialFactorsDbcListView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CdaOccupationalHazardsDbcListView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CdaPreferentialCategorysDbcListView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibDateBox DataBeginDisabilityVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusP360COA3OBVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusU1FH80PJ5VVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusPrk438VCLibLinkBox;
        private PriteTra.UI.DbcTextBox EpidimiogicalAnamnessDbcTextBox;
        private PriteTra.UI.DbcDataGridView CdaBadHabbitsDbcListView2;
        private PriteTra.UI.DbcDataGridView CdaHarmfulSocialFactorsDbcListView2;
        private PriteTra.UI.DbcDataGridView CdaOccupationalHazardsDbcListView2;
        private PriteTra.UI.DbcDataGridView CdaPreferentialCategorysDbcListView2;
        private System.Windows.Forms.Label DataBeginDisabilityLabel;
        private System.Windows.Forms.Label EhrRusP360COA3OBLabel;
        private System.Windows.Forms.Label EhrRusU1FH80PJ5VLabel;
        private System.Windows.Forms.Label EhrRusPrk438Label;
        private System.Windows.Forms.Label EpidimiogicalAnamnessLabel;
        private System.Windows.Forms.Label CdaBadHabbitsLabel;
        private System.Windows.Forms.Label CdaBusynisesssLabel;
        private System.Windows.Forms.Label CdaHarmfulSocialFactorsLabel;
        private System.Windows.Forms.Label CdaOccupationalHazardsLabel;
        private System.Windows.Forms.Label CdaPreferentialCategorysLabel;
        private PriteTra.UI.VCLibLinkBox busynessLinkBox;
        private PriteTra.UI.VCLibLinkBox MKBLinkBox1;
        private System.Windows.Forms.Label label1;

    }
}
