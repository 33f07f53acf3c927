/*
 * A fixed-size panel that edits one FLUOROGRAPHY_FAMILY_MEMBERS record through three inputs: a
 * date, a kinship choice and a multiline result text. The constructor only creates the controls
 * and positions them. Later, the CustomInitControls override of AKUZDataForm binds each control to
 * its record field: it sets the control's data path and then passes the control to Connect. The
 * record is reached through DataObjectAtPath, which the FluorographyFamilyMembers property casts
 * to the record type.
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
    /// Форма ввода дополнительной информации пробанда (Флюорография родственников)
    /// </summary>
    public class FluorographyFamilyMembersForm : AKUZDataForm
    {
        #region - Удобный доступ к данным -

        /// <summary>
        /// Объект, отображаемый формой
        /// </summary>
        private FLUOROGRAPHY_FAMILY_MEMBERS FluorographyFamilyMembers
        {
            get
            {
                // The direct cast throws InvalidCastException if the object at the path has
                // another type, while a null object comes back as null.
                return (FLUOROGRAPHY_FAMILY_MEMBERS)DataObjectAtPath;
            }
        }

        #endregion
        #region - Конструкторы -

        /// <summary>
        /// Конструктор без параметров
        /// </summary>
        public FluorographyFamilyMembersForm()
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
            //Задание свойств контрола отображения заключения
            ResultDbcTextBox.SetDataPath(FLUOROGRAPHY_FAMILY_MEMBERS.siaResult);
            // Each control receives its field path first and is then handed to Connect, and the
            // date and kinship controls below follow the same two steps.
            Connect(ResultDbcTextBox);
            //Задание свойств контрола отображения даты
            DateVCLibDateBox.SetDataPath(FLUOROGRAPHY_FAMILY_MEMBERS.siaDate);
            Connect(DateVCLibDateBox);
            //Задание свойств контрола отображения вида родства
            FiliationDbcComboBoxTbl.SetDataPath(FLUOROGRAPHY_FAMILY_MEMBERS.sipFiliation);
            Connect(FiliationDbcComboBoxTbl);

        }

        #endregion
        #region - Переопределенные методы -

        /// <summary>
        /// Освобождение занятых ресурсов
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose( bool disposing )
        {
            // The container is released only on an explicit dispose, but base.Dispose runs in both
            // cases so the base form can free its own resources.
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
            this.ResultLabel = new System.Windows.Forms.Label();
            this.DateLabel = new System.Windows.Forms.Label();
            this.FiliationLabel = new System.Windows.Forms.Label();
            this.ResultDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.FiliationDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ResultLabel
            // 
            this.ResultLabel.AutoSize = true;
            this.ResultLabel.Location = new System.Drawing.Point(3, 59);
            this.ResultLabel.Name = "ResultLabel";
            this.ResultLabel.Size = new System.Drawing.Size(62, 13);
            this.ResultLabel.TabIndex = 0;
            this.ResultLabel.Text = "Результат:";
            // 
            // DateLabel
            // 
            this.DateLabel.AutoSize = true;
            this.DateLabel.Location = new System.Drawing.Point(3, 6);
            this.DateLabel.Name = "DateLabel";
            this.DateLabel.Size = new System.Drawing.Size(36, 13);
            this.DateLabel.TabIndex = 2;
            this.DateLabel.Text = "Дата:";
            // 
            // FiliationLabel
            // 
            this.FiliationLabel.AutoSize = true;
            this.FiliationLabel.Location = new System.Drawing.Point(3, 32);
            this.FiliationLabel.Name = "FiliationLabel";
            this.FiliationLabel.Size = new System.Drawing.Size(73, 13);
            this.FiliationLabel.TabIndex = 4;
            this.FiliationLabel.Text = "Вид родства:";
            // 
            // ResultDbcTextBox
            // 
            this.ResultDbcTextBox.Location = new System.Drawing.Point(93, 56);
            this.ResultDbcTextBox.Multiline = true;
            this.ResultDbcTextBox.Name = "ResultDbcTextBox";
            this.ResultDbcTextBox.Size = new System.Drawing.Size(224, 76);
            this.ResultDbcTextBox.TabIndex = 2;
            // 
            // DateVCLibDateBox
            // 
            this.DateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateVCLibDateBox.Location = new System.Drawing.Point(93, 3);
            this.DateVCLibDateBox.Name = "DateVCLibDateBox";
            this.DateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateVCLibDateBox.TabIndex = 0;
            // 
            // FiliationDbcComboBoxTbl
            // 
            this.FiliationDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FiliationDbcComboBoxTbl.EnumAutoFillMode = true;
            this.FiliationDbcComboBoxTbl.FormattingEnabled = true;
            this.FiliationDbcComboBoxTbl.Location = new System.Drawing.Point(93, 29);
            this.FiliationDbcComboBoxTbl.Name = "FiliationDbcComboBoxTbl";
            this.FiliationDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.FiliationDbcComboBoxTbl.TabIndex = 1;
            // 
            // FluorographyFamilyMembersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ResultLabel);
            this.Controls.Add(this.ResultDbcTextBox);
            this.Controls.Add(this.DateLabel);
            this.Controls.Add(this.DateVCLibDateBox);
            this.Controls.Add(this.FiliationLabel);
            this.Controls.Add(this.FiliationDbcComboBoxTbl);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.FormSaveBehaviour = default(PriteTra.UI.SaveBehaviour);
            this.MaximumSize = new System.Drawing.Size(323, 135);
            this.MinimumSize = new System.Drawing.Size(323, 135);
            this.Name = "FluorographyFamilyMembersForm";
            this.Size = new System.Drawing.Size(323, 135);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    	#region - Поля контролов -

        /// <summary>
        /// Minimum, maximum and current size are all set to 323 by 135, so the panel cannot be
        /// resized.
        /// </summary>
        private System.ComponentModel.IContainer components;
    	private PriteTra.UI.DbcTextBox ResultDbcTextBox;
        /// <summary>
        /// Tab order follows the vertical layout: date first (index 0, at y=3), kinship second
        /// (index 1, at y=29), result last (index 2, at y=56, 76 px tall).
        /// </summary>
        private PriteTra.UI.VCLibDateBox DateVCLibDateBox;
        /// <summary>
        /// Set to DropDownList, so the user can only pick an entry from the list and cannot type
        /// free text.
        /// </summary>
        private PriteTra.UI.DbcComboBoxTbl FiliationDbcComboBoxTbl;
        private System.Windows.Forms.Label ResultLabel;
        private System.Windows.Forms.Label DateLabel;
        private System.Windows.Forms.Label FiliationLabel;
    	#endregion

    }
}
#endregion
