/*
 * Binds a fixed-size editing panel to a FRBT_TUB_DISP_PROBE record. InitializeComponent creates
 * labelled editors for the probe date, probe link, dosage, papule size and the creating
 * institution. CustomInitControls sets each editor's data path on the record and then passes the
 * editor to Connect.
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
    public class FrbtTubDispProbeForm : AKUZDataForm
    {
        private IContainer components;
        private VCLibDateBox ProbeDateVCLibDateBox;
        private VCLibLinkBox ProbeIdVCLibLinkBox;
        /// <summary>
        /// Both number boxes are limited to 0 through 100 in InitializeComponent; new decimal(new
        /// int[] { 100, 0, 0, 0 }) is 100 with scale 0.
        /// </summary>
        private AKUZNumBox DosageAKUZNumBox;
        private AKUZNumBox PapuleSizeAKUZNumBox;
        private Label ProbeDateLabel;
        private Label ProbeIdLabel;
        private Label DosageLabel;
        private Label PapuleSizeLabel;
        private Label CreatorMoOidLabel;
        private CustomControls.Mdr308Control CreatorMoOidMdr308Control;

        /// <summary>
        /// Plain cast of DataObjectAtPath, so an object of any other type throws
        /// InvalidCastException here.
        /// </summary>
        private FRBT_TUB_DISP_PROBE FrbtTubDispProbe { get { return (FRBT_TUB_DISP_PROBE)this.DataObjectAtPath; } }

        public FrbtTubDispProbeForm()
        {
            this.InitializeComponent();
        }
        protected override void CustomInitControls()
        {
            this.ProbeDateVCLibDateBox.SetDataPath(FRBT_TUB_DISP_PROBE.siaProbeDate);
            this.Connect(this.ProbeDateVCLibDateBox);
            this.ProbeIdVCLibLinkBox.SetDataPath(FRBT_TUB_DISP_PROBE.sipProbeId);
            this.Connect(this.ProbeIdVCLibLinkBox);
            this.DosageAKUZNumBox.SetDataPath(FRBT_TUB_DISP_PROBE.siaDosage);
            this.Connect(this.DosageAKUZNumBox);
            this.PapuleSizeAKUZNumBox.SetDataPath(FRBT_TUB_DISP_PROBE.siaPapuleSize);
            this.Connect(this.PapuleSizeAKUZNumBox);
            // The composite control's link box and text box are bound to two different paths and
            // connected separately, as on the hospitalization panel.
            this.CreatorMoOidMdr308Control.MoIdAsMdr308VCLibLinkBox.SetDataPath(FRBT_TUB_DISP_PROBE.sipCreatorMoOidAsMdr308);
            this.Connect(this.CreatorMoOidMdr308Control.MoIdAsMdr308VCLibLinkBox);
            this.CreatorMoOidMdr308Control.MoIdDbcTextBox.SetDataPath(FRBT_TUB_DISP_PROBE.siaCreatorMoOid);
            this.Connect(this.CreatorMoOidMdr308Control.MoIdDbcTextBox);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// MaximumSize, MinimumSize and Size are all 654 by 137 (0x28e, 0x89), which pins the panel
        /// to one size. The wide editors at x 190 are 454 (0x1c6) wide, so they end at 644, inside
        /// that width.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FrbtTubDispProbeForm));
            this.ProbeDateLabel = new Label();
            this.ProbeIdLabel = new Label();
            this.DosageLabel = new Label();
            this.PapuleSizeLabel = new Label();
            this.CreatorMoOidLabel = new Label();
            this.ProbeDateVCLibDateBox = new VCLibDateBox();
            this.ProbeIdVCLibLinkBox = new VCLibLinkBox();
            this.DosageAKUZNumBox = new AKUZNumBox();
            this.PapuleSizeAKUZNumBox = new AKUZNumBox();
            this.CreatorMoOidMdr308Control = new AKUZ.Client.CustomControls.Mdr308Control();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            base.SuspendLayout();
            this.ProbeDateLabel.AutoSize = true;
            this.ProbeDateLabel.Location = new Point(10, 0x71);
            this.ProbeDateLabel.Name = "ProbeDateLabel";
            this.ProbeDateLabel.Size = new Size(0x47, 13);
            this.ProbeDateLabel.TabIndex = 0;
            this.ProbeDateLabel.Text = "Дата пробы:";
            this.ProbeIdLabel.AutoSize = true;
            this.ProbeIdLabel.Location = new Point(10, 0x26);
            this.ProbeIdLabel.Name = "ProbeIdLabel";
            this.ProbeIdLabel.Size = new Size(0x2a, 13);
            this.ProbeIdLabel.TabIndex = 2;
            this.ProbeIdLabel.Text = "Проба:";
            this.DosageLabel.AutoSize = true;
            this.DosageLabel.Location = new Point(10, 62);
            this.DosageLabel.Name = "DosageLabel";
            this.DosageLabel.Size = new Size(0x7b, 13);
            this.DosageLabel.TabIndex = 4;
            this.DosageLabel.Text = "Доза туберкулина, ТЕ:";
            this.PapuleSizeLabel.AutoSize = true;
            this.PapuleSizeLabel.Location = new Point(10, 0x57);
            this.PapuleSizeLabel.Name = "PapuleSizeLabel";
            this.PapuleSizeLabel.Size = new Size(0x6f, 13);
            this.PapuleSizeLabel.TabIndex = 6;
            this.PapuleSizeLabel.Text = "Размер папулы, мм:";
            this.CreatorMoOidLabel.AutoSize = true;
            this.CreatorMoOidLabel.Location = new Point(10, 11);
            this.CreatorMoOidLabel.Name = "CreatorMoOidLabel";
            this.CreatorMoOidLabel.Size = new Size(0xae, 13);
            this.CreatorMoOidLabel.TabIndex = 8;
            this.CreatorMoOidLabel.Text = "Учреждение, создавшее запись:";
            this.ProbeDateVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
            this.ProbeDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ProbeDateVCLibDateBox.Location = new Point(190, 0x6d);
            this.ProbeDateVCLibDateBox.Name = "ProbeDateVCLibDateBox";
            this.ProbeDateVCLibDateBox.Size = new Size(120, 20);
            this.ProbeDateVCLibDateBox.TabIndex = 1;
            this.ProbeIdVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            this.ProbeIdVCLibLinkBox.EnteredText = "";
            this.ProbeIdVCLibLinkBox.Location = new Point(190, 0x23);
            this.ProbeIdVCLibLinkBox.Name = "ProbeIdVCLibLinkBox";
            this.ProbeIdVCLibLinkBox.Size = new Size(0x1c6, 20);
            this.ProbeIdVCLibLinkBox.TabIndex = 3;
            this.DosageAKUZNumBox.Editing = false;
            this.DosageAKUZNumBox.Location = new Point(190, 0x3b);
            this.DosageAKUZNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.DosageAKUZNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.DosageAKUZNumBox.Name = "DosageAKUZNumBox";
            this.DosageAKUZNumBox.Size = new Size(0x1c6, 20);
            this.DosageAKUZNumBox.TabIndex = 5;
            this.PapuleSizeAKUZNumBox.Editing = false;
            this.PapuleSizeAKUZNumBox.Location = new Point(190, 0x54);
            this.PapuleSizeAKUZNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.PapuleSizeAKUZNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.PapuleSizeAKUZNumBox.Name = "PapuleSizeAKUZNumBox";
            this.PapuleSizeAKUZNumBox.Size = new Size(0x1c6, 20);
            this.PapuleSizeAKUZNumBox.TabIndex = 7;
            this.CreatorMoOidMdr308Control.Location = new Point(190, 9);
            this.CreatorMoOidMdr308Control.Name = "CreatorMoOidMdr308Control";
            this.CreatorMoOidMdr308Control.Size = new Size(0x1c6, 20);
            this.CreatorMoOidMdr308Control.TabIndex = 9;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.CreatorMoOidMdr308Control);
            base.Controls.Add(this.ProbeDateLabel);
            base.Controls.Add(this.ProbeDateVCLibDateBox);
            base.Controls.Add(this.ProbeIdLabel);
            base.Controls.Add(this.ProbeIdVCLibLinkBox);
            base.Controls.Add(this.DosageLabel);
            base.Controls.Add(this.DosageAKUZNumBox);
            base.Controls.Add(this.PapuleSizeLabel);
            base.Controls.Add(this.PapuleSizeAKUZNumBox);
            base.Controls.Add(this.CreatorMoOidLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new Size(0x28e, 0x89);
            this.MinimumSize = new Size(0x28e, 0x89);
            base.Name = "FrbtTubDispProbeForm";
            base.Size = new Size(0x28e, 0x89);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
