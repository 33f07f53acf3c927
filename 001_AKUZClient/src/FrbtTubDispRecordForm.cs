/*
 * A data form that shows and edits one FRBT_TUB_DISP_RECORD object. InitializeComponent builds the
 * layout: three labelled fields at the top, and below them a group box holding a toolbar and a
 * list of visits. CustomInitControls then binds each field and the list to an attribute of the
 * record through the base form.
 */
namespace AKUZ.Client
{
    using AKUZ.Entities;
    using EHR.Client;
    using EHR.Entities;
    using PriteTra.Common;
    using PriteTra.Expression;
    using PriteTra.UI;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FrbtTubDispRecordForm : AKUZDataForm
    {
        private IContainer components;
        private Label InDateLabel;
        private VCLibDateBox InDateVCLibDateBox;
        private Label InMoOidLabel;
        private VCLibLinkBox InMoOidVCLibLinkBox;
        private Label InTubDeptIdLabel;
        private DbcComboBoxTbl InTubDeptIdDbcComboBoxTbl;
        private GroupBox groupBox1;
        private DbcListView2 FrbtTubDispVisitsDbcListView2;
        private ToolStrip RecordsToolStrip;
        private ToolStripButton DeletePatientDocumentToolStripButton;
        private ToolStripButton EditPatientDocumentToolStripButton;
        private ToolStripButton AddFrbtTubDispVisitToolStripButton;
        private ToolStripButton RefreshFrbtTubDispVisitsToolStripButton;

        public FrbtTubDispRecordForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Each control first gets its data path and is then passed to Connect, so the path is set
        /// before the base form starts managing the control.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.InDateVCLibDateBox.SetDataPath(AKUZ.Entities.FRBT_TUB_DISP_RECORD.siaInDate);
            this.Connect(this.InDateVCLibDateBox);
            this.InMoOidVCLibLinkBox.SetDataPath(AKUZ.Entities.FRBT_TUB_DISP_RECORD.sipInMoOidAsMdr308);
            this.Connect(this.InMoOidVCLibLinkBox);
            this.InTubDeptIdDbcComboBoxTbl.SetDataPath(AKUZ.Entities.FRBT_TUB_DISP_RECORD.sichInTubDeptId);
            this.Connect(this.InTubDeptIdDbcComboBoxTbl);
            // The visits attribute is a child collection, so it is wrapped in a Path built from a
            // Step, unlike the scalar fields above.
            this.FrbtTubDispVisitsDbcListView2.SetDataPath(new Path((Step) AKUZ.Entities.FRBT_TUB_DISP_RECORD.sicFrbtTubDispVisits));
            this.Connect(this.FrbtTubDispVisitsDbcListView2);
        }

        /// <summary>
        /// Owned components are released only on an explicit dispose, not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FrbtTubDispRecordForm));
            this.InDateLabel = new Label();
            this.InDateVCLibDateBox = new VCLibDateBox();
            this.InMoOidLabel = new Label();
            this.InMoOidVCLibLinkBox = new VCLibLinkBox();
            this.InTubDeptIdLabel = new Label();
            this.InTubDeptIdDbcComboBoxTbl = new DbcComboBoxTbl();
            this.FrbtTubDispVisitsDbcListView2 = new DbcListView2();
            this.groupBox1 = new GroupBox();
            this.RecordsToolStrip = new ToolStrip();
            this.DeletePatientDocumentToolStripButton = new ToolStripButton();
            this.EditPatientDocumentToolStripButton = new ToolStripButton();
            this.AddFrbtTubDispVisitToolStripButton = new ToolStripButton();
            this.RefreshFrbtTubDispVisitsToolStripButton = new ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)this.errorProvider).BeginInit();
            this.groupBox1.SuspendLayout();
            this.RecordsToolStrip.SuspendLayout();
            base.SuspendLayout();
            this.InDateLabel.AutoSize = true;
            this.InDateLabel.Location = new Point(9, 0x3e);
            this.InDateLabel.Name = "InDateLabel";
            this.InDateLabel.Size = new Size(170, 13);
            this.InDateLabel.TabIndex = 2;
            this.InDateLabel.Text = "Дата и время создания записи:";
            this.InDateVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
            this.InDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.InDateVCLibDateBox.Location = new Point(0xcd, 0x3b);
            this.InDateVCLibDateBox.Name = "InDateVCLibDateBox";
            this.InDateVCLibDateBox.Size = new Size(120, 20);
            this.InDateVCLibDateBox.TabIndex = 2;
            this.InMoOidLabel.AutoSize = true;
            this.InMoOidLabel.Location = new Point(9, 10);
            this.InMoOidLabel.Name = "InMoOidLabel";
            this.InMoOidLabel.Size = new Size(0xb9, 13);
            this.InMoOidLabel.TabIndex = 4;
            this.InMoOidLabel.Text = "Учреждение, поставившее на учет:";
            this.InMoOidVCLibLinkBox.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.InMoOidVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            this.InMoOidVCLibLinkBox.EnteredText = "";
            this.InMoOidVCLibLinkBox.Location = new Point(0xcd, 8);
            this.InMoOidVCLibLinkBox.Name = "InMoOidVCLibLinkBox";
            this.InMoOidVCLibLinkBox.Size = new Size(0xe3, 20);
            this.InMoOidVCLibLinkBox.TabIndex = 0;
            this.InTubDeptIdLabel.AutoSize = true;
            this.InTubDeptIdLabel.Location = new Point(9, 0x24);
            this.InTubDeptIdLabel.Name = "InTubDeptIdLabel";
            this.InTubDeptIdLabel.Size = new Size(0xb2, 13);
            this.InTubDeptIdLabel.TabIndex = 6;
            this.InTubDeptIdLabel.Text = "Ведомственная принадлежность:";
            this.InTubDeptIdDbcComboBoxTbl.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.InTubDeptIdDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.InTubDeptIdDbcComboBoxTbl.DropDownStyle = ComboBoxStyle.DropDownList;
            this.InTubDeptIdDbcComboBoxTbl.FormattingEnabled = true;
            this.InTubDeptIdDbcComboBoxTbl.Location = new Point(0xcd, 0x21);
            this.InTubDeptIdDbcComboBoxTbl.Name = "InTubDeptIdDbcComboBoxTbl";
            this.InTubDeptIdDbcComboBoxTbl.Size = new Size(0xe3, 0x15);
            this.InTubDeptIdDbcComboBoxTbl.TabIndex = 1;
            this.FrbtTubDispVisitsDbcListView2.Dock = DockStyle.Fill;
            this.FrbtTubDispVisitsDbcListView2.ForceReadOnly = false;
            this.FrbtTubDispVisitsDbcListView2.FullRowSelect = true;
            this.FrbtTubDispVisitsDbcListView2.GridLines = true;
            this.FrbtTubDispVisitsDbcListView2.HideSelection = false;
            this.FrbtTubDispVisitsDbcListView2.Location = new Point(3, 0x29);
            this.FrbtTubDispVisitsDbcListView2.Name = "FrbtTubDispVisitsDbcListView2";
            this.FrbtTubDispVisitsDbcListView2.SelectedObject = null;
            this.FrbtTubDispVisitsDbcListView2.ShowItemToolTips = true;
            this.FrbtTubDispVisitsDbcListView2.Size = new Size(0x1a0, 0xba);
            this.FrbtTubDispVisitsDbcListView2.StyleType = null;
            this.FrbtTubDispVisitsDbcListView2.TabIndex = 1;
            this.FrbtTubDispVisitsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.FrbtTubDispVisitsDbcListView2.View = View.Details;
            this.groupBox1.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;
            this.groupBox1.Controls.Add(this.FrbtTubDispVisitsDbcListView2);
            this.groupBox1.Controls.Add(this.RecordsToolStrip);
            this.groupBox1.Location = new Point(12, 0x55);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x1a6, 230);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Явки в карте диспансерного наблюдения";
            this.RecordsToolStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.RecordsToolStrip.Items.AddRange(new ToolStripItem[] { this.DeletePatientDocumentToolStripButton, this.EditPatientDocumentToolStripButton, this.AddFrbtTubDispVisitToolStripButton, this.RefreshFrbtTubDispVisitsToolStripButton });
            this.RecordsToolStrip.Location = new Point(3, 0x10);
            this.RecordsToolStrip.Name = "RecordsToolStrip";
            this.RecordsToolStrip.RightToLeft = RightToLeft.Yes;
            this.RecordsToolStrip.Size = new Size(0x1a0, 0x19);
            this.RecordsToolStrip.TabIndex = 0;
            this.RecordsToolStrip.Text = "toolStrip2";
            this.DeletePatientDocumentToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.DeletePatientDocumentToolStripButton.Image = AKUZ.Client.Properties.Resources.delete_16;
            this.DeletePatientDocumentToolStripButton.ImageTransparentColor = Color.Magenta;
            this.DeletePatientDocumentToolStripButton.Name = "DeletePatientDocumentToolStripButton";
            this.DeletePatientDocumentToolStripButton.Size = new Size(0x17, 0x16);
            this.DeletePatientDocumentToolStripButton.Text = "toolStripButton4";
            this.DeletePatientDocumentToolStripButton.ToolTipText = "Удалить документ из регистра";
            this.EditPatientDocumentToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.EditPatientDocumentToolStripButton.Image = AKUZ.Client.Properties.Resources.edit_16;
            this.EditPatientDocumentToolStripButton.ImageTransparentColor = Color.Magenta;
            this.EditPatientDocumentToolStripButton.Name = "EditPatientDocumentToolStripButton";
            this.EditPatientDocumentToolStripButton.Size = new Size(0x17, 0x16);
            this.EditPatientDocumentToolStripButton.Text = "toolStripButton3";
            this.EditPatientDocumentToolStripButton.ToolTipText = "Редактировать документ в регистре";
            this.AddFrbtTubDispVisitToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.AddFrbtTubDispVisitToolStripButton.Image = AKUZ.Client.Properties.Resources.create_new_16;
            this.AddFrbtTubDispVisitToolStripButton.ImageTransparentColor = Color.Magenta;
            this.AddFrbtTubDispVisitToolStripButton.Name = "AddFrbtTubDispVisitToolStripButton";
            this.AddFrbtTubDispVisitToolStripButton.Size = new Size(0x17, 0x16);
            this.AddFrbtTubDispVisitToolStripButton.Text = "toolStripButton2";
            this.AddFrbtTubDispVisitToolStripButton.ToolTipText = "Добавить новый документ в регистр";
            this.RefreshFrbtTubDispVisitsToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.RefreshFrbtTubDispVisitsToolStripButton.Image = AKUZ.Client.Properties.Resources.refresh_16;
            this.RefreshFrbtTubDispVisitsToolStripButton.ImageTransparentColor = Color.Magenta;
            this.RefreshFrbtTubDispVisitsToolStripButton.Name = "RefreshFrbtTubDispVisitsToolStripButton";
            this.RefreshFrbtTubDispVisitsToolStripButton.Size = new Size(0x17, 0x16);
            this.RefreshFrbtTubDispVisitsToolStripButton.Text = "toolStripButton1";
            this.RefreshFrbtTubDispVisitsToolStripButton.ToolTipText = "Запросить список всех явок из регистра";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.InDateLabel);
            base.Controls.Add(this.InDateVCLibDateBox);
            base.Controls.Add(this.InMoOidLabel);
            base.Controls.Add(this.InMoOidVCLibLinkBox);
            base.Controls.Add(this.InTubDeptIdLabel);
            base.Controls.Add(this.InTubDeptIdDbcComboBoxTbl);
            base.FetchMode = PriteTra.UI.FetchMode.Default;
            base.MinimumSize = new Size(0x1bd, 0x144);
            base.Name = "FrbtTubDispRecordForm";
            base.Size = new Size(0x1bd, 0x144);
            ((System.ComponentModel.ISupportInitialize)this.errorProvider).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.RecordsToolStrip.ResumeLayout(false);
            this.RecordsToolStrip.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// An explicit cast of the base form's current object: it throws if that object is of
        /// another type and passes null through.
        /// </summary>
        private FRBT_TUB_DISP_RECORD FrbtTubDispRecord =>
            ((FRBT_TUB_DISP_RECORD) base.DataObjectAtPath);

    }
}
