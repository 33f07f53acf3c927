/*
 * Shows a fixed-size form for a FRVICH_HIV_RECIPE_RELEASED record: a link box for the drug and
 * numeric boxes for dosage, doses per pack and pack count. InitializeComponent builds the layout,
 * and CustomInitControls binds each control to its field with SetDataPath and then Connect.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class FrvichHivRecipeReleasedForm : AKUZDataForm
    {
        #region Private members

        private System.ComponentModel.IContainer components;

        private PriteTra.UI.VCLibLinkBox DrugIdVCLibLinkBox;
        private PriteTra.UI.AKUZNumBox DrugDosageIdAKUZNumBox;
        private PriteTra.UI.AKUZNumBox PackCountAKUZNumBox;
        private System.Windows.Forms.Label DrugIdLabel;
        private System.Windows.Forms.Label DrugDosageIdLabel;
        private System.Windows.Forms.Label DoseInPackLabel;
        private System.Windows.Forms.Label PackCountLabel;
        private PriteTra.UI.AKUZNumBox DoseInPackAkuzNumBox;
        #endregion

        /// <summary>
        /// A null data object yields null, and an object of another type throws
        /// InvalidCastException.
        /// </summary>
        private FRVICH_HIV_RECIPE_RELEASED FrvichHivRecipeReleased { get { return (FRVICH_HIV_RECIPE_RELEASED)DataObjectAtPath; } }

        #region Constructors and destructors

        public FrvichHivRecipeReleasedForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Arrangement code

        protected override void CustomInitControls()
        {
            DrugIdVCLibLinkBox.SetDataPath(FRVICH_HIV_RECIPE_RELEASED.sipDrugId);
            Connect(DrugIdVCLibLinkBox);

            DrugDosageIdAKUZNumBox.SetDataPath(FRVICH_HIV_RECIPE_RELEASED.siaDrugDosageId);
            Connect(DrugDosageIdAKUZNumBox);

            DoseInPackAkuzNumBox.SetDataPath(FRVICH_HIV_RECIPE_RELEASED.siaDoseInPack);
            Connect(DoseInPackAkuzNumBox);
 
            PackCountAKUZNumBox.SetDataPath(FRVICH_HIV_RECIPE_RELEASED.siaPackCount);
            Connect(PackCountAKUZNumBox);
        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit dispose, and only when one exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each numeric box accepts 0 to 100, because the decimal built from {100,0,0,0} has low
        /// word 100 and scale 0. Equal minimum and maximum sizes hold the form at 482 by 112.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrvichHivRecipeReleasedForm));
            this.DrugIdLabel = new System.Windows.Forms.Label();
            this.DrugDosageIdLabel = new System.Windows.Forms.Label();
            this.DoseInPackLabel = new System.Windows.Forms.Label();
            this.PackCountLabel = new System.Windows.Forms.Label();
            this.DrugIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DrugDosageIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.PackCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DoseInPackAkuzNumBox = new PriteTra.UI.AKUZNumBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // DrugIdLabel
            this.DrugIdLabel.AutoSize = true;
            this.DrugIdLabel.Location = new System.Drawing.Point(12, 10);
            this.DrugIdLabel.Name = "DrugIdLabel";
            this.DrugIdLabel.Size = new System.Drawing.Size(135, 13);
            this.DrugIdLabel.TabIndex = 0;
            this.DrugIdLabel.Text = "Торговое наименование:";
            // DrugDosageIdLabel
            this.DrugDosageIdLabel.AutoSize = true;
            this.DrugDosageIdLabel.Location = new System.Drawing.Point(12, 35);
            this.DrugDosageIdLabel.Name = "DrugDosageIdLabel";
            this.DrugDosageIdLabel.Size = new System.Drawing.Size(178, 13);
            this.DrugDosageIdLabel.TabIndex = 2;
            this.DrugDosageIdLabel.Text = "Доза лекарственного препарата:";
            // DoseInPackLabel
            this.DoseInPackLabel.AutoSize = true;
            this.DoseInPackLabel.Location = new System.Drawing.Point(12, 60);
            this.DoseInPackLabel.Name = "DoseInPackLabel";
            this.DoseInPackLabel.Size = new System.Drawing.Size(149, 13);
            this.DoseInPackLabel.TabIndex = 4;
            this.DoseInPackLabel.Text = "Количество доз в упаковке:";
            // PackCountLabel
            this.PackCountLabel.AutoSize = true;
            this.PackCountLabel.Location = new System.Drawing.Point(12, 85);
            this.PackCountLabel.Name = "PackCountLabel";
            this.PackCountLabel.Size = new System.Drawing.Size(119, 13);
            this.PackCountLabel.TabIndex = 6;
            this.PackCountLabel.Text = "Количество упаковок:";
            // DrugIdVCLibLinkBox
            this.DrugIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DrugIdVCLibLinkBox.EnteredText = "";
            this.DrugIdVCLibLinkBox.Location = new System.Drawing.Point(200, 8);
            this.DrugIdVCLibLinkBox.Name = "DrugIdVCLibLinkBox";
            this.DrugIdVCLibLinkBox.Size = new System.Drawing.Size(271, 20);
            this.DrugIdVCLibLinkBox.TabIndex = 1;
            // DrugDosageIdAKUZNumBox
            this.DrugDosageIdAKUZNumBox.Editing = false;
            this.DrugDosageIdAKUZNumBox.Location = new System.Drawing.Point(200, 33);
            this.DrugDosageIdAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DrugDosageIdAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DrugDosageIdAKUZNumBox.Name = "DrugDosageIdAKUZNumBox";
            this.DrugDosageIdAKUZNumBox.Size = new System.Drawing.Size(271, 20);
            this.DrugDosageIdAKUZNumBox.TabIndex = 3;
            // PackCountAKUZNumBox
            this.PackCountAKUZNumBox.Editing = false;
            this.PackCountAKUZNumBox.Location = new System.Drawing.Point(200, 83);
            this.PackCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PackCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PackCountAKUZNumBox.Name = "PackCountAKUZNumBox";
            this.PackCountAKUZNumBox.Size = new System.Drawing.Size(271, 20);
            this.PackCountAKUZNumBox.TabIndex = 7;
            // DoseInPackAkuzNumBox
            this.DoseInPackAkuzNumBox.Editing = false;
            this.DoseInPackAkuzNumBox.Location = new System.Drawing.Point(200, 60);
            this.DoseInPackAkuzNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DoseInPackAkuzNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DoseInPackAkuzNumBox.Name = "DoseInPackAkuzNumBox";
            this.DoseInPackAkuzNumBox.Size = new System.Drawing.Size(271, 20);
            this.DoseInPackAkuzNumBox.TabIndex = 7;
            // FrvichHivRecipeReleasedForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DrugIdLabel);
            this.Controls.Add(this.DrugIdVCLibLinkBox);
            this.Controls.Add(this.DrugDosageIdLabel);
            this.Controls.Add(this.DrugDosageIdAKUZNumBox);
            this.Controls.Add(this.DoseInPackLabel);
            this.Controls.Add(this.PackCountLabel);
            this.Controls.Add(this.DoseInPackAkuzNumBox);
            this.Controls.Add(this.PackCountAKUZNumBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(482, 112);
            this.MinimumSize = new System.Drawing.Size(482, 112);
            this.Name = "FrvichHivRecipeReleasedForm";
            this.Size = new System.Drawing.Size(482, 112);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
