using PriteTra.UI.Common;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    partial class CdaDgnCardiologyConsiliumForm : AKUZDataForm
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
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

        #region Код, автоматически созданный конструктором форм Windows

        private CDA_DGN_CARDIOLOGY CdaDgnCardiologyConsilium { get { return (CDA_DGN_CARDIOLOGY)DataObjectAtPath; } }

        /// <summary>
        /// Необходимый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.CdaDgnTreatComplicationsVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.label9 = new System.Windows.Forms.Label();
            this.CdaDgnCardiologyConsiliumNekrsVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.label4 = new System.Windows.Forms.Label();
            this.CdaDgnAcsSurTreatsVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.label8 = new System.Windows.Forms.Label();
            this.CdaDgnCardiologyConsiliumDgu0h3gbk1LinksDbcListViewDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.Htz230LinksLabel = new System.Windows.Forms.Label();
            this.EhrRusQr6dsve9fuVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label7 = new System.Windows.Forms.Label();
            this.EhrRusJgnghfvhjdVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label6 = new System.Windows.Forms.Label();
            this.EhrRusKca71iquo3VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label5 = new System.Windows.Forms.Label();
            this.EhrRusKll365VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.EhrRus21GJV34OLSVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.EhrRusD56HPULKCAVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.EhrRusPv55htpqojVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label11 = new System.Windows.Forms.Label();
            this.EhrRus4oali5hgp3VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label12 = new System.Windows.Forms.Label();
            this.EhrRus7ov2o2rbi9VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label13 = new System.Windows.Forms.Label();
            this.EhrRusVddb8tehf8VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label14 = new System.Windows.Forms.Label();
            this.EhrRusJeds208en8VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label15 = new System.Windows.Forms.Label();
            this.EhrRusIn6shid9f6VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label16 = new System.Windows.Forms.Label();
            this.EhrRusR6JR8PINUSVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaDgnTreatComplicationsVcLibListView
            // 
            this.CdaDgnTreatComplicationsVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaDgnTreatComplicationsVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
            this.CdaDgnTreatComplicationsVcLibListView.FullRowSelect = true;
            this.CdaDgnTreatComplicationsVcLibListView.GridLines = true;
            this.CdaDgnTreatComplicationsVcLibListView.HideSelection = false;
            this.CdaDgnTreatComplicationsVcLibListView.Location = new System.Drawing.Point(410, 141);
            this.CdaDgnTreatComplicationsVcLibListView.MultiSelect = false;
            this.CdaDgnTreatComplicationsVcLibListView.Name = "CdaDgnTreatComplicationsVcLibListView";
            this.CdaDgnTreatComplicationsVcLibListView.SelectedObject = null;
            this.CdaDgnTreatComplicationsVcLibListView.Size = new System.Drawing.Size(378, 92);
            this.CdaDgnTreatComplicationsVcLibListView.StyleType = null;
            this.CdaDgnTreatComplicationsVcLibListView.TabIndex = 19;
            this.CdaDgnTreatComplicationsVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaDgnTreatComplicationsVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaDgnTreatComplicationsVcLibListView.ViewFilter = null;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Наименование";
            this.columnHeader3.Width = 350;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(407, 122);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(118, 13);
            this.label9.TabIndex = 18;
            this.label9.Text = "Осложнения лечения:";
            // 
            // CdaDgnCardiologyConsiliumNekrsVcLibListView
            // 
            this.CdaDgnCardiologyConsiliumNekrsVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaDgnCardiologyConsiliumNekrsVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.CdaDgnCardiologyConsiliumNekrsVcLibListView.FullRowSelect = true;
            this.CdaDgnCardiologyConsiliumNekrsVcLibListView.GridLines = true;
            this.CdaDgnCardiologyConsiliumNekrsVcLibListView.HideSelection = false;
            this.CdaDgnCardiologyConsiliumNekrsVcLibListView.Location = new System.Drawing.Point(14, 282);
            this.CdaDgnCardiologyConsiliumNekrsVcLibListView.MultiSelect = false;
            this.CdaDgnCardiologyConsiliumNekrsVcLibListView.Name = "CdaDgnCardiologyConsiliumNekrsVcLibListView";
            this.CdaDgnCardiologyConsiliumNekrsVcLibListView.SelectedObject = null;
            this.CdaDgnCardiologyConsiliumNekrsVcLibListView.Size = new System.Drawing.Size(378, 119);
            this.CdaDgnCardiologyConsiliumNekrsVcLibListView.StyleType = null;
            this.CdaDgnCardiologyConsiliumNekrsVcLibListView.TabIndex = 9;
            this.CdaDgnCardiologyConsiliumNekrsVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaDgnCardiologyConsiliumNekrsVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaDgnCardiologyConsiliumNekrsVcLibListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 350;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(11, 263);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(152, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Локализация зоны некроза:";
            // 
            // CdaDgnAcsSurTreatsVcLibListView
            // 
            this.CdaDgnAcsSurTreatsVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaDgnAcsSurTreatsVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.CdaDgnAcsSurTreatsVcLibListView.FullRowSelect = true;
            this.CdaDgnAcsSurTreatsVcLibListView.GridLines = true;
            this.CdaDgnAcsSurTreatsVcLibListView.HideSelection = false;
            this.CdaDgnAcsSurTreatsVcLibListView.Location = new System.Drawing.Point(410, 27);
            this.CdaDgnAcsSurTreatsVcLibListView.MultiSelect = false;
            this.CdaDgnAcsSurTreatsVcLibListView.Name = "CdaDgnAcsSurTreatsVcLibListView";
            this.CdaDgnAcsSurTreatsVcLibListView.SelectedObject = null;
            this.CdaDgnAcsSurTreatsVcLibListView.Size = new System.Drawing.Size(378, 92);
            this.CdaDgnAcsSurTreatsVcLibListView.StyleType = null;
            this.CdaDgnAcsSurTreatsVcLibListView.TabIndex = 17;
            this.CdaDgnAcsSurTreatsVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaDgnAcsSurTreatsVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaDgnAcsSurTreatsVcLibListView.ViewFilter = null;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Врачебное описание";
            this.columnHeader2.Width = 350;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(407, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(246, 13);
            this.label8.TabIndex = 16;
            this.label8.Text = "Выполненное хирургическое лечение при ОКС:";
            // 
            // CdaDgnCardiologyConsiliumDgu0h3gbk1LinksDbcListViewDbcListView
            // 
            this.CdaDgnCardiologyConsiliumDgu0h3gbk1LinksDbcListViewDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaDgnCardiologyConsiliumDgu0h3gbk1LinksDbcListViewDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
            this.CdaDgnCardiologyConsiliumDgu0h3gbk1LinksDbcListViewDbcListView.FullRowSelect = true;
            this.CdaDgnCardiologyConsiliumDgu0h3gbk1LinksDbcListViewDbcListView.GridLines = true;
            this.CdaDgnCardiologyConsiliumDgu0h3gbk1LinksDbcListViewDbcListView.HideSelection = false;
            this.CdaDgnCardiologyConsiliumDgu0h3gbk1LinksDbcListViewDbcListView.Location = new System.Drawing.Point(14, 111);
            this.CdaDgnCardiologyConsiliumDgu0h3gbk1LinksDbcListViewDbcListView.MultiSelect = false;
            this.CdaDgnCardiologyConsiliumDgu0h3gbk1LinksDbcListViewDbcListView.Name = "CdaDgnCardiologyConsiliumDgu0h3gbk1LinksDbcListViewDbcListView";
            this.CdaDgnCardiologyConsiliumDgu0h3gbk1LinksDbcListViewDbcListView.SelectedObject = null;
            this.CdaDgnCardiologyConsiliumDgu0h3gbk1LinksDbcListViewDbcListView.Size = new System.Drawing.Size(378, 107);
            this.CdaDgnCardiologyConsiliumDgu0h3gbk1LinksDbcListViewDbcListView.StyleType = null;
            this.CdaDgnCardiologyConsiliumDgu0h3gbk1LinksDbcListViewDbcListView.TabIndex = 5;
            this.CdaDgnCardiologyConsiliumDgu0h3gbk1LinksDbcListViewDbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaDgnCardiologyConsiliumDgu0h3gbk1LinksDbcListViewDbcListView.View = System.Windows.Forms.View.Details;
            this.CdaDgnCardiologyConsiliumDgu0h3gbk1LinksDbcListViewDbcListView.ViewFilter = null;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Наименование";
            this.columnHeader6.Width = 350;
            // 
            // Htz230LinksLabel
            // 
            this.Htz230LinksLabel.AutoSize = true;
            this.Htz230LinksLabel.BackColor = System.Drawing.Color.Transparent;
            this.Htz230LinksLabel.Location = new System.Drawing.Point(11, 92);
            this.Htz230LinksLabel.Name = "Htz230LinksLabel";
            this.Htz230LinksLabel.Size = new System.Drawing.Size(129, 13);
            this.Htz230LinksLabel.TabIndex = 4;
            this.Htz230LinksLabel.Text = "Пострадавшие артерии:";
            // 
            // EhrRusQr6dsve9fuVcLibLinkBox
            // 
            this.EhrRusQr6dsve9fuVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusQr6dsve9fuVcLibLinkBox.EnteredText = "";
            this.EhrRusQr6dsve9fuVcLibLinkBox.Location = new System.Drawing.Point(14, 507);
            this.EhrRusQr6dsve9fuVcLibLinkBox.Name = "EhrRusQr6dsve9fuVcLibLinkBox";
            this.EhrRusQr6dsve9fuVcLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRusQr6dsve9fuVcLibLinkBox.TabIndex = 15;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(11, 488);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(134, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Тип инфаркта миокарда:";
            // 
            // EhrRusJgnghfvhjdVcLibLinkBox
            // 
            this.EhrRusJgnghfvhjdVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusJgnghfvhjdVcLibLinkBox.EnteredText = "";
            this.EhrRusJgnghfvhjdVcLibLinkBox.Location = new System.Drawing.Point(14, 465);
            this.EhrRusJgnghfvhjdVcLibLinkBox.Name = "EhrRusJgnghfvhjdVcLibLinkBox";
            this.EhrRusJgnghfvhjdVcLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRusJgnghfvhjdVcLibLinkBox.TabIndex = 13;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(11, 446);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(309, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Классификация ИМ на основании наличия ИМ в анамнезе:";
            // 
            // EhrRusKca71iquo3VcLibLinkBox
            // 
            this.EhrRusKca71iquo3VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusKca71iquo3VcLibLinkBox.EnteredText = "";
            this.EhrRusKca71iquo3VcLibLinkBox.Location = new System.Drawing.Point(14, 423);
            this.EhrRusKca71iquo3VcLibLinkBox.Name = "EhrRusKca71iquo3VcLibLinkBox";
            this.EhrRusKca71iquo3VcLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRusKca71iquo3VcLibLinkBox.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(11, 404);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(337, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Классификация ИМ на основании последующих изменений ЭКГ:";
            // 
            // EhrRusKll365VcLibLinkBox
            // 
            this.EhrRusKll365VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusKll365VcLibLinkBox.EnteredText = "";
            this.EhrRusKll365VcLibLinkBox.Location = new System.Drawing.Point(14, 240);
            this.EhrRusKll365VcLibLinkBox.Name = "EhrRusKll365VcLibLinkBox";
            this.EhrRusKll365VcLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRusKll365VcLibLinkBox.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(11, 221);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(359, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Классификация острой сердечной недостаточности по Киллип (Killip):";
            // 
            // EhrRus21GJV34OLSVcLibLinkBox
            // 
            this.EhrRus21GJV34OLSVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus21GJV34OLSVcLibLinkBox.EnteredText = "";
            this.EhrRus21GJV34OLSVcLibLinkBox.Location = new System.Drawing.Point(14, 69);
            this.EhrRus21GJV34OLSVcLibLinkBox.Name = "EhrRus21GJV34OLSVcLibLinkBox";
            this.EhrRus21GJV34OLSVcLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRus21GJV34OLSVcLibLinkBox.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(11, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(302, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Категории риска неблагоприятного исхода при ОКСбпST:";
            // 
            // EhrRusD56HPULKCAVcLibLinkBox
            // 
            this.EhrRusD56HPULKCAVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusD56HPULKCAVcLibLinkBox.EnteredText = "";
            this.EhrRusD56HPULKCAVcLibLinkBox.Location = new System.Drawing.Point(14, 27);
            this.EhrRusD56HPULKCAVcLibLinkBox.Name = "EhrRusD56HPULKCAVcLibLinkBox";
            this.EhrRusD56HPULKCAVcLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRusD56HPULKCAVcLibLinkBox.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(11, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Форма ОКС:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(407, 236);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(227, 13);
            this.label10.TabIndex = 20;
            this.label10.Text = "Клиническая классификация стенокардии:";
            // 
            // EhrRusPv55htpqojVcLibLinkBox
            // 
            this.EhrRusPv55htpqojVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusPv55htpqojVcLibLinkBox.EnteredText = "";
            this.EhrRusPv55htpqojVcLibLinkBox.Location = new System.Drawing.Point(410, 255);
            this.EhrRusPv55htpqojVcLibLinkBox.Name = "EhrRusPv55htpqojVcLibLinkBox";
            this.EhrRusPv55htpqojVcLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRusPv55htpqojVcLibLinkBox.TabIndex = 21;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(407, 278);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(328, 13);
            this.label11.TabIndex = 22;
            this.label11.Text = "Функциональный класс стабильной стенокардии напряжения:";
            // 
            // EhrRus4oali5hgp3VcLibLinkBox
            // 
            this.EhrRus4oali5hgp3VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus4oali5hgp3VcLibLinkBox.EnteredText = "";
            this.EhrRus4oali5hgp3VcLibLinkBox.Location = new System.Drawing.Point(410, 297);
            this.EhrRus4oali5hgp3VcLibLinkBox.Name = "EhrRus4oali5hgp3VcLibLinkBox";
            this.EhrRus4oali5hgp3VcLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRus4oali5hgp3VcLibLinkBox.TabIndex = 23;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(407, 320);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(163, 13);
            this.label12.TabIndex = 24;
            this.label12.Text = "Вид фибрилляции предсердий:";
            // 
            // EhrRus7ov2o2rbi9VcLibLinkBox
            // 
            this.EhrRus7ov2o2rbi9VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus7ov2o2rbi9VcLibLinkBox.EnteredText = "";
            this.EhrRus7ov2o2rbi9VcLibLinkBox.Location = new System.Drawing.Point(410, 339);
            this.EhrRus7ov2o2rbi9VcLibLinkBox.Name = "EhrRus7ov2o2rbi9VcLibLinkBox";
            this.EhrRus7ov2o2rbi9VcLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRus7ov2o2rbi9VcLibLinkBox.TabIndex = 25;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(407, 362);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(181, 13);
            this.label13.TabIndex = 26;
            this.label13.Text = "Форма фибрилляции предсердий:";
            // 
            // EhrRusVddb8tehf8VcLibLinkBox
            // 
            this.EhrRusVddb8tehf8VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusVddb8tehf8VcLibLinkBox.EnteredText = "";
            this.EhrRusVddb8tehf8VcLibLinkBox.Location = new System.Drawing.Point(410, 381);
            this.EhrRusVddb8tehf8VcLibLinkBox.Name = "EhrRusVddb8tehf8VcLibLinkBox";
            this.EhrRusVddb8tehf8VcLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRusVddb8tehf8VcLibLinkBox.TabIndex = 27;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(407, 404);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(258, 13);
            this.label14.TabIndex = 28;
            this.label14.Text = "Стадия хронической сердечной недостаточности:";
            // 
            // EhrRusJeds208en8VcLibLinkBox
            // 
            this.EhrRusJeds208en8VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusJeds208en8VcLibLinkBox.EnteredText = "";
            this.EhrRusJeds208en8VcLibLinkBox.Location = new System.Drawing.Point(410, 423);
            this.EhrRusJeds208en8VcLibLinkBox.Name = "EhrRusJeds208en8VcLibLinkBox";
            this.EhrRusJeds208en8VcLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRusJeds208en8VcLibLinkBox.TabIndex = 29;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(407, 446);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(258, 13);
            this.label15.TabIndex = 30;
            this.label15.Text = "Вид ХСН по фракции выброса левого желудочка:";
            // 
            // EhrRusIn6shid9f6VcLibLinkBox
            // 
            this.EhrRusIn6shid9f6VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusIn6shid9f6VcLibLinkBox.EnteredText = "";
            this.EhrRusIn6shid9f6VcLibLinkBox.Location = new System.Drawing.Point(410, 465);
            this.EhrRusIn6shid9f6VcLibLinkBox.Name = "EhrRusIn6shid9f6VcLibLinkBox";
            this.EhrRusIn6shid9f6VcLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRusIn6shid9f6VcLibLinkBox.TabIndex = 31;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(407, 488);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(345, 13);
            this.label16.TabIndex = 32;
            this.label16.Text = "Функциональный класс хронической сердечной недостаточности:";
            // 
            // EhrRusR6JR8PINUSVcLibLinkBox
            // 
            this.EhrRusR6JR8PINUSVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusR6JR8PINUSVcLibLinkBox.EnteredText = "";
            this.EhrRusR6JR8PINUSVcLibLinkBox.Location = new System.Drawing.Point(410, 507);
            this.EhrRusR6JR8PINUSVcLibLinkBox.Name = "EhrRusR6JR8PINUSVcLibLinkBox";
            this.EhrRusR6JR8PINUSVcLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRusR6JR8PINUSVcLibLinkBox.TabIndex = 33;
            // 
            // CdaDgnCardiologyConsiliumForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.CdaDgnTreatComplicationsVcLibListView);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.CdaDgnCardiologyConsiliumNekrsVcLibListView);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.CdaDgnAcsSurTreatsVcLibListView);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.CdaDgnCardiologyConsiliumDgu0h3gbk1LinksDbcListViewDbcListView);
            this.Controls.Add(this.Htz230LinksLabel);
            this.Controls.Add(this.EhrRusQr6dsve9fuVcLibLinkBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.EhrRusJgnghfvhjdVcLibLinkBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.EhrRusR6JR8PINUSVcLibLinkBox);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.EhrRusIn6shid9f6VcLibLinkBox);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.EhrRusJeds208en8VcLibLinkBox);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.EhrRusVddb8tehf8VcLibLinkBox);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.EhrRus7ov2o2rbi9VcLibLinkBox);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.EhrRus4oali5hgp3VcLibLinkBox);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.EhrRusPv55htpqojVcLibLinkBox);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.EhrRusKca71iquo3VcLibLinkBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.EhrRusKll365VcLibLinkBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.EhrRus21GJV34OLSVcLibLinkBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EhrRusD56HPULKCAVcLibLinkBox);
            this.Controls.Add(this.label3);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(800, 542);
            this.MinimumSize = new System.Drawing.Size(800, 542);
            this.Name = "CdaDgnCardiologyConsiliumForm";
            this.Size = new System.Drawing.Size(800, 542);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        protected override void CustomInitControls()
        {
            this.EhrRusD56HPULKCAVcLibLinkBox.SetDataPath(CDA_DGN_CARDIOLOGY.sipEhrRusD56HPULKCA);
            
            this.Connect(this.EhrRusD56HPULKCAVcLibLinkBox);
            this.EhrRus21GJV34OLSVcLibLinkBox.SetDataPath(CDA_DGN_CARDIOLOGY.sipEhrRus21GJV34OLS);
            
            this.Connect(this.EhrRus21GJV34OLSVcLibLinkBox);
            this.CdaDgnCardiologyConsiliumDgu0h3gbk1LinksDbcListViewDbcListView.SetDataPath(CDA_DGN_CARDIOLOGY.sicCdaDgnCardiologyDgu0h3gbk1Links);
            this.CdaDgnCardiologyConsiliumDgu0h3gbk1LinksDbcListViewDbcListView.Attributes = new PathsList(new Path(CDA_DGN_CARDIOLOGY_DGU0H3GBK1_LINK.sipEhrRusDgu0h3gbk1, EHR.Entities.EHR_RUS_DGU0H3GBK1.siaNameEHR));
            this.CdaDgnCardiologyConsiliumDgu0h3gbk1LinksDbcListViewDbcListView.ParentPath = new Path(CDA_DGN_CARDIOLOGY_DGU0H3GBK1_LINK.sipEhrRusDgu0h3gbk1);
            
            this.Connect(this.CdaDgnCardiologyConsiliumDgu0h3gbk1LinksDbcListViewDbcListView);
            this.EhrRusKll365VcLibLinkBox.SetDataPath(CDA_DGN_CARDIOLOGY.sipEhrRusKll365);
            
            this.Connect(this.EhrRusKll365VcLibLinkBox);
            this.CdaDgnCardiologyConsiliumNekrsVcLibListView.SetDataPath(CDA_DGN_CARDIOLOGY.sicCdaDgnCardiologyNekrs);
            this.CdaDgnCardiologyConsiliumNekrsVcLibListView.Attributes = new PathsList(new Path(CDA_DGN_CARDIOLOGY_DGU0H3GBK1_LINK.sipEhrRusDgu0h3gbk1, EHR.Entities.EHR_RUS_DGU0H3GBK1.siaNameEHR));
            this.CdaDgnCardiologyConsiliumNekrsVcLibListView.ParentPath = new Path(CDA_DGN_CARDIOLOGY_DGU0H3GBK1_LINK.sipEhrRusDgu0h3gbk1);
            
            this.Connect(this.CdaDgnCardiologyConsiliumNekrsVcLibListView);
            this.EhrRusKca71iquo3VcLibLinkBox.SetDataPath(CDA_DGN_CARDIOLOGY.sipEhrRusKca71iquo3);
            
            this.Connect(this.EhrRusKca71iquo3VcLibLinkBox);
            this.EhrRusJgnghfvhjdVcLibLinkBox.SetDataPath(CDA_DGN_CARDIOLOGY.sipEhrRusJgnghfvhjd);
            
            this.Connect(this.EhrRusJgnghfvhjdVcLibLinkBox);
            this.EhrRusQr6dsve9fuVcLibLinkBox.SetDataPath(CDA_DGN_CARDIOLOGY.sipEhrRusQr6dsve9fu);
            
            this.Connect(this.EhrRusQr6dsve9fuVcLibLinkBox);
            this.CdaDgnAcsSurTreatsVcLibListView.SetDataPath(CDA_DGN_CARDIOLOGY.sicCdaDgnAcsSurTreats);
            this.CdaDgnAcsSurTreatsVcLibListView.Attributes = new PathsList(CDA_DGN_ACS_SUR_TREAT.siaSurgicalTreatmentDesc);
            
            this.Connect(this.CdaDgnAcsSurTreatsVcLibListView);
            this.CdaDgnTreatComplicationsVcLibListView.SetDataPath(CDA_DGN_CARDIOLOGY.sicCdaDgnTreatComplications);
            this.CdaDgnTreatComplicationsVcLibListView.Attributes = new PathsList(new Path(CDA_DGN_TREAT_COMPLICATIONS.sipEhrRusRvu1atm49n, EHR.Entities.EHR_RUS_RVU1ATM49N.siaNameEHR));
            this.CdaDgnTreatComplicationsVcLibListView.ParentPath = new Path(CDA_DGN_TREAT_COMPLICATIONS.sipEhrRusRvu1atm49n);
            
            this.Connect(this.CdaDgnTreatComplicationsVcLibListView);
            this.EhrRusPv55htpqojVcLibLinkBox.SetDataPath(CDA_DGN_CARDIOLOGY.sipEhrRusPv55htpqoj);
            
            this.Connect(this.EhrRusPv55htpqojVcLibLinkBox);
            this.EhrRus4oali5hgp3VcLibLinkBox.SetDataPath(CDA_DGN_CARDIOLOGY.sipEhrRus4oali5hgp3);
            
            this.Connect(this.EhrRus4oali5hgp3VcLibLinkBox);
            this.EhrRus7ov2o2rbi9VcLibLinkBox.SetDataPath(CDA_DGN_CARDIOLOGY.sipEhrRus7ov2o2rbi9);
            
            this.Connect(this.EhrRus7ov2o2rbi9VcLibLinkBox);
            this.EhrRusVddb8tehf8VcLibLinkBox.SetDataPath(CDA_DGN_CARDIOLOGY.sipEhrRusVddb8tehf8);
            
            this.Connect(this.EhrRusVddb8tehf8VcLibLinkBox);
            this.EhrRusJeds208en8VcLibLinkBox.SetDataPath(CDA_DGN_CARDIOLOGY.sipEhrRusJeds208en8);
            
            this.Connect(this.EhrRusJeds208en8VcLibLinkBox);
            this.EhrRusIn6shid9f6VcLibLinkBox.SetDataPath(CDA_DGN_CARDIOLOGY.sipEhrRusIn6shid9f6);
            
            this.Connect(this.EhrRusIn6shid9f6VcLibLinkBox);
            this.EhrRusR6JR8PINUSVcLibLinkBox.SetDataPath(CDA_DGN_CARDIOLOGY.sipEhrRusR6JR8PINUS);
            
            this.Connect(this.EhrRusR6JR8PINUSVcLibLinkBox);
        }

        #endregion

        protected VCLibListView CdaDgnTreatComplicationsVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Label label9;
        protected VCLibListView CdaDgnCardiologyConsiliumNekrsVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Label label4;
        protected VCLibListView CdaDgnAcsSurTreatsVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Label label8;
        protected VCLibListView CdaDgnCardiologyConsiliumDgu0h3gbk1LinksDbcListViewDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.Label Htz230LinksLabel;
        private VCLibLinkBox EhrRusQr6dsve9fuVcLibLinkBox;
        private System.Windows.Forms.Label label7;
        private VCLibLinkBox EhrRusJgnghfvhjdVcLibLinkBox;
        private System.Windows.Forms.Label label6;
        private VCLibLinkBox EhrRusKca71iquo3VcLibLinkBox;
        private System.Windows.Forms.Label label5;
        private VCLibLinkBox EhrRusKll365VcLibLinkBox;
        private System.Windows.Forms.Label label2;
        private VCLibLinkBox EhrRus21GJV34OLSVcLibLinkBox;
        private System.Windows.Forms.Label label1;
        private VCLibLinkBox EhrRusD56HPULKCAVcLibLinkBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label10;
        private VCLibLinkBox EhrRusPv55htpqojVcLibLinkBox;
        private System.Windows.Forms.Label label11;
        private VCLibLinkBox EhrRus4oali5hgp3VcLibLinkBox;
        private System.Windows.Forms.Label label12;
        private VCLibLinkBox EhrRus7ov2o2rbi9VcLibLinkBox;
        private System.Windows.Forms.Label label13;
        private VCLibLinkBox EhrRusVddb8tehf8VcLibLinkBox;
        private System.Windows.Forms.Label label14;
        private VCLibLinkBox EhrRusJeds208en8VcLibLinkBox;
        private System.Windows.Forms.Label label15;
        private VCLibLinkBox EhrRusIn6shid9f6VcLibLinkBox;
        private System.Windows.Forms.Label label16;
        private VCLibLinkBox EhrRusR6JR8PINUSVcLibLinkBox;
    }
}
