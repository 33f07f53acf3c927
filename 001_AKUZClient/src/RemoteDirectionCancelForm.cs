/*
 * Binds four editors on a card to the attributes of the REMOTE_DIRECTION_CANCEL object found at
 * the form's data path: cancel date and time, responsible post, cancel reason, and a choice of
 * cancel source. InitializeComponent builds the layout, the CustomInitControls override gives each
 * control its attribute path and connects it, and the RefreshData override locks the card once the
 * record is no longer new.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Description.Realization;
using PriteTra.UI;

namespace AKUZ.Client
{
	/// <summary> 
	///     Форма карточки отмены удалённого направления
	/// </summary>
	public class RemoteDirectionCancelForm : AKUZDataForm
    {
        #region Свойства

        /// <summary>
        ///     Отмена удалённого направления
        /// </summary>
        private REMOTE_DIRECTION_CANCEL RemoteDirectionCancel
        {
            // A direct cast, so a bound object of any other type raises InvalidCastException
            // instead of yielding null.
            get { return (REMOTE_DIRECTION_CANCEL) DataObjectAtPath; }
        }

        #endregion 

        public RemoteDirectionCancelForm()
        {
            InitializeComponent();
        }

        #region Переопределённые методы

        /// <summary>
        ///     Устанавливает пути к элементам
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each control gets its attribute path before Connect, and all four follow the same
            // pattern, so a new field needs both calls.
            CancelDateDbcTextBox.SetDataPath(REMOTE_DIRECTION_CANCEL.siaCancelDate);
            Connect(CancelDateDbcTextBox);
            PostTextBox.SetDataPath(REMOTE_DIRECTION_CANCEL.siaResponsiblePost);
            Connect(PostTextBox);
            CancelReasonDbcTextBox.SetDataPath(REMOTE_DIRECTION_CANCEL.siaCancelReason);
            Connect(CancelReasonDbcTextBox);
            CancelSourceDbcComboBoxTbl.SetDataPath(REMOTE_DIRECTION_CANCEL.sichCancelSource);
            Connect(CancelSourceDbcComboBoxTbl);
        }

        /// <summary>
        ///     Обновление данных
        /// </summary>
        public override void RefreshData()
        {
            // Only a new cancellation can be edited. The flag is set before base.RefreshData so
            // that the refresh runs with it in force, and nothing here sets it back to false.
            if (!RemoteDirectionCancel.IsNew)
            {
                ForceReadOnly = true;
            }

            base.RefreshData();
        }

        #endregion Переопределённые методы

        #region Удобоваримость
        /// <summary>
        ///     Освобождение используемых ресурсов.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.CancelDateLabel = new System.Windows.Forms.Label();
            this.PostLabel = new System.Windows.Forms.Label();
            this.CancelReasonLabel = new System.Windows.Forms.Label();
            this.CancelSourceLabel = new System.Windows.Forms.Label();
            this.CancelReasonDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CancelSourceDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.CancelDateDbcTextBox = new PriteTra.UI.VCLibDateBox();
            this.PostTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CancelDateLabel
            // 
            this.CancelDateLabel.AutoSize = true;
            this.CancelDateLabel.Location = new System.Drawing.Point(12, 11);
            this.CancelDateLabel.Name = "CancelDateLabel";
            this.CancelDateLabel.Size = new System.Drawing.Size(122, 13);
            this.CancelDateLabel.TabIndex = 2;
            this.CancelDateLabel.Text = "Дата и время отмены:";
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.Location = new System.Drawing.Point(12, 36);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(68, 13);
            this.PostLabel.TabIndex = 4;
            this.PostLabel.Text = "Должность:";
            // 
            // CancelReasonLabel
            // 
            this.CancelReasonLabel.AutoSize = true;
            this.CancelReasonLabel.Location = new System.Drawing.Point(12, 89);
            this.CancelReasonLabel.Name = "CancelReasonLabel";
            this.CancelReasonLabel.Size = new System.Drawing.Size(108, 13);
            this.CancelReasonLabel.TabIndex = 6;
            this.CancelReasonLabel.Text = "Основания отмены:";
            // 
            // CancelSourceLabel
            // 
            this.CancelSourceLabel.AutoSize = true;
            this.CancelSourceLabel.Location = new System.Drawing.Point(12, 62);
            this.CancelSourceLabel.Name = "CancelSourceLabel";
            this.CancelSourceLabel.Size = new System.Drawing.Size(100, 13);
            this.CancelSourceLabel.TabIndex = 8;
            this.CancelSourceLabel.Text = "Источник отмены:";
            // 
            // CancelReasonDbcTextBox
            // 
            this.CancelReasonDbcTextBox.Location = new System.Drawing.Point(180, 89);
            this.CancelReasonDbcTextBox.Multiline = true;
            this.CancelReasonDbcTextBox.Name = "CancelReasonDbcTextBox";
            this.CancelReasonDbcTextBox.Size = new System.Drawing.Size(284, 80);
            this.CancelReasonDbcTextBox.TabIndex = 3;
            // 
            // CancelSourceDbcComboBoxTbl
            // 
            this.CancelSourceDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.CancelSourceDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CancelSourceDbcComboBoxTbl.FormattingEnabled = true;
            this.CancelSourceDbcComboBoxTbl.Location = new System.Drawing.Point(180, 62);
            this.CancelSourceDbcComboBoxTbl.Name = "CancelSourceDbcComboBoxTbl";
            this.CancelSourceDbcComboBoxTbl.Size = new System.Drawing.Size(284, 21);
            this.CancelSourceDbcComboBoxTbl.TabIndex = 2;
            // 
            // CancelDateDbcTextBox
            // 
            this.CancelDateDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CancelDateDbcTextBox.ButtonVisible = false;
            this.CancelDateDbcTextBox.DateTimeFormat = "dd.MM.yyyy HH:mm";
            this.CancelDateDbcTextBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.CancelDateDbcTextBox.Location = new System.Drawing.Point(180, 10);
            this.CancelDateDbcTextBox.Name = "CancelDateDbcTextBox";
            this.CancelDateDbcTextBox.Size = new System.Drawing.Size(284, 20);
            this.CancelDateDbcTextBox.TabIndex = 9;
            // 
            // PostTextBox
            // 
            this.PostTextBox.Location = new System.Drawing.Point(180, 36);
            this.PostTextBox.Name = "PostTextBox";
            this.PostTextBox.Size = new System.Drawing.Size(284, 20);
            this.PostTextBox.TabIndex = 11;
            // 
            // RemoteDirectionCancelForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PostTextBox);
            this.Controls.Add(this.CancelDateDbcTextBox);
            this.Controls.Add(this.CancelDateLabel);
            this.Controls.Add(this.PostLabel);
            this.Controls.Add(this.CancelReasonLabel);
            this.Controls.Add(this.CancelReasonDbcTextBox);
            this.Controls.Add(this.CancelSourceLabel);
            this.Controls.Add(this.CancelSourceDbcComboBoxTbl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(479, 184);
            this.MinimumSize = new System.Drawing.Size(479, 184);
            this.Name = "RemoteDirectionCancelForm";
            this.Size = new System.Drawing.Size(479, 184);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion Удобоваримость

        #region Контролы
        private IContainer components;
        private DbcTextBox CancelReasonDbcTextBox;
        private DbcComboBoxTbl CancelSourceDbcComboBoxTbl;
        private Label CancelDateLabel;
        private Label PostLabel;
        private Label CancelReasonLabel;
        private Label CancelSourceLabel;
        /// <summary>
        /// A date box despite its name, shown with the dd.MM.yyyy HH:mm format set in
        /// InitializeComponent.
        /// </summary>
        private VCLibDateBox CancelDateDbcTextBox;
        private DbcTextBox PostTextBox;
        #endregion Контролы
	}
}
