/*
 * Binds an editing panel to a FRBT_TUB_DISP_HOSP record. InitializeComponent creates and places
 * labelled date boxes, link boxes, a drop-down, a multiline note box and an Mdr308Control.
 * CustomInitControls then gives each editor a data path on that record and passes it to Connect.
 * The record comes from the base AKUZDataForm's DataObjectAtPath, exposed through a typed
 * property.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Entity.DW;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.DataAccess;
using PriteTra.Entity;
using PriteTra.UI.Common;
using VCLib.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class FrbtTubDispHospForm : AKUZDataForm
    {
        private IContainer components;
        private VCLibDateBox InDateVCLibDateBox;
        private DbcComboBoxTbl InTubDeptIdDbcComboBoxTbl;
        private VCLibDateBox SurgeryDateVCLibDateBox;
        private VCLibLinkBox SurgicalMethodIdVCLibLinkBox;
        private VCLibDateBox OutDateVCLibDateBox;
        private VCLibLinkBox HospitalOutIdVCLibLinkBox;
        private Label InDateLabel;
        private Label MoOidLabel;
        private Label InTubDeptIdLabel;
        private Label SurgeryDateLabel;
        private Label SurgicalMethodIdLabel;
        private Label OutDateLabel;
        private Label HospitalOutIdLabel;
        private Label NoteLabel;
        private DbcTextBox NoteDbcTextBox;
        /// <summary>
        /// Composite control whose link box and text box are bound to two different paths on the
        /// record and connected one by one.
        /// </summary>
        private CustomControls.Mdr308Control MoOidMdr308Control;

        /// <summary>
        /// Plain cast, so reading this throws InvalidCastException if the object at the path is of
        /// another type.
        /// </summary>
        private FRBT_TUB_DISP_HOSP FrbtTubDispHosp { get { return (FRBT_TUB_DISP_HOSP)this.DataObjectAtPath; } }

        public FrbtTubDispHospForm()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Each editor's path is set before that editor is passed to Connect, and every field
        /// follows the same pair order.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.InDateVCLibDateBox.SetDataPath(FRBT_TUB_DISP_HOSP.siaInDate);
            this.Connect(this.InDateVCLibDateBox);

            this.MoOidMdr308Control.MoIdAsMdr308VCLibLinkBox.SetDataPath(FRBT_TUB_DISP_HOSP.sipMoOidAsMdr308);
            this.Connect(this.MoOidMdr308Control.MoIdAsMdr308VCLibLinkBox);
            this.MoOidMdr308Control.MoIdDbcTextBox.SetDataPath(FRBT_TUB_DISP_HOSP.siaMoOid);
            this.Connect(this.MoOidMdr308Control.MoIdDbcTextBox);
            this.InTubDeptIdDbcComboBoxTbl.SetDataPath(FRBT_TUB_DISP_HOSP.sichInTubDeptId);
            this.Connect(this.InTubDeptIdDbcComboBoxTbl);
            this.SurgeryDateVCLibDateBox.SetDataPath(FRBT_TUB_DISP_HOSP.siaSurgeryDate);
            this.Connect(this.SurgeryDateVCLibDateBox);
            this.SurgicalMethodIdVCLibLinkBox.SetDataPath(FRBT_TUB_DISP_HOSP.sipSurgicalMethodId);
            this.Connect(this.SurgicalMethodIdVCLibLinkBox);
            this.OutDateVCLibDateBox.SetDataPath(FRBT_TUB_DISP_HOSP.siaOutDate);
            this.Connect(this.OutDateVCLibDateBox);
            this.HospitalOutIdVCLibLinkBox.SetDataPath(FRBT_TUB_DISP_HOSP.sipHospitalOutId);
            this.Connect(this.HospitalOutIdVCLibLinkBox);
            this.NoteDbcTextBox.SetDataPath(FRBT_TUB_DISP_HOSP.siaNote);
            this.Connect(this.NoteDbcTextBox);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The Note box is anchored on all four sides, so it is the one editor that grows in
        /// height. The panel has a 562 by 283 minimum size (0x232, 0x11b) and no maximum. The
        /// drop-down uses DropDownList, so only listed entries can be picked. errorProvider
        /// initialization and layout stay suspended until all controls are added.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FrbtTubDispHospForm));
            this.InDateLabel = new Label();
            this.MoOidLabel = new Label();
            this.InTubDeptIdLabel = new Label();
            this.SurgeryDateLabel = new Label();
            this.SurgicalMethodIdLabel = new Label();
            this.OutDateLabel = new Label();
            this.HospitalOutIdLabel = new Label();
            this.InDateVCLibDateBox = new VCLibDateBox();
            this.InTubDeptIdDbcComboBoxTbl = new DbcComboBoxTbl();
            this.SurgeryDateVCLibDateBox = new VCLibDateBox();
            this.SurgicalMethodIdVCLibLinkBox = new VCLibLinkBox();
            this.OutDateVCLibDateBox = new VCLibDateBox();
            this.HospitalOutIdVCLibLinkBox = new VCLibLinkBox();
            this.NoteLabel = new Label();
            this.NoteDbcTextBox = new DbcTextBox();
            this.MoOidMdr308Control = new AKUZ.Client.CustomControls.Mdr308Control();
            ((ISupportInitialize)this.errorProvider).BeginInit();
            base.SuspendLayout();
            this.InDateLabel.AutoSize = true;
            this.InDateLabel.Location = new Point(10, 0x3d);
            this.InDateLabel.Name = "InDateLabel";
            this.InDateLabel.Size = new Size(0x79, 13);
            this.InDateLabel.TabIndex = 0;
            this.InDateLabel.Text = "Дата госпитализации:";
            this.MoOidLabel.AutoSize = true;
            this.MoOidLabel.Location = new Point(10, 9);
            this.MoOidLabel.Name = "MoOidLabel";
            this.MoOidLabel.Size = new Size(0xae, 13);
            this.MoOidLabel.TabIndex = 2;
            this.MoOidLabel.Text = "Учреждение, создавшее запись:";
            this.InTubDeptIdLabel.AutoSize = true;
            this.InTubDeptIdLabel.Location = new Point(10, 0x25);
            this.InTubDeptIdLabel.Name = "InTubDeptIdLabel";
            this.InTubDeptIdLabel.Size = new Size(178, 13);
            this.InTubDeptIdLabel.TabIndex = 4;
            this.InTubDeptIdLabel.Text = "Ведомственная принадлежность:";
            this.SurgeryDateLabel.AutoSize = true;
            this.SurgeryDateLabel.Location = new Point(10, 0x57);
            this.SurgeryDateLabel.Name = "SurgeryDateLabel";
            this.SurgeryDateLabel.Size = new Size(0x57, 13);
            this.SurgeryDateLabel.TabIndex = 6;
            this.SurgeryDateLabel.Text = "Дата операции:";
            this.SurgicalMethodIdLabel.AutoSize = true;
            this.SurgicalMethodIdLabel.Location = new Point(10, 0x70);
            this.SurgicalMethodIdLabel.Name = "SurgicalMethodIdLabel";
            this.SurgicalMethodIdLabel.Size = new Size(168, 13);
            this.SurgicalMethodIdLabel.TabIndex = 8;
            this.SurgicalMethodIdLabel.Text = "Метод хирургического лечения:";
            this.OutDateLabel.AutoSize = true;
            this.OutDateLabel.Location = new Point(10, 0x89);
            this.OutDateLabel.Name = "OutDateLabel";
            this.OutDateLabel.Size = new Size(0x9f, 13);
            this.OutDateLabel.TabIndex = 10;
            this.OutDateLabel.Text = "Дата исхода госпитализации:";
            this.HospitalOutIdLabel.AutoSize = true;
            this.HospitalOutIdLabel.Location = new Point(10, 0xa2);
            this.HospitalOutIdLabel.Name = "HospitalOutIdLabel";
            this.HospitalOutIdLabel.Size = new Size(0x7e, 13);
            this.HospitalOutIdLabel.TabIndex = 12;
            this.HospitalOutIdLabel.Text = "Исход госпитализации:";
            this.InDateVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
            this.InDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.InDateVCLibDateBox.Location = new Point(0xc3, 0x3d);
            this.InDateVCLibDateBox.Name = "InDateVCLibDateBox";
            this.InDateVCLibDateBox.Size = new Size(120, 20);
            this.InDateVCLibDateBox.TabIndex = 1;
            this.InTubDeptIdDbcComboBoxTbl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.InTubDeptIdDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.InTubDeptIdDbcComboBoxTbl.DropDownStyle = ComboBoxStyle.DropDownList;
            this.InTubDeptIdDbcComboBoxTbl.FormattingEnabled = true;
            this.InTubDeptIdDbcComboBoxTbl.Location = new Point(0xc3, 0x22);
            this.InTubDeptIdDbcComboBoxTbl.Name = "InTubDeptIdDbcComboBoxTbl";
            this.InTubDeptIdDbcComboBoxTbl.Size = new Size(0x167, 0x15);
            this.InTubDeptIdDbcComboBoxTbl.TabIndex = 5;
            this.SurgeryDateVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
            this.SurgeryDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.SurgeryDateVCLibDateBox.Location = new Point(0xc3, 0x57);
            this.SurgeryDateVCLibDateBox.Name = "SurgeryDateVCLibDateBox";
            this.SurgeryDateVCLibDateBox.Size = new Size(120, 20);
            this.SurgeryDateVCLibDateBox.TabIndex = 7;
            this.SurgicalMethodIdVCLibLinkBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.SurgicalMethodIdVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            this.SurgicalMethodIdVCLibLinkBox.EnteredText = "";
            this.SurgicalMethodIdVCLibLinkBox.Location = new Point(0xc3, 0x70);
            this.SurgicalMethodIdVCLibLinkBox.Name = "SurgicalMethodIdVCLibLinkBox";
            this.SurgicalMethodIdVCLibLinkBox.Size = new Size(0x167, 20);
            this.SurgicalMethodIdVCLibLinkBox.TabIndex = 9;
            this.OutDateVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
            this.OutDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.OutDateVCLibDateBox.Location = new Point(0xc3, 0x89);
            this.OutDateVCLibDateBox.Name = "OutDateVCLibDateBox";
            this.OutDateVCLibDateBox.Size = new Size(120, 20);
            this.OutDateVCLibDateBox.TabIndex = 11;
            this.HospitalOutIdVCLibLinkBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.HospitalOutIdVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            this.HospitalOutIdVCLibLinkBox.EnteredText = "";
            this.HospitalOutIdVCLibLinkBox.Location = new Point(0xc3, 0xa2);
            this.HospitalOutIdVCLibLinkBox.Name = "HospitalOutIdVCLibLinkBox";
            this.HospitalOutIdVCLibLinkBox.Size = new Size(0x167, 20);
            this.HospitalOutIdVCLibLinkBox.TabIndex = 13;
            this.NoteLabel.AutoSize = true;
            this.NoteLabel.Location = new Point(10, 0xbd);
            this.NoteLabel.Name = "NoteLabel";
            this.NoteLabel.Size = new Size(0x49, 13);
            this.NoteLabel.TabIndex = 0xe;
            this.NoteLabel.Text = "Примечание:";
            this.NoteDbcTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.NoteDbcTextBox.Location = new Point(0xc3, 0xba);
            this.NoteDbcTextBox.Multiline = true;
            this.NoteDbcTextBox.Name = "NoteDbcTextBox";
            this.NoteDbcTextBox.Size = new Size(0x167, 90);
            this.NoteDbcTextBox.TabIndex = 15;
            this.MoOidMdr308Control.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.MoOidMdr308Control.Location = new Point(0xc3, 7);
            this.MoOidMdr308Control.Name = "MoOidMdr308Control";
            this.MoOidMdr308Control.Size = new Size(0x167, 20);
            this.MoOidMdr308Control.TabIndex = 0x10;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.MoOidMdr308Control);
            base.Controls.Add(this.NoteDbcTextBox);
            base.Controls.Add(this.NoteLabel);
            base.Controls.Add(this.InDateLabel);
            base.Controls.Add(this.InDateVCLibDateBox);
            base.Controls.Add(this.MoOidLabel);
            base.Controls.Add(this.InTubDeptIdLabel);
            base.Controls.Add(this.InTubDeptIdDbcComboBoxTbl);
            base.Controls.Add(this.SurgeryDateLabel);
            base.Controls.Add(this.SurgeryDateVCLibDateBox);
            base.Controls.Add(this.SurgicalMethodIdLabel);
            base.Controls.Add(this.SurgicalMethodIdVCLibLinkBox);
            base.Controls.Add(this.OutDateLabel);
            base.Controls.Add(this.OutDateVCLibDateBox);
            base.Controls.Add(this.HospitalOutIdLabel);
            base.Controls.Add(this.HospitalOutIdVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new Size(0x232, 0x11b);
            base.Name = "FrbtTubDispHospForm";
            base.Size = new Size(0x232, 0x11b);
            ((ISupportInitialize)this.errorProvider).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
