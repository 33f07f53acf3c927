/*
 * Edits the hormone therapy part of a CDA_ONKO_SUM_HORMONE_THERAPY record: a link box for
 * EhrRusC43013 and a list of therapy course descriptions. The panel has a minimum size of 595 by
 * 179 but no maximum. The list is anchored on all four sides, so it takes up any extra space, and
 * the link box stretches horizontally. CustomInitControls binds the link box to a link path and
 * the list to the descriptions collection, names the three values shown per course, and registers
 * both through Connect.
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
    /// Форма для карты диспансерной карты - данные по методам лечения онкологических заболеваний
    /// </summary>
    public class CdaOnkoSumHormoneTherapyForm : AKUZDataForm
    {
        #region Properties

        /// <summary>
        /// Модель
        /// </summary>
        private CDA_ONKO_SUM_HORMONE_THERAPY CdaOnkoSumHormoneTherapy
        {
            // The explicit cast throws InvalidCastException if the object at the data path is not
            // a CDA_ONKO_SUM_HORMONE_THERAPY.
            get { return (CDA_ONKO_SUM_HORMONE_THERAPY) DataObjectAtPath; }
        }

        #endregion

        #region Constructor&destructor

        /// <summary>
        /// Конструктор
        /// </summary>
        public CdaOnkoSumHormoneTherapyForm()
        {
            // Creates the link box, the list and its three columns, which CustomInitControls later
            // binds.
            InitializeComponent();
        }

        #endregion

        #region Init

        /// <summary>
        /// Кастомная инициализация
        /// </summary>
        protected override void CustomInitControls()
        {
            // The link box is bound to a link path of the record and registered like any other
            // control.
            EhrRusC43013VCLibLinkBox.SetDataPath(CDA_ONKO_SUM_HORMONE_THERAPY.sipEhrRusC43013);
            Connect(EhrRusC43013VCLibLinkBox);

            // Binds the list to the record's collection of CDA_ONKO_HORMONE_THERAPY_DESCRIPTION
            // items.
            CdaOnkoHormoneTherapyDescriptionsVcLibListView.SetDataPath(new Path(CDA_ONKO_SUM_HORMONE_THERAPY.sicCdaOnkoHormoneTherapyDescriptions));
            // The three paths line up in order with the three columns: kind, course start and
            // course end. The first path goes through the EHR_RUS_NK0365 link to its siaNameEHR
            // attribute, so the kind column shows the linked entry's name rather than the link
            // itself. Reordering or adding a path needs the matching column change in
            // InitializeComponent.
            CdaOnkoHormoneTherapyDescriptionsVcLibListView.Attributes = new PathsList(new Path(CDA_ONKO_HORMONE_THERAPY_DESCRIPTION.sipEhrRusNk0365, EHR_RUS_NK0365.siaNameEHR),
                new Path(CDA_ONKO_HORMONE_THERAPY_DESCRIPTION.siaTherapyBeginDateTime), new Path(CDA_ONKO_HORMONE_THERAPY_DESCRIPTION.siaTherapyEndDateTime));
            Connect(CdaOnkoHormoneTherapyDescriptionsVcLibListView);
        }

        #endregion

        #region Dispose

        /// <summary>
        /// под капотом 
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container only on explicit disposal and when it exists; base.Dispose
            // runs either way.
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
            this.EhrRusC43013Label = new System.Windows.Forms.Label();
            this.CdaOnkoHormoneTherapyDescriptionsLabel = new System.Windows.Forms.Label();
            this.EhrRusC43013VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaOnkoHormoneTherapyDescriptionsVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusC43013Label
            // 
            this.EhrRusC43013Label.AutoSize = true;
            this.EhrRusC43013Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusC43013Label.Location = new System.Drawing.Point(3, 3);
            this.EhrRusC43013Label.Name = "EhrRusC43013Label";
            this.EhrRusC43013Label.Size = new System.Drawing.Size(247, 13);
            this.EhrRusC43013Label.TabIndex = 0;
            this.EhrRusC43013Label.Text = "Методы лечения онкологических заболеваний:";
            // 
            // CdaOnkoHormoneTherapyDescriptionsLabel
            // 
            this.CdaOnkoHormoneTherapyDescriptionsLabel.AutoSize = true;
            this.CdaOnkoHormoneTherapyDescriptionsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaOnkoHormoneTherapyDescriptionsLabel.Location = new System.Drawing.Point(3, 29);
            this.CdaOnkoHormoneTherapyDescriptionsLabel.Name = "CdaOnkoHormoneTherapyDescriptionsLabel";
            this.CdaOnkoHormoneTherapyDescriptionsLabel.Size = new System.Drawing.Size(147, 13);
            this.CdaOnkoHormoneTherapyDescriptionsLabel.TabIndex = 6;
            this.CdaOnkoHormoneTherapyDescriptionsLabel.Text = "Описание гормонотерапии:";
            // 
            // EhrRusC43013VCLibLinkBox
            // 
            this.EhrRusC43013VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusC43013VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusC43013VCLibLinkBox.EnteredText = "";
            this.EhrRusC43013VCLibLinkBox.Location = new System.Drawing.Point(263, 3);
            this.EhrRusC43013VCLibLinkBox.Name = "EhrRusC43013VCLibLinkBox";
            this.EhrRusC43013VCLibLinkBox.Size = new System.Drawing.Size(329, 20);
            this.EhrRusC43013VCLibLinkBox.TabIndex = 0;
            // 
            // CdaOnkoHormoneTherapyDescriptionsVcLibListView
            // 
            this.CdaOnkoHormoneTherapyDescriptionsVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaOnkoHormoneTherapyDescriptionsVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.CdaOnkoHormoneTherapyDescriptionsVcLibListView.FullRowSelect = true;
            this.CdaOnkoHormoneTherapyDescriptionsVcLibListView.GridLines = true;
            this.CdaOnkoHormoneTherapyDescriptionsVcLibListView.HideSelection = false;
            this.CdaOnkoHormoneTherapyDescriptionsVcLibListView.Location = new System.Drawing.Point(263, 29);
            this.CdaOnkoHormoneTherapyDescriptionsVcLibListView.MultiSelect = false;
            this.CdaOnkoHormoneTherapyDescriptionsVcLibListView.Name = "CdaOnkoHormoneTherapyDescriptionsVcLibListView";
            this.CdaOnkoHormoneTherapyDescriptionsVcLibListView.SelectedObject = null;
            this.CdaOnkoHormoneTherapyDescriptionsVcLibListView.Size = new System.Drawing.Size(329, 147);
            this.CdaOnkoHormoneTherapyDescriptionsVcLibListView.StyleType = null;
            this.CdaOnkoHormoneTherapyDescriptionsVcLibListView.TabIndex = 1;
            this.CdaOnkoHormoneTherapyDescriptionsVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaOnkoHormoneTherapyDescriptionsVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaOnkoHormoneTherapyDescriptionsVcLibListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Вид гормонотерапии";
            this.columnHeader1.Width = 131;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Дата начала курса";
            this.columnHeader2.Width = 104;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Дата окончания курса";
            this.columnHeader3.Width = 89;
            // 
            // CdaOnkoSumHormoneTherapyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaOnkoHormoneTherapyDescriptionsVcLibListView);
            this.Controls.Add(this.EhrRusC43013Label);
            this.Controls.Add(this.EhrRusC43013VCLibLinkBox);
            this.Controls.Add(this.CdaOnkoHormoneTherapyDescriptionsLabel);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(595, 179);
            this.Name = "CdaOnkoSumHormoneTherapyForm";
            this.Size = new System.Drawing.Size(595, 179);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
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
        /// компонент со ссылкой
        /// </summary>
        private VCLibLinkBox EhrRusC43013VCLibLinkBox;
        /// <summary>
        /// надпись на форме
        /// </summary>
		private global::System.Windows.Forms.Label EhrRusC43013Label;
        /// <summary>
        /// надпись на форме
        /// </summary>
		private global::System.Windows.Forms.Label CdaOnkoHormoneTherapyDescriptionsLabel;
        /// <summary>
        /// поле ввода списка (ListView)
        /// </summary>
		private global::PriteTra.UI.VCLibListView CdaOnkoHormoneTherapyDescriptionsVcLibListView;
        /// <summary>
        /// для VCLIBListView
        /// </summary>
		private global::System.Windows.Forms.ColumnHeader columnHeader1;
        /// <summary>
        /// для VCLIBListView
        /// </summary>
		private global::System.Windows.Forms.ColumnHeader columnHeader2;
        /// <summary>
        /// для VCLIBListView
        /// </summary>
		private global::System.Windows.Forms.ColumnHeader columnHeader3;

        #endregion
    }
}
