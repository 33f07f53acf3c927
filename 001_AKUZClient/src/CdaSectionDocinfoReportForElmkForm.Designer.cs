namespace AKUZ.Client
{
    partial class CdaSectionDocinfoReportForElmkForm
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
            this.NumberMedicalRecordLabel = new System.Windows.Forms.Label();
            this.TypeMedicalExaminationCHLabel = new System.Windows.Forms.Label();
            this.EhrRusPrf26Label = new System.Windows.Forms.Label();
            this.JobProfileLabel = new System.Windows.Forms.Label();
            this.NumberMedicalRecordDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.TypeMedicalExaminationCADbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.EhrRusPrf26VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.JobProfileTrueCheckBox = new PriteTra.UI.DbcCheckBox();
            this.JobProfileFalseCheckBox = new PriteTra.UI.DbcCheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.NotHasVaccinationsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.NotHasDiseasesDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.PostLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaDocinfoPreventiveVaccinationsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.CdaDocinfoPastInfectiousDiseasesDbcListView2 = new PriteTra.UI.DbcListView2();
            this.EhrRusAal651vaa0Label = new System.Windows.Forms.Label();
            this.CommentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.DateNextExaminationVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateNextMedicalExaminationLabel = new System.Windows.Forms.Label();
            this.ConclusionMedicalExaminationVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // NumberMedicalRecordLabel
            // 
            this.NumberMedicalRecordLabel.AutoSize = true;
            this.NumberMedicalRecordLabel.Location = new System.Drawing.Point(6, 39);
            this.NumberMedicalRecordLabel.Name = "NumberMedicalRecordLabel";
            this.NumberMedicalRecordLabel.Size = new System.Drawing.Size(218, 15);
            this.NumberMedicalRecordLabel.TabIndex = 4;
            this.NumberMedicalRecordLabel.Text = "Номер личной медицинской книжки:";
            // 
            // TypeMedicalExaminationCHLabel
            // 
            this.TypeMedicalExaminationCHLabel.AutoSize = true;
            this.TypeMedicalExaminationCHLabel.Location = new System.Drawing.Point(6, 109);
            this.TypeMedicalExaminationCHLabel.Name = "TypeMedicalExaminationCHLabel";
            this.TypeMedicalExaminationCHLabel.Size = new System.Drawing.Size(170, 15);
            this.TypeMedicalExaminationCHLabel.TabIndex = 6;
            this.TypeMedicalExaminationCHLabel.Text = "Вид медицинского осмотра:";
            // 
            // EhrRusPrf26Label
            // 
            this.EhrRusPrf26Label.AutoSize = true;
            this.EhrRusPrf26Label.Location = new System.Drawing.Point(6, 184);
            this.EhrRusPrf26Label.Name = "EhrRusPrf26Label";
            this.EhrRusPrf26Label.Size = new System.Drawing.Size(176, 15);
            this.EhrRusPrf26Label.TabIndex = 10;
            this.EhrRusPrf26Label.Text = "Наименование вида работы:";
            // 
            // JobProfileLabel
            // 
            this.JobProfileLabel.AutoSize = true;
            this.JobProfileLabel.Location = new System.Drawing.Point(6, 255);
            this.JobProfileLabel.Name = "JobProfileLabel";
            this.JobProfileLabel.Size = new System.Drawing.Size(112, 15);
            this.JobProfileLabel.TabIndex = 12;
            this.JobProfileLabel.Text = "Профиль работы:";
            // 
            // NumberMedicalRecordDbcTextBox
            // 
            this.NumberMedicalRecordDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.NumberMedicalRecordDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NumberMedicalRecordDbcTextBox.Location = new System.Drawing.Point(5, 69);
            this.NumberMedicalRecordDbcTextBox.Name = "NumberMedicalRecordDbcTextBox";
            this.NumberMedicalRecordDbcTextBox.Size = new System.Drawing.Size(634, 21);
            this.NumberMedicalRecordDbcTextBox.TabIndex = 5;
            // 
            // TypeMedicalExaminationCADbcComboBoxTbl
            // 
            this.TypeMedicalExaminationCADbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TypeMedicalExaminationCADbcComboBoxTbl.ChoiceAttributeMode = true;
            this.TypeMedicalExaminationCADbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TypeMedicalExaminationCADbcComboBoxTbl.FormattingEnabled = true;
            this.TypeMedicalExaminationCADbcComboBoxTbl.Location = new System.Drawing.Point(5, 139);
            this.TypeMedicalExaminationCADbcComboBoxTbl.Name = "TypeMedicalExaminationCADbcComboBoxTbl";
            this.TypeMedicalExaminationCADbcComboBoxTbl.Size = new System.Drawing.Size(634, 23);
            this.TypeMedicalExaminationCADbcComboBoxTbl.TabIndex = 7;
            this.TypeMedicalExaminationCADbcComboBoxTbl.SelectedIndexChanged += new System.EventHandler(this.TypeMedicalExaminationCHDbcComboBoxTbl_SelectedIndexChanged);
            // 
            // EhrRusPrf26VCLibLinkBox
            // 
            this.EhrRusPrf26VCLibLinkBox.AllowDrop = true;
            this.EhrRusPrf26VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusPrf26VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusPrf26VCLibLinkBox.EnteredText = "";
            this.EhrRusPrf26VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EhrRusPrf26VCLibLinkBox.Location = new System.Drawing.Point(5, 214);
            this.EhrRusPrf26VCLibLinkBox.Name = "EhrRusPrf26VCLibLinkBox";
            this.EhrRusPrf26VCLibLinkBox.Size = new System.Drawing.Size(634, 20);
            this.EhrRusPrf26VCLibLinkBox.TabIndex = 11;
            this.EhrRusPrf26VCLibLinkBox.OnEdited += new System.EventHandler(this.EhrRusPrf26VCLibLinkBox_OnEdited);
            this.EhrRusPrf26VCLibLinkBox.OnSelecting += new System.EventHandler(this.EhrRusPrf26VCLibLinkBox_OnSelecting);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(656, 565);
            this.tabControl1.TabIndex = 30;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Transparent;
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(648, 539);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Деятельность";
            // 
            // groupBox1
            // 
            this.groupBox1.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.groupBox1.Controls.Add(this.JobProfileTrueCheckBox);
            this.groupBox1.Controls.Add(this.JobProfileFalseCheckBox);
            this.groupBox1.Controls.Add(this.NumberMedicalRecordLabel);
            this.groupBox1.Controls.Add(this.NumberMedicalRecordDbcTextBox);
            this.groupBox1.Controls.Add(this.JobProfileLabel);
            this.groupBox1.Controls.Add(this.TypeMedicalExaminationCHLabel);
            this.groupBox1.Controls.Add(this.EhrRusPrf26VCLibLinkBox);
            this.groupBox1.Controls.Add(this.TypeMedicalExaminationCADbcComboBoxTbl);
            this.groupBox1.Controls.Add(this.EhrRusPrf26Label);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(642, 533);
            this.groupBox1.TabIndex = 28;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Информация о деятельности:";
            // 
            // JobProfileTrueCheckBox
            // 
            this.JobProfileTrueCheckBox.AutoSize = true;
            this.JobProfileTrueCheckBox.ForceEditable = true;
            this.JobProfileTrueCheckBox.Location = new System.Drawing.Point(9, 330);
            this.JobProfileTrueCheckBox.Name = "JobProfileTrueCheckBox";
            this.JobProfileTrueCheckBox.Size = new System.Drawing.Size(389, 19);
            this.JobProfileTrueCheckBox.TabIndex = 127;
            this.JobProfileTrueCheckBox.Text = "Относится к работникам в организациях сельского хозяйства";
            this.JobProfileTrueCheckBox.UseVisualStyleBackColor = true;
            this.JobProfileTrueCheckBox.CheckedChanged += new System.EventHandler(this.JobProfileTrueCheckBox_CheckedChanged);
            // 
            // JobProfileFalseCheckBox
            // 
            this.JobProfileFalseCheckBox.ForceEditable = true;
            this.JobProfileFalseCheckBox.Location = new System.Drawing.Point(9, 273);
            this.JobProfileFalseCheckBox.Name = "JobProfileFalseCheckBox";
            this.JobProfileFalseCheckBox.Size = new System.Drawing.Size(625, 40);
            this.JobProfileFalseCheckBox.TabIndex = 126;
            this.JobProfileFalseCheckBox.Text = "Относится к работникам пунктов, баз, складов хранения, реализации, и транспорта п" +
                "ищевой продукции и продовольственного сырья";
            this.JobProfileFalseCheckBox.UseVisualStyleBackColor = true;
            this.JobProfileFalseCheckBox.CheckedChanged += new System.EventHandler(this.JobProfileFalseCheckBox_CheckedChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(648, 539);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Медицинские сведения";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.groupBox2.Controls.Add(this.NotHasVaccinationsDbcCheckBox);
            this.groupBox2.Controls.Add(this.NotHasDiseasesDbcCheckBox);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.PostLibLinkBox);
            this.groupBox2.Controls.Add(this.CdaDocinfoPreventiveVaccinationsDbcListView2);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.CdaDocinfoPastInfectiousDiseasesDbcListView2);
            this.groupBox2.Controls.Add(this.EhrRusAal651vaa0Label);
            this.groupBox2.Controls.Add(this.CommentDbcTextBox);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.DateNextExaminationVCLibDateBox);
            this.groupBox2.Controls.Add(this.DateNextMedicalExaminationLabel);
            this.groupBox2.Controls.Add(this.ConclusionMedicalExaminationVCLibLinkBox);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(642, 533);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Медицинская информация:";
            // 
            // NotHasVaccinationsDbcCheckBox
            // 
            this.NotHasVaccinationsDbcCheckBox.AutoSize = true;
            this.NotHasVaccinationsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.NotHasVaccinationsDbcCheckBox.ForceEditable = true;
            this.NotHasVaccinationsDbcCheckBox.Location = new System.Drawing.Point(15, 261);
            this.NotHasVaccinationsDbcCheckBox.Name = "NotHasVaccinationsDbcCheckBox";
            this.NotHasVaccinationsDbcCheckBox.Size = new System.Drawing.Size(217, 18);
            this.NotHasVaccinationsDbcCheckBox.TabIndex = 131;
            this.NotHasVaccinationsDbcCheckBox.Text = "Нет профилактических прививок";
            this.NotHasVaccinationsDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // NotHasDiseasesDbcCheckBox
            // 
            this.NotHasDiseasesDbcCheckBox.AutoSize = true;
            this.NotHasDiseasesDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.NotHasDiseasesDbcCheckBox.ForceEditable = true;
            this.NotHasDiseasesDbcCheckBox.Location = new System.Drawing.Point(15, 131);
            this.NotHasDiseasesDbcCheckBox.Name = "NotHasDiseasesDbcCheckBox";
            this.NotHasDiseasesDbcCheckBox.Size = new System.Drawing.Size(300, 18);
            this.NotHasDiseasesDbcCheckBox.TabIndex = 130;
            this.NotHasDiseasesDbcCheckBox.Text = "Нет перенесенных инфекционных заболеваний";
            this.NotHasDiseasesDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(12, 287);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(150, 14);
            this.label3.TabIndex = 32;
            this.label3.Text = "Председатель комиссии:";
            // 
            // PostLibLinkBox
            // 
            this.PostLibLinkBox.AllowDrop = true;
            this.PostLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PostLibLinkBox.EnteredText = "";
            this.PostLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PostLibLinkBox.Location = new System.Drawing.Point(15, 307);
            this.PostLibLinkBox.Name = "PostLibLinkBox";
            this.PostLibLinkBox.Size = new System.Drawing.Size(618, 20);
            this.PostLibLinkBox.TabIndex = 2;
            this.PostLibLinkBox.OnSelecting += new System.EventHandler(this.PostLibLinkBox_OnSelecting);
            // 
            // CdaDocinfoPreventiveVaccinationsDbcListView2
            // 
            this.CdaDocinfoPreventiveVaccinationsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaDocinfoPreventiveVaccinationsDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaDocinfoPreventiveVaccinationsDbcListView2.CanOpenObjects = true;
            this.CdaDocinfoPreventiveVaccinationsDbcListView2.ForceReadOnly = false;
            this.CdaDocinfoPreventiveVaccinationsDbcListView2.FullRowSelect = true;
            this.CdaDocinfoPreventiveVaccinationsDbcListView2.GridLines = true;
            this.CdaDocinfoPreventiveVaccinationsDbcListView2.HideSelection = false;
            this.CdaDocinfoPreventiveVaccinationsDbcListView2.Location = new System.Drawing.Point(15, 175);
            this.CdaDocinfoPreventiveVaccinationsDbcListView2.Name = "CdaDocinfoPreventiveVaccinationsDbcListView2";
            this.CdaDocinfoPreventiveVaccinationsDbcListView2.SelectedObject = null;
            this.CdaDocinfoPreventiveVaccinationsDbcListView2.ShowItemToolTips = true;
            this.CdaDocinfoPreventiveVaccinationsDbcListView2.Size = new System.Drawing.Size(618, 80);
            this.CdaDocinfoPreventiveVaccinationsDbcListView2.StyleType = null;
            this.CdaDocinfoPreventiveVaccinationsDbcListView2.TabIndex = 0;
            this.CdaDocinfoPreventiveVaccinationsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaDocinfoPreventiveVaccinationsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(13, 157);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(179, 14);
            this.label6.TabIndex = 30;
            this.label6.Text = "Профилактические прививки:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(13, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(263, 14);
            this.label2.TabIndex = 29;
            this.label2.Text = "Перенесенные инфекционные заболевания:";
            // 
            // CdaDocinfoPastInfectiousDiseasesDbcListView2
            // 
            this.CdaDocinfoPastInfectiousDiseasesDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaDocinfoPastInfectiousDiseasesDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaDocinfoPastInfectiousDiseasesDbcListView2.CanOpenObjects = true;
            this.CdaDocinfoPastInfectiousDiseasesDbcListView2.ForceReadOnly = false;
            this.CdaDocinfoPastInfectiousDiseasesDbcListView2.FullRowSelect = true;
            this.CdaDocinfoPastInfectiousDiseasesDbcListView2.GridLines = true;
            this.CdaDocinfoPastInfectiousDiseasesDbcListView2.HideSelection = false;
            this.CdaDocinfoPastInfectiousDiseasesDbcListView2.Location = new System.Drawing.Point(15, 44);
            this.CdaDocinfoPastInfectiousDiseasesDbcListView2.Name = "CdaDocinfoPastInfectiousDiseasesDbcListView2";
            this.CdaDocinfoPastInfectiousDiseasesDbcListView2.SelectedObject = null;
            this.CdaDocinfoPastInfectiousDiseasesDbcListView2.ShowItemToolTips = true;
            this.CdaDocinfoPastInfectiousDiseasesDbcListView2.Size = new System.Drawing.Size(618, 81);
            this.CdaDocinfoPastInfectiousDiseasesDbcListView2.StyleType = null;
            this.CdaDocinfoPastInfectiousDiseasesDbcListView2.TabIndex = 1;
            this.CdaDocinfoPastInfectiousDiseasesDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaDocinfoPastInfectiousDiseasesDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaDocinfoPastInfectiousDiseasesDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaDocinfoPastInfectiousDiseasesDbcListView2_OnAdd);
            // 
            // EhrRusAal651vaa0Label
            // 
            this.EhrRusAal651vaa0Label.AutoSize = true;
            this.EhrRusAal651vaa0Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusAal651vaa0Label.Location = new System.Drawing.Point(12, 340);
            this.EhrRusAal651vaa0Label.Name = "EhrRusAal651vaa0Label";
            this.EhrRusAal651vaa0Label.Size = new System.Drawing.Size(308, 14);
            this.EhrRusAal651vaa0Label.TabIndex = 22;
            this.EhrRusAal651vaa0Label.Text = "Заключение по результатам медицинского осмотра:";
            // 
            // CommentDbcTextBox
            // 
            this.CommentDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CommentDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CommentDbcTextBox.Location = new System.Drawing.Point(15, 439);
            this.CommentDbcTextBox.Multiline = true;
            this.CommentDbcTextBox.Name = "CommentDbcTextBox";
            this.CommentDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.CommentDbcTextBox.Size = new System.Drawing.Size(618, 82);
            this.CommentDbcTextBox.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 422);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 14);
            this.label1.TabIndex = 26;
            this.label1.Text = "Комментарий:";
            // 
            // DateNextExaminationVCLibDateBox
            // 
            this.DateNextExaminationVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DateNextExaminationVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateNextExaminationVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateNextExaminationVCLibDateBox.Enabled = false;
            this.DateNextExaminationVCLibDateBox.Location = new System.Drawing.Point(434, 396);
            this.DateNextExaminationVCLibDateBox.Name = "DateNextExaminationVCLibDateBox";
            this.DateNextExaminationVCLibDateBox.Size = new System.Drawing.Size(199, 20);
            this.DateNextExaminationVCLibDateBox.TabIndex = 4;
            // 
            // DateNextMedicalExaminationLabel
            // 
            this.DateNextMedicalExaminationLabel.AutoSize = true;
            this.DateNextMedicalExaminationLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateNextMedicalExaminationLabel.Location = new System.Drawing.Point(12, 396);
            this.DateNextMedicalExaminationLabel.Name = "DateNextMedicalExaminationLabel";
            this.DateNextMedicalExaminationLabel.Size = new System.Drawing.Size(416, 14);
            this.DateNextMedicalExaminationLabel.TabIndex = 24;
            this.DateNextMedicalExaminationLabel.Text = "Дата проведения очередного периодического медицинского осмотра:";
            // 
            // ConclusionMedicalExaminationVCLibLinkBox
            // 
            this.ConclusionMedicalExaminationVCLibLinkBox.AllowDrop = true;
            this.ConclusionMedicalExaminationVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ConclusionMedicalExaminationVCLibLinkBox.EnteredText = "";
            this.ConclusionMedicalExaminationVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ConclusionMedicalExaminationVCLibLinkBox.Location = new System.Drawing.Point(15, 360);
            this.ConclusionMedicalExaminationVCLibLinkBox.Name = "ConclusionMedicalExaminationVCLibLinkBox";
            this.ConclusionMedicalExaminationVCLibLinkBox.Size = new System.Drawing.Size(618, 20);
            this.ConclusionMedicalExaminationVCLibLinkBox.TabIndex = 3;
            this.ConclusionMedicalExaminationVCLibLinkBox.OnSelecting += new System.EventHandler(this.ConclusionMedicalExaminationVCLibLinkBox_OnSelecting);
            // 
            // CdaSectionDocinfoReportForElmkForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.tabControl1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(656, 640);
            this.Name = "CdaSectionDocinfoReportForElmkForm";
            this.Size = new System.Drawing.Size(656, 565);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private PriteTra.UI.DbcTextBox NumberMedicalRecordDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl TypeMedicalExaminationCADbcComboBoxTbl;
        private PriteTra.UI.VCLibLinkBox EhrRusPrf26VCLibLinkBox;
        private System.Windows.Forms.Label NumberMedicalRecordLabel;
        private System.Windows.Forms.Label TypeMedicalExaminationCHLabel;
        private System.Windows.Forms.Label EhrRusPrf26Label;
        private System.Windows.Forms.Label JobProfileLabel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox2;
        private PriteTra.UI.DbcTextBox CommentDbcTextBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibDateBox DateNextExaminationVCLibDateBox;
        private System.Windows.Forms.Label DateNextMedicalExaminationLabel;
        private System.Windows.Forms.Label EhrRusAal651vaa0Label;
        private PriteTra.UI.VCLibLinkBox ConclusionMedicalExaminationVCLibLinkBox;
        private PriteTra.UI.DbcCheckBox JobProfileTrueCheckBox;
        private PriteTra.UI.DbcCheckBox JobProfileFalseCheckBox;
        private PriteTra.UI.DbcListView2 CdaDocinfoPreventiveVaccinationsDbcListView2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcListView2 CdaDocinfoPastInfectiousDiseasesDbcListView2;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.VCLibLinkBox PostLibLinkBox;
        private PriteTra.UI.DbcCheckBox NotHasVaccinationsDbcCheckBox;
        private PriteTra.UI.DbcCheckBox NotHasDiseasesDbcCheckBox;
    }
}
