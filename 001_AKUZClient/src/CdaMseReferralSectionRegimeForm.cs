/*
 * Lets the user view and edit one recommendations section record on a three-tab layout: a list of
 * regime recommendations, a list of drugs, and a multiline text for medical devices. The
 * constructor builds the controls through InitializeComponent. The CustomInitControls override
 * then binds each control to a data path on the section object and attaches the add and delete
 * link labels to the two lists. Each bound control is then passed to Connect.
 */
using AKUZ.Entities;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using Expression = PriteTra.Expression;
using PriteTra.Common;
using EHR.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Класс формы просмотра и редактирования блока "Рекомендации".
    /// </summary>
    public class CdaMseReferralSectionRegimeForm : AKUZDataForm
    {
        #region Персистентные свойства и поля

        /// <summary>
        /// The cast goes through object first, so it compiles whatever the declared type of
        /// DataObjectAtPath is; at run time it throws InvalidCastException if the object at the
        /// path is of another type.
        /// </summary>
        private CDA_MSE_REFERRAL_SECTION_REGIME CdaMseReferralSectionRegime { get { return (CDA_MSE_REFERRAL_SECTION_REGIME)(object)DataObjectAtPath; } }

        #endregion

        #region Конструктор и инициализация

        /// <summary>
        /// Конструктор.
        /// </summary>
        public CdaMseReferralSectionRegimeForm()
        {
            //
            // Требуется для поддержки конструктора форм Windows.Forms
            //
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация полей ввода формы.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Binds the first list to the regimes collection of the section record.
            this.CdaMseReferralRegimeRegimesDbcListView.SetDataPath(CDA_MSE_REFERRAL_SECTION_REGIME.sicCdaMseReferralRegimeRegimes);
            Expression.LexemList attributes = new Expression.LexemList();
            attributes.Add(CDA_MSE_REFERRAL_REGIME_REGIME.sichRecommendationType);

            // The two attributes line up in order with the two column headers, type then
            // recommendation.
            attributes.Add(CDA_MSE_REFERRAL_REGIME_REGIME.siaRecommendation);
            CdaMseReferralRegimeRegimesDbcListView.Attributes = attributes;
            CdaMseReferralRegimeRegimesDbcListView.SetAddButton(this.AddRegimeLinkLabel);
            CdaMseReferralRegimeRegimesDbcListView.SetDelButton(this.DelRegimeLinkLabel);
            Connect(this.CdaMseReferralRegimeRegimesDbcListView);

            this.CdaMseReferralRegimeDrugsDbcListView.SetDataPath(CDA_MSE_REFERRAL_SECTION_REGIME.sicCdaMseReferralRegimeDrugs);
            // A fresh list is built rather than clearing the old one, so the list already given to
            // the regimes view stays untouched.
            attributes = new Expression.LexemList();
            // A two-part path reads through the referenced object at sipEhrRus9a9g09e8kl to its
            // display name, so the first column shows the referenced record rather than a field of
            // the drug row.
            attributes.Add(new Expression.Path(CDA_MSE_REFERRAL_REGIME_DRUG.sipEhrRus9a9g09e8kl, PriteTra.Common.BaseObject.SSDisplayName));
            // The dose also comes from the referenced record, through the same reference, and
            // fills the second column.
            attributes.Add(new Expression.Path(CDA_MSE_REFERRAL_REGIME_DRUG.sipEhrRus9a9g09e8kl, EHR_RUS_9A9G09E8KL.siastandard_doze));
            
            attributes.Add(CDA_MSE_REFERRAL_REGIME_DRUG.siaDuration);
            attributes.Add(CDA_MSE_REFERRAL_REGIME_DRUG.siaCoursesMultiplicity);
            attributes.Add(CDA_MSE_REFERRAL_REGIME_DRUG.siaTakingMultiplicity);
            // The five attributes match the five drug column headers one to one, in order, so
            // reorder both together.
            CdaMseReferralRegimeDrugsDbcListView.Attributes = attributes;
            CdaMseReferralRegimeDrugsDbcListView.SetAddButton(this.AddDrugLinkLabel);
            CdaMseReferralRegimeDrugsDbcListView.SetDelButton(this.DelDrugLinkLabel);
            Connect(this.CdaMseReferralRegimeDrugsDbcListView);

            // Unlike the two lists, the text box binds to a single attribute of the section rather
            // than a collection.
            this.MedicalDevicesDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_SECTION_REGIME.siaMedicalDevices);
            Connect(this.MedicalDevicesDbcTextBox);

        }

        /// <summary>
        /// Наименование формы
        /// </summary>
        public override string Caption { get { return "Рекомендации"; } }

        #endregion

        #region Функция очистки используемых ресурсов

        /// <summary>
        /// Функция очистки используемых ресурсов.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true, meaning Dispose was
            // called explicitly and not by a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base form is disposed in every case so its own resources are freed.
            base.Dispose(disposing);
        }

        #endregion

        #region Код, автоматически созданный конструктором форм Windows

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage CdaMseReferralRegimeRegimesTabPage;
        private System.Windows.Forms.TabPage CdaMseReferralRegimeDrugsTabPage;
        private PriteTra.UI.DbcListView CdaMseReferralRegimeRegimesDbcListView;
        private System.Windows.Forms.ColumnHeader RecommendationTypeColumnHeader;
        private System.Windows.Forms.ColumnHeader RecommendationColumnHeader;
        private PriteTra.UI.DbcListView CdaMseReferralRegimeDrugsDbcListView;
        private System.Windows.Forms.ColumnHeader EhrRus9a9g09e8klColumnHeader;
        private System.Windows.Forms.ColumnHeader DurationColumnHeader;
        private System.Windows.Forms.ColumnHeader CoursesMultiplicityColumnHeader;
        private System.Windows.Forms.ColumnHeader TakingMultiplicityColumnHeader;
        private System.Windows.Forms.TabPage MedicalDevicesTabPage;
        private PriteTra.UI.DbcTextBox MedicalDevicesDbcTextBox;
        /// <summary>
        /// These link labels are handed to the lists as add and delete buttons in
        /// CustomInitControls.
        /// </summary>
        private System.Windows.Forms.LinkLabel DelRegimeLinkLabel;
        private System.Windows.Forms.LinkLabel AddRegimeLinkLabel;
        private System.Windows.Forms.LinkLabel DelDrugLinkLabel;
        private System.Windows.Forms.LinkLabel AddDrugLinkLabel;
        /// <summary>
        /// Declared last but added as the second drug column, with the default width.
        /// </summary>
        private System.Windows.Forms.ColumnHeader DoseColumnHeader;




        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.CdaMseReferralRegimeRegimesTabPage = new System.Windows.Forms.TabPage();
            this.CdaMseReferralRegimeRegimesDbcListView = new PriteTra.UI.DbcListView();
            this.RecommendationTypeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.RecommendationColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.DelRegimeLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddRegimeLinkLabel = new System.Windows.Forms.LinkLabel();
            this.CdaMseReferralRegimeDrugsTabPage = new System.Windows.Forms.TabPage();
            this.CdaMseReferralRegimeDrugsDbcListView = new PriteTra.UI.DbcListView();
            this.EhrRus9a9g09e8klColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.DoseColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.DurationColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.CoursesMultiplicityColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.TakingMultiplicityColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.DelDrugLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddDrugLinkLabel = new System.Windows.Forms.LinkLabel();
            this.MedicalDevicesTabPage = new System.Windows.Forms.TabPage();
            this.MedicalDevicesDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.CdaMseReferralRegimeRegimesTabPage.SuspendLayout();
            this.CdaMseReferralRegimeDrugsTabPage.SuspendLayout();
            this.MedicalDevicesTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.CdaMseReferralRegimeRegimesTabPage);
            this.tabControl1.Controls.Add(this.CdaMseReferralRegimeDrugsTabPage);
            this.tabControl1.Controls.Add(this.MedicalDevicesTabPage);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(701, 415);
            this.tabControl1.TabIndex = 10;
            // 
            // CdaMseReferralRegimeRegimesTabPage
            // 
            this.CdaMseReferralRegimeRegimesTabPage.Controls.Add(this.CdaMseReferralRegimeRegimesDbcListView);
            this.CdaMseReferralRegimeRegimesTabPage.Controls.Add(this.DelRegimeLinkLabel);
            this.CdaMseReferralRegimeRegimesTabPage.Controls.Add(this.AddRegimeLinkLabel);
            this.CdaMseReferralRegimeRegimesTabPage.Location = new System.Drawing.Point(4, 22);
            this.CdaMseReferralRegimeRegimesTabPage.Name = "CdaMseReferralRegimeRegimesTabPage";
            this.CdaMseReferralRegimeRegimesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.CdaMseReferralRegimeRegimesTabPage.Size = new System.Drawing.Size(693, 389);
            this.CdaMseReferralRegimeRegimesTabPage.TabIndex = 0;
            this.CdaMseReferralRegimeRegimesTabPage.Text = "Режим и рекомендации";
            this.CdaMseReferralRegimeRegimesTabPage.UseVisualStyleBackColor = true;
            // 
            // CdaMseReferralRegimeRegimesDbcListView
            // 
            this.CdaMseReferralRegimeRegimesDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaMseReferralRegimeRegimesDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.RecommendationTypeColumnHeader,
            this.RecommendationColumnHeader});
            this.CdaMseReferralRegimeRegimesDbcListView.FullRowSelect = true;
            this.CdaMseReferralRegimeRegimesDbcListView.GridLines = true;
            this.CdaMseReferralRegimeRegimesDbcListView.HideSelection = false;
            this.CdaMseReferralRegimeRegimesDbcListView.Location = new System.Drawing.Point(3, 19);
            this.CdaMseReferralRegimeRegimesDbcListView.MultiSelect = false;
            this.CdaMseReferralRegimeRegimesDbcListView.Name = "CdaMseReferralRegimeRegimesDbcListView";
            this.CdaMseReferralRegimeRegimesDbcListView.SelectedObject = null;
            this.CdaMseReferralRegimeRegimesDbcListView.ShowItemToolTips = true;
            this.CdaMseReferralRegimeRegimesDbcListView.Size = new System.Drawing.Size(687, 367);
            this.CdaMseReferralRegimeRegimesDbcListView.StyleType = null;
            this.CdaMseReferralRegimeRegimesDbcListView.TabIndex = 0;
            this.CdaMseReferralRegimeRegimesDbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaMseReferralRegimeRegimesDbcListView.View = System.Windows.Forms.View.Details;
            this.CdaMseReferralRegimeRegimesDbcListView.ViewFilter = null;
            // 
            // RecommendationTypeColumnHeader
            // 
            this.RecommendationTypeColumnHeader.Text = "Тип рекомендации";
            this.RecommendationTypeColumnHeader.Width = 166;
            // 
            // RecommendationColumnHeader
            // 
            this.RecommendationColumnHeader.Text = "Рекомендация";
            this.RecommendationColumnHeader.Width = 435;
            // 
            // DelRegimeLinkLabel
            // 
            this.DelRegimeLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelRegimeLinkLabel.AutoSize = true;
            this.DelRegimeLinkLabel.Location = new System.Drawing.Point(617, 3);
            this.DelRegimeLinkLabel.Name = "DelRegimeLinkLabel";
            this.DelRegimeLinkLabel.Size = new System.Drawing.Size(73, 13);
            this.DelRegimeLinkLabel.TabIndex = 1;
            this.DelRegimeLinkLabel.TabStop = true;
            this.DelRegimeLinkLabel.Text = "Удалить (del)";
            // 
            // AddRegimeLinkLabel
            // 
            this.AddRegimeLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddRegimeLinkLabel.AutoSize = true;
            this.AddRegimeLinkLabel.Location = new System.Drawing.Point(531, 3);
            this.AddRegimeLinkLabel.Name = "AddRegimeLinkLabel";
            this.AddRegimeLinkLabel.Size = new System.Drawing.Size(79, 13);
            this.AddRegimeLinkLabel.TabIndex = 1;
            this.AddRegimeLinkLabel.TabStop = true;
            this.AddRegimeLinkLabel.Text = "Добавить (ins)";
            // 
            // CdaMseReferralRegimeDrugsTabPage
            // 
            this.CdaMseReferralRegimeDrugsTabPage.Controls.Add(this.CdaMseReferralRegimeDrugsDbcListView);
            this.CdaMseReferralRegimeDrugsTabPage.Controls.Add(this.DelDrugLinkLabel);
            this.CdaMseReferralRegimeDrugsTabPage.Controls.Add(this.AddDrugLinkLabel);
            this.CdaMseReferralRegimeDrugsTabPage.Location = new System.Drawing.Point(4, 22);
            this.CdaMseReferralRegimeDrugsTabPage.Name = "CdaMseReferralRegimeDrugsTabPage";
            this.CdaMseReferralRegimeDrugsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.CdaMseReferralRegimeDrugsTabPage.Size = new System.Drawing.Size(693, 389);
            this.CdaMseReferralRegimeDrugsTabPage.TabIndex = 1;
            this.CdaMseReferralRegimeDrugsTabPage.Text = "Перечень лекарственных препаратов для медицинского применения";
            this.CdaMseReferralRegimeDrugsTabPage.UseVisualStyleBackColor = true;
            // 
            // CdaMseReferralRegimeDrugsDbcListView
            // 
            this.CdaMseReferralRegimeDrugsDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaMseReferralRegimeDrugsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.EhrRus9a9g09e8klColumnHeader,
            this.DoseColumnHeader,
            this.DurationColumnHeader,
            this.CoursesMultiplicityColumnHeader,
            this.TakingMultiplicityColumnHeader});
            this.CdaMseReferralRegimeDrugsDbcListView.FullRowSelect = true;
            this.CdaMseReferralRegimeDrugsDbcListView.GridLines = true;
            this.CdaMseReferralRegimeDrugsDbcListView.HideSelection = false;
            this.CdaMseReferralRegimeDrugsDbcListView.Location = new System.Drawing.Point(3, 19);
            this.CdaMseReferralRegimeDrugsDbcListView.MultiSelect = false;
            this.CdaMseReferralRegimeDrugsDbcListView.Name = "CdaMseReferralRegimeDrugsDbcListView";
            this.CdaMseReferralRegimeDrugsDbcListView.SelectedObject = null;
            this.CdaMseReferralRegimeDrugsDbcListView.ShowItemToolTips = true;
            this.CdaMseReferralRegimeDrugsDbcListView.Size = new System.Drawing.Size(687, 367);
            this.CdaMseReferralRegimeDrugsDbcListView.StyleType = null;
            this.CdaMseReferralRegimeDrugsDbcListView.TabIndex = 1;
            this.CdaMseReferralRegimeDrugsDbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaMseReferralRegimeDrugsDbcListView.View = System.Windows.Forms.View.Details;
            this.CdaMseReferralRegimeDrugsDbcListView.ViewFilter = null;
            // 
            // EhrRus9a9g09e8klColumnHeader
            // 
            this.EhrRus9a9g09e8klColumnHeader.Text = "Назначенный препарат";
            this.EhrRus9a9g09e8klColumnHeader.Width = 164;
            // 
            // DoseColumnHeader
            // 
            this.DoseColumnHeader.Text = "Доза";
            // 
            // DurationColumnHeader
            // 
            this.DurationColumnHeader.Text = "Продолжительность приёма";
            this.DurationColumnHeader.Width = 169;
            // 
            // CoursesMultiplicityColumnHeader
            // 
            this.CoursesMultiplicityColumnHeader.Text = "Кратность курсов лечения";
            this.CoursesMultiplicityColumnHeader.Width = 155;
            // 
            // TakingMultiplicityColumnHeader
            // 
            this.TakingMultiplicityColumnHeader.Text = "Кратность  приёма";
            this.TakingMultiplicityColumnHeader.Width = 112;
            // 
            // DelDrugLinkLabel
            // 
            this.DelDrugLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelDrugLinkLabel.AutoSize = true;
            this.DelDrugLinkLabel.Location = new System.Drawing.Point(617, 3);
            this.DelDrugLinkLabel.Name = "DelDrugLinkLabel";
            this.DelDrugLinkLabel.Size = new System.Drawing.Size(73, 13);
            this.DelDrugLinkLabel.TabIndex = 2;
            this.DelDrugLinkLabel.TabStop = true;
            this.DelDrugLinkLabel.Text = "Удалить (del)";
            // 
            // AddDrugLinkLabel
            // 
            this.AddDrugLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddDrugLinkLabel.AutoSize = true;
            this.AddDrugLinkLabel.Location = new System.Drawing.Point(531, 3);
            this.AddDrugLinkLabel.Name = "AddDrugLinkLabel";
            this.AddDrugLinkLabel.Size = new System.Drawing.Size(79, 13);
            this.AddDrugLinkLabel.TabIndex = 3;
            this.AddDrugLinkLabel.TabStop = true;
            this.AddDrugLinkLabel.Text = "Добавить (ins)";
            // 
            // MedicalDevicesTabPage
            // 
            this.MedicalDevicesTabPage.Controls.Add(this.MedicalDevicesDbcTextBox);
            this.MedicalDevicesTabPage.Location = new System.Drawing.Point(4, 22);
            this.MedicalDevicesTabPage.Name = "MedicalDevicesTabPage";
            this.MedicalDevicesTabPage.Size = new System.Drawing.Size(693, 389);
            this.MedicalDevicesTabPage.TabIndex = 2;
            this.MedicalDevicesTabPage.Text = "Перечень медицинских изделий для медицинского применения";
            this.MedicalDevicesTabPage.UseVisualStyleBackColor = true;
            // 
            // MedicalDevicesDbcTextBox
            // 
            this.MedicalDevicesDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MedicalDevicesDbcTextBox.Location = new System.Drawing.Point(0, 0);
            this.MedicalDevicesDbcTextBox.Multiline = true;
            this.MedicalDevicesDbcTextBox.Name = "MedicalDevicesDbcTextBox";
            this.MedicalDevicesDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.MedicalDevicesDbcTextBox.Size = new System.Drawing.Size(693, 389);
            this.MedicalDevicesDbcTextBox.TabIndex = 0;
            // 
            // CdaMseReferralSectionRegimeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(701, 415);
            this.Name = "CdaMseReferralSectionRegimeForm";
            this.Size = new System.Drawing.Size(701, 415);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.CdaMseReferralRegimeRegimesTabPage.ResumeLayout(false);
            this.CdaMseReferralRegimeRegimesTabPage.PerformLayout();
            this.CdaMseReferralRegimeDrugsTabPage.ResumeLayout(false);
            this.CdaMseReferralRegimeDrugsTabPage.PerformLayout();
            this.MedicalDevicesTabPage.ResumeLayout(false);
            this.MedicalDevicesTabPage.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
