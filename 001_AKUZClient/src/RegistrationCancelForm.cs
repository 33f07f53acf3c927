/*
 * Edits one registration-cancellation record through two boxes: a document date and a document
 * number. The date box is marked ForceReadOnly in the designer, and every RefreshData overwrites
 * the date with LocalConfiguration.GetDateTime() before the base refresh. As a result, the user
 * can change only the number, and the date always shows the current local value.
 */
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма отмены регистрации
    /// </summary>
    public class RegistrationCancelForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private VCLibDateBox DocDateVCLibDateBox;
        private DbcTextBox DocNumberDbcTextBox;
        private Label DocDateLabel;
        private Label DocNumberLabel;

        /// <summary>
        /// Текущий объект формы
        /// </summary>       
        private REGISTRATION_CANCEL RegistrationCancel
        {
            // The cast gives null when no object is loaded.
            get { return (REGISTRATION_CANCEL)DataObjectAtPath; }
        }

        /// <summary>
        /// Конструктор
        /// </summary> 
        public RegistrationCancelForm() : base()
        {
            InitializeComponent();
        }

        #region Обработчики событий Формы

        #region Init

        /// <summary>
        /// Инициализация контролов
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each box gets a single attribute of the cancellation record and is then handed to
            // Connect.
            DocDateVCLibDateBox.SetDataPath(REGISTRATION_CANCEL.siaDocDate);
            Connect(DocDateVCLibDateBox);

            DocNumberDbcTextBox.SetDataPath(REGISTRATION_CANCEL.siaDocNumber);
            Connect(DocNumberDbcTextBox);
        }

        #endregion

        #region Refresh

        /// <summary>
        /// Обновление данных на контролах при изменении состояния данных записи
        /// </summary>
        public override void RefreshData()
        {
            // Runs on every refresh, not only the first, so any earlier DocDate value is replaced
            // each time. It dereferences RegistrationCancel without a null check, so a form with
            // no object throws NullReferenceException here before base.RefreshData is reached.
            RegistrationCancel.DocDate.Value = LocalConfiguration.GetDateTime();
            base.RefreshData();
        }

        #endregion

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container only when disposing is true and it is non-null. The base
            // dispose always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // <summary> 
        //  Required method for Designer support - do not modify 
        //  the contents of this method with the code editor.
        // </summary>
        private void InitializeComponent()
        {
            this.DocDateLabel = new System.Windows.Forms.Label();
            this.DocNumberLabel = new System.Windows.Forms.Label();
            this.DocDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DocNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DocDateLabel
            // 
            this.DocDateLabel.AutoSize = true;
            this.DocDateLabel.Location = new System.Drawing.Point(3, 11);
            this.DocDateLabel.Name = "DocDateLabel";
            this.DocDateLabel.Size = new System.Drawing.Size(93, 13);
            this.DocDateLabel.TabIndex = 2;
            this.DocDateLabel.Text = "Дата заявления:";
            // 
            // DocNumberLabel
            // 
            this.DocNumberLabel.AutoSize = true;
            this.DocNumberLabel.Location = new System.Drawing.Point(3, 36);
            this.DocNumberLabel.Name = "DocNumberLabel";
            this.DocNumberLabel.Size = new System.Drawing.Size(101, 13);
            this.DocNumberLabel.TabIndex = 4;
            this.DocNumberLabel.Text = "Номер заявления:";
            // 
            // DocDateVCLibDateBox
            // 
            this.DocDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DocDateVCLibDateBox.ForceReadOnly = true;
            this.DocDateVCLibDateBox.Location = new System.Drawing.Point(110, 7);
            this.DocDateVCLibDateBox.Name = "DocDateVCLibDateBox";
            this.DocDateVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.DocDateVCLibDateBox.TabIndex = 3;
            // 
            // DocNumberDbcTextBox
            // 
            this.DocNumberDbcTextBox.Location = new System.Drawing.Point(110, 33);
            this.DocNumberDbcTextBox.Name = "DocNumberDbcTextBox";
            this.DocNumberDbcTextBox.Size = new System.Drawing.Size(143, 20);
            this.DocNumberDbcTextBox.TabIndex = 5;
            // 
            // RegistrationCancelForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DocDateLabel);
            this.Controls.Add(this.DocDateVCLibDateBox);
            this.Controls.Add(this.DocNumberLabel);
            this.Controls.Add(this.DocNumberDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.Name = "RegistrationCancelForm";
            this.Size = new System.Drawing.Size(265, 66);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
