/*
 * Holds two optional prenatal screening results, chromosome-aberration coding and pregnancy-risk
 * coding, and each has its own fill/open button and delete button. RefreshData sets each button's
 * text and image, and enables its delete button, according to whether the matching child object is
 * null. The fill handlers edit a clone and merge it back only when the opened form returns an
 * object. After any accepted change, the handlers mark the form dirty and call RefreshData so the
 * buttons match the data.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using PriteTra.Processes.UI;
using PriteTra.Common;
using AKUZ.Entities;
using PriteTra.UI;
using PHARM.Client;
using EHR.Client;
using VMP.Client;
using PHARM.Entities;
using PriteTra.Expression;
using EHR.Entities;
using FIAS.Entities;
using STOR.Client;

namespace AKUZ.Client
{
    /// <summary>
    /// Fixed at 594×175 by equal minimum and maximum sizes, with two group boxes that each hold a
    /// fill button and a delete button.
    /// </summary>
    public class CdaVimisResultsPrenatalRisksForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.GlassButton FillChromosomeCodingResultsButton;
        private System.Windows.Forms.GroupBox groupBox3;
        private PriteTra.UI.GlassButton FillPregnancyResultButton;
        private PriteTra.UI.GlassButton DeleteChromosomeResultsButton;
        private PriteTra.UI.GlassButton DeletePregnancyResultsButton;

        #region Объявляемые свойства
        /// <summary> 
        /// Результаты пренатальных скринингов рисков
        /// </summary>
        AKUZ.Entities.CDA_VIMIS_RESULTS_PRENATAL_RISKS CdaVimisResultsPrenatalRisks
        { get { return (AKUZ.Entities.CDA_VIMIS_RESULTS_PRENATAL_RISKS)this.DataObjectAtPath; } }
        #endregion

        public CdaVimisResultsPrenatalRisksForm()
        {
            InitializeComponent();
             
        }

        protected override void CustomInitControls()
        {
            base.CustomInitControls();


            
        }

        public override void RefreshData()
        {
            // Each refresh gives both fill buttons new Tahoma 9 fonts. The fonts they replace are
            // disposed only after the new ones are assigned, so no button is ever left holding a
            // disposed font.
            System.Drawing.Font previousChromosomeFont = FillChromosomeCodingResultsButton.Font;
            System.Drawing.Font previousPregnancyFont = FillPregnancyResultButton.Font;
            FillChromosomeCodingResultsButton.Font = new System.Drawing.Font("Tahoma", 9F);
            FillPregnancyResultButton.Font = new System.Drawing.Font("Tahoma", 9F);
            previousChromosomeFont.Dispose();
            previousPregnancyFont.Dispose();

            // A present result shows "Открыть результаты" with the ok image and allows deletion. A
            // null result shows "Заполнить результаты" and disables the delete button, so deleting
            // is only possible when there is something to delete.
            if (CdaVimisResultsPrenatalRisks.CdaVimisScreeningCoding != null)
            {
                FillChromosomeCodingResultsButton.Text = "Открыть результаты";
                FillChromosomeCodingResultsButton.Image = global::AKUZ.Client.Properties.Resources.ok;
                DeleteChromosomeResultsButton.Enabled = true;
            }
            else
            {
                FillChromosomeCodingResultsButton.Text = "Заполнить результаты";
                FillChromosomeCodingResultsButton.Image = global::AKUZ.Client.Properties.Resources.on_16;
                DeleteChromosomeResultsButton.Enabled = false;
            }

            if (CdaVimisResultsPrenatalRisks.CdaVimisScreeningPregnancy != null)
            {
                FillPregnancyResultButton.Text = "Открыть результаты";
                FillPregnancyResultButton.Image = global::AKUZ.Client.Properties.Resources.ok;
                DeletePregnancyResultsButton.Enabled = true;
            }
            else 
            {
                FillPregnancyResultButton.Text = "Заполнить результаты";
                FillPregnancyResultButton.Image = global::AKUZ.Client.Properties.Resources.on_16;
                DeletePregnancyResultsButton.Enabled = false;
            }
            
                
            // The base refresh runs after the button states are set.
            base.RefreshData();
        }

        /// <summary>
        /// Creating a new result and editing an existing one follow different paths, but in both
        /// the live object changes only if the opened form returns a non-null object.
        /// </summary>
        private void FillChromosomeCodingResultsButton_Click(object sender, EventArgs e)
        {
            if (CdaVimisResultsPrenatalRisks.CdaVimisScreeningCoding == null)
            {
                // For a new result, the parent is cloned and a fresh CDA_VIMIS_SCREENING_CODING is
                // created in the clone's Apartment and attached to the clone, so the live parent
                // stays unchanged until the merge.
                AKUZ.Entities.CDA_VIMIS_RESULTS_PRENATAL_RISKS CdaVimisResultsPrenatalRisksTemp = (AKUZ.Entities.CDA_VIMIS_RESULTS_PRENATAL_RISKS)(this.CdaVimisResultsPrenatalRisks).Clone();
                AKUZ.Entities.CDA_VIMIS_SCREENING_CODING CdaVimisScreeningCoding = (AKUZ.Entities.CDA_VIMIS_SCREENING_CODING)CdaVimisResultsPrenatalRisksTemp.Apartment.GetInstance("AKUZ.CDA_VIMIS_SCREENING_CODING", true);

                CdaVimisResultsPrenatalRisksTemp.CdaVimisScreeningCoding = CdaVimisScreeningCoding;

                // A null return means the form was cancelled, and the clone with its new child is
                // then dropped.
                CdaVimisScreeningCoding = OpenFormProcess.Run(CdaVimisScreeningCoding, true, null, this, null) as AKUZ.Entities.CDA_VIMIS_SCREENING_CODING;
                if (CdaVimisScreeningCoding != null)
                {
                    // The merge overwrites the live parent from the clone, bringing the new child
                    // across with it.
                    this.CdaVimisResultsPrenatalRisks.MergeFrom(CdaVimisResultsPrenatalRisksTemp, MergeOverwriteMode.Overwrite, null);
                    this.SetDirty();
                    this.RefreshData();
                }
            }
            else
            {
                // For an existing result, only the child is cloned and edited, and the edited copy
                // is merged into the existing child rather than replacing it.
                AKUZ.Entities.CDA_VIMIS_SCREENING_CODING CdaVimisScreeningCodingTemp = (AKUZ.Entities.CDA_VIMIS_SCREENING_CODING)CdaVimisResultsPrenatalRisks.CdaVimisScreeningCoding.Clone();

                CdaVimisScreeningCodingTemp = OpenFormProcess.Run(CdaVimisScreeningCodingTemp, true, null, this, null) as AKUZ.Entities.CDA_VIMIS_SCREENING_CODING;
                if (CdaVimisScreeningCodingTemp != null)
                {
                    this.CdaVimisResultsPrenatalRisks.CdaVimisScreeningCoding.MergeFrom(CdaVimisScreeningCodingTemp, MergeOverwriteMode.Overwrite, null);
                    this.SetDirty();
                    this.RefreshData();
                }
            }
        }

        /// <summary>
        /// Follows the same create-or-edit flow as the chromosome handler, but for
        /// CdaVimisScreeningPregnancy and the "AKUZ.CDA_VIMIS_SCREENING_PREGNANCY" type.
        /// </summary>
        private void FillPregnancyResultButton_Click(object sender, EventArgs e)
        {
            if (CdaVimisResultsPrenatalRisks.CdaVimisScreeningPregnancy == null)
            {
                AKUZ.Entities.CDA_VIMIS_RESULTS_PRENATAL_RISKS CdaVimisResultsPrenatalRisksTemp = (AKUZ.Entities.CDA_VIMIS_RESULTS_PRENATAL_RISKS)(this.CdaVimisResultsPrenatalRisks).Clone();
                AKUZ.Entities.CDA_VIMIS_SCREENING_PREGNANCY CdaVimisScreeningPregnancy = (AKUZ.Entities.CDA_VIMIS_SCREENING_PREGNANCY)CdaVimisResultsPrenatalRisksTemp.Apartment.GetInstance("AKUZ.CDA_VIMIS_SCREENING_PREGNANCY", true);

                CdaVimisResultsPrenatalRisksTemp.CdaVimisScreeningPregnancy = CdaVimisScreeningPregnancy;

                CdaVimisScreeningPregnancy = OpenFormProcess.Run(CdaVimisScreeningPregnancy, true, null, this, null) as AKUZ.Entities.CDA_VIMIS_SCREENING_PREGNANCY;
                if (CdaVimisScreeningPregnancy != null)
                {
                    this.CdaVimisResultsPrenatalRisks.MergeFrom(CdaVimisResultsPrenatalRisksTemp, MergeOverwriteMode.Overwrite, null);
                    this.SetDirty();
                    this.RefreshData();
                }
            }
            else
            {
                AKUZ.Entities.CDA_VIMIS_SCREENING_PREGNANCY CdaVimisScreeningPregnancyTemp = (AKUZ.Entities.CDA_VIMIS_SCREENING_PREGNANCY)CdaVimisResultsPrenatalRisks.CdaVimisScreeningPregnancy.Clone();

                CdaVimisScreeningPregnancyTemp = OpenFormProcess.Run(CdaVimisScreeningPregnancyTemp, true, null, this, null) as AKUZ.Entities.CDA_VIMIS_SCREENING_PREGNANCY;
                if (CdaVimisScreeningPregnancyTemp != null)
                {
                    this.CdaVimisResultsPrenatalRisks.CdaVimisScreeningPregnancy.MergeFrom(CdaVimisScreeningPregnancyTemp, MergeOverwriteMode.Overwrite, null);
                    this.SetDirty();
                    this.RefreshData();
                }
            }
        }

        /// <summary>
        /// The result is removed without asking for confirmation. The refresh that follows resets
        /// the fill button and disables this button.
        /// </summary>
        private void DeleteChromosomeResultsButton_Click(object sender, EventArgs e)
        {
            CdaVimisResultsPrenatalRisks.CdaVimisScreeningCoding = null;
            this.SetDirty();
            this.RefreshData();
        }

        /// <summary>
        /// Clears the pregnancy-risk result without confirmation, in the same way as the chromosome
        /// delete handler.
        /// </summary>
        private void DeletePregnancyResultsButton_Click(object sender, EventArgs e)
        {
            CdaVimisResultsPrenatalRisks.CdaVimisScreeningPregnancy = null;
            this.SetDirty();
            this.RefreshData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both fill buttons start with "Заполнить результаты", which matches the state RefreshData
        /// sets when a result is null.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.FillChromosomeCodingResultsButton = new PriteTra.UI.GlassButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.FillPregnancyResultButton = new PriteTra.UI.GlassButton();
            this.DeleteChromosomeResultsButton = new PriteTra.UI.GlassButton();
            this.DeletePregnancyResultsButton = new PriteTra.UI.GlassButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.DeleteChromosomeResultsButton);
            this.groupBox1.Controls.Add(this.FillChromosomeCodingResultsButton);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox1.Location = new System.Drawing.Point(15, 23);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(567, 61);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Кодирование результатов скрининга хромосомных аберраций:";
            // 
            // FillChromosomeCodingResultsButton
            // 
            this.FillChromosomeCodingResultsButton.BackColor = System.Drawing.Color.Transparent;
            this.FillChromosomeCodingResultsButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FillChromosomeCodingResultsButton.ForeColor = System.Drawing.Color.Black;
            this.FillChromosomeCodingResultsButton.GlowColor = System.Drawing.Color.Teal;
            this.FillChromosomeCodingResultsButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.FillChromosomeCodingResultsButton.Location = new System.Drawing.Point(17, 29);
            this.FillChromosomeCodingResultsButton.Name = "FillChromosomeCodingResultsButton";
            this.FillChromosomeCodingResultsButton.Size = new System.Drawing.Size(498, 23);
            this.FillChromosomeCodingResultsButton.TabIndex = 33;
            this.FillChromosomeCodingResultsButton.Text = "Заполнить результаты";
            this.FillChromosomeCodingResultsButton.Click += new System.EventHandler(this.FillChromosomeCodingResultsButton_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.DeletePregnancyResultsButton);
            this.groupBox3.Controls.Add(this.FillPregnancyResultButton);
            this.groupBox3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox3.Location = new System.Drawing.Point(15, 90);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(567, 74);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Кодирование результатов скрининга риска развития преэклампсии, задержки роста плод" +
    "а, преждевременных родов:";
            // 
            // FillPregnancyResultButton
            // 
            this.FillPregnancyResultButton.BackColor = System.Drawing.Color.Transparent;
            this.FillPregnancyResultButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FillPregnancyResultButton.ForeColor = System.Drawing.Color.Black;
            this.FillPregnancyResultButton.GlowColor = System.Drawing.Color.Teal;
            this.FillPregnancyResultButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.FillPregnancyResultButton.Location = new System.Drawing.Point(17, 42);
            this.FillPregnancyResultButton.Name = "FillPregnancyResultButton";
            this.FillPregnancyResultButton.Size = new System.Drawing.Size(498, 23);
            this.FillPregnancyResultButton.TabIndex = 34;
            this.FillPregnancyResultButton.Text = "Заполнить результаты";
            this.FillPregnancyResultButton.Click += new System.EventHandler(this.FillPregnancyResultButton_Click);
            // 
            // DeleteChromosomeResultsButton
            // 
            this.DeleteChromosomeResultsButton.BackColor = System.Drawing.Color.Transparent;
            this.DeleteChromosomeResultsButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.DeleteChromosomeResultsButton.ForeColor = System.Drawing.Color.Black;
            this.DeleteChromosomeResultsButton.GlowColor = System.Drawing.Color.Teal;
            this.DeleteChromosomeResultsButton.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.DeleteChromosomeResultsButton.Location = new System.Drawing.Point(523, 29);
            this.DeleteChromosomeResultsButton.Name = "DeleteChromosomeResultsButton";
            this.DeleteChromosomeResultsButton.Size = new System.Drawing.Size(30, 23);
            this.DeleteChromosomeResultsButton.TabIndex = 36;
            this.DeleteChromosomeResultsButton.Click += new System.EventHandler(this.DeleteChromosomeResultsButton_Click);
            // 
            // DeletePregnancyResultsButton
            // 
            this.DeletePregnancyResultsButton.BackColor = System.Drawing.Color.Transparent;
            this.DeletePregnancyResultsButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.DeletePregnancyResultsButton.ForeColor = System.Drawing.Color.Black;
            this.DeletePregnancyResultsButton.GlowColor = System.Drawing.Color.Teal;
            this.DeletePregnancyResultsButton.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.DeletePregnancyResultsButton.Location = new System.Drawing.Point(523, 42);
            this.DeletePregnancyResultsButton.Name = "DeletePregnancyResultsButton";
            this.DeletePregnancyResultsButton.Size = new System.Drawing.Size(30, 23);
            this.DeletePregnancyResultsButton.TabIndex = 36;
            this.DeletePregnancyResultsButton.Click += new System.EventHandler(this.DeletePregnancyResultsButton_Click);
            // 
            // CdaVimisResultsPrenatalRisksForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(594, 175);
            this.MinimumSize = new System.Drawing.Size(594, 175);
            this.Name = "CdaVimisResultsPrenatalRisksForm";
            this.Size = new System.Drawing.Size(594, 175);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
