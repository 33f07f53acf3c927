/*
 * Binds an individual discount card to its edit fields: name, number, dates, a display label for
 * the owning ambulance card, and a filter editor over ambulance-card attributes. A numeric box
 * edits the discount as a percent. RefreshData fills this box from the discount attribute with
 * change handling suppressed. User edits divide the value by 100 into the coefficient.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;

using PriteTra.Common;
using PriteTra.Expression;
using AKUZ.Entities;
using PriteTra.UI;
using VCLib.Client;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма прикрепления скидки к насилению
    /// </summary>
    public class DiscountCardForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Признак внутреннего обновления контролов
        /// </summary>
        private bool
            internalUpdate = false;
        private DbcLabel AmbulanceCardDbcLabel;
        private NumericUpDown CoefficientNumBox;
        private DbcTextBox NumberTextBox;
        private Label CoefficientLabel;
        private GroupBox FilterGroupBox;
        private dbcFilterEditor FilterEditor;
        private Label DateBeginLabel;
        private Label NumberLabel;
        private VCLibDateBox DateBeginAKUZDateBox3;
        private VCLibDateBox DateEndAKUZDateBox3;
        private Label DateEndLabel;
        private Label label1;
        private DbcTextBox NameTextBox;

        /// <summary>
        /// Скидка
        /// </summary>
        private DISCOUNT_CARD DiscountCard
        {
            get
            {
                return (DISCOUNT_CARD)this.DataObjectAtPath;
            }
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        public DiscountCardForm()
        {
            InitializeComponent();
            // Hooked here because the designer code wires only ValueChanged.
            this.CoefficientNumBox.GotFocus += new EventHandler(this.CoefficientNumBox_GotFocus);
        }

        /// <summary>
		/// Прикрепляет данные на форму
		/// </summary>
		protected override void CustomInitControls()
		{
		    this.NameTextBox.SetDataPath(new Path(DISCOUNT.siaName));
            this.Connect(this.NameTextBox);

			this.AmbulanceCardDbcLabel.SetDataPath(new Path(new ILexem[] { DISCOUNT_CARD.sipAmbulanceCard, BaseObject.SSDisplayName }));
			this.Connect(this.AmbulanceCardDbcLabel);

            this.NumberTextBox.SetDataPath(new Path(DISCOUNT_CARD.siaNumber));
            this.Connect(this.NumberTextBox);

			this.DateBeginAKUZDateBox3.SetDataPath(new Path(DISCOUNT.siaDateBegin));
			this.Connect(this.DateBeginAKUZDateBox3);

            this.DateEndAKUZDateBox3.SetDataPath(new Path(DISCOUNT.siaDateEnd));
            this.Connect(this.DateEndAKUZDateBox3);

            this.FilterEditor.SetDataPath(new Path(DISCOUNT.siaCriteria));
            this.Connect(this.FilterEditor);

            // Filters are built over ambulance-card attributes, matching DiscountCardControl,
            // which evaluates them against the card.
            this.FilterEditor.EntName = "AKUZ.AMBULANCE_CARD";

            // When the form is bound, a card without a main facility is stamped with the local one;
            // an earlier value is kept.
            if (DiscountCard.LpuMain == null)
                DiscountCard.LpuMain = LocalConfiguration.LpuMain;
		}

        /// <summary>
		/// Получить список атрибутов, которые необходимо загрузить,
		/// для того чтобы элементы управления формы отобразили текущее состояние
		/// объекта, вызывается перед загрузкой даннных в форму
		/// (RefreshData() режим FetchMode.Minimal)
		/// </summary>
		/// <param name="context">Контекст применения. Если Null, то активный контекст</param>
		/// <returns>Список атрибутов</returns>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
            PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);
            // Loads the discount attribute that RefreshData unboxes into the numeric box.
            result.Add(DISCOUNT.siaDiscount);

            return result; 
		}

		/// <summary>
		/// Обновляет данные формы из объекта
		/// </summary>
		public override void RefreshData()
		{
            // The try/finally clears the flag even if the unboxing throws, so later user edits
            // still reach the card.
            internalUpdate = true;

		    try
		    {
			    this.CoefficientNumBox.Value = (decimal)this.DiscountCard.GetAttribute(DISCOUNT.siaDiscount);
		    }
		    finally
		    {
			    internalUpdate = false;
		    }

			// The numeric box is set before the base refresh updates the bound controls.
			base.RefreshData();
		}

        private void CoefficientNumBox_ValueChanged(object sender, EventArgs e)
        {
            if (internalUpdate)
                return;

            // The box shows a percent and the coefficient is a fraction, so 15 typed here is
            // stored as 0.15.
            this.DiscountCard.Coefficient.Value = this.CoefficientNumBox.Value / 100;
        }

        private void CoefficientNumBox_GotFocus(object sender, EventArgs e)
        {
            // Selecting the whole text on focus lets typed digits replace the old value.
            this.CoefficientNumBox.Select(0, this.CoefficientNumBox.Text.Length);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.AmbulanceCardDbcLabel = new PriteTra.UI.DbcLabel();
            this.CoefficientNumBox = new System.Windows.Forms.NumericUpDown();
            this.NumberTextBox = new PriteTra.UI.DbcTextBox();
            this.CoefficientLabel = new System.Windows.Forms.Label();
            this.FilterGroupBox = new System.Windows.Forms.GroupBox();
            this.FilterEditor = new VCLib.Client.dbcFilterEditor();
            this.DateBeginLabel = new System.Windows.Forms.Label();
            this.NumberLabel = new System.Windows.Forms.Label();
            this.DateBeginAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.DateEndAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.DateEndLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.NameTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CoefficientNumBox)).BeginInit();
            this.FilterGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // AmbulanceCardDbcLabel
            // 
            this.AmbulanceCardDbcLabel.AutoSize = true;
            this.AmbulanceCardDbcLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AmbulanceCardDbcLabel.ForeColor = System.Drawing.Color.Blue;
            this.AmbulanceCardDbcLabel.Location = new System.Drawing.Point(7, 6);
            this.AmbulanceCardDbcLabel.Name = "AmbulanceCardDbcLabel";
            this.AmbulanceCardDbcLabel.Size = new System.Drawing.Size(128, 15);
            this.AmbulanceCardDbcLabel.TabIndex = 0;
            this.AmbulanceCardDbcLabel.Text = "Амбулаторная карта";
            // 
            // CoefficientNumBox
            // 
            this.CoefficientNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CoefficientNumBox.DecimalPlaces = 1;
            this.CoefficientNumBox.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.CoefficientNumBox.Location = new System.Drawing.Point(346, 55);
            this.CoefficientNumBox.Name = "CoefficientNumBox";
            this.CoefficientNumBox.Size = new System.Drawing.Size(58, 20);
            this.CoefficientNumBox.TabIndex = 3;
            this.CoefficientNumBox.ValueChanged += new System.EventHandler(this.CoefficientNumBox_ValueChanged);
            // 
            // NumberTextBox
            // 
            this.NumberTextBox.Location = new System.Drawing.Point(95, 55);
            this.NumberTextBox.Name = "NumberTextBox";
            this.NumberTextBox.Size = new System.Drawing.Size(107, 20);
            this.NumberTextBox.TabIndex = 2;
            // 
            // CoefficientLabel
            // 
            this.CoefficientLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CoefficientLabel.AutoSize = true;
            this.CoefficientLabel.Location = new System.Drawing.Point(251, 58);
            this.CoefficientLabel.Name = "CoefficientLabel";
            this.CoefficientLabel.Size = new System.Drawing.Size(61, 13);
            this.CoefficientLabel.TabIndex = 8;
            this.CoefficientLabel.Text = "Скидка (%)";
            // 
            // FilterGroupBox
            // 
            this.FilterGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.FilterGroupBox.Controls.Add(this.FilterEditor);
            this.FilterGroupBox.Location = new System.Drawing.Point(8, 116);
            this.FilterGroupBox.MinimumSize = new System.Drawing.Size(402, 250);
            this.FilterGroupBox.Name = "FilterGroupBox";
            this.FilterGroupBox.Size = new System.Drawing.Size(445, 266);
            this.FilterGroupBox.TabIndex = 6;
            this.FilterGroupBox.TabStop = false;
            this.FilterGroupBox.Text = "Доп. условия применения скидки";
            // 
            // FilterEditor
            // 
            this.FilterEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FilterEditor.EntName = null;
            this.FilterEditor.HideAttributesTree = false;
            this.FilterEditor.Location = new System.Drawing.Point(3, 16);
            this.FilterEditor.Name = "FilterEditor";
            this.FilterEditor.ShowCalculated = false;
            this.FilterEditor.Size = new System.Drawing.Size(439, 247);
            this.FilterEditor.TabIndex = 0;
            // 
            // DateBeginLabel
            // 
            this.DateBeginLabel.AutoSize = true;
            this.DateBeginLabel.Location = new System.Drawing.Point(7, 84);
            this.DateBeginLabel.Name = "DateBeginLabel";
            this.DateBeginLabel.Size = new System.Drawing.Size(71, 13);
            this.DateBeginLabel.TabIndex = 7;
            this.DateBeginLabel.Text = "Дата начала";
            // 
            // NumberLabel
            // 
            this.NumberLabel.AutoSize = true;
            this.NumberLabel.Location = new System.Drawing.Point(7, 58);
            this.NumberLabel.Name = "NumberLabel";
            this.NumberLabel.Size = new System.Drawing.Size(75, 13);
            this.NumberLabel.TabIndex = 6;
            this.NumberLabel.Text = "Номер карты";
            // 
            // DateBeginAKUZDateBox3
            // 
            this.DateBeginAKUZDateBox3.EditTextInShortDateFromat = true;
            this.DateBeginAKUZDateBox3.Location = new System.Drawing.Point(95, 81);
            this.DateBeginAKUZDateBox3.Name = "DateBeginAKUZDateBox3";
            this.DateBeginAKUZDateBox3.Size = new System.Drawing.Size(107, 20);
            this.DateBeginAKUZDateBox3.TabIndex = 4;
            // 
            // DateEndAKUZDateBox3
            // 
            this.DateEndAKUZDateBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DateEndAKUZDateBox3.EditTextInShortDateFromat = true;
            this.DateEndAKUZDateBox3.Location = new System.Drawing.Point(346, 81);
            this.DateEndAKUZDateBox3.Name = "DateEndAKUZDateBox3";
            this.DateEndAKUZDateBox3.Size = new System.Drawing.Size(107, 20);
            this.DateEndAKUZDateBox3.TabIndex = 5;
            // 
            // DateEndLabel
            // 
            this.DateEndLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DateEndLabel.AutoSize = true;
            this.DateEndLabel.Location = new System.Drawing.Point(251, 83);
            this.DateEndLabel.Name = "DateEndLabel";
            this.DateEndLabel.Size = new System.Drawing.Size(89, 13);
            this.DateEndLabel.TabIndex = 9;
            this.DateEndLabel.Text = "Дата окончания";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Имя карты";
            // 
            // NameTextBox
            // 
            this.NameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.NameTextBox.Location = new System.Drawing.Point(95, 29);
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.Size = new System.Drawing.Size(358, 20);
            this.NameTextBox.TabIndex = 1;
            // 
            // DiscountCardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CoefficientNumBox);
            this.Controls.Add(this.NameTextBox);
            this.Controls.Add(this.NumberTextBox);
            this.Controls.Add(this.CoefficientLabel);
            this.Controls.Add(this.FilterGroupBox);
            this.Controls.Add(this.DateBeginLabel);
            this.Controls.Add(this.NumberLabel);
            this.Controls.Add(this.DateBeginAKUZDateBox3);
            this.Controls.Add(this.DateEndAKUZDateBox3);
            this.Controls.Add(this.DateEndLabel);
            this.Controls.Add(this.AmbulanceCardDbcLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(462, 385);
            this.Name = "DiscountCardForm";
            this.Size = new System.Drawing.Size(462, 385);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CoefficientNumBox)).EndInit();
            this.FilterGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
