namespace AKUZ.Client
{
    partial class CdaSectionSocialHistoryForm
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
            this.EhrRusPrk438Label = new System.Windows.Forms.Label();
            this.EhrRusH6K2RK7817Label = new System.Windows.Forms.Label();
            this.CdaPotentialDangerousSocFactorssLabel = new System.Windows.Forms.Label();
            this.CdaHarmfulProdFactorssLabel = new System.Windows.Forms.Label();
            this.CdaBadHabitsAddictionssLabel = new System.Windows.Forms.Label();
            this.CdaSectionEducationRecLabel = new System.Windows.Forms.Label();
            this.EhrRusPrk438VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.BelongingIndiDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.EhrRusH6K2RK7817VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaPotentialDangerousSocFactorssDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaHarmfulProdFactorssDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaBadHabitsAddictionssDbcListView2 = new PriteTra.UI.DbcListView2();
            this.button1Delete = new AKUZ.Client.CustomControls.CDADeleteButton( this.components );
            this.button1Add = new AKUZ.Client.CustomControls.CDAAddButton( this.components );
            ( (System.ComponentModel.ISupportInitialize)( this.errorProvider ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.presetProvider ) ).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusPrk438Label
            // 
            this.EhrRusPrk438Label.AutoSize = true;
            this.EhrRusPrk438Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusPrk438Label.Location = new System.Drawing.Point( 12, 14 );
            this.EhrRusPrk438Label.Name = "EhrRusPrk438Label";
            this.EhrRusPrk438Label.Size = new System.Drawing.Size( 126, 13 );
            this.EhrRusPrk438Label.TabIndex = 2;
            this.EhrRusPrk438Label.Text = "Вид места жительства:";
            // 
            // EhrRusH6K2RK7817Label
            // 
            this.EhrRusH6K2RK7817Label.AutoSize = true;
            this.EhrRusH6K2RK7817Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusH6K2RK7817Label.Location = new System.Drawing.Point( 12, 78 );
            this.EhrRusH6K2RK7817Label.Name = "EhrRusH6K2RK7817Label";
            this.EhrRusH6K2RK7817Label.Size = new System.Drawing.Size( 366, 13 );
            this.EhrRusH6K2RK7817Label.TabIndex = 6;
            this.EhrRusH6K2RK7817Label.Text = "Социальные группы населения в учетной медицинской документации:";
            // 
            // CdaPotentialDangerousSocFactorssLabel
            // 
            this.CdaPotentialDangerousSocFactorssLabel.AutoSize = true;
            this.CdaPotentialDangerousSocFactorssLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaPotentialDangerousSocFactorssLabel.Location = new System.Drawing.Point( 12, 141 );
            this.CdaPotentialDangerousSocFactorssLabel.Name = "CdaPotentialDangerousSocFactorssLabel";
            this.CdaPotentialDangerousSocFactorssLabel.Size = new System.Drawing.Size( 315, 13 );
            this.CdaPotentialDangerousSocFactorssLabel.TabIndex = 8;
            this.CdaPotentialDangerousSocFactorssLabel.Text = "Потенциально-опасные для здоровья социальные факторы:";
            // 
            // CdaHarmfulProdFactorssLabel
            // 
            this.CdaHarmfulProdFactorssLabel.AutoSize = true;
            this.CdaHarmfulProdFactorssLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaHarmfulProdFactorssLabel.Location = new System.Drawing.Point( 12, 264 );
            this.CdaHarmfulProdFactorssLabel.Name = "CdaHarmfulProdFactorssLabel";
            this.CdaHarmfulProdFactorssLabel.Size = new System.Drawing.Size( 203, 13 );
            this.CdaHarmfulProdFactorssLabel.TabIndex = 10;
            this.CdaHarmfulProdFactorssLabel.Text = "Вредные производственные факторы:";
            // 
            // CdaBadHabitsAddictionssLabel
            // 
            this.CdaBadHabitsAddictionssLabel.AutoSize = true;
            this.CdaBadHabitsAddictionssLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaBadHabitsAddictionssLabel.Location = new System.Drawing.Point( 12, 355 );
            this.CdaBadHabitsAddictionssLabel.Name = "CdaBadHabitsAddictionssLabel";
            this.CdaBadHabitsAddictionssLabel.Size = new System.Drawing.Size( 186, 13 );
            this.CdaBadHabitsAddictionssLabel.TabIndex = 12;
            this.CdaBadHabitsAddictionssLabel.Text = "Вредные привычки и зависимости:";
            // 
            // CdaSectionEducationRecLabel
            // 
            this.CdaSectionEducationRecLabel.AutoSize = true;
            this.CdaSectionEducationRecLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaSectionEducationRecLabel.Location = new System.Drawing.Point( 12, 444 );
            this.CdaSectionEducationRecLabel.Name = "CdaSectionEducationRecLabel";
            this.CdaSectionEducationRecLabel.Size = new System.Drawing.Size( 78, 13 );
            this.CdaSectionEducationRecLabel.TabIndex = 14;
            this.CdaSectionEducationRecLabel.Text = "Образование:";
            // 
            // EhrRusPrk438VCLibLinkBox
            // 
            this.EhrRusPrk438VCLibLinkBox.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) 
            | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.EhrRusPrk438VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusPrk438VCLibLinkBox.EnteredText = "";
            this.EhrRusPrk438VCLibLinkBox.Location = new System.Drawing.Point( 263, 14 );
            this.EhrRusPrk438VCLibLinkBox.Name = "EhrRusPrk438VCLibLinkBox";
            this.EhrRusPrk438VCLibLinkBox.Size = new System.Drawing.Size( 251, 20 );
            this.EhrRusPrk438VCLibLinkBox.TabIndex = 0;
            // 
            // BelongingIndiDbcCheckBox
            // 
            this.BelongingIndiDbcCheckBox.AutoSize = true;
            this.BelongingIndiDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.BelongingIndiDbcCheckBox.Location = new System.Drawing.Point( 15, 49 );
            this.BelongingIndiDbcCheckBox.Name = "BelongingIndiDbcCheckBox";
            this.BelongingIndiDbcCheckBox.Size = new System.Drawing.Size( 500, 17 );
            this.BelongingIndiDbcCheckBox.TabIndex = 1;
            this.BelongingIndiDbcCheckBox.Text = "Принадлежность к коренным малочисленным народам Севера, Сибири и Дальнего Востока";
            this.BelongingIndiDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // EhrRusH6K2RK7817VCLibLinkBox
            // 
            this.EhrRusH6K2RK7817VCLibLinkBox.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) 
            | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.EhrRusH6K2RK7817VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusH6K2RK7817VCLibLinkBox.EnteredText = "";
            this.EhrRusH6K2RK7817VCLibLinkBox.Location = new System.Drawing.Point( 262, 107 );
            this.EhrRusH6K2RK7817VCLibLinkBox.Name = "EhrRusH6K2RK7817VCLibLinkBox";
            this.EhrRusH6K2RK7817VCLibLinkBox.Size = new System.Drawing.Size( 251, 20 );
            this.EhrRusH6K2RK7817VCLibLinkBox.TabIndex = 2;
            // 
            // CdaPotentialDangerousSocFactorssDbcListView2
            // 
            this.CdaPotentialDangerousSocFactorssDbcListView2.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) 
            | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.CdaPotentialDangerousSocFactorssDbcListView2.ForceReadOnly = false;
            this.CdaPotentialDangerousSocFactorssDbcListView2.FullRowSelect = true;
            this.CdaPotentialDangerousSocFactorssDbcListView2.GridLines = true;
            this.CdaPotentialDangerousSocFactorssDbcListView2.HideSelection = false;
            this.CdaPotentialDangerousSocFactorssDbcListView2.Location = new System.Drawing.Point( 263, 168 );
            this.CdaPotentialDangerousSocFactorssDbcListView2.Name = "CdaPotentialDangerousSocFactorssDbcListView2";
            this.CdaPotentialDangerousSocFactorssDbcListView2.OwnerDraw = true;
            this.CdaPotentialDangerousSocFactorssDbcListView2.SelectedObject = null;
            this.CdaPotentialDangerousSocFactorssDbcListView2.ShowItemToolTips = true;
            this.CdaPotentialDangerousSocFactorssDbcListView2.Size = new System.Drawing.Size( 251, 64 );
            this.CdaPotentialDangerousSocFactorssDbcListView2.StyleType = null;
            this.CdaPotentialDangerousSocFactorssDbcListView2.TabIndex = 3;
            this.CdaPotentialDangerousSocFactorssDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaPotentialDangerousSocFactorssDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaPotentialDangerousSocFactorssDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler( this.CdaPotentialDangerousSocFactorssDbcListView2_OnAdd );
            // 
            // CdaHarmfulProdFactorssDbcListView2
            // 
            this.CdaHarmfulProdFactorssDbcListView2.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) 
            | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.CdaHarmfulProdFactorssDbcListView2.ForceReadOnly = false;
            this.CdaHarmfulProdFactorssDbcListView2.FullRowSelect = true;
            this.CdaHarmfulProdFactorssDbcListView2.GridLines = true;
            this.CdaHarmfulProdFactorssDbcListView2.HideSelection = false;
            this.CdaHarmfulProdFactorssDbcListView2.Location = new System.Drawing.Point( 263, 249 );
            this.CdaHarmfulProdFactorssDbcListView2.Name = "CdaHarmfulProdFactorssDbcListView2";
            this.CdaHarmfulProdFactorssDbcListView2.OwnerDraw = true;
            this.CdaHarmfulProdFactorssDbcListView2.SelectedObject = null;
            this.CdaHarmfulProdFactorssDbcListView2.ShowItemToolTips = true;
            this.CdaHarmfulProdFactorssDbcListView2.Size = new System.Drawing.Size( 251, 66 );
            this.CdaHarmfulProdFactorssDbcListView2.StyleType = null;
            this.CdaHarmfulProdFactorssDbcListView2.TabIndex = 4;
            this.CdaHarmfulProdFactorssDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaHarmfulProdFactorssDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaHarmfulProdFactorssDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaHarmfulProdFactorssDbcListView2_OnAdd);
            // 
            // CdaBadHabitsAddictionssDbcListView2
            // 
            this.CdaBadHabitsAddictionssDbcListView2.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) 
            | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.CdaBadHabitsAddictionssDbcListView2.ForceReadOnly = false;
            this.CdaBadHabitsAddictionssDbcListView2.FullRowSelect = true;
            this.CdaBadHabitsAddictionssDbcListView2.GridLines = true;
            this.CdaBadHabitsAddictionssDbcListView2.HideSelection = false;
            this.CdaBadHabitsAddictionssDbcListView2.Location = new System.Drawing.Point( 262, 341 );
            this.CdaBadHabitsAddictionssDbcListView2.Name = "CdaBadHabitsAddictionssDbcListView2";
            this.CdaBadHabitsAddictionssDbcListView2.OwnerDraw = true;
            this.CdaBadHabitsAddictionssDbcListView2.SelectedObject = null;
            this.CdaBadHabitsAddictionssDbcListView2.ShowItemToolTips = true;
            this.CdaBadHabitsAddictionssDbcListView2.Size = new System.Drawing.Size( 251, 68 );
            this.CdaBadHabitsAddictionssDbcListView2.StyleType = null;
            this.CdaBadHabitsAddictionssDbcListView2.TabIndex = 5;
            this.CdaBadHabitsAddictionssDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaBadHabitsAddictionssDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaBadHabitsAddictionssDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler( this.CdaBadHabitsAddictionssDbcListView2_OnAdd );
            // 
            // button1Delete
            // 
            this.button1Delete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.button1Delete.BackColor = System.Drawing.Color.White;
            this.button1Delete.CornerRadius = 1;
            this.button1Delete.Enabled = false;
            this.button1Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button1Delete.Location = new System.Drawing.Point( 343, 434 );
            this.button1Delete.Name = "button1Delete";
            this.button1Delete.Size = new System.Drawing.Size( 30, 23 );
            this.button1Delete.TabIndex = 7;
            this.button1Delete.Text = " ";
            this.button1Delete.Click += new System.EventHandler( this.button1Delete_Click );
            // 
            // button1Add
            // 
            this.button1Add.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.button1Add.BackColor = System.Drawing.Color.White;
            this.button1Add.CornerRadius = 1;
            this.button1Add.Font = new System.Drawing.Font( "Segoe UI", 8.25F );
            this.button1Add.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 85 ) ) ) ), ( (int)( ( (byte)( 85 ) ) ) ), ( (int)( ( (byte)( 85 ) ) ) ) );
            this.button1Add.GlowColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 201 ) ) ) ), ( (int)( ( (byte)( 201 ) ) ) ), ( (int)( ( (byte)( 201 ) ) ) ) );
            this.button1Add.Location = new System.Drawing.Point( 262, 434 );
            this.button1Add.Name = "button1Add";
            this.button1Add.Size = new System.Drawing.Size( 75, 23 );
            this.button1Add.TabIndex = 6;
            this.button1Add.Tag = "CDA_SECTION_DGN_ONKO";
            this.button1Add.Text = "Добавить";
            this.button1Add.Click += new System.EventHandler( this.button1Add_Click );
            // 
            // CdaSectionSocialHistoryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add( this.button1Delete );
            this.Controls.Add( this.button1Add );
            this.Controls.Add( this.EhrRusPrk438Label );
            this.Controls.Add( this.EhrRusPrk438VCLibLinkBox );
            this.Controls.Add( this.BelongingIndiDbcCheckBox );
            this.Controls.Add( this.EhrRusH6K2RK7817Label );
            this.Controls.Add( this.EhrRusH6K2RK7817VCLibLinkBox );
            this.Controls.Add( this.CdaPotentialDangerousSocFactorssLabel );
            this.Controls.Add( this.CdaPotentialDangerousSocFactorssDbcListView2 );
            this.Controls.Add( this.CdaHarmfulProdFactorssLabel );
            this.Controls.Add( this.CdaHarmfulProdFactorssDbcListView2 );
            this.Controls.Add( this.CdaBadHabitsAddictionssLabel );
            this.Controls.Add( this.CdaBadHabitsAddictionssDbcListView2 );
            this.Controls.Add( this.CdaSectionEducationRecLabel );
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaSectionSocialHistoryForm";
            this.Size = new System.Drawing.Size( 518, 485 );
            ( (System.ComponentModel.ISupportInitialize)( this.errorProvider ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.presetProvider ) ).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRusPrk438VCLibLinkBox;
        private PriteTra.UI.DbcCheckBox BelongingIndiDbcCheckBox;
        private PriteTra.UI.VCLibLinkBox EhrRusH6K2RK7817VCLibLinkBox;
        private PriteTra.UI.DbcListView2 CdaPotentialDangerousSocFactorssDbcListView2;
        private PriteTra.UI.DbcListView2 CdaHarmfulProdFactorssDbcListView2;
        private PriteTra.UI.DbcListView2 CdaBadHabitsAddictionssDbcListView2;
        private System.Windows.Forms.Label EhrRusPrk438Label;
        private System.Windows.Forms.Label EhrRusH6K2RK7817Label;
        private System.Windows.Forms.Label CdaPotentialDangerousSocFactorssLabel;
        private System.Windows.Forms.Label CdaHarmfulProdFactorssLabel;
        private System.Windows.Forms.Label CdaBadHabitsAddictionssLabel;
        private System.Windows.Forms.Label CdaSectionEducationRecLabel;
        private AKUZ.Client.CustomControls.CDAAddButton button1Add;
        private AKUZ.Client.CustomControls.CDADeleteButton button1Delete;
    }
}
