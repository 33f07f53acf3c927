/*
 * Shows a CDA_ONKO_SUM record as two lists on a panel fixed at 435 by 305 pixels: assigned drugs
 * above and non-drug treatment below. CustomInitControls binds each list to a collection path of
 * the record, sets the attribute path to display for its items, and registers it through Connect.
 * The two list views are protected, so derived forms can reach them.
 */
#region

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Controls.SimpleControls;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using STOR.Entities;
using VCLib.Client;
using VCLib.Entities;
using VCLib.WinForms.Controls;
using AKUZ.Entities;

#endregion

namespace AKUZ.Client
{
    /// <summary>
    /// Форма для карты диспансерной карты(секция "Назначенные и рекомендованные препараты на амбулаторное лечение")
    /// </summary>
    public class CdaOnkoSumForm : AKUZDataForm
    {
        #region Properties

        /// <summary>
        /// Модель
        /// </summary>
        private CDA_ONKO_SUM CdaOnkoSum
        {
            // The explicit cast throws InvalidCastException if the object at the data path is not
            // a CDA_ONKO_SUM.
            get { return (CDA_ONKO_SUM) DataObjectAtPath; }
        }

        #endregion

        #region Constructor&destructor

        /// <summary>
        /// Конструктор
        /// </summary>
        public CdaOnkoSumForm()
        {
            // Creates both list views and their single columns; CustomInitControls depends on
            // these fields being set.
            InitializeComponent();
        }

        #endregion

        #region Init

        /// <summary>
        /// Кастомная инициализация
        /// </summary>
        protected override void CustomInitControls()
        {
            // The upper list follows the sicCdaDrugOnkos collection of the record.
            CdaDrugOnkoVcLibListView.SetDataPath(CDA_ONKO_SUM.sicCdaDrugOnkos);
            // One attribute path is given, matching the single 400-pixel "Наименование" column
            // that InitializeComponent creates for this list.
            CdaDrugOnkoVcLibListView.Attributes = new PathsList { CDA_DRUG_ONKO.sipEhrRus9a9g09e8kl };
            Connect(CdaDrugOnkoVcLibListView);

            // The lower list follows the sicCdaNongrugOnkos collection, spelled as the entity
            // declares it.
            CdaNondrugOnkovcLibListView.SetDataPath(CDA_ONKO_SUM.sicCdaNongrugOnkos);
            // Again one path for the list's one "Наименование" column. A second column in
            // InitializeComponent would need a second path here.
            CdaNondrugOnkovcLibListView.Attributes =
                new PathsList { DEPARTINFO_SUM_NONDRUGTREAT.sipEhrRusE1RHAHJLUC };
            Connect(CdaNondrugOnkovcLibListView);
        }

        #endregion

        #region Dispose

        /// <summary>
        /// под капотом 
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container only on explicit disposal and when it exists, then always
            // lets the base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region InitializeComponent

        /// <summary>
        /// Не трогать
        /// </summary>
        private void InitializeComponent()
        {
            this.CdaDrugOnkoVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.CdaNondrugOnkovcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaDrugOnkoVcLibListView
            // 
            this.CdaDrugOnkoVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaDrugOnkoVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.CdaDrugOnkoVcLibListView.FullRowSelect = true;
            this.CdaDrugOnkoVcLibListView.GridLines = true;
            this.CdaDrugOnkoVcLibListView.HeaderImages = null;
            this.CdaDrugOnkoVcLibListView.HideSelection = false;
            this.CdaDrugOnkoVcLibListView.Location = new System.Drawing.Point(9, 24);
            this.CdaDrugOnkoVcLibListView.MultiSelect = false;
            this.CdaDrugOnkoVcLibListView.Name = "CdaDrugOnkoVcLibListView";
            this.CdaDrugOnkoVcLibListView.OwnerDraw = true;
            this.CdaDrugOnkoVcLibListView.SelectedObject = null;
            this.CdaDrugOnkoVcLibListView.ShowItemToolTips = true;
            this.CdaDrugOnkoVcLibListView.Size = new System.Drawing.Size(414, 120);
            this.CdaDrugOnkoVcLibListView.StyleType = null;
            this.CdaDrugOnkoVcLibListView.TabIndex = 1;
            this.CdaDrugOnkoVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaDrugOnkoVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaDrugOnkoVcLibListView.ViewFilter = null;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Наименование";
            this.columnHeader2.Width = 400;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(6, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(188, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "СЕКЦИЯ: Назначенные препараты:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(6, 152);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(212, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "СЕКЦИЯ:  Немедикаментозное лечение";
            // 
            // CdaNondrugOnkovcLibListView
            // 
            this.CdaNondrugOnkovcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaNondrugOnkovcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.CdaNondrugOnkovcLibListView.FullRowSelect = true;
            this.CdaNondrugOnkovcLibListView.GridLines = true;
            this.CdaNondrugOnkovcLibListView.HeaderImages = null;
            this.CdaNondrugOnkovcLibListView.HideSelection = false;
            this.CdaNondrugOnkovcLibListView.Location = new System.Drawing.Point(9, 170);
            this.CdaNondrugOnkovcLibListView.MultiSelect = false;
            this.CdaNondrugOnkovcLibListView.Name = "CdaNondrugOnkovcLibListView";
            this.CdaNondrugOnkovcLibListView.OwnerDraw = true;
            this.CdaNondrugOnkovcLibListView.SelectedObject = null;
            this.CdaNondrugOnkovcLibListView.ShowItemToolTips = true;
            this.CdaNondrugOnkovcLibListView.Size = new System.Drawing.Size(414, 120);
            this.CdaNondrugOnkovcLibListView.StyleType = null;
            this.CdaNondrugOnkovcLibListView.TabIndex = 3;
            this.CdaNondrugOnkovcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaNondrugOnkovcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaNondrugOnkovcLibListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 400;
            // 
            // CdaOnkoSumForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaNondrugOnkovcLibListView);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CdaDrugOnkoVcLibListView);
            this.Controls.Add(this.label2);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(435, 305);
            this.MinimumSize = new System.Drawing.Size(435, 305);
            this.Name = "CdaOnkoSumForm";
            this.Size = new System.Drawing.Size(435, 305);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Components

        /// <summary>
        /// внутренняя переменная класса 
        /// </summary>
		private global::System.ComponentModel.IContainer components;
        /// <summary>
        /// поле ввода списка (ListView)
        /// </summary>
		protected global::PriteTra.UI.VCLibListView CdaDrugOnkoVcLibListView;
        /// <summary>
        /// для VCLIBListView
        /// </summary>
		private global::System.Windows.Forms.ColumnHeader columnHeader2;
        /// <summary>
        /// надпись на форме
        /// </summary>
		private global::System.Windows.Forms.Label label2;
        /// <summary>
        /// надпись на форме
        /// </summary>
		private global::System.Windows.Forms.Label label1;
        /// <summary>
        /// поле ввода списка (ListView)
        /// </summary>
		protected global::PriteTra.UI.VCLibListView CdaNondrugOnkovcLibListView;
        /// <summary>
        /// для VCLIBListView
        /// </summary>
		private global::System.Windows.Forms.ColumnHeader columnHeader1;

        #endregion
    }
}
