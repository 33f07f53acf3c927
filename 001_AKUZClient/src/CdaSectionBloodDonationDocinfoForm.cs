/*
 * Form for the document info section of the blood donation certificate: start and end dates, and
 * the counts of blood and plasma donations. CustomInitControls binds each of the four input boxes
 * to its attribute path on the section object and connects it to the form. The two numeric boxes
 * are limited to 0–100 in the designer.
 */
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI.Presentation;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using PriteTra.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// Класс, реализующий форму для заполнения сведений о документе
	/// </summary>
	public class CdaSectionBloodDonationDocinfoForm : AKUZDataForm
	{

		#region Fields

		/// <summary>
		/// Disposed in Dispose when set; this form's InitializeComponent does not create it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		#endregion

		#region Constructors
		/// <summary>
		/// Конструктор формы
		/// </summary>
		public CdaSectionBloodDonationDocinfoForm()
		{
			InitializeComponent();
		}
		#endregion

        /// <summary>
        /// Designer-created controls. The four input boxes are bound in CustomInitControls, and the
        /// labels only show text.
        /// </summary>
        private PriteTra.UI.VCLibDateBox BeginDateVCLibDateBox;
        private System.Windows.Forms.Label BeginDateLabel;
        private System.Windows.Forms.Label EndDateLabel;
        private PriteTra.UI.VCLibDateBox EndDateVcLibDateBox;
        /// <summary>
        /// The designer limits both count boxes to the range 0 to 100 through MinValue and
        /// MaxValue.
        /// </summary>
        private PriteTra.UI.AKUZNumBox BloodDonationNumberAKUZNumBox;
        private System.Windows.Forms.Label BloodDonationNumberLabel;
        private PriteTra.UI.AKUZNumBox PlasmaDonationNumberAKUZNumBox;
        private System.Windows.Forms.Label PlasmaDonationNumberLabel;

		#region Properties

		/// <summary>
		/// Данные отображаемые на форме
		/// </summary>
		/// <value></value>
		private CDA_SECTION_BLOOD_DONATION_DOCINFO CdaSectionBloodDonationDocinfo
		{
			// Casts the form's bound data object, so a bound object of another type throws
			// InvalidCastException when this property is read.
			get { return (CDA_SECTION_BLOOD_DONATION_DOCINFO) this.DataObjectAtPath; }
		}
		#endregion

		#region Public Methods

		#endregion

		#region Protected Methods
		/// <summary>
		/// Пользовательская инициализация контролов
		/// </summary>
		protected override void CustomInitControls()
		{
			//
			// BeginDateVCLibDateBox
			//
            BeginDateVCLibDateBox.SetDataPath(CDA_SECTION_BLOOD_DONATION_DOCINFO.siaBeginDate);
            // Binds the start date box to the section's begin date attribute.
            this.Connect(BeginDateVCLibDateBox);

            //
			// EndDateVcLibDateBox
			//
            EndDateVcLibDateBox.SetDataPath(CDA_SECTION_BLOOD_DONATION_DOCINFO.siaEndDate);
            this.Connect(EndDateVcLibDateBox);

            //
            // BloodDonationNumberAKUZNumBox
            //
            BloodDonationNumberAKUZNumBox.SetDataPath(CDA_SECTION_BLOOD_DONATION_DOCINFO.siaBloodDonationNumber);
            this.Connect(BloodDonationNumberAKUZNumBox);

            //
            // PlasmaDonationNumberAKUZNumBox
            //
            PlasmaDonationNumberAKUZNumBox.SetDataPath(CDA_SECTION_BLOOD_DONATION_DOCINFO.siaPlasmaDonationNumber);
            // The plasma count is bound in the same way as the blood count box above.
            this.Connect(PlasmaDonationNumberAKUZNumBox);
		}
		#endregion

		#region Private Methods

		#endregion

		#region Inherited Methods
		/// <summary>
		/// Освобождение памяти
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// The null check is needed here because InitializeComponent never assigns components
			// in this form.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Designer Methods and Fields
		

		/// <summary>
		/// Initializes the component.
		/// </summary>
		private void InitializeComponent()
		{
            this.BeginDateLabel = new System.Windows.Forms.Label();
            this.EndDateLabel = new System.Windows.Forms.Label();
            this.BloodDonationNumberLabel = new System.Windows.Forms.Label();
            this.PlasmaDonationNumberLabel = new System.Windows.Forms.Label();
            this.BeginDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.BloodDonationNumberAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.PlasmaDonationNumberAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.EndDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // BeginDateLabel
            // 
            this.BeginDateLabel.AutoSize = true;
            this.BeginDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.BeginDateLabel.Location = new System.Drawing.Point(12, 15);
            this.BeginDateLabel.Name = "BeginDateLabel";
            this.BeginDateLabel.Size = new System.Drawing.Size(71, 13);
            this.BeginDateLabel.TabIndex = 4;
            this.BeginDateLabel.Text = "Дата начала";
            // 
            // EndDateLabel
            // 
            this.EndDateLabel.AutoSize = true;
            this.EndDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.EndDateLabel.Location = new System.Drawing.Point(12, 41);
            this.EndDateLabel.Name = "EndDateLabel";
            this.EndDateLabel.Size = new System.Drawing.Size(89, 13);
            this.EndDateLabel.TabIndex = 6;
            this.EndDateLabel.Text = "Дата окончания";
            // 
            // BloodDonationNumberLabel
            // 
            this.BloodDonationNumberLabel.AutoSize = true;
            this.BloodDonationNumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.BloodDonationNumberLabel.Location = new System.Drawing.Point(12, 67);
            this.BloodDonationNumberLabel.Name = "BloodDonationNumberLabel";
            this.BloodDonationNumberLabel.Size = new System.Drawing.Size(116, 13);
            this.BloodDonationNumberLabel.TabIndex = 8;
            this.BloodDonationNumberLabel.Text = "Количество кроводач";
            // 
            // PlasmaDonationNumberLabel
            // 
            this.PlasmaDonationNumberLabel.AutoSize = true;
            this.PlasmaDonationNumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.PlasmaDonationNumberLabel.Location = new System.Drawing.Point(12, 93);
            this.PlasmaDonationNumberLabel.Name = "PlasmaDonationNumberLabel";
            this.PlasmaDonationNumberLabel.Size = new System.Drawing.Size(124, 13);
            this.PlasmaDonationNumberLabel.TabIndex = 10;
            this.PlasmaDonationNumberLabel.Text = "Количество плазмодач";
            // 
            // BeginDateVCLibDateBox
            // 
            this.BeginDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BeginDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.BeginDateVCLibDateBox.Location = new System.Drawing.Point(140, 12);
            this.BeginDateVCLibDateBox.Name = "BeginDateVCLibDateBox";
            this.BeginDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.BeginDateVCLibDateBox.TabIndex = 5;
            // 
            // BloodDonationNumberAKUZNumBox
            // 
            this.BloodDonationNumberAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BloodDonationNumberAKUZNumBox.Editing = false;
            this.BloodDonationNumberAKUZNumBox.Location = new System.Drawing.Point(140, 64);
            this.BloodDonationNumberAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.BloodDonationNumberAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BloodDonationNumberAKUZNumBox.Name = "BloodDonationNumberAKUZNumBox";
            this.BloodDonationNumberAKUZNumBox.Size = new System.Drawing.Size(120, 20);
            this.BloodDonationNumberAKUZNumBox.TabIndex = 9;
            this.BloodDonationNumberAKUZNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // PlasmaDonationNumberAKUZNumBox
            // 
            this.PlasmaDonationNumberAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PlasmaDonationNumberAKUZNumBox.Editing = false;
            this.PlasmaDonationNumberAKUZNumBox.Location = new System.Drawing.Point(140, 90);
            this.PlasmaDonationNumberAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PlasmaDonationNumberAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PlasmaDonationNumberAKUZNumBox.Name = "PlasmaDonationNumberAKUZNumBox";
            this.PlasmaDonationNumberAKUZNumBox.Size = new System.Drawing.Size(120, 20);
            this.PlasmaDonationNumberAKUZNumBox.TabIndex = 11;
            this.PlasmaDonationNumberAKUZNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // EndDateVcLibDateBox
            // 
            this.EndDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EndDateVcLibDateBox.EditTextInShortDateFromat = true;
            this.EndDateVcLibDateBox.Location = new System.Drawing.Point(140, 38);
            this.EndDateVcLibDateBox.Name = "EndDateVcLibDateBox";
            this.EndDateVcLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.EndDateVcLibDateBox.TabIndex = 5;
            // 
            // CdaSectionBloodDonationDocinfoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.BeginDateLabel);
            this.Controls.Add(this.EndDateVcLibDateBox);
            this.Controls.Add(this.BeginDateVCLibDateBox);
            this.Controls.Add(this.EndDateLabel);
            this.Controls.Add(this.BloodDonationNumberLabel);
            this.Controls.Add(this.BloodDonationNumberAKUZNumBox);
            this.Controls.Add(this.PlasmaDonationNumberLabel);
            this.Controls.Add(this.PlasmaDonationNumberAKUZNumBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(278, 127);
            this.MinimumSize = new System.Drawing.Size(278, 127);
            this.Name = "CdaSectionBloodDonationDocinfoForm";
            this.Size = new System.Drawing.Size(278, 127);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
	}
}
