/*
 * A WinForms panel edits a RECIPE_INTAKE_SCHEME entity with eight numeric boxes. The top row holds
 * five doses at fixed times of day, and the bottom row a weekly schedule. InitializeComponent
 * builds the controls and fixes their layout. CustomInitControls, overridden from AKUZDataForm,
 * then ties each box to one field of the entity. The RecipeIntakeScheme property reads the object
 * the base form holds at its data path.
 */
using AKUZ.Entities;
using PriteTra.UI;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма панели: Схема приема (для РЕЦЕПТА).
    /// </summary>
    public class RecipeIntakeSchemeForm : AKUZDataForm
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Редактируемый объект.
        /// </summary>
        private RECIPE_INTAKE_SCHEME RecipeIntakeScheme
        {
            // The explicit cast throws InvalidCastException if the base form holds an object of
            // another type at this path.
            get { return (RECIPE_INTAKE_SCHEME)DataObjectAtPath; }
        }
        /// <summary>
        /// Конструктор.
        /// </summary>
        public RecipeIntakeSchemeForm()
        {
            //
            // Необходимо для поддержки конструктора форм Windows
            //
            InitializeComponent();
        }

        /// <summary>
        /// Пользовательская инициализация полей.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each box gets its field path before it is passed to Connect, so Connect receives a
            // box already tied to its field.
            InTheMorning6AKUZNumBox.SetDataPath(RECIPE_INTAKE_SCHEME.siaInTheMorning6);
            Connect(InTheMorning6AKUZNumBox);
            
            BeforeBreakfastAKUZNumBox.SetDataPath(RECIPE_INTAKE_SCHEME.siaBeforeBreakfast);
            Connect(BeforeBreakfastAKUZNumBox);
            
            BeforeDinnerAKUZNumBox.SetDataPath(RECIPE_INTAKE_SCHEME.siaBeforeDinner);
            Connect(BeforeDinnerAKUZNumBox);
            
            BeforeSupperAKUZNumBox.SetDataPath(RECIPE_INTAKE_SCHEME.siaBeforeSupper);
            Connect(BeforeSupperAKUZNumBox);
            
            ForTheNightAKUZNumBox.SetDataPath(RECIPE_INTAKE_SCHEME.siaForTheNight);
            Connect(ForTheNightAKUZNumBox);
            
            // The bottom-row boxes sit between the labels "раз в", "недель. По" and "шт.", so on
            // screen the three values read as one phrase.
            WeekQuantifyAKUZNumBox.SetDataPath(RECIPE_INTAKE_SCHEME.siaWeekQuantify);
            Connect(WeekQuantifyAKUZNumBox);
            
            WeeksAKUZNumBox.SetDataPath(RECIPE_INTAKE_SCHEME.siaWeeks);
            Connect(WeeksAKUZNumBox);
            
            WeekDoseAKUZNumBox.SetDataPath(RECIPE_INTAKE_SCHEME.siaWeekDose);
            Connect(WeekDoseAKUZNumBox);
        }
        /// <summary>
        /// Очистка используемых ресурсов.
        /// </summary>
        /// <param name="disposing">Признак освобождения ресурсов</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it can be null here and the null
            // check is needed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs whether or not disposing is true, so the base form's own cleanup
            // is never skipped.
            base.Dispose(disposing);
        }
        /// <summary>
        /// Требуемый метод для поддержки конструктора - не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.InTheMorning6Label = new System.Windows.Forms.Label();
            this.BeforeBreakfastLabel = new System.Windows.Forms.Label();
            this.BeforeDinnerLabel = new System.Windows.Forms.Label();
            this.BeforeSupperLabel = new System.Windows.Forms.Label();
            this.ForTheNightLabel = new System.Windows.Forms.Label();
            this.WeekQuantifyLabel = new System.Windows.Forms.Label();
            this.WeeksLabel = new System.Windows.Forms.Label();
            this.WeekDoseLabel = new System.Windows.Forms.Label();
            this.InTheMorning6AKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.BeforeBreakfastAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.BeforeDinnerAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.BeforeSupperAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.ForTheNightAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.WeekQuantifyAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.WeeksAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.WeekDoseAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.SepGroupBox = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // InTheMorning6Label
            // 
            this.InTheMorning6Label.AutoSize = true;
            this.InTheMorning6Label.Location = new System.Drawing.Point(6, 3);
            this.InTheMorning6Label.Name = "InTheMorning6Label";
            this.InTheMorning6Label.Size = new System.Drawing.Size(28, 13);
            this.InTheMorning6Label.TabIndex = 2;
            this.InTheMorning6Label.Text = "6:00";
            // 
            // BeforeBreakfastLabel
            // 
            this.BeforeBreakfastLabel.AutoSize = true;
            this.BeforeBreakfastLabel.Location = new System.Drawing.Point(47, 3);
            this.BeforeBreakfastLabel.Name = "BeforeBreakfastLabel";
            this.BeforeBreakfastLabel.Size = new System.Drawing.Size(22, 13);
            this.BeforeBreakfastLabel.TabIndex = 4;
            this.BeforeBreakfastLabel.Text = "ПЗ";
            // 
            // BeforeDinnerLabel
            // 
            this.BeforeDinnerLabel.AutoSize = true;
            this.BeforeDinnerLabel.Location = new System.Drawing.Point(86, 3);
            this.BeforeDinnerLabel.Name = "BeforeDinnerLabel";
            this.BeforeDinnerLabel.Size = new System.Drawing.Size(23, 13);
            this.BeforeDinnerLabel.TabIndex = 6;
            this.BeforeDinnerLabel.Text = "ПО";
            // 
            // BeforeSupperLabel
            // 
            this.BeforeSupperLabel.AutoSize = true;
            this.BeforeSupperLabel.Location = new System.Drawing.Point(126, 3);
            this.BeforeSupperLabel.Name = "BeforeSupperLabel";
            this.BeforeSupperLabel.Size = new System.Drawing.Size(23, 13);
            this.BeforeSupperLabel.TabIndex = 8;
            this.BeforeSupperLabel.Text = "ПУ";
            // 
            // ForTheNightLabel
            // 
            this.ForTheNightLabel.AutoSize = true;
            this.ForTheNightLabel.Location = new System.Drawing.Point(166, 3);
            this.ForTheNightLabel.Name = "ForTheNightLabel";
            this.ForTheNightLabel.Size = new System.Drawing.Size(23, 13);
            this.ForTheNightLabel.TabIndex = 10;
            this.ForTheNightLabel.Text = "НН";
            // 
            // WeekQuantifyLabel
            // 
            this.WeekQuantifyLabel.AutoSize = true;
            this.WeekQuantifyLabel.Location = new System.Drawing.Point(35, 59);
            this.WeekQuantifyLabel.Name = "WeekQuantifyLabel";
            this.WeekQuantifyLabel.Size = new System.Drawing.Size(34, 13);
            this.WeekQuantifyLabel.TabIndex = 12;
            this.WeekQuantifyLabel.Text = "раз в";
            // 
            // WeeksLabel
            // 
            this.WeeksLabel.AutoSize = true;
            this.WeeksLabel.Location = new System.Drawing.Point(102, 59);
            this.WeeksLabel.Name = "WeeksLabel";
            this.WeeksLabel.Size = new System.Drawing.Size(63, 13);
            this.WeeksLabel.TabIndex = 14;
            this.WeeksLabel.Text = "недель. По";
            // 
            // WeekDoseLabel
            // 
            this.WeekDoseLabel.AutoSize = true;
            this.WeekDoseLabel.Location = new System.Drawing.Point(197, 59);
            this.WeekDoseLabel.Name = "WeekDoseLabel";
            this.WeekDoseLabel.Size = new System.Drawing.Size(23, 13);
            this.WeekDoseLabel.TabIndex = 16;
            this.WeekDoseLabel.Text = "шт.";
            // 
            // InTheMorning6AKUZNumBox
            // 
            this.InTheMorning6AKUZNumBox.Editing = false;
            this.InTheMorning6AKUZNumBox.Location = new System.Drawing.Point(3, 19);
            this.InTheMorning6AKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.InTheMorning6AKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.InTheMorning6AKUZNumBox.Name = "InTheMorning6AKUZNumBox";
            this.InTheMorning6AKUZNumBox.Size = new System.Drawing.Size(31, 20);
            this.InTheMorning6AKUZNumBox.TabIndex = 3;
            // 
            // BeforeBreakfastAKUZNumBox
            // 
            this.BeforeBreakfastAKUZNumBox.Editing = false;
            this.BeforeBreakfastAKUZNumBox.Location = new System.Drawing.Point(43, 19);
            this.BeforeBreakfastAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.BeforeBreakfastAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BeforeBreakfastAKUZNumBox.Name = "BeforeBreakfastAKUZNumBox";
            this.BeforeBreakfastAKUZNumBox.Size = new System.Drawing.Size(31, 20);
            this.BeforeBreakfastAKUZNumBox.TabIndex = 5;
            // 
            // BeforeDinnerAKUZNumBox
            // 
            this.BeforeDinnerAKUZNumBox.Editing = false;
            this.BeforeDinnerAKUZNumBox.Location = new System.Drawing.Point(83, 19);
            this.BeforeDinnerAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.BeforeDinnerAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BeforeDinnerAKUZNumBox.Name = "BeforeDinnerAKUZNumBox";
            this.BeforeDinnerAKUZNumBox.Size = new System.Drawing.Size(31, 20);
            this.BeforeDinnerAKUZNumBox.TabIndex = 7;
            // 
            // BeforeSupperAKUZNumBox
            // 
            this.BeforeSupperAKUZNumBox.Editing = false;
            this.BeforeSupperAKUZNumBox.Location = new System.Drawing.Point(123, 19);
            this.BeforeSupperAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.BeforeSupperAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BeforeSupperAKUZNumBox.Name = "BeforeSupperAKUZNumBox";
            this.BeforeSupperAKUZNumBox.Size = new System.Drawing.Size(31, 20);
            this.BeforeSupperAKUZNumBox.TabIndex = 9;
            // 
            // ForTheNightAKUZNumBox
            // 
            this.ForTheNightAKUZNumBox.Editing = false;
            this.ForTheNightAKUZNumBox.Location = new System.Drawing.Point(163, 19);
            this.ForTheNightAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ForTheNightAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ForTheNightAKUZNumBox.Name = "ForTheNightAKUZNumBox";
            this.ForTheNightAKUZNumBox.Size = new System.Drawing.Size(31, 20);
            this.ForTheNightAKUZNumBox.TabIndex = 11;

            // 
            // WeekQuantifyAKUZNumBox
            // 
            this.WeekQuantifyAKUZNumBox.Editing = false;
            this.WeekQuantifyAKUZNumBox.Location = new System.Drawing.Point(3, 55);
            this.WeekQuantifyAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.WeekQuantifyAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WeekQuantifyAKUZNumBox.Name = "WeekQuantifyAKUZNumBox";
            this.WeekQuantifyAKUZNumBox.Size = new System.Drawing.Size(31, 20);
            this.WeekQuantifyAKUZNumBox.TabIndex = 13;
            // 
            // WeeksAKUZNumBox
            // 
            this.WeeksAKUZNumBox.Editing = false;
            this.WeeksAKUZNumBox.Location = new System.Drawing.Point(69, 55);
            this.WeeksAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.WeeksAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WeeksAKUZNumBox.Name = "WeeksAKUZNumBox";
            this.WeeksAKUZNumBox.Size = new System.Drawing.Size(31, 20);
            this.WeeksAKUZNumBox.TabIndex = 15;
            // 
            // WeekDoseAKUZNumBox
            // 
            this.WeekDoseAKUZNumBox.Editing = false;
            this.WeekDoseAKUZNumBox.Location = new System.Drawing.Point(165, 55);
            this.WeekDoseAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.WeekDoseAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WeekDoseAKUZNumBox.Name = "WeekDoseAKUZNumBox";
            this.WeekDoseAKUZNumBox.Size = new System.Drawing.Size(31, 20);
            this.WeekDoseAKUZNumBox.TabIndex = 17;
            // 
            // SepGroupBox
            // 
            this.SepGroupBox.Location = new System.Drawing.Point(3, 40);
            this.SepGroupBox.Name = "SepGroupBox";
            this.SepGroupBox.Size = new System.Drawing.Size(200, 9);
            this.SepGroupBox.TabIndex = 18;
            this.SepGroupBox.TabStop = false;

            // 
            // RecipeIntakeSchemeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SepGroupBox);
            this.Controls.Add(this.InTheMorning6Label);
            this.Controls.Add(this.InTheMorning6AKUZNumBox);
            this.Controls.Add(this.BeforeBreakfastLabel);
            this.Controls.Add(this.BeforeBreakfastAKUZNumBox);
            this.Controls.Add(this.BeforeDinnerLabel);
            this.Controls.Add(this.BeforeDinnerAKUZNumBox);
            this.Controls.Add(this.BeforeSupperLabel);
            this.Controls.Add(this.BeforeSupperAKUZNumBox);
            this.Controls.Add(this.ForTheNightLabel);
            this.Controls.Add(this.ForTheNightAKUZNumBox);
            this.Controls.Add(this.WeekQuantifyLabel);
            this.Controls.Add(this.WeekQuantifyAKUZNumBox);
            this.Controls.Add(this.WeeksLabel);
            this.Controls.Add(this.WeeksAKUZNumBox);
            this.Controls.Add(this.WeekDoseLabel);
            this.Controls.Add(this.WeekDoseAKUZNumBox);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.MaximumSize = new System.Drawing.Size(218, 77);
            this.Name = "RecipeIntakeSchemeForm";
            this.Size = new System.Drawing.Size(218, 77);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Each label is paired with the box after it. InitializeComponent limits every box to the
        /// range 0 to 100.
        /// </summary>
        private System.Windows.Forms.Label InTheMorning6Label;
        private PriteTra.UI.AKUZNumBox InTheMorning6AKUZNumBox;
        private System.Windows.Forms.Label BeforeBreakfastLabel;
        private PriteTra.UI.AKUZNumBox BeforeBreakfastAKUZNumBox;
        private System.Windows.Forms.Label BeforeDinnerLabel;
        private PriteTra.UI.AKUZNumBox BeforeDinnerAKUZNumBox;
        private System.Windows.Forms.Label BeforeSupperLabel;
        private PriteTra.UI.AKUZNumBox BeforeSupperAKUZNumBox;
        private System.Windows.Forms.Label ForTheNightLabel;
        private PriteTra.UI.AKUZNumBox ForTheNightAKUZNumBox;
        private System.Windows.Forms.Label WeekQuantifyLabel;
        private PriteTra.UI.AKUZNumBox WeekQuantifyAKUZNumBox;
        private System.Windows.Forms.Label WeeksLabel;
        private PriteTra.UI.AKUZNumBox WeeksAKUZNumBox;
        private System.Windows.Forms.Label WeekDoseLabel;
        private PriteTra.UI.AKUZNumBox WeekDoseAKUZNumBox;
        /// <summary>
        /// This 9-pixel-high group box at y=40 works as a divider line between the box rows at y=19
        /// and y=55.
        /// </summary>
        private System.Windows.Forms.GroupBox SepGroupBox;
    }
}
