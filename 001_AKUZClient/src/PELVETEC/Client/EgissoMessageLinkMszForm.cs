/*
 * A WinForms data form for a record that links an EGISSO_MSZ reference entry to a record count (0
 * to 100) and a filter criteria expression. CustomInitControls binds the link box, the number box
 * and the filter editor to those attributes. On the first RefreshData the filter editor is set up
 * for the entity named by the linked entry, or made read-only when no entity is linked.
 * GetRequiredAttributes adds the path to that entity name, which RefreshData reads.
 */
using System.Windows.Forms;
using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Expressions;
using AKUZ.Entities;
using VCLib.Entities;
using PELVETEC.Common;

namespace AKUZ.Client
{
    /// <summary>
    /// Данные критериев отправки сообщений в ЕГИССО о мерах соц. поддержки
    /// </summary>
    public class EgissoMessageLinkMszForm : PELVETECDataForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.VCLibLinkBox EgissoMszVCLibLinkBox;
        private PriteTra.UI.AKUZNumBox RecordsPELVETECNumBox;
        private System.Windows.Forms.Label EgissoMszLabel;
        private System.Windows.Forms.Label RecordsLabel;
        private System.Windows.Forms.GroupBox CriteriaGroupBox;
        private VCLib.Client.dbcFilterEditor FilterEditor;

        private EGISSO_MESSAGE_LINK_MSZ EgissoMessageLinkMsz => (EGISSO_MESSAGE_LINK_MSZ)DataObjectAtPath;
        
        public EgissoMessageLinkMszForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            EgissoMszVCLibLinkBox.SetDataPath(EGISSO_MESSAGE_LINK_MSZ.sipEgissoMsz);
            Connect(EgissoMszVCLibLinkBox);

            RecordsPELVETECNumBox.SetDataPath(EGISSO_MESSAGE_LINK_MSZ.siaRecords);
            Connect(RecordsPELVETECNumBox);

            FilterEditor.SetDataPath(EGISSO_MESSAGE_LINK_MSZ.siaCriteria);
            Connect(FilterEditor);
        }

        /// <summary>
        /// Makes the filter editor setup run once per form instance; later refreshes only call the
        /// base refresh.
        /// </summary>
        private bool firstRefresh = true;

        public override void RefreshData()
        {
            if (firstRefresh)
            {
                // The cast to object makes this a plain reference null check. With no entity, the
                // editor is made read-only rather than initialised.
                if ((object)EgissoMessageLinkMsz.EgissoMsz.Entities != null)
                {
                    // Re-initialises only when the editor has no entity name yet or holds a
                    // different one.
                    if (FilterEditor.EntName == null || FilterEditor.EntName != EgissoMessageLinkMsz.EgissoMsz.Entities.EntName.Value)
                    {
                        FilterEditor.EntName = EgissoMessageLinkMsz.EgissoMsz.Entities.EntName.Value;
                        FilterEditor.Initialize(FilterEditor.EntName);
                    }
                }
                else FilterEditor.ForceReadOnly = true;

                firstRefresh = false;
            }
            // Runs on every refresh, after any editor setup.
            base.RefreshData();
        }

        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            // Path EgissoMsz → Entities → EntName, the value RefreshData passes to the filter
            // editor.
            paths.Add(new PriteTra.Expression.Path(new ILexem[] { EGISSO_MESSAGE_LINK_MSZ.sipEgissoMsz, EGISSO_MSZ.sipEntities, VCLib.Entities.ENTITIES.siaEntName }));
            return paths;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            EgissoMszLabel = new System.Windows.Forms.Label();
            RecordsLabel = new System.Windows.Forms.Label();
            EgissoMszVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            RecordsPELVETECNumBox = new PriteTra.UI.AKUZNumBox();
            CriteriaGroupBox = new System.Windows.Forms.GroupBox();
            FilterEditor = new VCLib.Client.dbcFilterEditor();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
            CriteriaGroupBox.SuspendLayout();
            SuspendLayout();
            // 
            // EgissoMszLabel
            // 
            EgissoMszLabel.AutoSize = true;
            EgissoMszLabel.Location = new System.Drawing.Point(12, 10);
            EgissoMszLabel.Name = "EgissoMszLabel";
            EgissoMszLabel.Size = new System.Drawing.Size(93, 13);
            EgissoMszLabel.TabIndex = 0;
            EgissoMszLabel.Text = "Справочник мер:";
            // 
            // RecordsLabel
            // 
            RecordsLabel.AutoSize = true;
            RecordsLabel.Location = new System.Drawing.Point(12, 36);
            RecordsLabel.Name = "RecordsLabel";
            RecordsLabel.Size = new System.Drawing.Size(114, 13);
            RecordsLabel.TabIndex = 4;
            RecordsLabel.Text = "Количество записей:";
            // 
            // EgissoMszVCLibLinkBox
            // 
            EgissoMszVCLibLinkBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            EgissoMszVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            EgissoMszVCLibLinkBox.EnteredText = "";
            EgissoMszVCLibLinkBox.ForceReadOnly = true;
            EgissoMszVCLibLinkBox.Location = new System.Drawing.Point(132, 7);
            EgissoMszVCLibLinkBox.Name = "EgissoMszVCLibLinkBox";
            EgissoMszVCLibLinkBox.Size = new System.Drawing.Size(433, 20);
            EgissoMszVCLibLinkBox.TabIndex = 0;
            // 
            // RecordsPELVETECNumBox
            // 
            RecordsPELVETECNumBox.Editing = false;
            RecordsPELVETECNumBox.Location = new System.Drawing.Point(132, 33);
            RecordsPELVETECNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            RecordsPELVETECNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            RecordsPELVETECNumBox.Name = "RecordsPELVETECNumBox";
            RecordsPELVETECNumBox.Size = new System.Drawing.Size(58, 20);
            RecordsPELVETECNumBox.TabIndex = 1;
            // 
            // CriteriaGroupBox
            // 
            CriteriaGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            CriteriaGroupBox.Controls.Add(FilterEditor);
            CriteriaGroupBox.Location = new System.Drawing.Point(4, 59);
            CriteriaGroupBox.Name = "CriteriaGroupBox";
            CriteriaGroupBox.Size = new System.Drawing.Size(550, 417);
            CriteriaGroupBox.TabIndex = 2;
            CriteriaGroupBox.TabStop = false;
            CriteriaGroupBox.Text = "Фильтр";
            // 
            // FilterEditor
            // 
            FilterEditor.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            FilterEditor.EntName = null;
            FilterEditor.HideAttributesTree = false;
            FilterEditor.Location = new System.Drawing.Point(6, 19);
            FilterEditor.Name = "FilterEditor";
            FilterEditor.ShowCalculated = false;
            FilterEditor.Size = new System.Drawing.Size(538, 374);
            FilterEditor.TabIndex = 5;
            // 
            // EgissoMessageLinkMszForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(CriteriaGroupBox);
            Controls.Add(EgissoMszLabel);
            Controls.Add(EgissoMszVCLibLinkBox);
            Controls.Add(RecordsLabel);
            Controls.Add(RecordsPELVETECNumBox);
            FetchMode = PriteTra.UI.FetchMode.Default;
            FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            MinimumSize = new System.Drawing.Size(568, 479);
            Name = "EgissoMessageLinkMszForm";
            Size = new System.Drawing.Size(568, 479);
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            CriteriaGroupBox.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion
    }
}
