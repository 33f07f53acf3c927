/*
 * Binds a cardiology-diagnosis data object to a fixed 800 by 390 panel of lookup boxes and list
 * views grouped under one box. CustomInitControls gives each control a data path on
 * CDA_DGN_CARDIOLOGY and then hands it to Connect, and list views first also get the attribute
 * paths that fill their single column. Initialize runs the base initialization and then sets the
 * bound entity's CurrentContext value to 0. InitializeComponent only builds and places the
 * controls; all data wiring is done in CustomInitControls.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VCLibCommon = PriteTra.Common;
using VCLibExpression = PriteTra.Expression;
using VCLibUI = PriteTra.UI;

using DragDropEffects = System.Windows.Forms.DragDropEffects;
using DragEventArgs = System.Windows.Forms.DragEventArgs;
using ListView = PriteTra.UI.VCLibListView;

namespace AKUZ.Client
{
    public class CdaDgnCardiologyForm : AKUZDataForm
    {
        /// <summary>
        /// Casts DataObjectAtPath to the cardiology entity on every read, so a null object comes
        /// back as null, while an object of any other type throws InvalidCastException.
        /// </summary>
        private global::AKUZ.Entities.CDA_DGN_CARDIOLOGY CdaDgnCardiology
        {
            get
            {
                return (global::AKUZ.Entities.CDA_DGN_CARDIOLOGY)DataObjectAtPath;
            }
        }

        public CdaDgnCardiologyForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every control follows one pattern: SetDataPath names the member of CDA_DGN_CARDIOLOGY it
        /// shows, Attributes and ParentPath are set for list views, and only then is the control
        /// passed to Connect. Link boxes take a single reference path starting with sip, while list
        /// views take a collection path starting with sic.
        /// </summary>
        protected override void CustomInitControls()
        {
            EhrRusD56HPULKCAVcLibLinkBox.SetDataPath(global::AKUZ.Entities.CDA_DGN_CARDIOLOGY.sipEhrRusD56HPULKCA);
            Connect(EhrRusD56HPULKCAVcLibLinkBox);
            EhrRus21GJV34OLSVcLibLinkBox.SetDataPath(global::AKUZ.Entities.CDA_DGN_CARDIOLOGY.sipEhrRus21GJV34OLS);
            Connect(EhrRus21GJV34OLSVcLibLinkBox);
            CdaDgnCardiologyDgu0h3gbk1LinksDbcListViewDbcListView.SetDataPath(global::AKUZ.Entities.CDA_DGN_CARDIOLOGY.sicCdaDgnCardiologyDgu0h3gbk1Links);
            // The rows are link entities, so the displayed text is reached in two steps: through
            // the row's sipEhrRusDgu0h3gbk1 reference, then that entity's siaNameEHR. The one path
            // matches the list's single column header.
            CdaDgnCardiologyDgu0h3gbk1LinksDbcListViewDbcListView.Attributes = new VCLibExpression.PathsList(new VCLibExpression.Path(global::AKUZ.Entities.CDA_DGN_CARDIOLOGY_DGU0H3GBK1_LINK.sipEhrRusDgu0h3gbk1,
                EHR.Entities.EHR_RUS_DGU0H3GBK1.siaNameEHR));
            // ParentPath is the reference step alone, without the final name attribute.
            CdaDgnCardiologyDgu0h3gbk1LinksDbcListViewDbcListView.ParentPath = new VCLibExpression.Path(global::AKUZ.Entities.CDA_DGN_CARDIOLOGY_DGU0H3GBK1_LINK.sipEhrRusDgu0h3gbk1);
            Connect(CdaDgnCardiologyDgu0h3gbk1LinksDbcListViewDbcListView);
            EhrRusKll365VcLibLinkBox.SetDataPath(global::AKUZ.Entities.CDA_DGN_CARDIOLOGY.sipEhrRusKll365);
            Connect(EhrRusKll365VcLibLinkBox);
            CdaDgnCardiologyNekrsVcLibListView.SetDataPath(global::AKUZ.Entities.CDA_DGN_CARDIOLOGY.sicCdaDgnCardiologyNekrs);
            // The attribute and parent paths here are the same CDA_DGN_CARDIOLOGY_DGU0H3GBK1_LINK
            // paths used for the list above, although the collection path is
            // sicCdaDgnCardiologyNekrs.
            CdaDgnCardiologyNekrsVcLibListView.Attributes = new VCLibExpression.PathsList(new VCLibExpression.Path(global::AKUZ.Entities.CDA_DGN_CARDIOLOGY_DGU0H3GBK1_LINK.sipEhrRusDgu0h3gbk1,
                EHR.Entities.EHR_RUS_DGU0H3GBK1.siaNameEHR));
            CdaDgnCardiologyNekrsVcLibListView.ParentPath = new VCLibExpression.Path(global::AKUZ.Entities.CDA_DGN_CARDIOLOGY_DGU0H3GBK1_LINK.sipEhrRusDgu0h3gbk1);
            Connect(CdaDgnCardiologyNekrsVcLibListView);
            EhrRusKca71iquo3VcLibLinkBox.SetDataPath(global::AKUZ.Entities.CDA_DGN_CARDIOLOGY.sipEhrRusKca71iquo3);
            Connect(EhrRusKca71iquo3VcLibLinkBox);
            EhrRusJgnghfvhjdVcLibLinkBox.SetDataPath(global::AKUZ.Entities.CDA_DGN_CARDIOLOGY.sipEhrRusJgnghfvhjd);
            Connect(EhrRusJgnghfvhjdVcLibLinkBox);
            EhrRusQr6dsve9fuVcLibLinkBox.SetDataPath(global::AKUZ.Entities.CDA_DGN_CARDIOLOGY.sipEhrRusQr6dsve9fu);
            Connect(EhrRusQr6dsve9fuVcLibLinkBox);
            CdaDgnAcsSurTreatsVcLibListView.SetDataPath(global::AKUZ.Entities.CDA_DGN_CARDIOLOGY.sicCdaDgnAcsSurTreats);
            // The column shows an attribute of the row entity itself, so PathsList takes it
            // directly, without a Path wrapper, and this is the one list view that gets no
            // ParentPath.
            CdaDgnAcsSurTreatsVcLibListView.Attributes = new VCLibExpression.PathsList(global::AKUZ.Entities.CDA_DGN_ACS_SUR_TREAT.siaSurgicalTreatmentDesc);
            Connect(CdaDgnAcsSurTreatsVcLibListView);
            CdaDgnTreatComplicationsVcLibListView.SetDataPath(global::AKUZ.Entities.CDA_DGN_CARDIOLOGY.sicCdaDgnTreatComplications);
            // The complications rows are shown through their sipEhrRusRvu1atm49n reference, ending
            // at that entity's siaNameEHR.
            CdaDgnTreatComplicationsVcLibListView.Attributes = new VCLibExpression.PathsList(new VCLibExpression.Path(global::AKUZ.Entities.CDA_DGN_TREAT_COMPLICATIONS.sipEhrRusRvu1atm49n,
                EHR.Entities.EHR_RUS_RVU1ATM49N.siaNameEHR));
            CdaDgnTreatComplicationsVcLibListView.ParentPath = new VCLibExpression.Path(global::AKUZ.Entities.CDA_DGN_TREAT_COMPLICATIONS.sipEhrRusRvu1atm49n);
            Connect(CdaDgnTreatComplicationsVcLibListView);
        }

        public override void Initialize()
        {
            base.Initialize();
            // This runs after base.Initialize and reads through CdaDgnCardiology, so
            // DataObjectAtPath must already hold a CDA_DGN_CARDIOLOGY object at that point, or the
            // cast throws.
            CdaDgnCardiology.CurrentContext.Value = 0;
        }

        #region Код, автоматически созданный Конструктором компонентов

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
            // components stays null unless something assigns it, so the check avoids a
            // NullReferenceException. When disposing is false, only base.Dispose runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.GroupBox ClarificationGroupBox;
        private PriteTra.UI.VCLibLinkBox EhrRusD56HPULKCAVcLibLinkBox;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.VCLibLinkBox EhrRus21GJV34OLSVcLibLinkBox;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// The four list views are protected, while the link boxes and labels are private, so
        /// derived forms can reach only the list views.
        /// </summary>
        protected PriteTra.UI.VCLibListView CdaDgnCardiologyDgu0h3gbk1LinksDbcListViewDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.Label Htz230LinksLabel;
        private PriteTra.UI.VCLibLinkBox EhrRusKll365VcLibLinkBox;
        private System.Windows.Forms.Label label2;
        protected PriteTra.UI.VCLibListView CdaDgnCardiologyNekrsVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.VCLibLinkBox EhrRusQr6dsve9fuVcLibLinkBox;
        private System.Windows.Forms.Label label7;
        private PriteTra.UI.VCLibLinkBox EhrRusJgnghfvhjdVcLibLinkBox;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.VCLibLinkBox EhrRusKca71iquo3VcLibLinkBox;
        private System.Windows.Forms.Label label5;
        protected PriteTra.UI.VCLibListView CdaDgnAcsSurTreatsVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Label label8;
        protected PriteTra.UI.VCLibListView CdaDgnTreatComplicationsVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Обязательный метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.ClarificationGroupBox = new System.Windows.Forms.GroupBox();
            this.CdaDgnTreatComplicationsVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.label9 = new System.Windows.Forms.Label();
            this.CdaDgnCardiologyNekrsVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.label4 = new System.Windows.Forms.Label();
            this.CdaDgnAcsSurTreatsVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.label8 = new System.Windows.Forms.Label();
            this.CdaDgnCardiologyDgu0h3gbk1LinksDbcListViewDbcListView = new PriteTra.UI.VCLibListView();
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
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.ClarificationGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // ClarificationGroupBox
            // 
            this.ClarificationGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.ClarificationGroupBox.Controls.Add(this.CdaDgnTreatComplicationsVcLibListView);
            this.ClarificationGroupBox.Controls.Add(this.label9);
            this.ClarificationGroupBox.Controls.Add(this.CdaDgnCardiologyNekrsVcLibListView);
            this.ClarificationGroupBox.Controls.Add(this.label4);
            this.ClarificationGroupBox.Controls.Add(this.CdaDgnAcsSurTreatsVcLibListView);
            this.ClarificationGroupBox.Controls.Add(this.label8);
            this.ClarificationGroupBox.Controls.Add(this.CdaDgnCardiologyDgu0h3gbk1LinksDbcListViewDbcListView);
            this.ClarificationGroupBox.Controls.Add(this.Htz230LinksLabel);
            this.ClarificationGroupBox.Controls.Add(this.EhrRusQr6dsve9fuVcLibLinkBox);
            this.ClarificationGroupBox.Controls.Add(this.label7);
            this.ClarificationGroupBox.Controls.Add(this.EhrRusJgnghfvhjdVcLibLinkBox);
            this.ClarificationGroupBox.Controls.Add(this.label6);
            this.ClarificationGroupBox.Controls.Add(this.EhrRusKca71iquo3VcLibLinkBox);
            this.ClarificationGroupBox.Controls.Add(this.label5);
            this.ClarificationGroupBox.Controls.Add(this.EhrRusKll365VcLibLinkBox);
            this.ClarificationGroupBox.Controls.Add(this.label2);
            this.ClarificationGroupBox.Controls.Add(this.EhrRus21GJV34OLSVcLibLinkBox);
            this.ClarificationGroupBox.Controls.Add(this.label1);
            this.ClarificationGroupBox.Controls.Add(this.EhrRusD56HPULKCAVcLibLinkBox);
            this.ClarificationGroupBox.Controls.Add(this.label3);
            this.ClarificationGroupBox.Location = new System.Drawing.Point(3, 3);
            this.ClarificationGroupBox.MaximumSize = new System.Drawing.Size(1000, 1000);
            this.ClarificationGroupBox.Name = "ClarificationGroupBox";
            this.ClarificationGroupBox.Size = new System.Drawing.Size(790, 382);
            this.ClarificationGroupBox.TabIndex = 0;
            this.ClarificationGroupBox.TabStop = false;
            this.ClarificationGroupBox.Text = "Уточнение диагноза";
            // 
            // CdaDgnTreatComplicationsVcLibListView
            // 
            this.CdaDgnTreatComplicationsVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaDgnTreatComplicationsVcLibListView.Columns.AddRange(new ColumnHeader[]{
            this.columnHeader3});
            this.CdaDgnTreatComplicationsVcLibListView.FullRowSelect = true;
            this.CdaDgnTreatComplicationsVcLibListView.GridLines = true;
            this.CdaDgnTreatComplicationsVcLibListView.HideSelection = false;
            this.CdaDgnTreatComplicationsVcLibListView.Location = new System.Drawing.Point(404, 278);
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
            this.columnHeader3.Width = 500;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(401, 259);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(118, 13);
            this.label9.TabIndex = 18;
            this.label9.Text = "Осложнения лечения:";
            // 
            // CdaDgnCardiologyNekrsVcLibListView
            // 
            this.CdaDgnCardiologyNekrsVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaDgnCardiologyNekrsVcLibListView.Columns.AddRange(new ColumnHeader[]{
            this.columnHeader1});
            this.CdaDgnCardiologyNekrsVcLibListView.FullRowSelect = true;
            this.CdaDgnCardiologyNekrsVcLibListView.GridLines = true;
            this.CdaDgnCardiologyNekrsVcLibListView.HideSelection = false;
            this.CdaDgnCardiologyNekrsVcLibListView.Location = new System.Drawing.Point(404, 164);
            this.CdaDgnCardiologyNekrsVcLibListView.MultiSelect = false;
            this.CdaDgnCardiologyNekrsVcLibListView.Name = "CdaDgnCardiologyNekrsVcLibListView";
            this.CdaDgnCardiologyNekrsVcLibListView.SelectedObject = null;
            this.CdaDgnCardiologyNekrsVcLibListView.Size = new System.Drawing.Size(378, 92);
            this.CdaDgnCardiologyNekrsVcLibListView.StyleType = null;
            this.CdaDgnCardiologyNekrsVcLibListView.TabIndex = 17;
            this.CdaDgnCardiologyNekrsVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaDgnCardiologyNekrsVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaDgnCardiologyNekrsVcLibListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 500;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(401, 145);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(152, 13);
            this.label4.TabIndex = 16;
            this.label4.Text = "Локализация зоны некроза:";
            // 
            // CdaDgnAcsSurTreatsVcLibListView
            // 
            this.CdaDgnAcsSurTreatsVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaDgnAcsSurTreatsVcLibListView.Columns.AddRange(new ColumnHeader[]{
            this.columnHeader2});
            this.CdaDgnAcsSurTreatsVcLibListView.FullRowSelect = true;
            this.CdaDgnAcsSurTreatsVcLibListView.GridLines = true;
            this.CdaDgnAcsSurTreatsVcLibListView.HideSelection = false;
            this.CdaDgnAcsSurTreatsVcLibListView.Location = new System.Drawing.Point(6, 278);
            this.CdaDgnAcsSurTreatsVcLibListView.MultiSelect = false;
            this.CdaDgnAcsSurTreatsVcLibListView.Name = "CdaDgnAcsSurTreatsVcLibListView";
            this.CdaDgnAcsSurTreatsVcLibListView.SelectedObject = null;
            this.CdaDgnAcsSurTreatsVcLibListView.Size = new System.Drawing.Size(378, 92);
            this.CdaDgnAcsSurTreatsVcLibListView.StyleType = null;
            this.CdaDgnAcsSurTreatsVcLibListView.TabIndex = 9;
            this.CdaDgnAcsSurTreatsVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaDgnAcsSurTreatsVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaDgnAcsSurTreatsVcLibListView.ViewFilter = null;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Врачебное описание";
            this.columnHeader2.Width = 500;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(3, 259);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(246, 13);
            this.label8.TabIndex = 8;
            this.label8.Text = "Выполненное хирургическое лечение при ОКС:";
            // 
            // CdaDgnCardiologyDgu0h3gbk1LinksDbcListViewDbcListView
            // 
            this.CdaDgnCardiologyDgu0h3gbk1LinksDbcListViewDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaDgnCardiologyDgu0h3gbk1LinksDbcListViewDbcListView.Columns.AddRange(new ColumnHeader[]{
            this.columnHeader6});
            this.CdaDgnCardiologyDgu0h3gbk1LinksDbcListViewDbcListView.FullRowSelect = true;
            this.CdaDgnCardiologyDgu0h3gbk1LinksDbcListViewDbcListView.GridLines = true;
            this.CdaDgnCardiologyDgu0h3gbk1LinksDbcListViewDbcListView.HideSelection = false;
            this.CdaDgnCardiologyDgu0h3gbk1LinksDbcListViewDbcListView.Location = new System.Drawing.Point(6, 164);
            this.CdaDgnCardiologyDgu0h3gbk1LinksDbcListViewDbcListView.MultiSelect = false;
            this.CdaDgnCardiologyDgu0h3gbk1LinksDbcListViewDbcListView.Name = "CdaDgnCardiologyDgu0h3gbk1LinksDbcListViewDbcListView";
            this.CdaDgnCardiologyDgu0h3gbk1LinksDbcListViewDbcListView.SelectedObject = null;
            this.CdaDgnCardiologyDgu0h3gbk1LinksDbcListViewDbcListView.Size = new System.Drawing.Size(378, 92);
            this.CdaDgnCardiologyDgu0h3gbk1LinksDbcListViewDbcListView.StyleType = null;
            this.CdaDgnCardiologyDgu0h3gbk1LinksDbcListViewDbcListView.TabIndex = 7;
            this.CdaDgnCardiologyDgu0h3gbk1LinksDbcListViewDbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaDgnCardiologyDgu0h3gbk1LinksDbcListViewDbcListView.View = System.Windows.Forms.View.Details;
            this.CdaDgnCardiologyDgu0h3gbk1LinksDbcListViewDbcListView.ViewFilter = null;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Наименование";
            this.columnHeader6.Width = 500;
            // 
            // Htz230LinksLabel
            // 
            this.Htz230LinksLabel.AutoSize = true;
            this.Htz230LinksLabel.BackColor = System.Drawing.Color.Transparent;
            this.Htz230LinksLabel.Location = new System.Drawing.Point(3, 145);
            this.Htz230LinksLabel.Name = "Htz230LinksLabel";
            this.Htz230LinksLabel.Size = new System.Drawing.Size(129, 13);
            this.Htz230LinksLabel.TabIndex = 6;
            this.Htz230LinksLabel.Text = "Пострадавшие артерии:";
            // 
            // EhrRusQr6dsve9fuVcLibLinkBox
            // 
            this.EhrRusQr6dsve9fuVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusQr6dsve9fuVcLibLinkBox.EnteredText = "";
            this.EhrRusQr6dsve9fuVcLibLinkBox.Location = new System.Drawing.Point(404, 122);
            this.EhrRusQr6dsve9fuVcLibLinkBox.Name = "EhrRusQr6dsve9fuVcLibLinkBox";
            this.EhrRusQr6dsve9fuVcLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRusQr6dsve9fuVcLibLinkBox.TabIndex = 15;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(401, 103);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(134, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Тип инфаркта миокарда:";
            // 
            // EhrRusJgnghfvhjdVcLibLinkBox
            // 
            this.EhrRusJgnghfvhjdVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusJgnghfvhjdVcLibLinkBox.EnteredText = "";
            this.EhrRusJgnghfvhjdVcLibLinkBox.Location = new System.Drawing.Point(6, 122);
            this.EhrRusJgnghfvhjdVcLibLinkBox.Name = "EhrRusJgnghfvhjdVcLibLinkBox";
            this.EhrRusJgnghfvhjdVcLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRusJgnghfvhjdVcLibLinkBox.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(3, 103);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(309, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "Классификация ИМ на основании наличия ИМ в анамнезе:";
            // 
            // EhrRusKca71iquo3VcLibLinkBox
            // 
            this.EhrRusKca71iquo3VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusKca71iquo3VcLibLinkBox.EnteredText = "";
            this.EhrRusKca71iquo3VcLibLinkBox.Location = new System.Drawing.Point(404, 80);
            this.EhrRusKca71iquo3VcLibLinkBox.Name = "EhrRusKca71iquo3VcLibLinkBox";
            this.EhrRusKca71iquo3VcLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRusKca71iquo3VcLibLinkBox.TabIndex = 13;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(401, 61);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(337, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Классификация ИМ на основании последующих изменений ЭКГ:";
            // 
            // EhrRusKll365VcLibLinkBox
            // 
            this.EhrRusKll365VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusKll365VcLibLinkBox.EnteredText = "";
            this.EhrRusKll365VcLibLinkBox.Location = new System.Drawing.Point(404, 38);
            this.EhrRusKll365VcLibLinkBox.Name = "EhrRusKll365VcLibLinkBox";
            this.EhrRusKll365VcLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRusKll365VcLibLinkBox.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(401, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(359, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Классификация острой сердечной недостаточности по Киллип (Killip):";
            // 
            // EhrRus21GJV34OLSVcLibLinkBox
            // 
            this.EhrRus21GJV34OLSVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus21GJV34OLSVcLibLinkBox.EnteredText = "";
            this.EhrRus21GJV34OLSVcLibLinkBox.Location = new System.Drawing.Point(6, 80);
            this.EhrRus21GJV34OLSVcLibLinkBox.Name = "EhrRus21GJV34OLSVcLibLinkBox";
            this.EhrRus21GJV34OLSVcLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRus21GJV34OLSVcLibLinkBox.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(3, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(302, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Категории риска неблагоприятного исхода при ОКСбпST:";
            // 
            // EhrRusD56HPULKCAVcLibLinkBox
            // 
            this.EhrRusD56HPULKCAVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusD56HPULKCAVcLibLinkBox.EnteredText = "";
            this.EhrRusD56HPULKCAVcLibLinkBox.Location = new System.Drawing.Point(6, 38);
            this.EhrRusD56HPULKCAVcLibLinkBox.Name = "EhrRusD56HPULKCAVcLibLinkBox";
            this.EhrRusD56HPULKCAVcLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRusD56HPULKCAVcLibLinkBox.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(3, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(201, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Виды острого коронарного синдрома:";
            // 
            // CdaDgnCardiologyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.ClarificationGroupBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(800, 390);
            this.MinimumSize = new System.Drawing.Size(800, 390);
            this.Name = "CdaDgnCardiologyForm";
            this.Size = new System.Drawing.Size(800, 390);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ClarificationGroupBox.ResumeLayout(false);
            this.ClarificationGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
