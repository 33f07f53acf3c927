/*
 * Edits a CDA_SECTION_RESINFO_RENMEZO object through two link boxes, three multiline text boxes
 * and a two-column list of pathology children. CustomInitControls gives each control its data path
 * and passes it to Connect, and the list's columns are read through each child's EhrRusMkb308
 * link. Adding to the list runs PathologyVcLibListView_OnAdd, which opens a picker of
 * EHR_RUS_MKB308 records limited to one reference book. It creates one child for each picked
 * record, then marks the form dirty and refreshes it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common.Logic;
using PriteTra.Common.UI;
using PriteTra.Controls.ObjectList;
using PriteTra.Processes.UI;
using PriteTra.UI;
using VCLib.Common;
using PriteTra.Common;
using PriteTra.DataAccess.UI;
using PriteTra.Expression;
using PriteTra.UI.Common;
using EHR.Entities;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Panel for a consultation result: severity, protocol, conclusion, recommendations, detected
    /// pathologies and referral type, each bound to a CDA_SECTION_RESINFO_RENMEZO object.
    /// </summary>
    public class CdaSectionResinfoRenmezoForm : AKUZDataForm
    {
        /// <summary>
        /// InitializeComponent in this class never assigns this field, so it stays null and Dispose
        /// skips it.
        /// </summary>
        private IContainer components = null;
        #region RALSARIA:ResourceSupport
        private PriteTra.UI.VCLibLinkBox EhrRusC42010VCLibLinkBox;
        private PriteTra.UI.DbcTextBox ProtocolDbcTextBox;
        private PriteTra.UI.DbcTextBox ConclusionDbcTextBox;
        private PriteTra.UI.DbcTextBox RecomendationsDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRusUfv619e3suVCLibLinkBox;
        private System.Windows.Forms.Label EhrRusC42010Label;
        private System.Windows.Forms.Label ProtocolLabel;
        private System.Windows.Forms.Label ConclusionLabel;
        private System.Windows.Forms.Label RecomendationsLabel;
        private System.Windows.Forms.Label EhrRusMkb308Label;
        private System.Windows.Forms.Label EhrRusUfv619e3suLabel;
        private PriteTra.UI.VCLibListView PathologyVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        #endregion

        /// <summary>
        /// The bound data object. The cast assumes the form is only ever given a
        /// CDA_SECTION_RESINFO_RENMEZO.
        /// </summary>
        private CDA_SECTION_RESINFO_RENMEZO CdaSectionResinfoRenmezo
        {
            get { return (CDA_SECTION_RESINFO_RENMEZO)DataObjectAtPath; }
        }

        public CdaSectionResinfoRenmezoForm()
            : base()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            EhrRusC42010VCLibLinkBox.SetDataPath(CDA_SECTION_RESINFO_RENMEZO.sipEhrRusC42010);
            Connect(EhrRusC42010VCLibLinkBox);
            ProtocolDbcTextBox.SetDataPath(CDA_SECTION_RESINFO_RENMEZO.siaProtocol);
            Connect(ProtocolDbcTextBox);
            ConclusionDbcTextBox.SetDataPath(CDA_SECTION_RESINFO_RENMEZO.siaConclusion);
            Connect(ConclusionDbcTextBox);
            RecomendationsDbcTextBox.SetDataPath(CDA_SECTION_RESINFO_RENMEZO.siaRecomendations);
            Connect(RecomendationsDbcTextBox);
            PathologyVcLibListView.SetDataPath(CDA_SECTION_RESINFO_RENMEZO.sicCdaPathologyAkeneos);
            // The list holds CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO children, so its two columns
            // go through each child's classification link. The order of the paths must match the
            // "Код МКБ" and "Название" headers.
            PathologyVcLibListView.Attributes = new PathsList(
                new PriteTra.Expression.Path(new ILexem[] {
                    CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO.sipEhrRusMkb308,
                    EHR_RUS_MKB308.siaMKB_CODE }),
                new PriteTra.Expression.Path(new ILexem[] {
                    CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO.sipEhrRusMkb308,
                    EHR_RUS_MKB308.siaNameEHR })
            );
            // For this link box Connect comes before SetDataPath, the opposite of the order used
            // for the other controls above.
            Connect(EhrRusUfv619e3suVCLibLinkBox);
            EhrRusUfv619e3suVCLibLinkBox.SetDataPath(CDA_SECTION_RESINFO_RENMEZO.sipEhrRusUfv619e3su);
            // The list is connected only after its Attributes are set, so its columns are already
            // defined by then.
            Connect(PathologyVcLibListView);
        }

        /// <summary>
        /// Wired to the list's OnAdd event in InitializeComponent. The argument e is neither read
        /// nor changed here.
        /// </summary>
        private void PathologyVcLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Looks up the reference book ID by the child entity name and the EhrRusMkb308
            // attribute name, and that ID feeds the hidden filter below.
            object ehrRusRefBookId = GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO", "EhrRusMkb308");
            StandardListFormParameters parameters = new StandardListFormParameters();
            parameters.Entity = "EHR.EHR_RUS_MKB308";
            parameters.AutoSelectNewObject = true;
            parameters.Caption = "Выберите патологию";
            parameters.MultiSelect = true;

            parameters.FetchAttributes = new PathsCollection();
            parameters.FetchAttributes.Add(EHR_RUS_MKB308.siaMKB_CODE);
            parameters.FetchAttributes.Add(EHR_RUS_MKB308.siaNameEHR);

            // Hidden filter: only EHR_RUS_MKB308 records whose EhrRusRefBooks link equals that ID
            // are offered.
            parameters.HiddenFilterLexem = new Criterion(new PriteTra.Expression.Path(EHR_RUS_MKB308.sipEhrRusRefBooks),
                new ConstOperand(ehrRusRefBookId));
            object result = OpenListProcess.Run(parameters, true);

            //результат на случай если делали множественный выбор
            QueryResult queryResult = result as QueryResult;
            // With MultiSelect on, the result may be a QueryResult. An empty QueryResult goes to
            // the else branch, where the as-cast gives null and nothing is added.
            if (queryResult != null && queryResult.Count > 0)
            {
                // Each item is cast to EHR_RUS_MKB308, and an item of another type would throw
                // InvalidCastException. Picking three codes adds three children.
                foreach (EHR_RUS_MKB308 ehrRusMkb308 in queryResult)
                {
                    CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO cdaPathologyRenmezo =
                         (CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO)
                         CdaSectionResinfoRenmezo.CdaPathologyAkeneos.AddNewChild();
                    cdaPathologyRenmezo.EhrRusMkb308 = ehrRusMkb308;
                }
                // Dirty marking and refresh run once, after all children are added, not once per
                // child.
                SetDirty();
                RefreshData();
            }
            else
            {
                // Covers a single picked record. Any other result, including null, leaves the
                // section unchanged.
                EHR_RUS_MKB308 ehrRusMkb308 = result as EHR_RUS_MKB308;
                if (ehrRusMkb308 != null)
                {
                    CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO cdaPathologyRenmezo =
                         (CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO)
                         CdaSectionResinfoRenmezo.CdaPathologyAkeneos.AddNewChild();
                    cdaPathologyRenmezo.EhrRusMkb308 = ehrRusMkb308;
                    SetDirty();
                    RefreshData();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region RALSARIA:UICode
        /// <summary>
        /// Minimum and maximum size are both 461 by 360, so the panel keeps a fixed size. The list
        /// view has no Anchor set and keeps its designed place.
        /// </summary>
        private void InitializeComponent()
        {
            this.EhrRusC42010Label = new System.Windows.Forms.Label();
            this.ProtocolLabel = new System.Windows.Forms.Label();
            this.ConclusionLabel = new System.Windows.Forms.Label();
            this.RecomendationsLabel = new System.Windows.Forms.Label();
            this.EhrRusMkb308Label = new System.Windows.Forms.Label();
            this.EhrRusUfv619e3suLabel = new System.Windows.Forms.Label();
            this.EhrRusC42010VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ProtocolDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ConclusionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RecomendationsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusUfv619e3suVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PathologyVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusC42010Label
            // 
            this.EhrRusC42010Label.AutoSize = true;
            this.EhrRusC42010Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusC42010Label.Location = new System.Drawing.Point(3, 3);
            this.EhrRusC42010Label.Name = "EhrRusC42010Label";
            this.EhrRusC42010Label.Size = new System.Drawing.Size(203, 13);
            this.EhrRusC42010Label.TabIndex = 4;
            this.EhrRusC42010Label.Text = "Степень тяжести состояния пациента:";
            // 
            // ProtocolLabel
            // 
            this.ProtocolLabel.AutoSize = true;
            this.ProtocolLabel.BackColor = System.Drawing.Color.Transparent;
            this.ProtocolLabel.Location = new System.Drawing.Point(3, 28);
            this.ProtocolLabel.Name = "ProtocolLabel";
            this.ProtocolLabel.Size = new System.Drawing.Size(132, 13);
            this.ProtocolLabel.TabIndex = 6;
            this.ProtocolLabel.Text = "Протокол консультации:";
            // 
            // ConclusionLabel
            // 
            this.ConclusionLabel.AutoSize = true;
            this.ConclusionLabel.BackColor = System.Drawing.Color.Transparent;
            this.ConclusionLabel.Location = new System.Drawing.Point(3, 100);
            this.ConclusionLabel.Name = "ConclusionLabel";
            this.ConclusionLabel.Size = new System.Drawing.Size(72, 13);
            this.ConclusionLabel.TabIndex = 8;
            this.ConclusionLabel.Text = "Заключение:";
            // 
            // RecomendationsLabel
            // 
            this.RecomendationsLabel.AutoSize = true;
            this.RecomendationsLabel.BackColor = System.Drawing.Color.Transparent;
            this.RecomendationsLabel.Location = new System.Drawing.Point(3, 169);
            this.RecomendationsLabel.Name = "RecomendationsLabel";
            this.RecomendationsLabel.Size = new System.Drawing.Size(85, 13);
            this.RecomendationsLabel.TabIndex = 10;
            this.RecomendationsLabel.Text = "Рекомендации:";
            // 
            // EhrRusMkb308Label
            // 
            this.EhrRusMkb308Label.AutoSize = true;
            this.EhrRusMkb308Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusMkb308Label.Location = new System.Drawing.Point(3, 235);
            this.EhrRusMkb308Label.Name = "EhrRusMkb308Label";
            this.EhrRusMkb308Label.Size = new System.Drawing.Size(127, 13);
            this.EhrRusMkb308Label.TabIndex = 12;
            this.EhrRusMkb308Label.Text = "Выявленные паталогии";
            // 
            // EhrRusUfv619e3suLabel
            // 
            this.EhrRusUfv619e3suLabel.AutoSize = true;
            this.EhrRusUfv619e3suLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusUfv619e3suLabel.Location = new System.Drawing.Point(0, 336);
            this.EhrRusUfv619e3suLabel.Name = "EhrRusUfv619e3suLabel";
            this.EhrRusUfv619e3suLabel.Size = new System.Drawing.Size(176, 13);
            this.EhrRusUfv619e3suLabel.TabIndex = 16;
            this.EhrRusUfv619e3suLabel.Text = "Виды медицинских направлений:";
            // 
            // EhrRusC42010VCLibLinkBox
            // 
            this.EhrRusC42010VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusC42010VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusC42010VCLibLinkBox.EnteredText = "";
            this.EhrRusC42010VCLibLinkBox.Location = new System.Drawing.Point(231, 3);
            this.EhrRusC42010VCLibLinkBox.Name = "EhrRusC42010VCLibLinkBox";
            this.EhrRusC42010VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusC42010VCLibLinkBox.TabIndex = 0;
            // 
            // ProtocolDbcTextBox
            // 
            this.ProtocolDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ProtocolDbcTextBox.Location = new System.Drawing.Point(231, 28);
            this.ProtocolDbcTextBox.Multiline = true;
            this.ProtocolDbcTextBox.Name = "ProtocolDbcTextBox";
            this.ProtocolDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ProtocolDbcTextBox.Size = new System.Drawing.Size(224, 63);
            this.ProtocolDbcTextBox.TabIndex = 1;
            // 
            // ConclusionDbcTextBox
            // 
            this.ConclusionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ConclusionDbcTextBox.Location = new System.Drawing.Point(231, 97);
            this.ConclusionDbcTextBox.Multiline = true;
            this.ConclusionDbcTextBox.Name = "ConclusionDbcTextBox";
            this.ConclusionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ConclusionDbcTextBox.Size = new System.Drawing.Size(224, 63);
            this.ConclusionDbcTextBox.TabIndex = 2;
            // 
            // RecomendationsDbcTextBox
            // 
            this.RecomendationsDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RecomendationsDbcTextBox.Location = new System.Drawing.Point(231, 166);
            this.RecomendationsDbcTextBox.Multiline = true;
            this.RecomendationsDbcTextBox.Name = "RecomendationsDbcTextBox";
            this.RecomendationsDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.RecomendationsDbcTextBox.Size = new System.Drawing.Size(224, 63);
            this.RecomendationsDbcTextBox.TabIndex = 3;
            // 
            // EhrRusUfv619e3suVCLibLinkBox
            // 
            this.EhrRusUfv619e3suVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusUfv619e3suVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusUfv619e3suVCLibLinkBox.EnteredText = "";
            this.EhrRusUfv619e3suVCLibLinkBox.Location = new System.Drawing.Point(231, 336);
            this.EhrRusUfv619e3suVCLibLinkBox.Name = "EhrRusUfv619e3suVCLibLinkBox";
            this.EhrRusUfv619e3suVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusUfv619e3suVCLibLinkBox.TabIndex = 5;
            // 
            // PathologyVcLibListView
            // 
            this.PathologyVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.PathologyVcLibListView.FullRowSelect = true;
            this.PathologyVcLibListView.GridLines = true;
            this.PathologyVcLibListView.HideSelection = false;
            this.PathologyVcLibListView.Location = new System.Drawing.Point(231, 235);
            this.PathologyVcLibListView.MultiSelect = false;
            this.PathologyVcLibListView.Name = "PathologyVcLibListView";
            this.PathologyVcLibListView.SelectedObject = null;
            this.PathologyVcLibListView.Size = new System.Drawing.Size(224, 95);
            this.PathologyVcLibListView.StyleType = null;
            this.PathologyVcLibListView.TabIndex = 4;
            this.PathologyVcLibListView.UseCompatibleStateImageBehavior = false;
            this.PathologyVcLibListView.View = System.Windows.Forms.View.Details;
            this.PathologyVcLibListView.ViewFilter = null;
            this.PathologyVcLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.PathologyVcLibListView_OnAdd);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Код МКБ";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Название";
            // 
            // CdaSectionResinfoRenmezoForm
            // 

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.PathologyVcLibListView);
            this.Controls.Add(this.EhrRusC42010Label);
            this.Controls.Add(this.EhrRusC42010VCLibLinkBox);
            this.Controls.Add(this.ProtocolLabel);
            this.Controls.Add(this.ProtocolDbcTextBox);
            this.Controls.Add(this.ConclusionLabel);
            this.Controls.Add(this.ConclusionDbcTextBox);
            this.Controls.Add(this.RecomendationsLabel);
            this.Controls.Add(this.RecomendationsDbcTextBox);
            this.Controls.Add(this.EhrRusMkb308Label);
            this.Controls.Add(this.EhrRusUfv619e3suLabel);
            this.Controls.Add(this.EhrRusUfv619e3suVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(461, 360);
            this.MinimumSize = new System.Drawing.Size(461, 360);
            this.Name = "CdaSectionResinfoRenmezoForm";
            this.Size = new System.Drawing.Size(461, 360);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
