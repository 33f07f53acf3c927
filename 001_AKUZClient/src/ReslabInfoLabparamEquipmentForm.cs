/*
 * Edits one RESLAB_INFO_LABPARAM_EQUIPMENT record, the name, ID and extension of equipment from
 * the information system's list, in a fixed 542 by 115 panel built on AKUZDataForm. All three
 * fields are plain DbcTextBox controls: the name is multiline on the top row, and the ID and
 * extension share the second row. The constructor creates them in InitializeComponent, and
 * CustomInitControls binds each one to its attribute on the record and passes it to Connect.
 */
using System.Windows.Forms;

using System.Drawing;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using VCLib.WinForms.Controls;
using PriteTra.UI.VCLibExtensions;
using VCLib.Expressions;
using PriteTra.Expression.DBConstruction;
using PriteTra.UI.TreeProvider;
using VCLib.Entities.IFA;
using PriteTra.Expression;
using VCLib.Entities;
using VCLib.SDProcessing.DLP;
using PriteTra.Persistent;
using PriteTra.Persistent.DBClasses;
using PriteTra.Persistent.VCLibExtensions;

using AKUZ.Entities;
using AKUZ.Entities.Expressions;

/// <summary>
/// Блок информации  об оборудовании, использованном для выполнения лабораторного исследования
/// </summary>
namespace AKUZ.Client
{
	/// <summary>
	/// Блок информации  об оборудовании, использованном для выполнения лабораторного исследования
	/// <summary/>
	public class ReslabInfoLabparamEquipmentForm : AKUZDataForm
	{
		/// <summary>
		/// Наименование из справочника оборудования информационной системы
		/// </summary>
        Label label1;
        /// <summary>
		/// ID из cправочника оборудования информационной системы:
		/// </summary>
		Label MISIdLabel;
		/// <summary>
		/// Расширение:
		/// </summary>
		Label label5;

		/// <summary>
		/// Обязательная компонента конструктора формы
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Получает ссылку на запись заполняемого документа
		/// </summary>
		private AKUZ.Entities.RESLAB_INFO_LABPARAM_EQUIPMENT ReslabInfoLabparamEquipment
		{
			// Explicit cast, so if DataObjectAtPath holds an object of another type the getter
			// throws InvalidCastException.
			get { return (AKUZ.Entities.RESLAB_INFO_LABPARAM_EQUIPMENT) DataObjectAtPath; }
		}

        private PriteTra.UI.DbcTextBox EquipmentIdDbcTextBox;
        /// <summary>
        /// Set to multiline and 44 pixels high in InitializeComponent, the only field here taller
        /// than one line.
        /// </summary>
        private PriteTra.UI.DbcTextBox EquipmentNameDbcTextBox;
        private PriteTra.UI.DbcTextBox EquipmentExtensionDbcTextBox;

        /// <summary>
		/// Конструктор
		/// </summary>
		public ReslabInfoLabparamEquipmentForm()
		{
			// инициализация компонентов
			InitializeComponent();
		}

		/// <summary>
		/// Выполняет доопределерие действий при заполнении карточки документа
		/// </summary>
		protected override void CustomInitControls()
		{
            // Binding runs in tab order, name then ID then extension, and each control needs its
            // path set and then a Connect call.
            EquipmentNameDbcTextBox.SetDataPath(RESLAB_INFO_LABPARAM_EQUIPMENT.siaEquipmentName);
            Connect(EquipmentNameDbcTextBox);
            EquipmentIdDbcTextBox.SetDataPath(RESLAB_INFO_LABPARAM_EQUIPMENT.siaEquipmentId);
            Connect(EquipmentIdDbcTextBox);
            EquipmentExtensionDbcTextBox.SetDataPath(RESLAB_INFO_LABPARAM_EQUIPMENT.siaEquipmentExtension);
            Connect(EquipmentExtensionDbcTextBox);
        }

		/// <summary>
		/// Выполняет доопределение освобождения ресурсов
		/// </summary>
		/// <param name="disposing">Режим освобождения ресурсов</param>
		protected override void Dispose(bool disposing)
		{
			// The container is released only on explicit disposal, and base disposal then runs in
			// both modes.
			if( disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Обязательный код конструктора форм

		/// <summary>
		/// Обязательный метод для поддержки конструктора - не изменяйте 
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
            this.label1 = new System.Windows.Forms.Label();
            this.EquipmentNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.MISIdLabel = new System.Windows.Forms.Label();
            this.EquipmentIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EquipmentExtensionDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(0, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(382, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Наименование из справочника оборудования информационной системы:";
            // 
            // EquipmentNameDbcTextBox
            // 
            this.EquipmentNameDbcTextBox.Location = new System.Drawing.Point(3, 22);
            this.EquipmentNameDbcTextBox.Multiline = true;
            this.EquipmentNameDbcTextBox.Name = "EquipmentNameDbcTextBox";
            this.EquipmentNameDbcTextBox.Size = new System.Drawing.Size(536, 44);
            this.EquipmentNameDbcTextBox.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(427, 69);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Расширение:";
            // 
            // MISIdLabel
            // 
            this.MISIdLabel.AutoSize = true;
            this.MISIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.MISIdLabel.Location = new System.Drawing.Point(0, 69);
            this.MISIdLabel.Name = "MISIdLabel";
            this.MISIdLabel.Size = new System.Drawing.Size(317, 13);
            this.MISIdLabel.TabIndex = 2;
            this.MISIdLabel.Text = "ID из cправочника оборудования информационной системы:";
            // 
            // EquipmentIdDbcTextBox
            // 
            this.EquipmentIdDbcTextBox.Location = new System.Drawing.Point(3, 88);
            this.EquipmentIdDbcTextBox.Name = "EquipmentIdDbcTextBox";
            this.EquipmentIdDbcTextBox.Size = new System.Drawing.Size(421, 20);
            this.EquipmentIdDbcTextBox.TabIndex = 3;
            // 
            // EquipmentExtensionDbcTextBox
            // 
            this.EquipmentExtensionDbcTextBox.Location = new System.Drawing.Point(430, 88);
            this.EquipmentExtensionDbcTextBox.Name = "EquipmentExtensionDbcTextBox";
            this.EquipmentExtensionDbcTextBox.Size = new System.Drawing.Size(109, 20);
            this.EquipmentExtensionDbcTextBox.TabIndex = 5;
            // 
            // ReslabInfoLabparamEquipmentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.label5);
            this.Controls.Add(this.MISIdLabel);
            this.Controls.Add(this.EquipmentIdDbcTextBox);
            this.Controls.Add(this.EquipmentExtensionDbcTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EquipmentNameDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(542, 115);
            this.MinimumSize = new System.Drawing.Size(542, 115);
            this.Name = "ReslabInfoLabparamEquipmentForm";
            this.Size = new System.Drawing.Size(542, 115);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
