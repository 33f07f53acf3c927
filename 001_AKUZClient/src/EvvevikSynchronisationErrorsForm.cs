/*
 * Shows one synchronisation-error record in a form that is always read-only. CustomInitControls
 * binds each editor to one attribute of the record and registers it with the form. The raw-package
 * text box on the second tab is only bound there; it is registered on a tab change, when the form
 * asks for more data and refreshes. GetRequiredAttributes adds the error type and processed flag
 * to the base set of attributes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	public class EvvevikSynchronisationErrorsForm : AKUZDataForm
    {
        private IContainer components;

        private PriteTra.UI.DbcTextBox ErrorDescriptionDbcTextBox;
        private PriteTra.UI.VCLibDateBox DateTimeVCLibDateBox;
        private PriteTra.UI.DbcTextBox ContentsDbcTextBox;
        private PriteTra.UI.VCLibLinkBox UsersVCLibLinkBox;
        private PriteTra.UI.DbcTextBox PackageTypeDbcTextBox;
        private Label ErrorDescriptionLabel;
        private Label DateTimeLabel;
        private Label UsersLabel;
        private Label PackageTypeLabel;
        private Label ErrorTypeLabel;
        private Label LpuCodelabel;
        private PriteTra.UI.DbcTextBox LpuCodedbcTextBox;
        private PriteTra.UI.DbcCheckBox ProcessedErrorDbcCheckBox;
        private PriteTra.UI.DbcComboBoxTbl ErrorTypeDbcComboBoxTbl;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private PriteTra.UI.DbcTextBox TextContentDbcTextBox;
        private Label label4;
        private PriteTra.UI.DbcTextBox ErrorTextBox;


        /// <summary>
        /// Текущий объект в представлении БД
        /// </summary>
        private EVVEVIK_SYNCHRONISATION_ERRORS EvvevikSynchronisationErrors
        {
            // Casts the object the base form is bound to, so a record of any other type throws
            // InvalidCastException here.
            get { return (EVVEVIK_SYNCHRONISATION_ERRORS)base.DataObjectAtPath; }
        }

        public EvvevikSynchronisationErrorsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация контролов на форме
        /// </summary>
        protected override void CustomInitControls()
        {
            ErrorDescriptionDbcTextBox.SetDataPath(EVVEVIK_SYNCHRONISATION_ERRORS.siaErrorDescription);
            this.Connect(ErrorDescriptionDbcTextBox);

            DateTimeVCLibDateBox.SetDataPath(EVVEVIK_SYNCHRONISATION_ERRORS.siaDateTime);
            this.Connect(DateTimeVCLibDateBox);

            ContentsDbcTextBox.SetDataPath(EVVEVIK_SYNCHRONISATION_ERRORS.siaContent);
            this.Connect(ContentsDbcTextBox);

            UsersVCLibLinkBox.SetDataPath(EVVEVIK_SYNCHRONISATION_ERRORS.sipUsers);
            this.Connect(UsersVCLibLinkBox);

            PackageTypeDbcTextBox.SetDataPath(EVVEVIK_SYNCHRONISATION_ERRORS.siaPackageType);
            this.Connect(PackageTypeDbcTextBox);

            // The box named for a code is bound to the lock-resource attribute, which matches the
            // text of its label.
            LpuCodedbcTextBox.SetDataPath(EVVEVIK_SYNCHRONISATION_ERRORS.siaLockResource);
            this.Connect(LpuCodedbcTextBox);

            ProcessedErrorDbcCheckBox.SetDataPath(EVVEVIK_SYNCHRONISATION_ERRORS.siaProcessedError);
            this.Connect(ProcessedErrorDbcCheckBox);

            ErrorTypeDbcComboBoxTbl.SetDataPath(EVVEVIK_SYNCHRONISATION_ERRORS.sichErrorType);
            this.Connect(ErrorTypeDbcComboBoxTbl);

            ErrorTextBox.SetDataPath(EVVEVIK_SYNCHRONISATION_ERRORS.siaError);
            this.Connect(ErrorTextBox);


            // This box is bound but not registered with the form, so it shows nothing until
            // tabControl1_SelectedIndexChanged registers it and reloads.
            TextContentDbcTextBox.SetDataPath(EVVEVIK_SYNCHRONISATION_ERRORS.siaTextContent);
        }

        public override void RefreshData()
        {
            // Set before the base refresh so that refresh already applies read-only mode. Because
            // the tab handler also calls this method, the form stays read-only after every reload.
            this.ForceReadOnly = true;
            base.RefreshData();
        }



        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Extends the collection the base returns rather than building a new one, so the
            // base's paths are kept and these two are added after them.
            PathsCollection attrs = base.GetRequiredAttributes(context);
            attrs.Add(new Path(EVVEVIK_SYNCHRONISATION_ERRORS.sichErrorType));
            attrs.Add(new Path(EVVEVIK_SYNCHRONISATION_ERRORS.siaProcessedError));
            return attrs;

        }

        /// <summary>
        /// Runs on every change of the selected tab, in either direction. It registers the
        /// raw-package box, asks the form for more data, and then refreshes so the newly registered
        /// box is filled.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Connect(TextContentDbcTextBox);
            this.NeedMoreData();
            this.RefreshData();
        }


        #region Component Designer generated code

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when called from Dispose() and when the designer created
            // it. Base disposal runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EvvevikSynchronisationErrorsForm));
            this.ErrorDescriptionLabel = new System.Windows.Forms.Label();
            this.DateTimeLabel = new System.Windows.Forms.Label();
            this.UsersLabel = new System.Windows.Forms.Label();
            this.PackageTypeLabel = new System.Windows.Forms.Label();
            this.ErrorDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ContentsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.UsersVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PackageTypeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ErrorTypeLabel = new System.Windows.Forms.Label();
            this.LpuCodelabel = new System.Windows.Forms.Label();
            this.LpuCodedbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ProcessedErrorDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ErrorTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.TextContentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ErrorTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ErrorDescriptionLabel
            // 
            this.ErrorDescriptionLabel.AutoSize = true;
            this.ErrorDescriptionLabel.Location = new System.Drawing.Point(12, 90);
            this.ErrorDescriptionLabel.Name = "ErrorDescriptionLabel";
            this.ErrorDescriptionLabel.Size = new System.Drawing.Size(101, 13);
            this.ErrorDescriptionLabel.TabIndex = 14;
            this.ErrorDescriptionLabel.Text = "Описание ошибки:";
            // 
            // DateTimeLabel
            // 
            this.DateTimeLabel.AutoSize = true;
            this.DateTimeLabel.Location = new System.Drawing.Point(12, 10);
            this.DateTimeLabel.Name = "DateTimeLabel";
            this.DateTimeLabel.Size = new System.Drawing.Size(121, 13);
            this.DateTimeLabel.TabIndex = 0;
            this.DateTimeLabel.Text = "Дата и время ошибки:";
            // 
            // UsersLabel
            // 
            this.UsersLabel.AutoSize = true;
            this.UsersLabel.Location = new System.Drawing.Point(290, 10);
            this.UsersLabel.Name = "UsersLabel";
            this.UsersLabel.Size = new System.Drawing.Size(131, 13);
            this.UsersLabel.TabIndex = 2;
            this.UsersLabel.Text = "Пользователи системы:";
            // 
            // PackageTypeLabel
            // 
            this.PackageTypeLabel.AutoSize = true;
            this.PackageTypeLabel.Location = new System.Drawing.Point(657, 10);
            this.PackageTypeLabel.Name = "PackageTypeLabel";
            this.PackageTypeLabel.Size = new System.Drawing.Size(67, 13);
            this.PackageTypeLabel.TabIndex = 4;
            this.PackageTypeLabel.Text = "Тип пакета:";
            // 
            // ErrorDescriptionDbcTextBox
            // 
            this.ErrorDescriptionDbcTextBox.Location = new System.Drawing.Point(15, 109);
            this.ErrorDescriptionDbcTextBox.Multiline = true;
            this.ErrorDescriptionDbcTextBox.Name = "ErrorDescriptionDbcTextBox";
            this.ErrorDescriptionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ErrorDescriptionDbcTextBox.Size = new System.Drawing.Size(1006, 121);
            this.ErrorDescriptionDbcTextBox.TabIndex = 11;
            // 
            // DateTimeVCLibDateBox
            // 
            this.DateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateTimeVCLibDateBox.Location = new System.Drawing.Point(139, 7);
            this.DateTimeVCLibDateBox.Name = "DateTimeVCLibDateBox";
            this.DateTimeVCLibDateBox.Size = new System.Drawing.Size(145, 20);
            this.DateTimeVCLibDateBox.TabIndex = 1;
            // 
            // ContentsDbcTextBox
            // 
            this.ContentsDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ContentsDbcTextBox.Location = new System.Drawing.Point(3, 3);
            this.ContentsDbcTextBox.Multiline = true;
            this.ContentsDbcTextBox.Name = "ContentsDbcTextBox";
            this.ContentsDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ContentsDbcTextBox.Size = new System.Drawing.Size(992, 162);
            this.ContentsDbcTextBox.TabIndex = 13;
            // 
            // UsersVCLibLinkBox
            // 
            this.UsersVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.UsersVCLibLinkBox.EnteredText = "";
            this.UsersVCLibLinkBox.Location = new System.Drawing.Point(427, 7);
            this.UsersVCLibLinkBox.Name = "UsersVCLibLinkBox";
            this.UsersVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.UsersVCLibLinkBox.TabIndex = 3;
            // 
            // PackageTypeDbcTextBox
            // 
            this.PackageTypeDbcTextBox.Location = new System.Drawing.Point(730, 7);
            this.PackageTypeDbcTextBox.Name = "PackageTypeDbcTextBox";
            this.PackageTypeDbcTextBox.Size = new System.Drawing.Size(291, 20);
            this.PackageTypeDbcTextBox.TabIndex = 5;
            // 
            // ErrorTypeLabel
            // 
            this.ErrorTypeLabel.AutoSize = true;
            this.ErrorTypeLabel.Location = new System.Drawing.Point(657, 36);
            this.ErrorTypeLabel.Name = "ErrorTypeLabel";
            this.ErrorTypeLabel.Size = new System.Drawing.Size(67, 13);
            this.ErrorTypeLabel.TabIndex = 9;
            this.ErrorTypeLabel.Text = "Тип ошибки";
            // 
            // LpuCodelabel
            // 
            this.LpuCodelabel.AutoSize = true;
            this.LpuCodelabel.Location = new System.Drawing.Point(12, 36);
            this.LpuCodelabel.Name = "LpuCodelabel";
            this.LpuCodelabel.Size = new System.Drawing.Size(109, 13);
            this.LpuCodelabel.TabIndex = 6;
            this.LpuCodelabel.Text = "Ресурс блокировки:";
            // 
            // LpuCodedbcTextBox
            // 
            this.LpuCodedbcTextBox.Location = new System.Drawing.Point(139, 33);
            this.LpuCodedbcTextBox.Name = "LpuCodedbcTextBox";
            this.LpuCodedbcTextBox.Size = new System.Drawing.Size(145, 20);
            this.LpuCodedbcTextBox.TabIndex = 7;
            // 
            // ProcessedErrorDbcCheckBox
            // 
            this.ProcessedErrorDbcCheckBox.AutoSize = true;
            this.ProcessedErrorDbcCheckBox.Location = new System.Drawing.Point(293, 35);
            this.ProcessedErrorDbcCheckBox.Name = "ProcessedErrorDbcCheckBox";
            this.ProcessedErrorDbcCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ProcessedErrorDbcCheckBox.Size = new System.Drawing.Size(140, 17);
            this.ProcessedErrorDbcCheckBox.TabIndex = 8;
            this.ProcessedErrorDbcCheckBox.Text = "Обработанная ошибка";
            this.ProcessedErrorDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // ErrorTypeDbcComboBoxTbl
            // 
            this.ErrorTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ErrorTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.ErrorTypeDbcComboBoxTbl.Location = new System.Drawing.Point(730, 33);
            this.ErrorTypeDbcComboBoxTbl.Name = "ErrorTypeDbcComboBoxTbl";
            this.ErrorTypeDbcComboBoxTbl.Size = new System.Drawing.Size(291, 21);
            this.ErrorTypeDbcComboBoxTbl.TabIndex = 10;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(15, 236);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1006, 194);
            this.tabControl1.TabIndex = 15;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.ContentsDbcTextBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(998, 168);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Содержимое";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.TextContentDbcTextBox);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(998, 207);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Исходный пакет";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // TextContentDbcTextBox
            // 
            this.TextContentDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TextContentDbcTextBox.Location = new System.Drawing.Point(3, 3);
            this.TextContentDbcTextBox.Multiline = true;
            this.TextContentDbcTextBox.Name = "TextContentDbcTextBox";
            this.TextContentDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextContentDbcTextBox.Size = new System.Drawing.Size(992, 201);
            this.TextContentDbcTextBox.TabIndex = 14;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 13);
            this.label4.TabIndex = 17;
            this.label4.Text = "Ошибка:";
            // 
            // ErrorTextBox
            // 
            this.ErrorTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ErrorTextBox.Location = new System.Drawing.Point(139, 59);
            this.ErrorTextBox.Multiline = true;
            this.ErrorTextBox.Name = "ErrorTextBox";
            this.ErrorTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ErrorTextBox.Size = new System.Drawing.Size(882, 44);
            this.ErrorTextBox.TabIndex = 16;
            // 
            // EvvevikSynchronisationErrorsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label4);
            this.Controls.Add(this.ErrorTextBox);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.ErrorTypeDbcComboBoxTbl);
            this.Controls.Add(this.ProcessedErrorDbcCheckBox);
            this.Controls.Add(this.LpuCodelabel);
            this.Controls.Add(this.LpuCodedbcTextBox);
            this.Controls.Add(this.ErrorTypeLabel);
            this.Controls.Add(this.ErrorDescriptionDbcTextBox);
            this.Controls.Add(this.DateTimeLabel);
            this.Controls.Add(this.DateTimeVCLibDateBox);
            this.Controls.Add(this.UsersLabel);
            this.Controls.Add(this.UsersVCLibLinkBox);
            this.Controls.Add(this.PackageTypeLabel);
            this.Controls.Add(this.PackageTypeDbcTextBox);
            this.Controls.Add(this.ErrorDescriptionLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.MaximumSize = new System.Drawing.Size(1024, 768);
            this.MinimumSize = new System.Drawing.Size(1024, 433);
            this.Name = "EvvevikSynchronisationErrorsForm";
            this.Size = new System.Drawing.Size(1024, 433);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
