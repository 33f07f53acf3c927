/*
 * A single-row input strip for one GENERAL_BLOOD_ANALYSIS record, holding a date, six numeric
 * readings and two free-text values. Construction only creates the controls and positions them.
 * Then the CustomInitControls override of AKUZDataForm binds each control, from left to right, by
 * setting its data path and passing it to Connect. The record is reached by casting
 * DataObjectAtPath in the GeneralBloodAnalysis property.
 */
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;


#region - Пользовательское пространство имен -

namespace AKUZ.Client
{
    /// <summary>
    /// Форма ввода результатов Общего анализа крови
    /// </summary>
    public class GeneralBloodAnalysisForm : AKUZDataForm
    {
        #region - Удобный доступ к данным -

        /// <summary>
        /// Объект, отображаемый формой
        /// </summary>
        private GENERAL_BLOOD_ANALYSIS GeneralBloodAnalysis
        {
            get
            {
                // The cast throws InvalidCastException if the object at the path has another type,
                // and a null object comes back as null.
                return (GENERAL_BLOOD_ANALYSIS)DataObjectAtPath;
            }
        }

        #endregion
        #region - Конструкторы -

        /// <summary>
        /// Конструктор без параметров
        /// </summary>
        public GeneralBloodAnalysisForm()
        {
            InitializeComponent();
        }
        #endregion

        #region - Переопределяемые методы -

        /// <summary>
        /// Первоначальное задание свойств контролов, используемых для отображения полей таблицы
        /// </summary>
        protected override void CustomInitControls()
        {
			DateVCLibDateBox.SetDataPath(PREGNANT_RECORD.siaRecordDate);
			Connect(DateVCLibDateBox); // Задание свойств контрола отображения даты
			
			// Each numeric box accepts values from 0 to 100 only. Its MinValue and MaxValue are
			// built from the decimal arrays {0,0,0,0} and {100,0,0,0}, and the fourth element, 0,
			// means a positive sign and no decimal places, so both limits are whole numbers.
			HbAKUZNumBox.SetDataPath(GENERAL_BLOOD_ANALYSIS.siaHb);
			Connect(HbAKUZNumBox); // Задание свойств контрола отображения значений гемоглобина
			
			ErAKUZNumBox.SetDataPath(GENERAL_BLOOD_ANALYSIS.siaEr);
			Connect(ErAKUZNumBox); // Задание свойств контрола отображения значений эритроцитов
			
			ColorIndexAKUZNumBox.SetDataPath(GENERAL_BLOOD_ANALYSIS.siaColorIndex);
			Connect(ColorIndexAKUZNumBox); // Задание свойства контрола отображения цветового показателя
			
			LAKUZNumBox.SetDataPath(GENERAL_BLOOD_ANALYSIS.siaL);
			Connect(LAKUZNumBox); // Задание свойства контрола отображения лейкоцитов
			
			ESRAKUZNumBox.SetDataPath(GENERAL_BLOOD_ANALYSIS.siaESR);
			Connect(ESRAKUZNumBox); // Задание свойства контрола отображения СОЭ
			
			TrAKUZNumBox.SetDataPath(GENERAL_BLOOD_ANALYSIS.siaTr);
			Connect(TrAKUZNumBox); // Задание свойства контрола отображения тромбоцитов
			
			// Coagulability and Lfor use plain text boxes rather than number boxes, so they accept
			// any text with no range limit, and their text is right-aligned.
			CoagulabilityDbcTextBox.SetDataPath(GENERAL_BLOOD_ANALYSIS.siaCoagulability);
			Connect(CoagulabilityDbcTextBox); // Задание свойства контрола отображения свертываемости
			
			LforDbcTextBox.SetDataPath(GENERAL_BLOOD_ANALYSIS.siaLfor);
			Connect(LforDbcTextBox); // Задание свойства контрола отображения Lфор
        }

        #endregion
        #region - Переопределенные методы -

        /// <summary>
        /// Освобождение занятых ресурсов
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose( bool disposing )
        {
            // The container is released only on an explicit dispose, while base.Dispose runs in
            // either case.
            if ( disposing && ( components != null ) )
            {
                components.Dispose( );
            }
            base.Dispose( disposing );
        }

    	#endregion

        #region - Инициализация контролов -

        /// <summary>
        /// Создание и размещение контролов формы
        /// </summary>
        private void InitializeComponent()
        {
            this.DateLabel = new System.Windows.Forms.Label();
            this.HbLabel = new System.Windows.Forms.Label();
            this.ErLabel = new System.Windows.Forms.Label();
            this.ColorIndexLabel = new System.Windows.Forms.Label();
            this.LLabel = new System.Windows.Forms.Label();
            this.ESRLabel = new System.Windows.Forms.Label();
            this.TrLabel = new System.Windows.Forms.Label();
            this.CoagulabilityLabel = new System.Windows.Forms.Label();
            this.LforLabel = new System.Windows.Forms.Label();
            this.DateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.HbAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.ErAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.ColorIndexAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.LAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.ESRAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.TrAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.CoagulabilityDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LforDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DateLabel
            // 
            this.DateLabel.AutoSize = true;
            this.DateLabel.Location = new System.Drawing.Point(41, 7);
            this.DateLabel.Name = "DateLabel";
            this.DateLabel.Size = new System.Drawing.Size(36, 13);
            this.DateLabel.TabIndex = 0;
            this.DateLabel.Text = "Дата:";
            // 
            // HbLabel
            // 
            this.HbLabel.AutoSize = true;
            this.HbLabel.Location = new System.Drawing.Point(148, 7);
            this.HbLabel.Name = "HbLabel";
            this.HbLabel.Size = new System.Drawing.Size(24, 13);
            this.HbLabel.TabIndex = 2;
            this.HbLabel.Text = "Hb:";
            // 
            // ErLabel
            // 
            this.ErLabel.AutoSize = true;
            this.ErLabel.Location = new System.Drawing.Point(217, 7);
            this.ErLabel.Name = "ErLabel";
            this.ErLabel.Size = new System.Drawing.Size(20, 13);
            this.ErLabel.TabIndex = 4;
            this.ErLabel.Text = "Er:";
            // 
            // ColorIndexLabel
            // 
            this.ColorIndexLabel.Location = new System.Drawing.Point(277, 1);
            this.ColorIndexLabel.Name = "ColorIndexLabel";
            this.ColorIndexLabel.Size = new System.Drawing.Size(39, 30);
            this.ColorIndexLabel.TabIndex = 6;
            this.ColorIndexLabel.Text = "Цвет пок:";
            // 
            // LLabel
            // 
            this.LLabel.AutoSize = true;
            this.LLabel.Location = new System.Drawing.Point(351, 7);
            this.LLabel.Name = "LLabel";
            this.LLabel.Size = new System.Drawing.Size(16, 13);
            this.LLabel.TabIndex = 8;
            this.LLabel.Text = "L:";
            // 
            // ESRLabel
            // 
            this.ESRLabel.AutoSize = true;
            this.ESRLabel.Location = new System.Drawing.Point(408, 7);
            this.ESRLabel.Name = "ESRLabel";
            this.ESRLabel.Size = new System.Drawing.Size(32, 13);
            this.ESRLabel.TabIndex = 10;
            this.ESRLabel.Text = "СОЭ:";
            // 
            // TrLabel
            // 
            this.TrLabel.AutoSize = true;
            this.TrLabel.Location = new System.Drawing.Point(480, 7);
            this.TrLabel.Name = "TrLabel";
            this.TrLabel.Size = new System.Drawing.Size(20, 13);
            this.TrLabel.TabIndex = 12;
            this.TrLabel.Text = "Tr:";
            // 
            // CoagulabilityLabel
            // 
            this.CoagulabilityLabel.AutoSize = true;
            this.CoagulabilityLabel.Location = new System.Drawing.Point(540, 7);
            this.CoagulabilityLabel.Name = "CoagulabilityLabel";
            this.CoagulabilityLabel.Size = new System.Drawing.Size(35, 13);
            this.CoagulabilityLabel.TabIndex = 14;
            this.CoagulabilityLabel.Text = "Свер:";
            // 
            // LforLabel
            // 
            this.LforLabel.AutoSize = true;
            this.LforLabel.Location = new System.Drawing.Point(604, 7);
            this.LforLabel.Name = "LforLabel";
            this.LforLabel.Size = new System.Drawing.Size(36, 13);
            this.LforLabel.TabIndex = 16;
            this.LforLabel.Text = "Lфор:";
            // 
            // DateVCLibDateBox
            // 
            this.DateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateVCLibDateBox.Location = new System.Drawing.Point(4, 33);
            this.DateVCLibDateBox.Name = "DateVCLibDateBox";
            this.DateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateVCLibDateBox.TabIndex = 0;
            // 
            // HbAKUZNumBox
            // 
            this.HbAKUZNumBox.Editing = false;
            this.HbAKUZNumBox.Location = new System.Drawing.Point(130, 33);
            this.HbAKUZNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.HbAKUZNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.HbAKUZNumBox.Name = "HbAKUZNumBox";
            this.HbAKUZNumBox.Size = new System.Drawing.Size(60, 20);
            this.HbAKUZNumBox.TabIndex = 1;
            // 
            // ErAKUZNumBox
            // 
            this.ErAKUZNumBox.Editing = false;
            this.ErAKUZNumBox.Location = new System.Drawing.Point(196, 33);
            this.ErAKUZNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.ErAKUZNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ErAKUZNumBox.Name = "ErAKUZNumBox";
            this.ErAKUZNumBox.Size = new System.Drawing.Size(60, 20);
            this.ErAKUZNumBox.TabIndex = 2;
            // 
            // ColorIndexAKUZNumBox
            // 
            this.ColorIndexAKUZNumBox.Editing = false;
            this.ColorIndexAKUZNumBox.Location = new System.Drawing.Point(262, 33);
            this.ColorIndexAKUZNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.ColorIndexAKUZNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ColorIndexAKUZNumBox.Name = "ColorIndexAKUZNumBox";
            this.ColorIndexAKUZNumBox.Size = new System.Drawing.Size(60, 20);
            this.ColorIndexAKUZNumBox.TabIndex = 3;
            // 
            // LAKUZNumBox
            // 
            this.LAKUZNumBox.Editing = false;
            this.LAKUZNumBox.Location = new System.Drawing.Point(328, 33);
            this.LAKUZNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.LAKUZNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.LAKUZNumBox.Name = "LAKUZNumBox";
            this.LAKUZNumBox.Size = new System.Drawing.Size(60, 20);
            this.LAKUZNumBox.TabIndex = 4;
            // 
            // ESRAKUZNumBox
            // 
            this.ESRAKUZNumBox.Editing = false;
            this.ESRAKUZNumBox.Location = new System.Drawing.Point(394, 33);
            this.ESRAKUZNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.ESRAKUZNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ESRAKUZNumBox.Name = "ESRAKUZNumBox";
            this.ESRAKUZNumBox.Size = new System.Drawing.Size(60, 20);
            this.ESRAKUZNumBox.TabIndex = 5;
            // 
            // TrAKUZNumBox
            // 
            this.TrAKUZNumBox.Editing = false;
            this.TrAKUZNumBox.Location = new System.Drawing.Point(460, 33);
            this.TrAKUZNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.TrAKUZNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.TrAKUZNumBox.Name = "TrAKUZNumBox";
            this.TrAKUZNumBox.Size = new System.Drawing.Size(60, 20);
            this.TrAKUZNumBox.TabIndex = 6;
            // 
            // CoagulabilityDbcTextBox
            // 
            this.CoagulabilityDbcTextBox.Location = new System.Drawing.Point(526, 33);
            this.CoagulabilityDbcTextBox.Name = "CoagulabilityDbcTextBox";
            this.CoagulabilityDbcTextBox.Size = new System.Drawing.Size(60, 20);
            this.CoagulabilityDbcTextBox.TabIndex = 7;
            this.CoagulabilityDbcTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LforDbcTextBox
            // 
            this.LforDbcTextBox.Location = new System.Drawing.Point(592, 33);
            this.LforDbcTextBox.Name = "LforDbcTextBox";
            this.LforDbcTextBox.Size = new System.Drawing.Size(60, 20);
            this.LforDbcTextBox.TabIndex = 8;
            this.LforDbcTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // GeneralBloodAnalysisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DateLabel);
            this.Controls.Add(this.DateVCLibDateBox);
            this.Controls.Add(this.HbLabel);
            this.Controls.Add(this.HbAKUZNumBox);
            this.Controls.Add(this.ErLabel);
            this.Controls.Add(this.ErAKUZNumBox);
            this.Controls.Add(this.ColorIndexLabel);
            this.Controls.Add(this.ColorIndexAKUZNumBox);
            this.Controls.Add(this.LLabel);
            this.Controls.Add(this.LAKUZNumBox);
            this.Controls.Add(this.ESRLabel);
            this.Controls.Add(this.ESRAKUZNumBox);
            this.Controls.Add(this.TrLabel);
            this.Controls.Add(this.TrAKUZNumBox);
            this.Controls.Add(this.CoagulabilityLabel);
            this.Controls.Add(this.CoagulabilityDbcTextBox);
            this.Controls.Add(this.LforLabel);
            this.Controls.Add(this.LforDbcTextBox);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.FormSaveBehaviour = default(PriteTra.UI.SaveBehaviour);
            this.MaximumSize = new System.Drawing.Size(657, 58);
            this.MinimumSize = new System.Drawing.Size(657, 58);
            this.Name = "GeneralBloodAnalysisForm";
            this.Size = new System.Drawing.Size(657, 58);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    	#region - Поля контролов -

        private System.ComponentModel.IContainer components;
    	/// <summary>
    	/// Minimum, maximum and current size are all set to 657 by 58, so the strip cannot be
    	/// resized.
    	/// </summary>
    	private System.Windows.Forms.Label DateLabel;
        /// <summary>
        /// The inputs sit in one row at y=33. The date box is 120 px wide; the rest are 60 px wide,
        /// start at x=130 and step 66 px (130, 196, 262 … 592), so the last one ends at 652 inside
        /// the 657 px width. Tab indices 0 to 8 run from left to right.
        /// </summary>
        private PriteTra.UI.VCLibDateBox DateVCLibDateBox;
        private System.Windows.Forms.Label HbLabel;
        private PriteTra.UI.AKUZNumBox HbAKUZNumBox;
        private System.Windows.Forms.Label ErLabel;
        private PriteTra.UI.AKUZNumBox ErAKUZNumBox;
        /// <summary>
        /// Unlike the other labels, this one is not AutoSize: it is 39 by 30 px and placed at y=1,
        /// so its text wraps onto two lines, while the other labels sit on one line at y=7.
        /// </summary>
        private System.Windows.Forms.Label ColorIndexLabel;
        private PriteTra.UI.AKUZNumBox ColorIndexAKUZNumBox;
        private System.Windows.Forms.Label LLabel;
        private PriteTra.UI.AKUZNumBox LAKUZNumBox;
        private System.Windows.Forms.Label ESRLabel;
        private PriteTra.UI.AKUZNumBox ESRAKUZNumBox;
        private System.Windows.Forms.Label TrLabel;
        private PriteTra.UI.AKUZNumBox TrAKUZNumBox;
        private System.Windows.Forms.Label CoagulabilityLabel;
        private PriteTra.UI.DbcTextBox CoagulabilityDbcTextBox;
        private System.Windows.Forms.Label LforLabel;
        private PriteTra.UI.DbcTextBox LforDbcTextBox;
    	#endregion

    }
}
#endregion
