/*
 * Binds a panel to a CDA_DOCUMENTED_EVENT object so its fields can be edited. InitializeComponent
 * builds and lays out the controls, and CustomInitControls gives each one a data path and connects
 * it to the form. The begin and end moments are each edited through two controls that share one
 * attribute: a short-date box and an HH:mm time box. Linked posts appear in a two-column list. Its
 * OnSelecting handler allows several entries to be picked at once and filters the candidates to
 * the locally configured LpuMain.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Содержит элементы управления, необходимые для работы с документированными событиями медицинской документации
    /// </summary>
    public class CdaDocumentedEventForm : AKUZDataForm
    {

        #region Атрибуты
        /// <summary>
        /// Typed view of the form's bound object. The direct cast throws InvalidCastException if
        /// DataObjectAtPath holds another type, while null passes through unchanged.
        /// </summary>
        private AKUZ.Entities.CDA_DOCUMENTED_EVENT CdaDocumentedEvent
        {
            get
            {
                return (AKUZ.Entities.CDA_DOCUMENTED_EVENT)DataObjectAtPath;
            }
        }

        #endregion //Атрибуты

        #region Конструкторы
        /// <summary>
        /// Конструктор по умолчанию
        /// </summary>
        public CdaDocumentedEventForm()
            : base()
        {
            // Only creates and lays out the controls; their data paths are assigned in
            // CustomInitControls, not here.
            InitializeComponent();
        }

        #endregion //Конструкторы

        #region Вызов операции
        /// <summary>
        /// Связывает элементы управления с атрибутами объекта
        /// </summary>
        protected override void CustomInitControls()
        {
            this.EhrRusA1RFUQ5VKIVCLibLinkBox.SetDataPath(CDA_DOCUMENTED_EVENT.sipEhrRusA1RFUQ5VKI);
            this.Connect(this.EhrRusA1RFUQ5VKIVCLibLinkBox);

            // The date box and the time box below both point at siaDateBegin. The date box edits
            // in short date format and the time box in HH:mm, so together they edit one value.
            this.DateBeginVCLibDateBox.SetDataPath(CDA_DOCUMENTED_EVENT.siaDateBegin);
            this.Connect(this.DateBeginVCLibDateBox);

            this.BeginTimeVcLibDateBox.SetDataPath(CDA_DOCUMENTED_EVENT.siaDateBegin);
            this.Connect(this.BeginTimeVcLibDateBox);


            // Same date and time pairing, here for siaDateEnd.
            this.DateEndVCLibDateBox.SetDataPath(CDA_DOCUMENTED_EVENT.siaDateEnd);
            this.Connect(this.DateEndVCLibDateBox);

            this.EndTimeVcLibDateBox.SetDataPath(CDA_DOCUMENTED_EVENT.siaDateEnd);
            this.Connect(this.EndTimeVcLibDateBox);

            this.EhrRusPrk470VCLibLinkBox.SetDataPath(CDA_DOCUMENTED_EVENT.sipEhrRusPrk470);
            this.Connect(this.EhrRusPrk470VCLibLinkBox);

            this.EhrRusH10OAVSRR4VCLibLinkBox.SetDataPath(CDA_DOCUMENTED_EVENT.sipEhrRusH10OAVSRR4);
            this.Connect(this.EhrRusH10OAVSRR4VCLibLinkBox);

            this.EhrRusC42001VCLibLinkBox.SetDataPath(CDA_DOCUMENTED_EVENT.sipEhrRusC42001);
            this.Connect(this.EhrRusC42001VCLibLinkBox);

            // Binds the list to the CDA_DOC_EVENT_POST_LINK collection. Both attribute paths start
            // from a link row and go through its sipPost reference, one reaching the worker's FIO.
            // The designer gives the list two columns for them.
            this.CdaDocEventPostLinksVcLibListView.SetDataPath(new Path(CDA_DOCUMENTED_EVENT.sicCdaDocEventPostLinks));
            this.CdaDocEventPostLinksVcLibListView.Attributes = new PathsList(
                                                                            new Path(CDA_DOC_EVENT_POST_LINK.sipPost, POST.sipWorker, WORKER.siaFIO),
                                                                            new Path(CDA_DOC_EVENT_POST_LINK.sipPost, POST.sipEhrRus7pjsam6gjm)
                                                                            );
            this.CdaDocEventPostLinksVcLibListView.ParentPath = new Path(CDA_DOC_EVENT_POST_LINK.sipPost);
            this.Connect(this.CdaDocEventPostLinksVcLibListView);
        }

        #endregion //Вызов операции

        #region Реакции на события
        /// <summary>
        /// Handler for the list view's OnSelecting event, subscribed in InitializeComponent. It
        /// does not touch the bound object; it only sets options on the event arguments.
        /// </summary>
        private void CdaDocEventPostLinksVcLibListView_OnSelecting(object sender, DbcListViewParamsEventArgs e)
        {
            // Allows several entries to be chosen in one pass. This is separate from the list
            // view's own MultiSelect, which the designer leaves false.
            e.MultiSelect = true;
            Criteria crit = new Criteria();
            // Walks RESOURCE to its division, then its branch, then sipLpuMain, and compares the
            // result with LocalConfiguration.LpuMain. Only resources of that LpuMain are offered.
            crit.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
            e.PreferedFilter = crit;
        }

        #endregion //Реакции на события

        #region Windows Forms Designer generated code
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освобождает используемые ресурсы
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers the case where components was never created; base.Dispose runs
            // either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Label EhrRusA1RFUQ5VKILabel;
        private System.Windows.Forms.Label DateBeginLabel;
        private System.Windows.Forms.Label DateEndLabel;
        private System.Windows.Forms.Label EhrRusPrk470Label;
        private System.Windows.Forms.Label EhrRusH10OAVSRR4Label;
        private System.Windows.Forms.Label EhrRusC42001Label;
        private System.Windows.Forms.Label CdaDocEventPostLinksLabel;
        private PriteTra.UI.VCLibLinkBox EhrRusA1RFUQ5VKIVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox DateBeginVCLibDateBox;
        private PriteTra.UI.VCLibDateBox DateEndVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusPrk470VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusH10OAVSRR4VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusC42001VCLibLinkBox;
        private PriteTra.UI.VCLibDateBox BeginTimeVcLibDateBox;
        private PriteTra.UI.VCLibDateBox EndTimeVcLibDateBox;
        private PriteTra.UI.VCLibListView CdaDocEventPostLinksVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.EhrRusA1RFUQ5VKILabel = new System.Windows.Forms.Label();
            this.DateBeginLabel = new System.Windows.Forms.Label();
            this.DateEndLabel = new System.Windows.Forms.Label();
            this.EhrRusPrk470Label = new System.Windows.Forms.Label();
            this.EhrRusH10OAVSRR4Label = new System.Windows.Forms.Label();
            this.EhrRusC42001Label = new System.Windows.Forms.Label();
            this.CdaDocEventPostLinksLabel = new System.Windows.Forms.Label();
            this.EhrRusA1RFUQ5VKIVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DateBeginVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateEndVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusPrk470VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusH10OAVSRR4VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusC42001VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.BeginTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EndTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.CdaDocEventPostLinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusA1RFUQ5VKILabel
            // 
            this.EhrRusA1RFUQ5VKILabel.AutoSize = true;
            this.EhrRusA1RFUQ5VKILabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusA1RFUQ5VKILabel.Location = new System.Drawing.Point(12, 10);
            this.EhrRusA1RFUQ5VKILabel.Name = "EhrRusA1RFUQ5VKILabel";
            this.EhrRusA1RFUQ5VKILabel.Size = new System.Drawing.Size(189, 13);
            this.EhrRusA1RFUQ5VKILabel.TabIndex = 0;
            this.EhrRusA1RFUQ5VKILabel.Text = "Типы документированных событий:";
            // 
            // DateBeginLabel
            // 
            this.DateBeginLabel.AutoSize = true;
            this.DateBeginLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateBeginLabel.Location = new System.Drawing.Point(12, 35);
            this.DateBeginLabel.Name = "DateBeginLabel";
            this.DateBeginLabel.Size = new System.Drawing.Size(74, 13);
            this.DateBeginLabel.TabIndex = 2;
            this.DateBeginLabel.Text = "Дата начала:";
            // 
            // DateEndLabel
            // 
            this.DateEndLabel.AutoSize = true;
            this.DateEndLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateEndLabel.Location = new System.Drawing.Point(12, 60);
            this.DateEndLabel.Name = "DateEndLabel";
            this.DateEndLabel.Size = new System.Drawing.Size(92, 13);
            this.DateEndLabel.TabIndex = 4;
            this.DateEndLabel.Text = "Дата окончания:";
            // 
            // EhrRusPrk470Label
            // 
            this.EhrRusPrk470Label.AutoSize = true;
            this.EhrRusPrk470Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusPrk470Label.Location = new System.Drawing.Point(12, 85);
            this.EhrRusPrk470Label.Name = "EhrRusPrk470Label";
            this.EhrRusPrk470Label.Size = new System.Drawing.Size(215, 13);
            this.EhrRusPrk470Label.TabIndex = 6;
            this.EhrRusPrk470Label.Text = "Формы оказания медицинской помощи:";
            // 
            // EhrRusH10OAVSRR4Label
            // 
            this.EhrRusH10OAVSRR4Label.AutoSize = true;
            this.EhrRusH10OAVSRR4Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusH10OAVSRR4Label.Location = new System.Drawing.Point(12, 110);
            this.EhrRusH10OAVSRR4Label.Name = "EhrRusH10OAVSRR4Label";
            this.EhrRusH10OAVSRR4Label.Size = new System.Drawing.Size(152, 13);
            this.EhrRusH10OAVSRR4Label.TabIndex = 8;
            this.EhrRusH10OAVSRR4Label.Text = "Виды медицинской помощи:";
            // 
            // EhrRusC42001Label
            // 
            this.EhrRusC42001Label.AutoSize = true;
            this.EhrRusC42001Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusC42001Label.Location = new System.Drawing.Point(12, 135);
            this.EhrRusC42001Label.Name = "EhrRusC42001Label";
            this.EhrRusC42001Label.Size = new System.Drawing.Size(220, 13);
            this.EhrRusC42001Label.TabIndex = 10;
            this.EhrRusC42001Label.Text = "Условия оказания медицинской помощи:";
            // 
            // CdaDocEventPostLinksLabel
            // 
            this.CdaDocEventPostLinksLabel.AutoSize = true;
            this.CdaDocEventPostLinksLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaDocEventPostLinksLabel.Location = new System.Drawing.Point(12, 160);
            this.CdaDocEventPostLinksLabel.Name = "CdaDocEventPostLinksLabel";
            this.CdaDocEventPostLinksLabel.Size = new System.Drawing.Size(96, 13);
            this.CdaDocEventPostLinksLabel.TabIndex = 12;
            this.CdaDocEventPostLinksLabel.Text = "Ссылка на врача:";
            // 
            // EhrRusA1RFUQ5VKIVCLibLinkBox
            // 
            this.EhrRusA1RFUQ5VKIVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusA1RFUQ5VKIVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusA1RFUQ5VKIVCLibLinkBox.EnteredText = "";
            this.EhrRusA1RFUQ5VKIVCLibLinkBox.Location = new System.Drawing.Point(240, 10);
            this.EhrRusA1RFUQ5VKIVCLibLinkBox.Name = "EhrRusA1RFUQ5VKIVCLibLinkBox";
            this.EhrRusA1RFUQ5VKIVCLibLinkBox.Size = new System.Drawing.Size(452, 20);
            this.EhrRusA1RFUQ5VKIVCLibLinkBox.TabIndex = 0;
            // 
            // DateBeginVCLibDateBox
            // 
            this.DateBeginVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateBeginVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateBeginVCLibDateBox.Location = new System.Drawing.Point(240, 35);
            this.DateBeginVCLibDateBox.Name = "DateBeginVCLibDateBox";
            this.DateBeginVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateBeginVCLibDateBox.TabIndex = 1;
            // 
            // DateEndVCLibDateBox
            // 
            this.DateEndVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateEndVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateEndVCLibDateBox.Location = new System.Drawing.Point(240, 60);
            this.DateEndVCLibDateBox.Name = "DateEndVCLibDateBox";
            this.DateEndVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateEndVCLibDateBox.TabIndex = 3;
            // 
            // EhrRusPrk470VCLibLinkBox
            // 
            this.EhrRusPrk470VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusPrk470VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusPrk470VCLibLinkBox.EnteredText = "";
            this.EhrRusPrk470VCLibLinkBox.Location = new System.Drawing.Point(240, 85);
            this.EhrRusPrk470VCLibLinkBox.Name = "EhrRusPrk470VCLibLinkBox";
            this.EhrRusPrk470VCLibLinkBox.Size = new System.Drawing.Size(452, 20);
            this.EhrRusPrk470VCLibLinkBox.TabIndex = 5;
            // 
            // EhrRusH10OAVSRR4VCLibLinkBox
            // 
            this.EhrRusH10OAVSRR4VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusH10OAVSRR4VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusH10OAVSRR4VCLibLinkBox.EnteredText = "";
            this.EhrRusH10OAVSRR4VCLibLinkBox.Location = new System.Drawing.Point(240, 110);
            this.EhrRusH10OAVSRR4VCLibLinkBox.Name = "EhrRusH10OAVSRR4VCLibLinkBox";
            this.EhrRusH10OAVSRR4VCLibLinkBox.Size = new System.Drawing.Size(452, 20);
            this.EhrRusH10OAVSRR4VCLibLinkBox.TabIndex = 6;
            // 
            // EhrRusC42001VCLibLinkBox
            // 
            this.EhrRusC42001VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusC42001VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusC42001VCLibLinkBox.EnteredText = "";
            this.EhrRusC42001VCLibLinkBox.Location = new System.Drawing.Point(240, 135);
            this.EhrRusC42001VCLibLinkBox.Name = "EhrRusC42001VCLibLinkBox";
            this.EhrRusC42001VCLibLinkBox.Size = new System.Drawing.Size(452, 20);
            this.EhrRusC42001VCLibLinkBox.TabIndex = 7;
            // 
            // BeginTimeVcLibDateBox
            // 
            this.BeginTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BeginTimeVcLibDateBox.ButtonVisible = false;
            this.BeginTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.BeginTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.BeginTimeVcLibDateBox.Location = new System.Drawing.Point(366, 35);
            this.BeginTimeVcLibDateBox.Name = "BeginTimeVcLibDateBox";
            this.BeginTimeVcLibDateBox.Size = new System.Drawing.Size(71, 20);
            this.BeginTimeVcLibDateBox.TabIndex = 2;
            // 
            // EndTimeVcLibDateBox
            // 
            this.EndTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EndTimeVcLibDateBox.ButtonVisible = false;
            this.EndTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.EndTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.EndTimeVcLibDateBox.Location = new System.Drawing.Point(366, 60);
            this.EndTimeVcLibDateBox.Name = "EndTimeVcLibDateBox";
            this.EndTimeVcLibDateBox.Size = new System.Drawing.Size(71, 20);
            this.EndTimeVcLibDateBox.TabIndex = 4;
            // 
            // CdaDocEventPostLinksVcLibListView
            // 
            this.CdaDocEventPostLinksVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaDocEventPostLinksVcLibListView.CanOpenObjects = false;
            this.CdaDocEventPostLinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.CdaDocEventPostLinksVcLibListView.FullRowSelect = true;
            this.CdaDocEventPostLinksVcLibListView.GridLines = true;
            this.CdaDocEventPostLinksVcLibListView.HideSelection = false;
            this.CdaDocEventPostLinksVcLibListView.Location = new System.Drawing.Point(240, 161);
            this.CdaDocEventPostLinksVcLibListView.MultiSelect = false;
            this.CdaDocEventPostLinksVcLibListView.Name = "CdaDocEventPostLinksVcLibListView";
            this.CdaDocEventPostLinksVcLibListView.SelectedObject = null;
            this.CdaDocEventPostLinksVcLibListView.Size = new System.Drawing.Size(452, 121);
            this.CdaDocEventPostLinksVcLibListView.StyleType = null;
            this.CdaDocEventPostLinksVcLibListView.TabIndex = 8;
            this.CdaDocEventPostLinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaDocEventPostLinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaDocEventPostLinksVcLibListView.ViewFilter = null;
            this.CdaDocEventPostLinksVcLibListView.OnSelecting += new PriteTra.UI.DbcListViewParamsEventHandler(this.CdaDocEventPostLinksVcLibListView_OnSelecting);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "ФИО";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Должность";
            // 
            // CdaDocumentedEventForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaDocEventPostLinksVcLibListView);
            this.Controls.Add(this.EndTimeVcLibDateBox);
            this.Controls.Add(this.BeginTimeVcLibDateBox);
            this.Controls.Add(this.EhrRusA1RFUQ5VKILabel);
            this.Controls.Add(this.EhrRusA1RFUQ5VKIVCLibLinkBox);
            this.Controls.Add(this.DateBeginLabel);
            this.Controls.Add(this.DateBeginVCLibDateBox);
            this.Controls.Add(this.DateEndLabel);
            this.Controls.Add(this.DateEndVCLibDateBox);
            this.Controls.Add(this.EhrRusPrk470Label);
            this.Controls.Add(this.EhrRusPrk470VCLibLinkBox);
            this.Controls.Add(this.EhrRusH10OAVSRR4Label);
            this.Controls.Add(this.EhrRusH10OAVSRR4VCLibLinkBox);
            this.Controls.Add(this.EhrRusC42001Label);
            this.Controls.Add(this.EhrRusC42001VCLibLinkBox);
            this.Controls.Add(this.CdaDocEventPostLinksLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.MinimumSize = new System.Drawing.Size(695, 285);
            this.Name = "CdaDocumentedEventForm";
            this.Size = new System.Drawing.Size(695, 285);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
