namespace AKUZ.Client {
  partial class CdaConsultationAddinfoCardioOksForm {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose( bool disposing ) {
      if ( disposing && ( components != null ) ) {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.MyocardialInfarctionTypesLabel = new System.Windows.Forms.Label();
      this.PainSyndromeLabel = new System.Windows.Forms.Label();
      this.PainSyndromeCharacDescLabel = new System.Windows.Forms.Label();
      this.ShortnessBreathLabel = new System.Windows.Forms.Label();
      this.WheezingLabel = new System.Windows.Forms.Label();
      this.CardioOksLungsWheezCharacsLabel = new System.Windows.Forms.Label();
      this.NeckVeinsSwellingLabel = new System.Windows.Forms.Label();
      this.ECGDoctDescLabel = new System.Windows.Forms.Label();
      this.CardiogenicShockPresenceLabel = new System.Windows.Forms.Label();
      this.MyocardialNecrosisMarkIncrLevLabel = new System.Windows.Forms.Label();
      this.CoronaryArteryBypassLabel = new System.Windows.Forms.Label();
      this.CoronaryBypassPercutaneousLabel = new System.Windows.Forms.Label();
      this.MyocardialInfarctionTypesVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.PainSyndromeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
      this.PainSyndromeCharacDescDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.ShortnessBreathDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
      this.WheezingDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
      this.NeckVeinsSwellingDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
      this.ECGDoctDescDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.CardiogenicShockPresenceDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
      this.MyocardialNecrosisMarkIncrLevDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
      this.CoronaryArteryBypassDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
      this.CoronaryBypassPercutaneousDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
      this.CardioOksLungsWheezCharacsDbcListView = new PriteTra.UI.DbcListView();
      this.CardioOksLungsWheezCharacsNameColumnHeader = new System.Windows.Forms.ColumnHeader();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // MyocardialInfarctionTypesLabel
      // 
      this.MyocardialInfarctionTypesLabel.AutoSize = true;
      this.MyocardialInfarctionTypesLabel.Location = new System.Drawing.Point(8, 10);
      this.MyocardialInfarctionTypesLabel.Name = "MyocardialInfarctionTypesLabel";
      this.MyocardialInfarctionTypesLabel.Size = new System.Drawing.Size(222, 13);
      this.MyocardialInfarctionTypesLabel.TabIndex = 2;
      this.MyocardialInfarctionTypesLabel.Text = "Классиф. ИМ на осн. наличия ИМ в анам.:";
      // 
      // PainSyndromeLabel
      // 
      this.PainSyndromeLabel.AutoSize = true;
      this.PainSyndromeLabel.Location = new System.Drawing.Point(8, 36);
      this.PainSyndromeLabel.Name = "PainSyndromeLabel";
      this.PainSyndromeLabel.Size = new System.Drawing.Size(156, 13);
      this.PainSyndromeLabel.TabIndex = 4;
      this.PainSyndromeLabel.Text = "Наличие болевого синдрома:";
      // 
      // PainSyndromeCharacDescLabel
      // 
      this.PainSyndromeCharacDescLabel.AutoSize = true;
      this.PainSyndromeCharacDescLabel.Location = new System.Drawing.Point(8, 63);
      this.PainSyndromeCharacDescLabel.Name = "PainSyndromeCharacDescLabel";
      this.PainSyndromeCharacDescLabel.Size = new System.Drawing.Size(223, 13);
      this.PainSyndromeCharacDescLabel.TabIndex = 6;
      this.PainSyndromeCharacDescLabel.Text = "Описание харак. болевого синдрома ОКС:";
      // 
      // ShortnessBreathLabel
      // 
      this.ShortnessBreathLabel.AutoSize = true;
      this.ShortnessBreathLabel.Location = new System.Drawing.Point(8, 114);
      this.ShortnessBreathLabel.Name = "ShortnessBreathLabel";
      this.ShortnessBreathLabel.Size = new System.Drawing.Size(96, 13);
      this.ShortnessBreathLabel.TabIndex = 8;
      this.ShortnessBreathLabel.Text = "Наличие одышки:";
      // 
      // WheezingLabel
      // 
      this.WheezingLabel.AutoSize = true;
      this.WheezingLabel.Location = new System.Drawing.Point(8, 140);
      this.WheezingLabel.Name = "WheezingLabel";
      this.WheezingLabel.Size = new System.Drawing.Size(91, 13);
      this.WheezingLabel.TabIndex = 10;
      this.WheezingLabel.Text = "Наличие хрипов:";
      // 
      // CardioOksLungsWheezCharacsLabel
      // 
      this.CardioOksLungsWheezCharacsLabel.AutoSize = true;
      this.CardioOksLungsWheezCharacsLabel.Location = new System.Drawing.Point(8, 164);
      this.CardioOksLungsWheezCharacsLabel.Name = "CardioOksLungsWheezCharacsLabel";
      this.CardioOksLungsWheezCharacsLabel.Size = new System.Drawing.Size(177, 13);
      this.CardioOksLungsWheezCharacsLabel.TabIndex = 12;
      this.CardioOksLungsWheezCharacsLabel.Text = "Характеристика хрипов в легких:";
      // 
      // NeckVeinsSwellingLabel
      // 
      this.NeckVeinsSwellingLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.NeckVeinsSwellingLabel.AutoSize = true;
      this.NeckVeinsSwellingLabel.Location = new System.Drawing.Point(8, 261);
      this.NeckVeinsSwellingLabel.Name = "NeckVeinsSwellingLabel";
      this.NeckVeinsSwellingLabel.Size = new System.Drawing.Size(171, 13);
      this.NeckVeinsSwellingLabel.TabIndex = 14;
      this.NeckVeinsSwellingLabel.Text = "Наличие набухания шейных вен:";
      // 
      // ECGDoctDescLabel
      // 
      this.ECGDoctDescLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.ECGDoctDescLabel.AutoSize = true;
      this.ECGDoctDescLabel.Location = new System.Drawing.Point(8, 286);
      this.ECGDoctDescLabel.Name = "ECGDoctDescLabel";
      this.ECGDoctDescLabel.Size = new System.Drawing.Size(138, 13);
      this.ECGDoctDescLabel.TabIndex = 16;
      this.ECGDoctDescLabel.Text = "Врачебное описание ЭКГ:";
      // 
      // CardiogenicShockPresenceLabel
      // 
      this.CardiogenicShockPresenceLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.CardiogenicShockPresenceLabel.AutoSize = true;
      this.CardiogenicShockPresenceLabel.Location = new System.Drawing.Point(8, 401);
      this.CardiogenicShockPresenceLabel.Name = "CardiogenicShockPresenceLabel";
      this.CardiogenicShockPresenceLabel.Size = new System.Drawing.Size(161, 13);
      this.CardiogenicShockPresenceLabel.TabIndex = 18;
      this.CardiogenicShockPresenceLabel.Text = "Наличие кардиогенного шока:";
      // 
      // MyocardialNecrosisMarkIncrLevLabel
      // 
      this.MyocardialNecrosisMarkIncrLevLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.MyocardialNecrosisMarkIncrLevLabel.AutoSize = true;
      this.MyocardialNecrosisMarkIncrLevLabel.Location = new System.Drawing.Point(8, 428);
      this.MyocardialNecrosisMarkIncrLevLabel.Name = "MyocardialNecrosisMarkIncrLevLabel";
      this.MyocardialNecrosisMarkIncrLevLabel.Size = new System.Drawing.Size(229, 13);
      this.MyocardialNecrosisMarkIncrLevLabel.TabIndex = 20;
      this.MyocardialNecrosisMarkIncrLevLabel.Text = "Повыш. уровень маркеров некр. миокарда:";
      // 
      // CoronaryArteryBypassLabel
      // 
      this.CoronaryArteryBypassLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.CoronaryArteryBypassLabel.AutoSize = true;
      this.CoronaryArteryBypassLabel.Location = new System.Drawing.Point(8, 455);
      this.CoronaryArteryBypassLabel.Name = "CoronaryArteryBypassLabel";
      this.CoronaryArteryBypassLabel.Size = new System.Drawing.Size(148, 13);
      this.CoronaryArteryBypassLabel.TabIndex = 22;
      this.CoronaryArteryBypassLabel.Text = "Операция АКШ в анамнезе:";
      // 
      // CoronaryBypassPercutaneousLabel
      // 
      this.CoronaryBypassPercutaneousLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.CoronaryBypassPercutaneousLabel.AutoSize = true;
      this.CoronaryBypassPercutaneousLabel.Location = new System.Drawing.Point(8, 482);
      this.CoronaryBypassPercutaneousLabel.Name = "CoronaryBypassPercutaneousLabel";
      this.CoronaryBypassPercutaneousLabel.Size = new System.Drawing.Size(210, 13);
      this.CoronaryBypassPercutaneousLabel.TabIndex = 24;
      this.CoronaryBypassPercutaneousLabel.Text = "Операция чрезкожного КШ в анамнезе:";
      // 
      // MyocardialInfarctionTypesVCLibLinkBox
      // 
      this.MyocardialInfarctionTypesVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.MyocardialInfarctionTypesVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.MyocardialInfarctionTypesVCLibLinkBox.EnteredText = "";
      this.MyocardialInfarctionTypesVCLibLinkBox.Location = new System.Drawing.Point(236, 7);
      this.MyocardialInfarctionTypesVCLibLinkBox.Name = "MyocardialInfarctionTypesVCLibLinkBox";
      this.MyocardialInfarctionTypesVCLibLinkBox.Size = new System.Drawing.Size(341, 20);
      this.MyocardialInfarctionTypesVCLibLinkBox.TabIndex = 0;
      // 
      // PainSyndromeDbcComboBoxTbl
      // 
      this.PainSyndromeDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.PainSyndromeDbcComboBoxTbl.ChoiceAttributeMode = true;
      this.PainSyndromeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.PainSyndromeDbcComboBoxTbl.FormattingEnabled = true;
      this.PainSyndromeDbcComboBoxTbl.Location = new System.Drawing.Point(236, 33);
      this.PainSyndromeDbcComboBoxTbl.Name = "PainSyndromeDbcComboBoxTbl";
      this.PainSyndromeDbcComboBoxTbl.Size = new System.Drawing.Size(341, 21);
      this.PainSyndromeDbcComboBoxTbl.TabIndex = 1;
      // 
      // PainSyndromeCharacDescDbcTextBox
      // 
      this.PainSyndromeCharacDescDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.PainSyndromeCharacDescDbcTextBox.Location = new System.Drawing.Point(236, 60);
      this.PainSyndromeCharacDescDbcTextBox.Multiline = true;
      this.PainSyndromeCharacDescDbcTextBox.Name = "PainSyndromeCharacDescDbcTextBox";
      this.PainSyndromeCharacDescDbcTextBox.Size = new System.Drawing.Size(341, 44);
      this.PainSyndromeCharacDescDbcTextBox.TabIndex = 2;
      // 
      // ShortnessBreathDbcComboBoxTbl
      // 
      this.ShortnessBreathDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.ShortnessBreathDbcComboBoxTbl.ChoiceAttributeMode = true;
      this.ShortnessBreathDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.ShortnessBreathDbcComboBoxTbl.FormattingEnabled = true;
      this.ShortnessBreathDbcComboBoxTbl.Location = new System.Drawing.Point(236, 110);
      this.ShortnessBreathDbcComboBoxTbl.Name = "ShortnessBreathDbcComboBoxTbl";
      this.ShortnessBreathDbcComboBoxTbl.Size = new System.Drawing.Size(341, 21);
      this.ShortnessBreathDbcComboBoxTbl.TabIndex = 3;
      // 
      // WheezingDbcComboBoxTbl
      // 
      this.WheezingDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.WheezingDbcComboBoxTbl.ChoiceAttributeMode = true;
      this.WheezingDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.WheezingDbcComboBoxTbl.FormattingEnabled = true;
      this.WheezingDbcComboBoxTbl.Location = new System.Drawing.Point(236, 137);
      this.WheezingDbcComboBoxTbl.Name = "WheezingDbcComboBoxTbl";
      this.WheezingDbcComboBoxTbl.Size = new System.Drawing.Size(341, 21);
      this.WheezingDbcComboBoxTbl.TabIndex = 4;
      // 
      // NeckVeinsSwellingDbcComboBoxTbl
      // 
      this.NeckVeinsSwellingDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.NeckVeinsSwellingDbcComboBoxTbl.ChoiceAttributeMode = true;
      this.NeckVeinsSwellingDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.NeckVeinsSwellingDbcComboBoxTbl.FormattingEnabled = true;
      this.NeckVeinsSwellingDbcComboBoxTbl.Location = new System.Drawing.Point(236, 258);
      this.NeckVeinsSwellingDbcComboBoxTbl.Name = "NeckVeinsSwellingDbcComboBoxTbl";
      this.NeckVeinsSwellingDbcComboBoxTbl.Size = new System.Drawing.Size(341, 21);
      this.NeckVeinsSwellingDbcComboBoxTbl.TabIndex = 6;
      // 
      // ECGDoctDescDbcTextBox
      // 
      this.ECGDoctDescDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.ECGDoctDescDbcTextBox.Location = new System.Drawing.Point(236, 283);
      this.ECGDoctDescDbcTextBox.Multiline = true;
      this.ECGDoctDescDbcTextBox.Name = "ECGDoctDescDbcTextBox";
      this.ECGDoctDescDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.ECGDoctDescDbcTextBox.Size = new System.Drawing.Size(341, 109);
      this.ECGDoctDescDbcTextBox.TabIndex = 7;
      // 
      // CardiogenicShockPresenceDbcComboBoxTbl
      // 
      this.CardiogenicShockPresenceDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.CardiogenicShockPresenceDbcComboBoxTbl.ChoiceAttributeMode = true;
      this.CardiogenicShockPresenceDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.CardiogenicShockPresenceDbcComboBoxTbl.FormattingEnabled = true;
      this.CardiogenicShockPresenceDbcComboBoxTbl.Location = new System.Drawing.Point(236, 398);
      this.CardiogenicShockPresenceDbcComboBoxTbl.Name = "CardiogenicShockPresenceDbcComboBoxTbl";
      this.CardiogenicShockPresenceDbcComboBoxTbl.Size = new System.Drawing.Size(341, 21);
      this.CardiogenicShockPresenceDbcComboBoxTbl.TabIndex = 8;
      // 
      // MyocardialNecrosisMarkIncrLevDbcComboBoxTbl
      // 
      this.MyocardialNecrosisMarkIncrLevDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.MyocardialNecrosisMarkIncrLevDbcComboBoxTbl.ChoiceAttributeMode = true;
      this.MyocardialNecrosisMarkIncrLevDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.MyocardialNecrosisMarkIncrLevDbcComboBoxTbl.FormattingEnabled = true;
      this.MyocardialNecrosisMarkIncrLevDbcComboBoxTbl.Location = new System.Drawing.Point(236, 425);
      this.MyocardialNecrosisMarkIncrLevDbcComboBoxTbl.Name = "MyocardialNecrosisMarkIncrLevDbcComboBoxTbl";
      this.MyocardialNecrosisMarkIncrLevDbcComboBoxTbl.Size = new System.Drawing.Size(341, 21);
      this.MyocardialNecrosisMarkIncrLevDbcComboBoxTbl.TabIndex = 9;
      // 
      // CoronaryArteryBypassDbcComboBoxTbl
      // 
      this.CoronaryArteryBypassDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.CoronaryArteryBypassDbcComboBoxTbl.ChoiceAttributeMode = true;
      this.CoronaryArteryBypassDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.CoronaryArteryBypassDbcComboBoxTbl.FormattingEnabled = true;
      this.CoronaryArteryBypassDbcComboBoxTbl.Location = new System.Drawing.Point(236, 452);
      this.CoronaryArteryBypassDbcComboBoxTbl.Name = "CoronaryArteryBypassDbcComboBoxTbl";
      this.CoronaryArteryBypassDbcComboBoxTbl.Size = new System.Drawing.Size(341, 21);
      this.CoronaryArteryBypassDbcComboBoxTbl.TabIndex = 10;
      // 
      // CoronaryBypassPercutaneousDbcComboBoxTbl
      // 
      this.CoronaryBypassPercutaneousDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.CoronaryBypassPercutaneousDbcComboBoxTbl.ChoiceAttributeMode = true;
      this.CoronaryBypassPercutaneousDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.CoronaryBypassPercutaneousDbcComboBoxTbl.FormattingEnabled = true;
      this.CoronaryBypassPercutaneousDbcComboBoxTbl.Location = new System.Drawing.Point(236, 479);
      this.CoronaryBypassPercutaneousDbcComboBoxTbl.Name = "CoronaryBypassPercutaneousDbcComboBoxTbl";
      this.CoronaryBypassPercutaneousDbcComboBoxTbl.Size = new System.Drawing.Size(341, 21);
      this.CoronaryBypassPercutaneousDbcComboBoxTbl.TabIndex = 11;
      // 
      // CardioOksLungsWheezCharacsDbcListView
      // 
      this.CardioOksLungsWheezCharacsDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.CardioOksLungsWheezCharacsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CardioOksLungsWheezCharacsNameColumnHeader});
      this.CardioOksLungsWheezCharacsDbcListView.FullRowSelect = true;
      this.CardioOksLungsWheezCharacsDbcListView.GridLines = true;
      this.CardioOksLungsWheezCharacsDbcListView.HideSelection = false;
      this.CardioOksLungsWheezCharacsDbcListView.Location = new System.Drawing.Point(236, 164);
      this.CardioOksLungsWheezCharacsDbcListView.MultiSelect = false;
      this.CardioOksLungsWheezCharacsDbcListView.Name = "CardioOksLungsWheezCharacsDbcListView";
      this.CardioOksLungsWheezCharacsDbcListView.SelectedObject = null;
      this.CardioOksLungsWheezCharacsDbcListView.Size = new System.Drawing.Size(341, 88);
      this.CardioOksLungsWheezCharacsDbcListView.StyleType = null;
      this.CardioOksLungsWheezCharacsDbcListView.TabIndex = 5;
      this.CardioOksLungsWheezCharacsDbcListView.UseCompatibleStateImageBehavior = false;
      this.CardioOksLungsWheezCharacsDbcListView.View = System.Windows.Forms.View.Details;
      this.CardioOksLungsWheezCharacsDbcListView.ViewFilter = null;
      // 
      // CardioOksLungsWheezCharacsNameColumnHeader
      // 
      this.CardioOksLungsWheezCharacsNameColumnHeader.Text = "Наименование";
      this.CardioOksLungsWheezCharacsNameColumnHeader.Width = 311;
      // 
      // CdaConsultationAddinfoCardioOksForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.CardioOksLungsWheezCharacsDbcListView);
      this.Controls.Add(this.MyocardialInfarctionTypesVCLibLinkBox);
      this.Controls.Add(this.PainSyndromeDbcComboBoxTbl);
      this.Controls.Add(this.PainSyndromeCharacDescDbcTextBox);
      this.Controls.Add(this.ShortnessBreathDbcComboBoxTbl);
      this.Controls.Add(this.WheezingDbcComboBoxTbl);
      this.Controls.Add(this.NeckVeinsSwellingDbcComboBoxTbl);
      this.Controls.Add(this.ECGDoctDescDbcTextBox);
      this.Controls.Add(this.CardiogenicShockPresenceDbcComboBoxTbl);
      this.Controls.Add(this.MyocardialNecrosisMarkIncrLevDbcComboBoxTbl);
      this.Controls.Add(this.CoronaryArteryBypassDbcComboBoxTbl);
      this.Controls.Add(this.CoronaryBypassPercutaneousDbcComboBoxTbl);
      this.Controls.Add(this.MyocardialInfarctionTypesLabel);
      this.Controls.Add(this.PainSyndromeLabel);
      this.Controls.Add(this.PainSyndromeCharacDescLabel);
      this.Controls.Add(this.ShortnessBreathLabel);
      this.Controls.Add(this.WheezingLabel);
      this.Controls.Add(this.CardioOksLungsWheezCharacsLabel);
      this.Controls.Add(this.NeckVeinsSwellingLabel);
      this.Controls.Add(this.ECGDoctDescLabel);
      this.Controls.Add(this.CardiogenicShockPresenceLabel);
      this.Controls.Add(this.CoronaryArteryBypassLabel);
      this.Controls.Add(this.CoronaryBypassPercutaneousLabel);
      this.Controls.Add(this.MyocardialNecrosisMarkIncrLevLabel);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.MinimumSize = new System.Drawing.Size(585, 509);
      this.Name = "CdaConsultationAddinfoCardioOksForm";
      this.Size = new System.Drawing.Size(585, 509);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private PriteTra.UI.VCLibLinkBox MyocardialInfarctionTypesVCLibLinkBox;
    private PriteTra.UI.DbcComboBoxTbl PainSyndromeDbcComboBoxTbl;
    private PriteTra.UI.DbcTextBox PainSyndromeCharacDescDbcTextBox;
    private PriteTra.UI.DbcComboBoxTbl ShortnessBreathDbcComboBoxTbl;
    private PriteTra.UI.DbcComboBoxTbl WheezingDbcComboBoxTbl;
    private PriteTra.UI.DbcComboBoxTbl NeckVeinsSwellingDbcComboBoxTbl;
    private PriteTra.UI.DbcTextBox ECGDoctDescDbcTextBox;
    private PriteTra.UI.DbcComboBoxTbl CardiogenicShockPresenceDbcComboBoxTbl;
    private PriteTra.UI.DbcComboBoxTbl MyocardialNecrosisMarkIncrLevDbcComboBoxTbl;
    private PriteTra.UI.DbcComboBoxTbl CoronaryArteryBypassDbcComboBoxTbl;
    private PriteTra.UI.DbcComboBoxTbl CoronaryBypassPercutaneousDbcComboBoxTbl;
    private System.Windows.Forms.Label MyocardialInfarctionTypesLabel;
    private System.Windows.Forms.Label PainSyndromeLabel;
    private System.Windows.Forms.Label PainSyndromeCharacDescLabel;
    private System.Windows.Forms.Label ShortnessBreathLabel;
    private System.Windows.Forms.Label WheezingLabel;
    private System.Windows.Forms.Label CardioOksLungsWheezCharacsLabel;
    private System.Windows.Forms.Label NeckVeinsSwellingLabel;
    private System.Windows.Forms.Label ECGDoctDescLabel;
    private System.Windows.Forms.Label CardiogenicShockPresenceLabel;
    private System.Windows.Forms.Label MyocardialNecrosisMarkIncrLevLabel;
    private System.Windows.Forms.Label CoronaryArteryBypassLabel;
    private System.Windows.Forms.Label CoronaryBypassPercutaneousLabel;
    private PriteTra.UI.DbcListView CardioOksLungsWheezCharacsDbcListView;
    private System.Windows.Forms.ColumnHeader CardioOksLungsWheezCharacsNameColumnHeader;
  }
}
