/*
 * A WinForms data form edits a death-section object taken from DataObjectAtPath. Three link boxes
 * are bound to its reference fields, and a list view shows its child records by disease type,
 * effective time and the diagnosis Mkb code. CustomInitControls binds each control to a path and
 * passes it to Connect, and GetRequiredAttributes adds the child disease type to the fetch list. A
 * new child is built inside a clone of the section and merged back only if the child form returns
 * a child record. In the "OpenFormIEMKFR" context every refresh forces read-only mode.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Динамически создаваемая форма для объекта типа CdaSectionAboutdeathShort
    /// </summary>
    public class CdaSectionAboutdeathShortForm : AKUZ.Client.AKUZDataForm
    {
        private IContainer components;
        private PriteTra.UI.VCLibLinkBox EhrRusPjmm362tubVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusFpun0ljg39VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRus1u0mkkmbn1VCLibLinkBox;
        /// <summary>
        /// Its three column headers match, in order, the three attribute paths set in
        /// CustomInitControls.
        /// </summary>
        private PriteTra.UI.VCLibListView CdaSectionChildAboutdeathShortsDbcListView2;
        private Label EhrRusPjmm362tubLabel;
        private Label EhrRusFpun0ljg39Label;
        private Label EhrRus1u0mkkmbn1Label;
        private Label CdaSectionChildAboutdeathShortsLabel;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;

        /// <summary>
        /// The explicit cast runs on every access, so a bound object of any other type throws
        /// InvalidCastException here.
        /// </summary>
        private CDA_SECTION_ABOUTDEATH_SHORT CdaSectionAboutdeathShort
        {
            get { return (CDA_SECTION_ABOUTDEATH_SHORT)this.DataObjectAtPath; }
        }

        public CdaSectionAboutdeathShortForm()
            : base()
        {
            // Creates every control field that CustomInitControls later dereferences.
            this.InitializeComponent();
        }

        ///<summary>CustomInitControls</summary>
        ///<remarks>Пользовательский метод инициализации полей ввода формы</remarks>
        protected override void CustomInitControls()
        {
            // cdaSectionAboutdeathShort.ehrRusPjmm362tub [LINKBOX]
            PathsCollection fetchPaths00 = new PathsCollection();
            // Each link box loads only the linked object's id and name attributes, not the whole
            // object.
            fetchPaths00.Add(EHR.Entities.EHR_RUS_PJMM362TUB.siaIdEHR);
            fetchPaths00.Add(EHR.Entities.EHR_RUS_PJMM362TUB.siaNameEHR);
            // The data path and fetch list are set before the box goes to Connect, the same order
            // used for each control in this method.
            this.EhrRusPjmm362tubVCLibLinkBox.SetDataPath(CDA_SECTION_ABOUTDEATH_SHORT.sipEhrRusPjmm362tub);
            this.EhrRusPjmm362tubVCLibLinkBox.FetchAttributes = fetchPaths00;
            this.Connect(this.EhrRusPjmm362tubVCLibLinkBox);

            // cdaSectionAboutdeathShort.ehrRusFpun0ljg39 [LINKBOX]
            PathsCollection fetchPaths01 = new PathsCollection();
            fetchPaths01.Add(EHR.Entities.EHR_RUS_FPUN0LJG39.siaIdEHR);
            fetchPaths01.Add(EHR.Entities.EHR_RUS_FPUN0LJG39.siaNameEHR);
            this.EhrRusFpun0ljg39VCLibLinkBox.SetDataPath(CDA_SECTION_ABOUTDEATH_SHORT.sipEhrRusFpun0ljg39);
            this.EhrRusFpun0ljg39VCLibLinkBox.FetchAttributes = fetchPaths01;
            this.Connect(this.EhrRusFpun0ljg39VCLibLinkBox);

            // cdaSectionAboutdeathShort.ehrRus1u0mkkmbn1 [LINKBOX]
            PathsCollection fetchPaths02 = new PathsCollection();
            fetchPaths02.Add(EHR.Entities.EHR_RUS_1U0MKKMBN1.siaIdEHR);
            fetchPaths02.Add(EHR.Entities.EHR_RUS_1U0MKKMBN1.siaNameEHR);
            this.EhrRus1u0mkkmbn1VCLibLinkBox.SetDataPath(CDA_SECTION_ABOUTDEATH_SHORT.sipEhrRus1u0mkkmbn1);
            this.EhrRus1u0mkkmbn1VCLibLinkBox.FetchAttributes = fetchPaths02;
            this.Connect(this.EhrRus1u0mkkmbn1VCLibLinkBox);

            // cda_section_aboutdeath_short.cda_section_child_aboutdeath_shorts (cdaSectionChildAboutdeathShorts2) [DBCLISTVIEW]
            this.CdaSectionChildAboutdeathShortsDbcListView2.SetDataPath(new Path(CDA_SECTION_ABOUTDEATH_SHORT.sicCdaSectionChildAboutdeathShorts));
            // Column order matters: disease type, time, then Mkb reached through the diagnosis
            // reference, matching headers one to three.
            this.CdaSectionChildAboutdeathShortsDbcListView2.Attributes = new PriteTra.Expression.PathsList {
                new Path(CDA_SECTION_CHILD_ABOUTDEATH_SHORT.sichDiseaseType),
                new Path(CDA_SECTION_CHILD_ABOUTDEATH_SHORT.siaEffectiveTime),
                new Path(CDA_SECTION_CHILD_ABOUTDEATH_SHORT.sipCdaDiagnosis, CDA_DIAGNOSIS.siaMkb) };
            this.Connect(this.CdaSectionChildAboutdeathShortsDbcListView2);
        }

        ///<summary>GetRequiredAttributes</summary>
        ///<param name="context">Описывает контекст, из которого отрабатывает процесс выборки</param>
        ///<returns>Перечень полей для выборки из базы данных</returns>
        ///<remarks>Ради производительности содержит атрибуты, реально требующиеся для визуализации объекта в форме</remarks>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);
            // Only the children's disease type is requested here; the time and Mkb columns are not
            // added to this list.
            result.Add(new Path(CDA_SECTION_ABOUTDEATH_SHORT.sicCdaSectionChildAboutdeathShorts, CDA_SECTION_CHILD_ABOUTDEATH_SHORT.sichDiseaseType));
            return result;
        }

        ///<summary>RefreshData</summary>
        ///<remarks>Отобразить объекты коллекции поля ввода</remarks>
        public override void RefreshData()
        {
            // String equality in C# is ordinal and case-sensitive, and nothing here resets
            // ForceReadOnly once it is set.
            if (Context == "OpenFormIEMKFR")
            {
                this.ForceReadOnly = true;
            }
            base.RefreshData();
        }

        private void CdaSectionChildAboutdeathShortsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Working on a clone means a cancelled or failed child form leaves the bound section
            // untouched.
            CDA_SECTION_ABOUTDEATH_SHORT tempSection = CdaSectionAboutdeathShort.Clone() as CDA_SECTION_ABOUTDEATH_SHORT;
            CDA_SECTION_CHILD_ABOUTDEATH_SHORT newCdaSectionChildAboutdeathShort = tempSection.CdaSectionChildAboutdeathShorts.AddNewChild() as CDA_SECTION_CHILD_ABOUTDEATH_SHORT;
            // The diagnosis is added to the clone's certificate collection and then linked to the
            // child, so both new objects live in the same cloned graph.
            CDA_DIAGNOSIS newCdaDiagnosis = tempSection.CdaDeathSertificate.CdaDiagnosiss.AddNewChild() as CDA_DIAGNOSIS;
            newCdaSectionChildAboutdeathShort.CdaDiagnosis = newCdaDiagnosis;
            // `is` is false for null and for any other type, so in either case the clone is simply
            // dropped.
            if(OpenFormProcess.Run(newCdaSectionChildAboutdeathShort, true, Context, this) is CDA_SECTION_CHILD_ABOUTDEATH_SHORT)
            {
                // Merging the whole clone brings back both the new child row and its new
                // diagnosis.
                CdaSectionAboutdeathShort.MergeFrom(tempSection, PriteTra.Common.MergeOverwriteMode.KeepExisting, null);
                this.SetDirty();
                // The refresh redraws the list with the new row and reapplies the read-only check.
                this.RefreshData();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Size, MinimumSize and MaximumSize are all 562×251, which fixes the form size. The list
        /// view starts at y=85 and is 163 high, so it ends at 248. Label tab indexes 0, 2, 4 and 6
        /// put each label just before its input.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaSectionAboutdeathShortForm));
            this.EhrRusPjmm362tubLabel = new System.Windows.Forms.Label();
            this.EhrRusFpun0ljg39Label = new System.Windows.Forms.Label();
            this.EhrRus1u0mkkmbn1Label = new System.Windows.Forms.Label();
            this.CdaSectionChildAboutdeathShortsLabel = new System.Windows.Forms.Label();
            this.EhrRusPjmm362tubVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusFpun0ljg39VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRus1u0mkkmbn1VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaSectionChildAboutdeathShortsDbcListView2 = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusPjmm362tubLabel
            // 
            this.EhrRusPjmm362tubLabel.AutoSize = true;
            this.EhrRusPjmm362tubLabel.Location = new System.Drawing.Point(12, 10);
            this.EhrRusPjmm362tubLabel.Name = "EhrRusPjmm362tubLabel";
            this.EhrRusPjmm362tubLabel.Size = new System.Drawing.Size(115, 13);
            this.EhrRusPjmm362tubLabel.TabIndex = 0;
            this.EhrRusPjmm362tubLabel.Text = "Род причины смерти:";
            // 
            // EhrRusFpun0ljg39Label
            // 
            this.EhrRusFpun0ljg39Label.AutoSize = true;
            this.EhrRusFpun0ljg39Label.Location = new System.Drawing.Point(12, 36);
            this.EhrRusFpun0ljg39Label.Name = "EhrRusFpun0ljg39Label";
            this.EhrRusFpun0ljg39Label.Size = new System.Drawing.Size(222, 13);
            this.EhrRusFpun0ljg39Label.TabIndex = 2;
            this.EhrRusFpun0ljg39Label.Text = "Тип мед. работника, уст. причины смерти:";
            // 
            // EhrRus1u0mkkmbn1Label
            // 
            this.EhrRus1u0mkkmbn1Label.AutoSize = true;
            this.EhrRus1u0mkkmbn1Label.Location = new System.Drawing.Point(12, 62);
            this.EhrRus1u0mkkmbn1Label.Name = "EhrRus1u0mkkmbn1Label";
            this.EhrRus1u0mkkmbn1Label.Size = new System.Drawing.Size(195, 13);
            this.EhrRus1u0mkkmbn1Label.TabIndex = 4;
            this.EhrRus1u0mkkmbn1Label.Text = "Основания для уст. причины смерти:";
            // 
            // CdaSectionChildAboutdeathShortsLabel
            // 
            this.CdaSectionChildAboutdeathShortsLabel.AutoSize = true;
            this.CdaSectionChildAboutdeathShortsLabel.Location = new System.Drawing.Point(12, 85);
            this.CdaSectionChildAboutdeathShortsLabel.Name = "CdaSectionChildAboutdeathShortsLabel";
            this.CdaSectionChildAboutdeathShortsLabel.Size = new System.Drawing.Size(223, 13);
            this.CdaSectionChildAboutdeathShortsLabel.TabIndex = 6;
            this.CdaSectionChildAboutdeathShortsLabel.Text = "Заболевания и патологические состояния";
            // 
            // EhrRusPjmm362tubVCLibLinkBox
            // 
            this.EhrRusPjmm362tubVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusPjmm362tubVCLibLinkBox.EnteredText = "";
            this.EhrRusPjmm362tubVCLibLinkBox.Location = new System.Drawing.Point(240, 7);
            this.EhrRusPjmm362tubVCLibLinkBox.Name = "EhrRusPjmm362tubVCLibLinkBox";
            this.EhrRusPjmm362tubVCLibLinkBox.Size = new System.Drawing.Size(318, 20);
            this.EhrRusPjmm362tubVCLibLinkBox.TabIndex = 1;
            // 
            // EhrRusFpun0ljg39VCLibLinkBox
            // 
            this.EhrRusFpun0ljg39VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusFpun0ljg39VCLibLinkBox.EnteredText = "";
            this.EhrRusFpun0ljg39VCLibLinkBox.Location = new System.Drawing.Point(240, 33);
            this.EhrRusFpun0ljg39VCLibLinkBox.Name = "EhrRusFpun0ljg39VCLibLinkBox";
            this.EhrRusFpun0ljg39VCLibLinkBox.Size = new System.Drawing.Size(318, 20);
            this.EhrRusFpun0ljg39VCLibLinkBox.TabIndex = 3;
            // 
            // EhrRus1u0mkkmbn1VCLibLinkBox
            // 
            this.EhrRus1u0mkkmbn1VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus1u0mkkmbn1VCLibLinkBox.EnteredText = "";
            this.EhrRus1u0mkkmbn1VCLibLinkBox.Location = new System.Drawing.Point(240, 59);
            this.EhrRus1u0mkkmbn1VCLibLinkBox.Name = "EhrRus1u0mkkmbn1VCLibLinkBox";
            this.EhrRus1u0mkkmbn1VCLibLinkBox.Size = new System.Drawing.Size(318, 20);
            this.EhrRus1u0mkkmbn1VCLibLinkBox.TabIndex = 5;
            // 
            // CdaSectionChildAboutdeathShortsDbcListView2
            // 
            this.CdaSectionChildAboutdeathShortsDbcListView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.CdaSectionChildAboutdeathShortsDbcListView2.FullRowSelect = true;
            this.CdaSectionChildAboutdeathShortsDbcListView2.GridLines = true;
            this.CdaSectionChildAboutdeathShortsDbcListView2.HideSelection = false;
            this.CdaSectionChildAboutdeathShortsDbcListView2.Location = new System.Drawing.Point(240, 85);
            this.CdaSectionChildAboutdeathShortsDbcListView2.MultiSelect = false;
            this.CdaSectionChildAboutdeathShortsDbcListView2.Name = "CdaSectionChildAboutdeathShortsDbcListView2";
            this.CdaSectionChildAboutdeathShortsDbcListView2.SelectedObject = null;
            this.CdaSectionChildAboutdeathShortsDbcListView2.ShowItemToolTips = true;
            this.CdaSectionChildAboutdeathShortsDbcListView2.Size = new System.Drawing.Size(318, 163);
            this.CdaSectionChildAboutdeathShortsDbcListView2.StyleType = null;
            this.CdaSectionChildAboutdeathShortsDbcListView2.TabIndex = 7;
            this.CdaSectionChildAboutdeathShortsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaSectionChildAboutdeathShortsDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaSectionChildAboutdeathShortsDbcListView2.ViewFilter = null;
            this.CdaSectionChildAboutdeathShortsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaSectionChildAboutdeathShortsDbcListView2_OnAdd);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Тип заболевания";
            this.columnHeader1.Width = 104;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Время";
            this.columnHeader2.Width = 108;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Код МКБ";
            this.columnHeader3.Width = 103;
            // 
            // CdaSectionAboutdeathShortForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRusPjmm362tubLabel);
            this.Controls.Add(this.EhrRusPjmm362tubVCLibLinkBox);
            this.Controls.Add(this.EhrRusFpun0ljg39Label);
            this.Controls.Add(this.EhrRusFpun0ljg39VCLibLinkBox);
            this.Controls.Add(this.EhrRus1u0mkkmbn1Label);
            this.Controls.Add(this.EhrRus1u0mkkmbn1VCLibLinkBox);
            this.Controls.Add(this.CdaSectionChildAboutdeathShortsLabel);
            this.Controls.Add(this.CdaSectionChildAboutdeathShortsDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(562, 251);
            this.MinimumSize = new System.Drawing.Size(562, 251);
            this.Name = "CdaSectionAboutdeathShortForm";
            this.Size = new System.Drawing.Size(562, 251);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
