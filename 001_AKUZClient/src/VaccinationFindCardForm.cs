/*
 * A patient card search form that adds an edit button to the inherited search form. The button
 * opens a copy of the current card in a modal form. If a card comes back, it becomes the current
 * card and the form refreshes. RefreshData keeps the button enabled only while a card is selected.
 * The designer hides groupBox1 and shrinks the event list to zero height.
 */
using System;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Client;
using VCLib.Common;
using VCLib.Entities;
using VCLib.WinForms.Controls;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма отбора пациентов, для планирования прививок
	/// </summary>
	public class VaccinationFindCardForm : FindAmbulanceCardForm2
	{
		#region Поля
		/// <summary>
		/// Компоненты формы
		/// </summary>
		System.ComponentModel.IContainer components;
        private Button CardEditButton;
		#endregion

		#region Конструкторы
		/// <summary>
		/// Конструктор
		/// </summary>
		/// <param name="newCardFormContext">Контекст существующей вкладки АК</param>
		public VaccinationFindCardForm(string newCardFormContext)
            : base(newCardFormContext)
		{
			InitializeComponent();
		}
        #endregion

        /// <summary>
        /// Открыть АК на исправления
        /// </summary>
        private void CardEditButton_Click(object sender, EventArgs e)
        {
            // A clone is edited, so canceling leaves the current card untouched; a null or
            // non-AMBULANCE_CARD result changes nothing.
            AKUZ.Entities.AMBULANCE_CARD card = PriteTra.Processes.UI.OpenFormProcess.OpenModal(Card.Clone(), newCardFormContext) as AKUZ.Entities.AMBULANCE_CARD;
            if (card != null)
            {
                this.Card = card;
                DoRefresh();
            }
        }
        public override void RefreshData()
        {
            base.RefreshData();
            // This runs after the base refresh so it sees the card that refresh left in place.
            CardEditButton.Enabled = this.Card != null;
        }

        #region Методы, генерируемые конструктором форм Windows
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Инициализация конструктора
        /// Метод является отражением конструктора Параметры создавшегося контрола
        /// синхронизируются с методом. Автоматически сгенерированный конструктором.
        /// Нельзя редактировать.
        /// </summary>
        private void InitializeComponent()
        {
            this.CardEditButton = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Size = new System.Drawing.Size(634, 0);
            this.groupBox1.Visible = false;
            // 
            // EventsListView
            // 
            this.EventsListView.Margin = new System.Windows.Forms.Padding(4);
            this.EventsListView.Size = new System.Drawing.Size(628, 0);
            // 
            // CardEditButton
            // 
            this.CardEditButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CardEditButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.CardEditButton.Location = new System.Drawing.Point(544, 17);
            this.CardEditButton.Margin = new System.Windows.Forms.Padding(4);
            this.CardEditButton.Name = "CardEditButton";
            this.CardEditButton.Size = new System.Drawing.Size(89, 28);
            this.CardEditButton.TabIndex = 0;
            this.CardEditButton.Text = "Исправить";
            this.CardEditButton.UseVisualStyleBackColor = true;
            this.CardEditButton.Click += new System.EventHandler(this.CardEditButton_Click);
            // 
            // VaccinationFindCardForm
            // 
            this.Controls.Add(this.CardEditButton);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(640, 380);
            this.Name = "VaccinationFindCardForm";
            this.Size = new System.Drawing.Size(640, 343);
            this.Controls.SetChildIndex(this.CardEditButton, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
