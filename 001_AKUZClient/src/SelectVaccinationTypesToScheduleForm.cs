/*
 * Lets the user pick which vaccine types to plan. The constructor runs a query for all vaccine
 * types, sorts them by name and adds one check box per type to the panel, keeping the entity in
 * the box's Tag. Each check or uncheck adds the type to the VaccineTypes list or removes it, so
 * the list matches the checked boxes. Data returns that list, and closing with data discarded sets
 * it to null. HasCardInCurrentLpu reports whether planning is limited to patients with a card in
 * the current organization.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма выбора типов прививок для планирования
	/// </summary>
	public class SelectVaccinationTypesToScheduleForm : BaseForm
	{
		#region Поля

		/// <summary>
		/// Типы прививок для планирования
		/// </summary>
		List<AKUZ.Entities.VACCINE_TYPE> VaccineTypes;

		/// <summary>
		/// Команды формы
		/// </summary>
		CommandCollection formCommands;

		System.ComponentModel.IContainer components;

		#endregion

		#region Конструктор

		/// <summary>
		/// Конструктор
		/// </summary>
		public SelectVaccinationTypesToScheduleForm()
		{
            InitializeComponent();
            // The list is created before any check box exists, so the handlers always have a list
            // to add to.
            VaccineTypes = new List<AKUZ.Entities.VACCINE_TYPE>();
            // Only the name attribute is requested, because it is the only field read from each
            // type here.
            var query = new PriteTra.Expression.Query("AKUZ.VACCINE_TYPE")
            {
                ReturnAttributes = new PriteTra.Expression.PathsCollection(AKUZ.Entities.VACCINE_TYPE.siaName)
            };
            var queryResult = query.Run();
            queryResult.Sort(new PriteTra.Expression.LexemList()
            {
                AKUZ.Entities.VACCINE_TYPE.siaName
            });
            // Tab indices rise in sorted order, so tabbing follows the names; for example, the
            // first three types get 100, 101 and 102.
            int idx = 100;
            foreach (AKUZ.Entities.VACCINE_TYPE vaccineType in queryResult)
            {
                CheckBox cb = new CheckBox();
                cb.AutoSize = true;
                cb.Text = vaccineType.Name.Value;
                cb.TabIndex = idx++;
                // The handler gets the entity back from Tag, so the box and its type stay paired.
                cb.Tag = vaccineType;
                // The handler is attached while the box is unchecked, so building the form adds
                // nothing to the list.
                cb.CheckedChanged += new EventHandler(cb_CheckedChanged);
                VaccineTypesPanel.Controls.Add(cb);
            }
            HasCardInCurrentLpuCheckBox.Checked = true;
            // The option starts checked and can be changed only when SupervisorClientModule is
            // loaded; otherwise it stays true.
            HasCardInCurrentLpuCheckBox.Enabled = SupervisorClientModule.IsLoaded;
        }

        private void cb_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            AKUZ.Entities.VACCINE_TYPE vaccinationType = (AKUZ.Entities.VACCINE_TYPE)cb.Tag;
            // CheckedChanged fires only when the state really changes, so one box adds its type
            // once and removes it once.
            if (cb.Checked)
            {
                VaccineTypes.Add(vaccinationType);
            }
            else
            {
                VaccineTypes.Remove(vaccinationType);
            }
        }

		#endregion

		#region Свойства

		/// <summary>
		/// Выбранные типы прививок
		/// </summary>
		public override object Data
		{
			get { return VaccineTypes; }
			// The setter only swaps the list; the check boxes keep their state, and later toggles
			// edit the new list.
			set { VaccineTypes = (List<AKUZ.Entities.VACCINE_TYPE>)value; }
		}

		/// <summary>
		/// Заголовок вкладки
		/// </summary>
		public override string Caption
		{
			get { return "Выбор типов прививок для планирования"; }
		}

		/// <summary>
		/// Использовать только для закрытия формы без сохранения введенных данных
		/// </summary>
		/// <param name="discardData">Закрыть без сохранения данных</param>
		/// <returns>Закрывать форму</returns>
		public override bool CanClose(bool discardData)
		{
			bool result;
			result = base.CanClose(discardData);
			// При закрытии без сохранения сбрасываем выбранные типы прививок
			if (discardData && result)
			{
				// After a discarding close, Data returns null instead of a partial selection.
				VaccineTypes = null;
			}
			return result;
		}

		/// <summary>
		/// Команды формы
		/// </summary>
		public override CommandCollection FormCommands
		{
			get
			{
				// The command set is built on first access and reused after that, so it holds one
				// OK command.
				if (formCommands == null)
				{
					formCommands = new CommandCollection();
					formCommands.Add(FormCommand.CreateDefault("OK", "DefaultCommandOK"));
				}
				return formCommands;
			}
		}

		#endregion

		#region Обработчики событий

		private void CheckAllButton_Click(object sender, EventArgs e)
		{
            // Every panel child is cast to CheckBox, so the panel must hold only the boxes made in
            // the constructor. Boxes that are already checked raise no event, so nothing is added
            // twice.
            foreach (CheckBox cb in VaccineTypesPanel.Controls)
            {
                cb.Checked = true;
            }
		}

        private void UncheckAllButton_Click(object sender, EventArgs e)
        {
            foreach (CheckBox cb in VaccineTypesPanel.Controls)
            {
                cb.Checked = false;
            }
        }

        /// <summary>
        /// Вызывает System.ComponentModel.Component.Dispose() для данного компонента
        /// </summary>
        /// <param name="disposing">Указывает, следует ли освобождать ресурсы, управляемые и неуправляемые</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Методы, генерируемые конструктором форм Windows

        /// <summary>
        /// Инициализация конструктора
        /// Метод является отражением конструктора Параметры создавшегося контрола
        /// синхронизируются с методом. Автоматически сгенерированный конструктором.
        /// Нельзя редактировать.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.VaccineTypesPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.CheckAllButton = new System.Windows.Forms.Button();
            this.UncheckAllButton = new System.Windows.Forms.Button();
            this.HasCardInCurrentLpuCheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(232, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "Выберите типы прививок для планирования";
            // 
            // VaccineTypesPanel
            // 
            this.VaccineTypesPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.VaccineTypesPanel.AutoScroll = true;
            this.VaccineTypesPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.VaccineTypesPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.VaccineTypesPanel.Location = new System.Drawing.Point(12, 43);
            this.VaccineTypesPanel.Name = "VaccineTypesPanel";
            this.VaccineTypesPanel.Size = new System.Drawing.Size(505, 246);
            this.VaccineTypesPanel.TabIndex = 2;
            // 
            // CheckAllButton
            // 
            this.CheckAllButton.Location = new System.Drawing.Point(255, 8);
            this.CheckAllButton.Name = "CheckAllButton";
            this.CheckAllButton.Size = new System.Drawing.Size(128, 27);
            this.CheckAllButton.TabIndex = 0;
            this.CheckAllButton.Text = "Выбрать все";
            this.CheckAllButton.UseVisualStyleBackColor = true;
            this.CheckAllButton.Click += new System.EventHandler(this.CheckAllButton_Click);
            // 
            // UncheckAllButton
            // 
            this.UncheckAllButton.Location = new System.Drawing.Point(389, 8);
            this.UncheckAllButton.Name = "UncheckAllButton";
            this.UncheckAllButton.Size = new System.Drawing.Size(128, 27);
            this.UncheckAllButton.TabIndex = 1;
            this.UncheckAllButton.Text = "Снять все";
            this.UncheckAllButton.UseVisualStyleBackColor = true;
            this.UncheckAllButton.Click += new System.EventHandler(this.UncheckAllButton_Click);
            // 
            // HasCardInCurrentLpuCheckBox
            // 
            this.HasCardInCurrentLpuCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.HasCardInCurrentLpuCheckBox.AutoSize = true;
            this.HasCardInCurrentLpuCheckBox.Location = new System.Drawing.Point(12, 295);
            this.HasCardInCurrentLpuCheckBox.Name = "HasCardInCurrentLpuCheckBox";
            this.HasCardInCurrentLpuCheckBox.Size = new System.Drawing.Size(382, 17);
            this.HasCardInCurrentLpuCheckBox.TabIndex = 21;
            this.HasCardInCurrentLpuCheckBox.Text = "Планировать только для пациентов, у которых есть АК в текущей МО";
            this.HasCardInCurrentLpuCheckBox.UseVisualStyleBackColor = true;
            // 
            // SelectVaccinationTypesToScheduleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.HasCardInCurrentLpuCheckBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.UncheckAllButton);
            this.Controls.Add(this.VaccineTypesPanel);
            this.Controls.Add(this.CheckAllButton);
            this.MinimumSize = new System.Drawing.Size(527, 317);
            this.Name = "SelectVaccinationTypesToScheduleForm";
            this.Size = new System.Drawing.Size(527, 317);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		#endregion

        private System.Windows.Forms.FlowLayoutPanel VaccineTypesPanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button UncheckAllButton;
        private System.Windows.Forms.Button CheckAllButton;
        private System.Windows.Forms.CheckBox HasCardInCurrentLpuCheckBox;
        /// <summary>
        /// Признак отбирать пациентов, у которых есть АК в текущей МО
        /// </summary>
        public bool HasCardInCurrentLpu
        {
            get
            {
                return HasCardInCurrentLpuCheckBox.Checked;
            }
        }
	}
}
