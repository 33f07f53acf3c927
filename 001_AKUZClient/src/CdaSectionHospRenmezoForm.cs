/*
 * Provides a WinForms panel that edits one hospital-stay record, taken from the base class's
 * DataObjectAtPath. CustomInitControls binds each date or link box to a field of that record and
 * connects it to the form. RefreshData makes one owner-dependent adjustment on its first call and
 * then defers to the base refresh. InitializeComponent builds a layout that is fixed at 470x201.
 */
#region using
#region using

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;


using AKUZ.Common.Data;
using AKUZ.Entities;
#endregion
#endregion

namespace AKUZ.Client
{
	/// <summary>
	/// Panel for the hospital-stay section; each editor is bound to a field of
	/// CDA_SECTION_HOSP_RENMEZO through its data path.
	/// </summary>
	public class CdaSectionHospRenmezoForm : AKUZDataForm
	{
		private IContainer components;
        /// <summary>
        /// Uses a direct cast, so a data object of another type throws InvalidCastException.
        /// </summary>
        private CDA_SECTION_HOSP_RENMEZO CdaSectionHospRenmezo
        {
            get { return (CDA_SECTION_HOSP_RENMEZO)base.DataObjectAtPath; }
        }
        /// <summary>
        /// Makes the owner-dependent changes in RefreshData run only once, on the first refresh.
        /// </summary>
        private bool firstRefresh = true;
        private VCLibDateBox HospStartDateVCLibDateBox;
        private VCLibDateBox ExtractDateVCLibDateBox;
        private VCLibLinkBox EhrRusVcnvg4b5fgVCLibLinkBox;
        private VCLibLinkBox EhrRusVrs365VCLibLinkBox;
        private VCLibLinkBox EhrRusPrk373VCLibLinkBox;
        private VCLibDateBox DeathDateVCLibDateBox;
        private Label HospStartDateLabel;
        private Label ExtractDateLabel;
        private Label EhrRusVcnvg4b5fgLabel;
        private Label EhrRusVrs365Label;
        private Label EhrRusPrk373Label;
        private Label DeathDateTimeLabel;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private VCLibDateBox DeathTimeVCLibDateBox;
    
        
        public CdaSectionHospRenmezoForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
            HospStartDateVCLibDateBox.SetDataPath(CDA_SECTION_HOSP_RENMEZO.siaHospStartDate);
            Connect(HospStartDateVCLibDateBox);

            ExtractDateVCLibDateBox.SetDataPath(CDA_SECTION_HOSP_RENMEZO.siaExtractDate);
            Connect(ExtractDateVCLibDateBox);

            EhrRusVcnvg4b5fgVCLibLinkBox.SetDataPath(CDA_SECTION_HOSP_RENMEZO.sipEhrRusVcnvg4b5fg);
            Connect(EhrRusVcnvg4b5fgVCLibLinkBox);

            EhrRusVrs365VCLibLinkBox.SetDataPath(CDA_SECTION_HOSP_RENMEZO.sipEhrRusVrs365);
            Connect(EhrRusVrs365VCLibLinkBox);

            EhrRusPrk373VCLibLinkBox.SetDataPath(CDA_SECTION_HOSP_RENMEZO.sipEhrRusPrk373);
            Connect(EhrRusPrk373VCLibLinkBox);

            // Both death boxes bind to the same field. This one shows it as a short date, and the
            // next one, set up for HH:mm time input, shows its time.
            DeathDateVCLibDateBox.SetDataPath(CDA_SECTION_HOSP_RENMEZO.siaDeathDateTime);
            Connect(DeathDateVCLibDateBox);

            DeathTimeVCLibDateBox.SetDataPath(CDA_SECTION_HOSP_RENMEZO.siaDeathDateTime);
            Connect(DeathTimeVCLibDateBox);
        }

        public override void RefreshData()
        {
            // Runs before base.RefreshData, so that refresh already uses the swapped
            // ValidationContext.
            if (firstRefresh)
            {
                firstRefresh = false;

                // Only for this owner type are the results label and link box hidden and
                // validation replaced. Other owners keep the defaults.
                if (this.Owner is CdaMatherinityHospDischargeEpicrisisRenmezoForm)
                {
                    EhrRusVrs365Label.Visible = false;
                    EhrRusVrs365VCLibLinkBox.Visible = false;
                    ValidationContext = new CdaMatherinityHospDischargeEpicrisisRenmezoContext();
                }
            }

            base.RefreshData();
        }

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// MinimumSize and MaximumSize are both 470x201, so the panel cannot be resized.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaSectionHospRenmezoForm));
            this.HospStartDateLabel = new System.Windows.Forms.Label();
            this.ExtractDateLabel = new System.Windows.Forms.Label();
            this.EhrRusVcnvg4b5fgLabel = new System.Windows.Forms.Label();
            this.EhrRusVrs365Label = new System.Windows.Forms.Label();
            this.EhrRusPrk373Label = new System.Windows.Forms.Label();
            this.DeathDateTimeLabel = new System.Windows.Forms.Label();
            this.HospStartDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ExtractDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusVcnvg4b5fgVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusVrs365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusPrk373VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DeathDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.DeathTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // HospStartDateLabel
            // 
            this.HospStartDateLabel.AutoSize = true;
            this.HospStartDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.HospStartDateLabel.Location = new System.Drawing.Point(6, 19);
            this.HospStartDateLabel.Name = "HospStartDateLabel";
            this.HospStartDateLabel.Size = new System.Drawing.Size(159, 13);
            this.HospStartDateLabel.TabIndex = 4;
            this.HospStartDateLabel.Text = "Дата начала госпитализации:";
            // 
            // ExtractDateLabel
            // 
            this.ExtractDateLabel.AutoSize = true;
            this.ExtractDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.ExtractDateLabel.Location = new System.Drawing.Point(6, 44);
            this.ExtractDateLabel.Name = "ExtractDateLabel";
            this.ExtractDateLabel.Size = new System.Drawing.Size(83, 13);
            this.ExtractDateLabel.TabIndex = 6;
            this.ExtractDateLabel.Text = "Дата выписки:";
            // 
            // EhrRusVcnvg4b5fgLabel
            // 
            this.EhrRusVcnvg4b5fgLabel.AutoSize = true;
            this.EhrRusVcnvg4b5fgLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusVcnvg4b5fgLabel.Location = new System.Drawing.Point(3, 76);
            this.EhrRusVcnvg4b5fgLabel.Name = "EhrRusVcnvg4b5fgLabel";
            this.EhrRusVcnvg4b5fgLabel.Size = new System.Drawing.Size(114, 13);
            this.EhrRusVcnvg4b5fgLabel.TabIndex = 8;
            this.EhrRusVcnvg4b5fgLabel.Text = "Вид госпитализации:";
            // 
            // EhrRusVrs365Label
            // 
            this.EhrRusVrs365Label.AutoSize = true;
            this.EhrRusVrs365Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusVrs365Label.Location = new System.Drawing.Point(3, 101);
            this.EhrRusVrs365Label.Name = "EhrRusVrs365Label";
            this.EhrRusVrs365Label.Size = new System.Drawing.Size(130, 13);
            this.EhrRusVrs365Label.TabIndex = 10;
            this.EhrRusVrs365Label.Text = "Результаты обращения:";
            // 
            // EhrRusPrk373Label
            // 
            this.EhrRusPrk373Label.AutoSize = true;
            this.EhrRusPrk373Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusPrk373Label.Location = new System.Drawing.Point(6, 19);
            this.EhrRusPrk373Label.Name = "EhrRusPrk373Label";
            this.EhrRusPrk373Label.Size = new System.Drawing.Size(219, 13);
            this.EhrRusPrk373Label.TabIndex = 12;
            this.EhrRusPrk373Label.Text = "Классификатор исходов госпитализации:";
            // 
            // DeathDateTimeLabel
            // 
            this.DeathDateTimeLabel.AutoSize = true;
            this.DeathDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.DeathDateTimeLabel.Location = new System.Drawing.Point(6, 44);
            this.DeathDateTimeLabel.Name = "DeathDateTimeLabel";
            this.DeathDateTimeLabel.Size = new System.Drawing.Size(170, 13);
            this.DeathDateTimeLabel.TabIndex = 14;
            this.DeathDateTimeLabel.Text = "Дата и время смерти пациента:";
            // 
            // HospStartDateVCLibDateBox
            // 
            this.HospStartDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.HospStartDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.HospStartDateVCLibDateBox.Location = new System.Drawing.Point(171, 19);
            this.HospStartDateVCLibDateBox.Name = "HospStartDateVCLibDateBox";
            this.HospStartDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.HospStartDateVCLibDateBox.TabIndex = 0;
            // 
            // ExtractDateVCLibDateBox
            // 
            this.ExtractDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ExtractDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ExtractDateVCLibDateBox.Location = new System.Drawing.Point(171, 44);
            this.ExtractDateVCLibDateBox.Name = "ExtractDateVCLibDateBox";
            this.ExtractDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ExtractDateVCLibDateBox.TabIndex = 1;
            // 
            // EhrRusVcnvg4b5fgVCLibLinkBox
            // 
            this.EhrRusVcnvg4b5fgVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusVcnvg4b5fgVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusVcnvg4b5fgVCLibLinkBox.EnteredText = "";
            this.EhrRusVcnvg4b5fgVCLibLinkBox.Location = new System.Drawing.Point(139, 76);
            this.EhrRusVcnvg4b5fgVCLibLinkBox.Name = "EhrRusVcnvg4b5fgVCLibLinkBox";
            this.EhrRusVcnvg4b5fgVCLibLinkBox.Size = new System.Drawing.Size(322, 20);
            this.EhrRusVcnvg4b5fgVCLibLinkBox.TabIndex = 1;
            // 
            // EhrRusVrs365VCLibLinkBox
            // 
            this.EhrRusVrs365VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusVrs365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusVrs365VCLibLinkBox.EnteredText = "";
            this.EhrRusVrs365VCLibLinkBox.Location = new System.Drawing.Point(139, 101);
            this.EhrRusVrs365VCLibLinkBox.Name = "EhrRusVrs365VCLibLinkBox";
            this.EhrRusVrs365VCLibLinkBox.Size = new System.Drawing.Size(322, 20);
            this.EhrRusVrs365VCLibLinkBox.TabIndex = 2;
            // 
            // EhrRusPrk373VCLibLinkBox
            // 
            this.EhrRusPrk373VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusPrk373VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusPrk373VCLibLinkBox.EnteredText = "";
            this.EhrRusPrk373VCLibLinkBox.Location = new System.Drawing.Point(234, 19);
            this.EhrRusPrk373VCLibLinkBox.Name = "EhrRusPrk373VCLibLinkBox";
            this.EhrRusPrk373VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusPrk373VCLibLinkBox.TabIndex = 0;
            // 
            // DeathDateVCLibDateBox
            // 
            this.DeathDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DeathDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DeathDateVCLibDateBox.Location = new System.Drawing.Point(234, 44);
            this.DeathDateVCLibDateBox.Name = "DeathDateVCLibDateBox";
            this.DeathDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DeathDateVCLibDateBox.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
            this.groupBox1.Controls.Add(this.HospStartDateVCLibDateBox);
            this.groupBox1.Controls.Add(this.HospStartDateLabel);
            this.groupBox1.Controls.Add(this.ExtractDateVCLibDateBox);
            this.groupBox1.Controls.Add(this.ExtractDateLabel);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(295, 70);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Даты случая";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox2.BackgroundImage")));
            this.groupBox2.Controls.Add(this.DeathTimeVCLibDateBox);
            this.groupBox2.Controls.Add(this.EhrRusPrk373VCLibLinkBox);
            this.groupBox2.Controls.Add(this.DeathDateVCLibDateBox);
            this.groupBox2.Controls.Add(this.DeathDateTimeLabel);
            this.groupBox2.Controls.Add(this.EhrRusPrk373Label);
            this.groupBox2.Location = new System.Drawing.Point(3, 127);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(461, 70);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Дополнительные данные о госпитализации";
            // 
            // DeathTimeVCLibDateBox
            // 
            this.DeathTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DeathTimeVCLibDateBox.ButtonVisible = false;
            this.DeathTimeVCLibDateBox.DateTimeFormat = "HH:mm";
            this.DeathTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.DeathTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.DeathTimeVCLibDateBox.Location = new System.Drawing.Point(360, 44);
            this.DeathTimeVCLibDateBox.Name = "DeathTimeVCLibDateBox";
            this.DeathTimeVCLibDateBox.Size = new System.Drawing.Size(98, 20);
            this.DeathTimeVCLibDateBox.TabIndex = 2;
            // 
            // CdaSectionHospRenmezoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.EhrRusVcnvg4b5fgLabel);
            this.Controls.Add(this.EhrRusVcnvg4b5fgVCLibLinkBox);
            this.Controls.Add(this.EhrRusVrs365Label);
            this.Controls.Add(this.EhrRusVrs365VCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(470, 201);
            this.MinimumSize = new System.Drawing.Size(470, 201);
            this.Name = "CdaSectionHospRenmezoForm";
            this.Size = new System.Drawing.Size(470, 201);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
