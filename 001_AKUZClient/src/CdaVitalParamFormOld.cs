/*
 * Editing card for a CDA_VITALPARAM record. The constructor builds the labels and input boxes in
 * InitializeComponent, and CustomInitControls sets each input box's entity field path before
 * passing it to Connect. The CdaVitalparam property reads the edited object by casting
 * DataObjectAtPath. Dispose releases the designer container before calling the base class.
 */
using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using System.ComponentModel;
using System.Windows.Forms;
using AKUZ.Entities;


namespace AKUZ.Client
{
	/// <summary>
	/// Карточка CDA_VITALPARAM
	/// </summary>
	public class CdaVitalParamFormOld : AKUZDataForm
	{
		private IContainer components;
		private AKUZNumBox ArterialHighPressureAKUZNumBox;
		private AKUZNumBox ArterialLowPressureAKUZNumBox;
		private AKUZNumBox HeartRetractionFrequenceAKUZNumBox;
		private AKUZNumBox BreathFrequenceAKUZNumBox;
		private VCLibDateBox TimeReadParametrsVCLibDateBox;
		private AKUZNumBox BodyTemperatureAKUZNumBox;
		private AKUZNumBox DiuresAKUZNumBox;
		private DbcTextBox UrinaColorDbcTextBox;
		private VCLibLinkBox PostVCLibLinkBox;
		/// <summary>
		/// Shows the pressure unit text to the right of the second pressure box rather than a
		/// caption.
		/// </summary>
		private Label ArterialHighPressureLabel;
		private Label ArterialLowPressureLabel;
		private Label HeartRetractionFrequenceLabel;
		private Label BreathFrequenceLabel;
		private Label TimeReadParametrsLabel;
		private Label BodyTemperatureLabel;
		private Label DiuresLabel;
		private Label UrinaColorLabel;
		private Label PostLabel;
		/// <summary>
		/// Shows the "/" separator placed between the high and low pressure boxes.
		/// </summary>
		private Label label1;


		/// <summary>
		/// Редактируемый объект CDA_VITALPARAM
		/// </summary>
		private CDA_VITALPARAM CdaVitalparam
		{
			// A direct cast returns null when DataObjectAtPath is null and throws
			// InvalidCastException when it holds another type.
			get { return (CDA_VITALPARAM)this.DataObjectAtPath; }
		}


		/// <summary>
		/// Конструктор формы
		/// </summary>
		public CdaVitalParamFormOld()
		{
			// The controls are created here, so every field stays null until this call returns.
			InitializeComponent();
		}

        /// <summary>
        /// Инициализация элементов формы
        /// </summary>
        protected override void CustomInitControls()
        {
            // Input ranges come from the designer settings: high pressure accepts 0 to 1000, the
            // other number boxes 0 to 100, and body temperature allows one decimal place.
            ArterialHighPressureAKUZNumBox.SetDataPath(AKUZ.Entities.CDA_VITALPARAM.siaArterialHighPressure);
            Connect(ArterialHighPressureAKUZNumBox);
            ArterialLowPressureAKUZNumBox.SetDataPath(AKUZ.Entities.CDA_VITALPARAM.siaArterialLowPressure);
            Connect(ArterialLowPressureAKUZNumBox);
            HeartRetractionFrequenceAKUZNumBox.SetDataPath(AKUZ.Entities.CDA_VITALPARAM.siaHeartRetractionFrequence);
            Connect(HeartRetractionFrequenceAKUZNumBox);
            BreathFrequenceAKUZNumBox.SetDataPath(AKUZ.Entities.CDA_VITALPARAM.siaBreathFrequence);
            Connect(BreathFrequenceAKUZNumBox);
            TimeReadParametrsVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_VITALPARAM.siaTimeReadParametrs);
            Connect(TimeReadParametrsVCLibDateBox);
            BodyTemperatureAKUZNumBox.SetDataPath(AKUZ.Entities.CDA_VITALPARAM.siaBodyTemperature);
            Connect(BodyTemperatureAKUZNumBox);
            DiuresAKUZNumBox.SetDataPath(AKUZ.Entities.CDA_VITALPARAM.siaDiures);
            Connect(DiuresAKUZNumBox);
            UrinaColorDbcTextBox.SetDataPath(AKUZ.Entities.CDA_VITALPARAM.siaUrinaColor);
            Connect(UrinaColorDbcTextBox);
            PostVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_VITALPARAM.sipPost);
            Connect(PostVCLibLinkBox);
        }

		/// <summary>
		/// Освобождение ресурсов
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// The container is disposed only when disposing is true and it was assigned.
			if(disposing && components != null)
			{
				components.Dispose();
			}
			// Runs whether or not disposing is true, so the base form always releases its own
			// resources.
			base.Dispose(disposing);
		}

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ArterialHighPressureLabel = new System.Windows.Forms.Label();
            this.ArterialLowPressureLabel = new System.Windows.Forms.Label();
            this.HeartRetractionFrequenceLabel = new System.Windows.Forms.Label();
            this.BreathFrequenceLabel = new System.Windows.Forms.Label();
            this.TimeReadParametrsLabel = new System.Windows.Forms.Label();
            this.BodyTemperatureLabel = new System.Windows.Forms.Label();
            this.DiuresLabel = new System.Windows.Forms.Label();
            this.UrinaColorLabel = new System.Windows.Forms.Label();
            this.PostLabel = new System.Windows.Forms.Label();
            this.ArterialHighPressureAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.ArterialLowPressureAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.HeartRetractionFrequenceAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.BreathFrequenceAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.TimeReadParametrsVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.BodyTemperatureAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DiuresAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.UrinaColorDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ArterialHighPressureLabel
            // 
            this.ArterialHighPressureLabel.AutoSize = true;
            this.ArterialHighPressureLabel.BackColor = System.Drawing.Color.Transparent;
            this.ArterialHighPressureLabel.Location = new System.Drawing.Point(7, 8);
            this.ArterialHighPressureLabel.Name = "ArterialHighPressureLabel";
            this.ArterialHighPressureLabel.Size = new System.Drawing.Size(133, 13);
            this.ArterialHighPressureLabel.TabIndex = 0;
            this.ArterialHighPressureLabel.Text = "Артериальное давление:";
            // 
            // ArterialLowPressureLabel
            // 
            this.ArterialLowPressureLabel.AutoSize = true;
            this.ArterialLowPressureLabel.BackColor = System.Drawing.Color.Transparent;
            this.ArterialLowPressureLabel.Location = new System.Drawing.Point(385, 8);
            this.ArterialLowPressureLabel.Name = "ArterialLowPressureLabel";
            this.ArterialLowPressureLabel.Size = new System.Drawing.Size(51, 13);
            this.ArterialLowPressureLabel.TabIndex = 2;
            this.ArterialLowPressureLabel.Text = "мм.рт.ст";
            // 
            // HeartRetractionFrequenceLabel
            // 
            this.HeartRetractionFrequenceLabel.AutoSize = true;
            this.HeartRetractionFrequenceLabel.BackColor = System.Drawing.Color.Transparent;
            this.HeartRetractionFrequenceLabel.Location = new System.Drawing.Point(7, 35);
            this.HeartRetractionFrequenceLabel.Name = "HeartRetractionFrequenceLabel";
            this.HeartRetractionFrequenceLabel.Size = new System.Drawing.Size(175, 13);
            this.HeartRetractionFrequenceLabel.TabIndex = 4;
            this.HeartRetractionFrequenceLabel.Text = "Частота сердечных сокращений:";
            // 
            // BreathFrequenceLabel
            // 
            this.BreathFrequenceLabel.AutoSize = true;
            this.BreathFrequenceLabel.BackColor = System.Drawing.Color.Transparent;
            this.BreathFrequenceLabel.Location = new System.Drawing.Point(7, 61);
            this.BreathFrequenceLabel.Name = "BreathFrequenceLabel";
            this.BreathFrequenceLabel.Size = new System.Drawing.Size(98, 13);
            this.BreathFrequenceLabel.TabIndex = 6;
            this.BreathFrequenceLabel.Text = "Частота дыхания:";
            // 
            // TimeReadParametrsLabel
            // 
            this.TimeReadParametrsLabel.AutoSize = true;
            this.TimeReadParametrsLabel.BackColor = System.Drawing.Color.Transparent;
            this.TimeReadParametrsLabel.Location = new System.Drawing.Point(7, 191);
            this.TimeReadParametrsLabel.Name = "TimeReadParametrsLabel";
            this.TimeReadParametrsLabel.Size = new System.Drawing.Size(123, 13);
            this.TimeReadParametrsLabel.TabIndex = 8;
            this.TimeReadParametrsLabel.Text = "Дата и время осмотра";
            // 
            // BodyTemperatureLabel
            // 
            this.BodyTemperatureLabel.AutoSize = true;
            this.BodyTemperatureLabel.BackColor = System.Drawing.Color.Transparent;
            this.BodyTemperatureLabel.Location = new System.Drawing.Point(7, 88);
            this.BodyTemperatureLabel.Name = "BodyTemperatureLabel";
            this.BodyTemperatureLabel.Size = new System.Drawing.Size(103, 13);
            this.BodyTemperatureLabel.TabIndex = 10;
            this.BodyTemperatureLabel.Text = "Температура тела:";
            // 
            // DiuresLabel
            // 
            this.DiuresLabel.AutoSize = true;
            this.DiuresLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiuresLabel.Location = new System.Drawing.Point(7, 114);
            this.DiuresLabel.Name = "DiuresLabel";
            this.DiuresLabel.Size = new System.Drawing.Size(68, 13);
            this.DiuresLabel.TabIndex = 12;
            this.DiuresLabel.Text = "Диурез, мл:";
            // 
            // UrinaColorLabel
            // 
            this.UrinaColorLabel.AutoSize = true;
            this.UrinaColorLabel.BackColor = System.Drawing.Color.Transparent;
            this.UrinaColorLabel.Location = new System.Drawing.Point(7, 139);
            this.UrinaColorLabel.Name = "UrinaColorLabel";
            this.UrinaColorLabel.Size = new System.Drawing.Size(63, 13);
            this.UrinaColorLabel.TabIndex = 14;
            this.UrinaColorLabel.Text = "Цвет мочи:";
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.BackColor = System.Drawing.Color.Transparent;
            this.PostLabel.Location = new System.Drawing.Point(7, 165);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(77, 13);
            this.PostLabel.TabIndex = 18;
            this.PostLabel.Text = "Исполнитель:";
            // 
            // ArterialHighPressureAKUZNumBox
            // 
            this.ArterialHighPressureAKUZNumBox.Editing = false;
            this.ArterialHighPressureAKUZNumBox.Location = new System.Drawing.Point(187, 5);
            this.ArterialHighPressureAKUZNumBox.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.ArterialHighPressureAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ArterialHighPressureAKUZNumBox.Name = "ArterialHighPressureAKUZNumBox";
            this.ArterialHighPressureAKUZNumBox.Size = new System.Drawing.Size(83, 20);
            this.ArterialHighPressureAKUZNumBox.TabIndex = 0;
            // 
            // ArterialLowPressureAKUZNumBox
            // 
            this.ArterialLowPressureAKUZNumBox.Editing = false;
            this.ArterialLowPressureAKUZNumBox.Location = new System.Drawing.Point(293, 5);
            this.ArterialLowPressureAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ArterialLowPressureAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ArterialLowPressureAKUZNumBox.Name = "ArterialLowPressureAKUZNumBox";
            this.ArterialLowPressureAKUZNumBox.Size = new System.Drawing.Size(86, 20);
            this.ArterialLowPressureAKUZNumBox.TabIndex = 1;
            // 
            // HeartRetractionFrequenceAKUZNumBox
            // 
            this.HeartRetractionFrequenceAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.HeartRetractionFrequenceAKUZNumBox.Editing = false;
            this.HeartRetractionFrequenceAKUZNumBox.Location = new System.Drawing.Point(187, 31);
            this.HeartRetractionFrequenceAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.HeartRetractionFrequenceAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.HeartRetractionFrequenceAKUZNumBox.Name = "HeartRetractionFrequenceAKUZNumBox";
            this.HeartRetractionFrequenceAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.HeartRetractionFrequenceAKUZNumBox.TabIndex = 2;
            // 
            // BreathFrequenceAKUZNumBox
            // 
            this.BreathFrequenceAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BreathFrequenceAKUZNumBox.Editing = false;
            this.BreathFrequenceAKUZNumBox.Location = new System.Drawing.Point(187, 57);
            this.BreathFrequenceAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.BreathFrequenceAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BreathFrequenceAKUZNumBox.Name = "BreathFrequenceAKUZNumBox";
            this.BreathFrequenceAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.BreathFrequenceAKUZNumBox.TabIndex = 3;
            // 
            // TimeReadParametrsVCLibDateBox
            // 
            this.TimeReadParametrsVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TimeReadParametrsVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TimeReadParametrsVCLibDateBox.DateTimeFormat = "dd.MM.yyyy HH:mm";
            this.TimeReadParametrsVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.TimeReadParametrsVCLibDateBox.Location = new System.Drawing.Point(187, 187);
            this.TimeReadParametrsVCLibDateBox.Name = "TimeReadParametrsVCLibDateBox";
            this.TimeReadParametrsVCLibDateBox.Size = new System.Drawing.Size(224, 20);
            this.TimeReadParametrsVCLibDateBox.TabIndex = 8;
            // 
            // BodyTemperatureAKUZNumBox
            // 
            this.BodyTemperatureAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BodyTemperatureAKUZNumBox.Editing = false;
            this.BodyTemperatureAKUZNumBox.Location = new System.Drawing.Point(187, 83);
            this.BodyTemperatureAKUZNumBox.MaxDecimal = 1;
            this.BodyTemperatureAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.BodyTemperatureAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BodyTemperatureAKUZNumBox.Name = "BodyTemperatureAKUZNumBox";
            this.BodyTemperatureAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.BodyTemperatureAKUZNumBox.TabIndex = 4;
            // 
            // DiuresAKUZNumBox
            // 
            this.DiuresAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DiuresAKUZNumBox.Editing = false;
            this.DiuresAKUZNumBox.Location = new System.Drawing.Point(187, 109);
            this.DiuresAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DiuresAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DiuresAKUZNumBox.Name = "DiuresAKUZNumBox";
            this.DiuresAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.DiuresAKUZNumBox.TabIndex = 5;
            // 
            // UrinaColorDbcTextBox
            // 
            this.UrinaColorDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.UrinaColorDbcTextBox.Location = new System.Drawing.Point(187, 135);
            this.UrinaColorDbcTextBox.Name = "UrinaColorDbcTextBox";
            this.UrinaColorDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.UrinaColorDbcTextBox.TabIndex = 6;
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.Location = new System.Drawing.Point(187, 161);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new System.Drawing.Size(391, 20);
            this.PostVCLibLinkBox.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(275, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(12, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "/";
            // 
            // CdaVitalparamForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.formFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.ArterialHighPressureLabel);
            this.Controls.Add(this.ArterialHighPressureAKUZNumBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ArterialLowPressureLabel);
            this.Controls.Add(this.ArterialLowPressureAKUZNumBox);
            this.Controls.Add(this.HeartRetractionFrequenceLabel);
            this.Controls.Add(this.HeartRetractionFrequenceAKUZNumBox);
            this.Controls.Add(this.BreathFrequenceLabel);
            this.Controls.Add(this.BreathFrequenceAKUZNumBox);
            this.Controls.Add(this.TimeReadParametrsLabel);
            this.Controls.Add(this.TimeReadParametrsVCLibDateBox);
            this.Controls.Add(this.BodyTemperatureLabel);
            this.Controls.Add(this.BodyTemperatureAKUZNumBox);
            this.Controls.Add(this.DiuresLabel);
            this.Controls.Add(this.DiuresAKUZNumBox);
            this.Controls.Add(this.UrinaColorLabel);
            this.Controls.Add(this.UrinaColorDbcTextBox);
            this.Controls.Add(this.PostLabel);
            this.Controls.Add(this.PostVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(582, 213);
            this.Name = "CdaVitalparamForm";
            this.Size = new System.Drawing.Size(582, 213);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
