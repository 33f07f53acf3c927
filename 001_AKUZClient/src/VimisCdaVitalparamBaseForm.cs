/*
 * Edits a CDA_VITALPARAM_BASE object through a fixed-size panel with a measure date box, a text
 * value box and a link box to an EHR_RUS_672CB5S1Q8 record, and shows a read-only unit name beside
 * the value. CustomInitControls binds each editor to its attribute path. GetRequiredAttributes
 * makes sure the link's UnitCode is loaded with the object. FillUnitTextBox looks up that code in
 * EHR.EHR_RUS_S0JLHGTLBJ and shows the matching NameEHR. The lookup runs on the first RefreshData
 * and again each time the link box is edited.
 */
using System;
using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common;
using PriteTra.Expression;

using AKUZ.Entities;


namespace AKUZ.Client
{
    public class VimisCdaVitalparamBaseForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.VCLibLinkBox EhrRus672CB5S1Q8VCLibLinkBox;
        private PriteTra.UI.DbcTextBox TextDbcTextBox;
        private PriteTra.UI.VCLibDateBox MeasureDateVCLibDateBox;
        private System.Windows.Forms.Label EhrRus672CB5S1Q8Label;
        private System.Windows.Forms.Label TextLabel;
        private System.Windows.Forms.Label MeasureDateLabel;
        private System.Windows.Forms.TextBox UnitTextBox;

        /// <summary>
        /// Casts the base form's DataObjectAtPath, so an object of any other type throws
        /// InvalidCastException here.
        /// </summary>
        private CDA_VITALPARAM_BASE CdaVitalparamBase
        {
            get { return (CDA_VITALPARAM_BASE)DataObjectAtPath; }
        }

        /// <summary>
        /// Cleared after the first RefreshData, so later refreshes skip the unit query; edits to
        /// the link box refill the box themselves.
        /// </summary>
        private bool firstRefresh = true;

        public VimisCdaVitalparamBaseForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            EhrRus672CB5S1Q8VCLibLinkBox.SetDataPath(CDA_VITALPARAM_BASE.sipEhrRus672CB5S1Q8);
            // Fetches UnitCode together with the linked record, so FillUnitTextBox can read it
            // without another load.
            EhrRus672CB5S1Q8VCLibLinkBox.FetchAttributes = new PathsCollection(EHR.Entities.EHR_RUS_672CB5S1Q8.siaUnitCode);
            Connect(EhrRus672CB5S1Q8VCLibLinkBox);

            TextDbcTextBox.SetDataPath(CDA_VITALPARAM_BASE.siaText);
            Connect(TextDbcTextBox);

            MeasureDateVCLibDateBox.SetDataPath(CDA_VITALPARAM_BASE.siaMeasureDate);
            Connect(MeasureDateVCLibDateBox);
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection attributes = base.GetRequiredAttributes(context);
            // Adds the path through the link to UnitCode, so the base form's load includes the
            // code the unit lookup needs.
            attributes.Add(new Path(CDA_VITALPARAM_BASE.sipEhrRus672CB5S1Q8, EHR.Entities.EHR_RUS_672CB5S1Q8.siaUnitCode));
            return attributes;
        }

        public override void RefreshData()
        {
            // The base refresh runs first so the bound object is current before the unit box is
            // filled.
            base.RefreshData();
            if (firstRefresh)
            {
                FillUnitTextBox();
                firstRefresh = false;
            }
        }

        private void EhrRus672CB5S1Q8VCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            // Refills the unit box for the newly chosen link; once the first refresh has run, the
            // RefreshData call that follows does not query again.
            FillUnitTextBox();
            this.RefreshData();
        }

        private void FillUnitTextBox()
        {
            if (CdaVitalparamBase.EhrRus672CB5S1Q8 != null)
            {
                // Matches the unit row whose IdEHR equals the linked record's UnitCode; Top = 1
                // keeps only the first row.
                Query Q = new Query("EHR.EHR_RUS_S0JLHGTLBJ");
                Q.Top = 1;
                Q.ReturnAttributes = new PathsCollection(EHR.Entities.EHR_RUS_S0JLHGTLBJ.siaNameEHR);
                // An empty unit code matches no unit row, so the box is cleared below.
                Q.Condition = new Criterion(EHR.Entities.EHR_RUS_S0JLHGTLBJ.siaIdEHR, new ConstOperand(CdaVitalparamBase.EhrRus672CB5S1Q8.UnitCode.Value));
                QueryResult QR = Q.Run();
                // When no unit row matches, the box is left empty.
                UnitTextBox.Text = string.Empty;
                if (QR.Count > 0)
                {
                    // The as-cast gives null for a row of another type, and then the box stays
                    // empty.
                    EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrData = QR[0] as EHR.Entities.EHR_RUS_S0JLHGTLBJ;
                    if (EhrData != null)
                        UnitTextBox.Text = EhrData.NameEHR.Value;
                }
            }
            else
                UnitTextBox.Text = string.Empty;
        }

        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container only on explicit disposal, then lets the
            // base form clean up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Equal minimum and maximum sizes fix the panel at 451 by 86; UnitTextBox is read-only and
        /// skipped by Tab, and the link box's OnEdited is wired to the unit refill.
        /// </summary>
        private void InitializeComponent()
        {
            this.EhrRus672CB5S1Q8Label = new System.Windows.Forms.Label();
            this.TextLabel = new System.Windows.Forms.Label();
            this.MeasureDateLabel = new System.Windows.Forms.Label();
            this.EhrRus672CB5S1Q8VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TextDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MeasureDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.UnitTextBox = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRus672CB5S1Q8Label
            // 
            this.EhrRus672CB5S1Q8Label.AutoSize = true;
            this.EhrRus672CB5S1Q8Label.Location = new System.Drawing.Point(9, 35);
            this.EhrRus672CB5S1Q8Label.Name = "EhrRus672CB5S1Q8Label";
            this.EhrRus672CB5S1Q8Label.Size = new System.Drawing.Size(118, 13);
            this.EhrRus672CB5S1Q8Label.TabIndex = 0;
            this.EhrRus672CB5S1Q8Label.Text = "Витальный параметр:";
            // 
            // TextLabel
            // 
            this.TextLabel.AutoSize = true;
            this.TextLabel.Location = new System.Drawing.Point(9, 62);
            this.TextLabel.Name = "TextLabel";
            this.TextLabel.Size = new System.Drawing.Size(58, 13);
            this.TextLabel.TabIndex = 2;
            this.TextLabel.Text = "Значение:";
            // 
            // MeasureDateLabel
            // 
            this.MeasureDateLabel.AutoSize = true;
            this.MeasureDateLabel.Location = new System.Drawing.Point(9, 11);
            this.MeasureDateLabel.Name = "MeasureDateLabel";
            this.MeasureDateLabel.Size = new System.Drawing.Size(95, 13);
            this.MeasureDateLabel.TabIndex = 6;
            this.MeasureDateLabel.Text = "Дата измерения:";
            // 
            // EhrRus672CB5S1Q8VCLibLinkBox
            // 
            this.EhrRus672CB5S1Q8VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus672CB5S1Q8VCLibLinkBox.EnteredText = "";
            this.EhrRus672CB5S1Q8VCLibLinkBox.Location = new System.Drawing.Point(134, 33);
            this.EhrRus672CB5S1Q8VCLibLinkBox.Name = "EhrRus672CB5S1Q8VCLibLinkBox";
            this.EhrRus672CB5S1Q8VCLibLinkBox.Size = new System.Drawing.Size(307, 20);
            this.EhrRus672CB5S1Q8VCLibLinkBox.TabIndex = 1;
            this.EhrRus672CB5S1Q8VCLibLinkBox.OnEdited += new System.EventHandler(this.EhrRus672CB5S1Q8VCLibLinkBox_OnEdited);
            // 
            // TextDbcTextBox
            // 
            this.TextDbcTextBox.Location = new System.Drawing.Point(134, 58);
            this.TextDbcTextBox.Name = "TextDbcTextBox";
            this.TextDbcTextBox.Size = new System.Drawing.Size(229, 20);
            this.TextDbcTextBox.TabIndex = 2;
            // 
            // MeasureDateVCLibDateBox
            // 
            this.MeasureDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MeasureDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.MeasureDateVCLibDateBox.Location = new System.Drawing.Point(134, 9);
            this.MeasureDateVCLibDateBox.Name = "MeasureDateVCLibDateBox";
            this.MeasureDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.MeasureDateVCLibDateBox.TabIndex = 0;
            // 
            // UnitTextBox
            // 
            this.UnitTextBox.Location = new System.Drawing.Point(369, 58);
            this.UnitTextBox.Name = "UnitTextBox";
            this.UnitTextBox.ReadOnly = true;
            this.UnitTextBox.Size = new System.Drawing.Size(72, 20);
            this.UnitTextBox.TabIndex = 3;
            this.UnitTextBox.TabStop = false;
            // 
            // VimisCdaVitalparamBaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.UnitTextBox);
            this.Controls.Add(this.EhrRus672CB5S1Q8Label);
            this.Controls.Add(this.EhrRus672CB5S1Q8VCLibLinkBox);
            this.Controls.Add(this.TextLabel);
            this.Controls.Add(this.TextDbcTextBox);
            this.Controls.Add(this.MeasureDateLabel);
            this.Controls.Add(this.MeasureDateVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.MaximumSize = new System.Drawing.Size(451, 86);
            this.MinimumSize = new System.Drawing.Size(451, 86);
            this.Name = "VimisCdaVitalparamBaseForm";
            this.Size = new System.Drawing.Size(451, 86);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
