/*
 * Shows and edits the free-text result of a psychiatric examination section in one multiline text
 * box. CustomInitControls binds the box to the section's Result attribute path and connects it to
 * the form, so the text follows the object at DataObjectAtPath.
 */
namespace AKUZ.Client
{
	public class CdaSectionPsychoExaminationForm : AKUZDataForm
    {
        #region локальные переменные и контролы
        private System.ComponentModel.IContainer components;
		/// <summary>
		/// This multiline text box is the form's only data control and is bound in
		/// CustomInitControls.
		/// </summary>
		private PriteTra.UI.DbcTextBox ResultDbcTextBox;
		private System.Windows.Forms.Label ResultLabel;
        #endregion

		/// <summary>
		/// Объект секции психиатрического освидетельствования, отображаемый формой
		/// </summary>
		private AKUZ.Entities.CDA_SECTION_PSYCHO_EXAMINATION CdaSectionPsychoExamination
		{
			get
			{
				// This is a direct cast, so a bound object of another type throws instead of
				// yielding null.
				return ((AKUZ.Entities.CDA_SECTION_PSYCHO_EXAMINATION)(this.DataObjectAtPath));
			}
		}

		/// <summary>
		/// Конструктор
		/// </summary>
		public CdaSectionPsychoExaminationForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Пользовательская инициализация
		/// </summary>
		protected override void CustomInitControls()
		{
            // The Result path is set before the box is connected to the form.
            ResultDbcTextBox.SetDataPath((PriteTra.Expression.Step)AKUZ.Entities.CDA_SECTION_PSYCHO_EXAMINATION.siaResult);
			this.Connect(this.ResultDbcTextBox);
		}

		/// <summary> Освободить все используемые ресурсы. </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        #region Код, автоматически созданный конструктором компонентов

		/// <summary> Метод, необходимый для поддержки конструктора - не изменяйте 
		/// содержимое данного метода при помощи редактора кода. </summary>
		private void InitializeComponent()
		{
			this.ResultLabel = new System.Windows.Forms.Label();
			this.ResultDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// ResultLabel
			// 
			this.ResultLabel.AutoSize = true;
			this.ResultLabel.BackColor = System.Drawing.Color.Transparent;
			this.ResultLabel.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.ResultLabel.ForeColor = System.Drawing.Color.MidnightBlue;
			this.ResultLabel.Location = new System.Drawing.Point(199, 23);
			this.ResultLabel.Name = "ResultLabel";
			this.ResultLabel.Size = new System.Drawing.Size(95, 18);
			this.ResultLabel.TabIndex = 4;
			this.ResultLabel.Text = "Результат:";
			// 
			// ResultDbcTextBox
			// 
			this.ResultDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ResultDbcTextBox.Location = new System.Drawing.Point(14, 50);
			this.ResultDbcTextBox.Multiline = true;
			this.ResultDbcTextBox.Name = "ResultDbcTextBox";
			this.ResultDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.ResultDbcTextBox.Size = new System.Drawing.Size(458, 95);
			this.ResultDbcTextBox.TabIndex = 5;
			// 
			// CdaSectionPsychoExaminationForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.ResultLabel);
			this.Controls.Add(this.ResultDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.Name = "CdaSectionPsychoExaminationForm";
			this.Size = new System.Drawing.Size(490, 162);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
