/*
 * Edits one ORGANIZATION_CONTACTS value through a masked text box bound to its contact attribute.
 * Two check boxes choose the input mask: mobile, which is checked by default and matches the
 * designer mask, or landline. Checking either box empties the text box, swaps the mask and
 * unchecks the other box. Unchecking a box does nothing, so both boxes can end up clear while the
 * last mask stays.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.UI;

namespace AKUZ.Client
{
	public class OrganizationContactsForm: AKUZ.Client.AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label OrganizationContactsLabel;
		private PriteTra.UI.AKUZMaskedTextBox OrganizationContactsDbcTextBox;
		private System.Windows.Forms.CheckBox MobileCheckBox;
		private System.Windows.Forms.CheckBox LandlineCheckBox;

		#region Свойства объектного уровня
		/// <summary>
		/// Контакт организации
		/// </summary>
		private AKUZ.Entities.ORGANIZATION_CONTACTS OrganizationContacts
		{
			// A plain cast of the object at the form's path, so any other type throws.
			get { return (AKUZ.Entities.ORGANIZATION_CONTACTS)this.DataObjectAtPath; }
		}

		#endregion // Свойства объектного уровня

		#region Конструкторы класса
		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public OrganizationContactsForm()
		{
			// Добавление шаблонного кода
			InitializeComponent();

		}
		#endregion // Конструкторы класса

		#region Методы жизненного цикла формы
		/// <summary>
		/// Метод выполняет начальную инициализацию контролов на форме
		/// данными из активного объекта OrganizationContacts
		/// </summary>
		protected override void CustomInitControls()
		{
			// The masked box is the only bound control on the form.
			this.OrganizationContactsDbcTextBox.SetDataPath(AKUZ.Entities.ORGANIZATION_CONTACTS.siaOrganizationContacts);
			this.Connect(this.OrganizationContactsDbcTextBox);
		}

		/// <summary>
		/// Метод обновляет данные на форме из активного объекта
		/// </summary>
		public override void RefreshData()
		{
			base.RefreshData();
		}
		#endregion // Методы жизненного цикла формы

		#region Обработка событий на форме
		/// <summary>
		/// Setting LandlineCheckBox.Checked to false below raises that box's handler, which then
		/// does nothing because its box is unchecked.
		/// </summary>
		private void MobileCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (this.MobileCheckBox.Checked)
			{
				// Clearing first drops any typed number each time the mask is switched.
				this.OrganizationContactsDbcTextBox.Clear();
			    // Mobile mask: the fixed +7 prefix followed by ten digits in groups of 3, 3, 2 and
			    // 2.
			    this.OrganizationContactsDbcTextBox.Mask = "+7-(999)-999-99-99";
				this.LandlineCheckBox.Checked = false;
			}
		}

		private void LandlineCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (this.LandlineCheckBox.Checked)
			{
				this.OrganizationContactsDbcTextBox.Clear();
			    // Landline mask: seven digits in groups of 3, 2 and 2, with no country or area
			    // code.
			    this.OrganizationContactsDbcTextBox.Mask = "999-99-99";
				this.MobileCheckBox.Checked = false;
			}
		}
		#endregion // Обработка событий на форме

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
		    this.OrganizationContactsLabel = new System.Windows.Forms.Label();
			this.OrganizationContactsDbcTextBox = new PriteTra.UI.AKUZMaskedTextBox();
			this.MobileCheckBox = new System.Windows.Forms.CheckBox();
			this.LandlineCheckBox = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// OrganizationContactsLabel
			// 
			this.OrganizationContactsLabel.AutoSize = true;
			this.OrganizationContactsLabel.BackColor = System.Drawing.Color.Transparent;
			this.OrganizationContactsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.OrganizationContactsLabel.Location = new System.Drawing.Point(13, 18);
			this.OrganizationContactsLabel.Name = "OrganizationContactsLabel";
			this.OrganizationContactsLabel.Size = new System.Drawing.Size(172, 16);
			this.OrganizationContactsLabel.TabIndex = 0;
			this.OrganizationContactsLabel.Text = "Контакт организации:";
			// 
			// OrganizationContactsDbcTextBox
			// 
			this.OrganizationContactsDbcTextBox.Editing = false;
			this.OrganizationContactsDbcTextBox.Location = new System.Drawing.Point(16, 75);
			this.OrganizationContactsDbcTextBox.Mask = "+7-(999)-999-99-99";
			this.OrganizationContactsDbcTextBox.Name = "OrganizationContactsDbcTextBox";
			this.OrganizationContactsDbcTextBox.Size = new System.Drawing.Size(448, 20);
			this.OrganizationContactsDbcTextBox.TabIndex = 3;
			// 
			// MobileCheckBox
			// 
			this.MobileCheckBox.AutoSize = true;
			this.MobileCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.MobileCheckBox.Checked = true;
			this.MobileCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.MobileCheckBox.Location = new System.Drawing.Point(16, 48);
			this.MobileCheckBox.Name = "MobileCheckBox";
			this.MobileCheckBox.Size = new System.Drawing.Size(85, 17);
			this.MobileCheckBox.TabIndex = 4;
			this.MobileCheckBox.Text = "Мобильный";
			this.MobileCheckBox.UseVisualStyleBackColor = false;
			this.MobileCheckBox.CheckedChanged += new System.EventHandler(this.MobileCheckBox_CheckedChanged);
			// 
			// LandlineCheckBox
			// 
			this.LandlineCheckBox.AutoSize = true;
			this.LandlineCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.LandlineCheckBox.Location = new System.Drawing.Point(107, 48);
			this.LandlineCheckBox.Name = "LandlineCheckBox";
			this.LandlineCheckBox.Size = new System.Drawing.Size(100, 17);
			this.LandlineCheckBox.TabIndex = 5;
			this.LandlineCheckBox.Text = "Стационарный";
			this.LandlineCheckBox.UseVisualStyleBackColor = false;
			this.LandlineCheckBox.CheckedChanged += new System.EventHandler(this.LandlineCheckBox_CheckedChanged);
			// 
			// OrganizationContactsForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.LandlineCheckBox);
			this.Controls.Add(this.MobileCheckBox);
			this.Controls.Add(this.OrganizationContactsDbcTextBox);
			this.Controls.Add(this.OrganizationContactsLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "OrganizationContactsForm";
			this.Size = new System.Drawing.Size(481, 110);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
