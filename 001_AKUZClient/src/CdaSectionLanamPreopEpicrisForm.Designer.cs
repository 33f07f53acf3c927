using System.Windows.Forms;

namespace AKUZ.Client
{
    partial class CdaSectionLanamPreopEpicrisForm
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
            this.LifeAnamnesisDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CdaDisabilityPreopEpicrisVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.CdaSocFactorStageEpicrisisvcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.label4 = new System.Windows.Forms.Label();
            this.CdaOcupHazardStageEpicrisisvcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.AnamnezLabel = new System.Windows.Forms.Label();
            this.EhrRusH6K2RK7817VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EmploymentDescriptiondbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.CdaBadHabitStageEpicrisisvcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // LifeAnamnesisDbcTextBox
            // 
            this.LifeAnamnesisDbcTextBox.Location = new System.Drawing.Point(12, 21);
            this.LifeAnamnesisDbcTextBox.Multiline = true;
            this.LifeAnamnesisDbcTextBox.Name = "LifeAnamnesisDbcTextBox";
            this.LifeAnamnesisDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.LifeAnamnesisDbcTextBox.Size = new System.Drawing.Size(407, 61);
            this.LifeAnamnesisDbcTextBox.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(9, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Анамнез жизни:";
            // 
            // CdaDisabilityPreopEpicrisVcLibListView
            // 
            this.CdaDisabilityPreopEpicrisVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaDisabilityPreopEpicrisVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.CdaDisabilityPreopEpicrisVcLibListView.FullRowSelect = true;
            this.CdaDisabilityPreopEpicrisVcLibListView.GridLines = true;
            this.CdaDisabilityPreopEpicrisVcLibListView.HeaderImages = null;
            this.CdaDisabilityPreopEpicrisVcLibListView.HideSelection = false;
            this.CdaDisabilityPreopEpicrisVcLibListView.Location = new System.Drawing.Point(12, 103);
            this.CdaDisabilityPreopEpicrisVcLibListView.MultiSelect = false;
            this.CdaDisabilityPreopEpicrisVcLibListView.Name = "CdaDisabilityPreopEpicrisVcLibListView";
            this.CdaDisabilityPreopEpicrisVcLibListView.OwnerDraw = true;
            this.CdaDisabilityPreopEpicrisVcLibListView.SelectedObject = null;
            this.CdaDisabilityPreopEpicrisVcLibListView.ShowItemToolTips = true;
            this.CdaDisabilityPreopEpicrisVcLibListView.Size = new System.Drawing.Size(406, 77);
            this.CdaDisabilityPreopEpicrisVcLibListView.StyleType = null;
            this.CdaDisabilityPreopEpicrisVcLibListView.TabIndex = 3;
            this.CdaDisabilityPreopEpicrisVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaDisabilityPreopEpicrisVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaDisabilityPreopEpicrisVcLibListView.ViewFilter = null;
            this.CdaDisabilityPreopEpicrisVcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaDisabilityPreopEpicrisVcLibListView_MouseDoubleClick);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Наименование";
            this.columnHeader2.Width = 400;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(9, 85);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(148, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Сведения об инвалидности:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(9, 189);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(315, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Потенциально-опасные для здоровья социальные факторы:";
            // 
            // CdaSocFactorStageEpicrisisvcLibListView
            // 
            this.CdaSocFactorStageEpicrisisvcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaSocFactorStageEpicrisisvcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.CdaSocFactorStageEpicrisisvcLibListView.FullRowSelect = true;
            this.CdaSocFactorStageEpicrisisvcLibListView.GridLines = true;
            this.CdaSocFactorStageEpicrisisvcLibListView.HeaderImages = null;
            this.CdaSocFactorStageEpicrisisvcLibListView.HideSelection = false;
            this.CdaSocFactorStageEpicrisisvcLibListView.Location = new System.Drawing.Point(12, 205);
            this.CdaSocFactorStageEpicrisisvcLibListView.MultiSelect = false;
            this.CdaSocFactorStageEpicrisisvcLibListView.Name = "CdaSocFactorStageEpicrisisvcLibListView";
            this.CdaSocFactorStageEpicrisisvcLibListView.OwnerDraw = true;
            this.CdaSocFactorStageEpicrisisvcLibListView.SelectedObject = null;
            this.CdaSocFactorStageEpicrisisvcLibListView.ShowItemToolTips = true;
            this.CdaSocFactorStageEpicrisisvcLibListView.Size = new System.Drawing.Size(406, 77);
            this.CdaSocFactorStageEpicrisisvcLibListView.StyleType = null;
            this.CdaSocFactorStageEpicrisisvcLibListView.TabIndex = 5;
            this.CdaSocFactorStageEpicrisisvcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaSocFactorStageEpicrisisvcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaSocFactorStageEpicrisisvcLibListView.ViewFilter = null;
            this.CdaSocFactorStageEpicrisisvcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaSocFactorStageEpicrisisvcLibListView_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 400;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(9, 289);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(168, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Профессиональные вредности:";
            // 
            // CdaOcupHazardStageEpicrisisvcLibListView
            // 
            this.CdaOcupHazardStageEpicrisisvcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaOcupHazardStageEpicrisisvcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
            this.CdaOcupHazardStageEpicrisisvcLibListView.FullRowSelect = true;
            this.CdaOcupHazardStageEpicrisisvcLibListView.GridLines = true;
            this.CdaOcupHazardStageEpicrisisvcLibListView.HeaderImages = null;
            this.CdaOcupHazardStageEpicrisisvcLibListView.HideSelection = false;
            this.CdaOcupHazardStageEpicrisisvcLibListView.Location = new System.Drawing.Point(12, 305);
            this.CdaOcupHazardStageEpicrisisvcLibListView.MultiSelect = false;
            this.CdaOcupHazardStageEpicrisisvcLibListView.Name = "CdaOcupHazardStageEpicrisisvcLibListView";
            this.CdaOcupHazardStageEpicrisisvcLibListView.OwnerDraw = true;
            this.CdaOcupHazardStageEpicrisisvcLibListView.SelectedObject = null;
            this.CdaOcupHazardStageEpicrisisvcLibListView.ShowItemToolTips = true;
            this.CdaOcupHazardStageEpicrisisvcLibListView.Size = new System.Drawing.Size(406, 77);
            this.CdaOcupHazardStageEpicrisisvcLibListView.StyleType = null;
            this.CdaOcupHazardStageEpicrisisvcLibListView.TabIndex = 7;
            this.CdaOcupHazardStageEpicrisisvcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaOcupHazardStageEpicrisisvcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaOcupHazardStageEpicrisisvcLibListView.ViewFilter = null;
            this.CdaOcupHazardStageEpicrisisvcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaOcupHazardStageEpicrisisvcLibListView_MouseDoubleClick);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Наименование";
            this.columnHeader3.Width = 400;
            // 
            // AnamnezLabel
            // 
            this.AnamnezLabel.AutoSize = true;
            this.AnamnezLabel.BackColor = System.Drawing.Color.Transparent;
            this.AnamnezLabel.Location = new System.Drawing.Point(11, 431);
            this.AnamnezLabel.Name = "AnamnezLabel";
            this.AnamnezLabel.Size = new System.Drawing.Size(262, 13);
            this.AnamnezLabel.TabIndex = 10;
            this.AnamnezLabel.Text = "Описание занятости (место и должность работы):";
            // 
            // EhrRusH6K2RK7817VcLibLinkBox
            // 
            this.EhrRusH6K2RK7817VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusH6K2RK7817VcLibLinkBox.EnteredText = "";
            this.EhrRusH6K2RK7817VcLibLinkBox.Location = new System.Drawing.Point(12, 406);
            this.EhrRusH6K2RK7817VcLibLinkBox.Name = "EhrRusH6K2RK7817VcLibLinkBox";
            this.EhrRusH6K2RK7817VcLibLinkBox.Size = new System.Drawing.Size(405, 20);
            this.EhrRusH6K2RK7817VcLibLinkBox.TabIndex = 9;
            // 
            // EmploymentDescriptiondbcTextBox
            // 
            this.EmploymentDescriptiondbcTextBox.Location = new System.Drawing.Point(12, 450);
            this.EmploymentDescriptiondbcTextBox.Multiline = true;
            this.EmploymentDescriptiondbcTextBox.Name = "EmploymentDescriptiondbcTextBox";
            this.EmploymentDescriptiondbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.EmploymentDescriptiondbcTextBox.Size = new System.Drawing.Size(407, 49);
            this.EmploymentDescriptiondbcTextBox.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(11, 388);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Занятость:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(11, 502);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(267, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Сведения о вредных привычках или зависимостях:";
            // 
            // CdaBadHabitStageEpicrisisvcLibListView
            // 
            this.CdaBadHabitStageEpicrisisvcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaBadHabitStageEpicrisisvcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4});
            this.CdaBadHabitStageEpicrisisvcLibListView.FullRowSelect = true;
            this.CdaBadHabitStageEpicrisisvcLibListView.GridLines = true;
            this.CdaBadHabitStageEpicrisisvcLibListView.HeaderImages = null;
            this.CdaBadHabitStageEpicrisisvcLibListView.HideSelection = false;
            this.CdaBadHabitStageEpicrisisvcLibListView.Location = new System.Drawing.Point(12, 519);
            this.CdaBadHabitStageEpicrisisvcLibListView.MultiSelect = false;
            this.CdaBadHabitStageEpicrisisvcLibListView.Name = "CdaBadHabitStageEpicrisisvcLibListView";
            this.CdaBadHabitStageEpicrisisvcLibListView.OwnerDraw = true;
            this.CdaBadHabitStageEpicrisisvcLibListView.SelectedObject = null;
            this.CdaBadHabitStageEpicrisisvcLibListView.ShowItemToolTips = true;
            this.CdaBadHabitStageEpicrisisvcLibListView.Size = new System.Drawing.Size(407, 77);
            this.CdaBadHabitStageEpicrisisvcLibListView.StyleType = null;
            this.CdaBadHabitStageEpicrisisvcLibListView.TabIndex = 13;
            this.CdaBadHabitStageEpicrisisvcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaBadHabitStageEpicrisisvcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaBadHabitStageEpicrisisvcLibListView.ViewFilter = null;
            this.CdaBadHabitStageEpicrisisvcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaBadHabitStageEpicrisisvcLibListView_MouseDoubleClick);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Наименование";
            this.columnHeader4.Width = 400;
            // 
            // CdaSectionLanamPreopEpicrisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMargin = new System.Drawing.Size(0, 20);
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.label5);
            this.Controls.Add(this.AnamnezLabel);
            this.Controls.Add(this.EhrRusH6K2RK7817VcLibLinkBox);
            this.Controls.Add(this.CdaOcupHazardStageEpicrisisvcLibListView);
            this.Controls.Add(this.CdaSocFactorStageEpicrisisvcLibListView);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.CdaBadHabitStageEpicrisisvcLibListView);
            this.Controls.Add(this.CdaDisabilityPreopEpicrisVcLibListView);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.EmploymentDescriptiondbcTextBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.LifeAnamnesisDbcTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(449, 510);
            this.MinimumSize = new System.Drawing.Size(449, 510);
            this.Name = "CdaSectionLanamPreopEpicrisForm";
            this.Size = new System.Drawing.Size(432, 510);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcTextBox LifeAnamnesisDbcTextBox;
        private System.Windows.Forms.Label label2;
        protected PriteTra.UI.VCLibListView CdaDisabilityPreopEpicrisVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        protected PriteTra.UI.VCLibListView CdaSocFactorStageEpicrisisvcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Label label4;
        protected PriteTra.UI.VCLibListView CdaOcupHazardStageEpicrisisvcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Label AnamnezLabel;
        private PriteTra.UI.VCLibLinkBox EhrRusH6K2RK7817VcLibLinkBox;
        private PriteTra.UI.DbcTextBox EmploymentDescriptiondbcTextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        protected PriteTra.UI.VCLibListView CdaBadHabitStageEpicrisisvcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader4;

    }
}
