/*
 * Edits one warranty program field record: an attribute name, a data type, and two filter
 * expressions, one on the "Значение" tab and one on the "Условие" tab. CustomInitControls binds
 * each control to its record attribute and gives both filter editors a starting entity.
 * RefreshData then re-points the editors: the value editor follows the entity of the field's
 * group, and the condition editor follows the data type. GetRequiredAttributes asks for the
 * group's entity name, which RefreshData reads. Changing the data type calls RefreshData again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.ObjectSelector;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Описание полей по программе гарантии.
	/// </summary>
	public class WarrantyProgramFieldForm : AKUZDataForm
	{
		private IContainer components;
		private DbcTextBox CodeTextBox;
		private Label label3;
		private VCLib.Client.dbcFilterEditor LexemFilterEditor;
		private DbcComboBoxTbl DataTypeComboBox;
		private TabControl tabControl1;
		private TabPage tabPage1;
		private TabPage tabPage2;
		private VCLib.Client.dbcFilterEditor ConditionFilterEditor;

		/// <summary>
		/// Исходный объект.
		/// </summary>
		private new WARRANTY_PROGRAM_FIELD Item
		{
			get
			{
				// The cast throws if the bound object is not a WARRANTY_PROGRAM_FIELD.
				return (WARRANTY_PROGRAM_FIELD)DataObjectAtPath;
			}
		}

		/// <summary>
		/// Описание полей по программе гарантии.
		/// </summary>
		public WarrantyProgramFieldForm()
		{
			InitializeComponent();
		}

		#region Заполнение и сохранение данных

		/// <summary>
		/// Инициализирует элементы управления формы.
		/// Привязка к данным.
		/// </summary>
		protected override void CustomInitControls()
		{
			// Привязка к данным
			CodeTextBox.SetDataPath(WARRANTY_PROGRAM_FIELD.siaName);
			Connect(CodeTextBox);

			DataTypeComboBox.SetDataPath(WARRANTY_PROGRAM_FIELD.sichDataType);
			Connect(DataTypeComboBox);

			LexemFilterEditor.SetDataPath(WARRANTY_PROGRAM_FIELD.siaLexem);
			//Ставим энитити редактору фильтра вручную
			LexemFilterEditor.EntName = "AKUZ.PATIENT";
			Connect(LexemFilterEditor);

			ConditionFilterEditor.SetDataPath(WARRANTY_PROGRAM_FIELD.siaCondition);
			//Ставим энитити редактору фильтра вручную
			ConditionFilterEditor.EntName = "AKUZ.SCHET_SLUCH";
			Connect(ConditionFilterEditor);
		}

		/// <summary>
		/// Перезаполняет привязанные к БД контроллы формы. 
		/// </summary>
		public override void RefreshData()
		{
			// Data type 0 builds conditions on AKUZ.SCHET_SLUCH; any other value, such as 1,
			// builds them on AKUZ.SCHET_PACK.
			if (Item.DataType.Value == 0)
			{
				ConditionFilterEditor.EntName = "AKUZ.SCHET_SLUCH";
			}
			else
			{
				ConditionFilterEditor.EntName = "AKUZ.SCHET_PACK";
			}

			// This reads the group → entity → name path that GetRequiredAttributes adds to the
			// loaded attributes.
			LexemFilterEditor.EntName = Item.WarrantyProgramGroup.Entity.FullName;

			// Both entity names are set before the base refresh runs.
			base.RefreshData();
		}

		/// <summary>
		/// Требуемые атрибуты данных.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);
			// Without this path, the group's entity name that RefreshData reads would not be among
			// the requested attributes.
			result.Add(new PriteTra.Expression.Path(WARRANTY_PROGRAM_FIELD.sipWarrantyProgramGroup,
																				  WARRANTY_PROGRAM_GROUP.sipEntity,
																				  VCLib.Entities.ENTITIES.siaEntName));

			return result;
		}

		/// <summary>
		/// Устанавливаем новое энитити таблицы.
		/// </summary>
		private void DataTypeComboBox_OnEdited(object sender, EventArgs e)
		{
			// The condition editor switches its entity as soon as the user picks another data
			// type.
			RefreshData();
		}
		#endregion

		#region Код конструктора форм

		/// <summary>
		/// Освобождает используемые ресурсы.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container only on explicit disposal, not from a finalizer.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			CodeTextBox = new DbcTextBox();
			label3 = new Label();
			LexemFilterEditor = new VCLib.Client.dbcFilterEditor();
			DataTypeComboBox = new DbcComboBoxTbl();
			tabControl1 = new TabControl();
			tabPage1 = new TabPage();
			tabPage2 = new TabPage();
			ConditionFilterEditor = new VCLib.Client.dbcFilterEditor();
			((ISupportInitialize)errorProvider).BeginInit();
			tabControl1.SuspendLayout();
			tabPage1.SuspendLayout();
			tabPage2.SuspendLayout();
			SuspendLayout();
			// 
			// CodeTextBox
			// 
			CodeTextBox.Location = new Point(110, 13);
			CodeTextBox.Name = "CodeTextBox";
			CodeTextBox.Size = new Size(345, 20);
			CodeTextBox.TabIndex = 0;
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.Location = new Point(8, 16);
			label3.Name = "label3";
			label3.Size = new Size(77, 13);
			label3.TabIndex = 18;
			label3.Text = "Имя атрибута";
			// 
			// LexemFilterEditor
			// 
			LexemFilterEditor.Dock = DockStyle.Fill;
			LexemFilterEditor.EntName = null;
			LexemFilterEditor.Location = new Point(3, 3);
			LexemFilterEditor.Name = "LexemFilterEditor";
			LexemFilterEditor.ShowCalculated = true;
			LexemFilterEditor.Size = new Size(719, 438);
			LexemFilterEditor.TabIndex = 0;
			LexemFilterEditor.ValueMode = true;
			// 
			// DataTypeComboBox
			// 
			DataTypeComboBox.ChoiceAttributeMode = true;
			DataTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			DataTypeComboBox.Location = new Point(461, 13);
			DataTypeComboBox.Name = "DataTypeComboBox";
			DataTypeComboBox.Size = new Size(264, 21);
			DataTypeComboBox.TabIndex = 1;
			DataTypeComboBox.OnEdited += new EventHandler(DataTypeComboBox_OnEdited);
			// 
			// tabControl1
			// 
			tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			tabControl1.Controls.Add(tabPage1);
			tabControl1.Controls.Add(tabPage2);
			tabControl1.Location = new Point(3, 49);
			tabControl1.Name = "tabControl1";
			tabControl1.SelectedIndex = 0;
			tabControl1.Size = new Size(733, 470);
			tabControl1.TabIndex = 19;
			// 
			// tabPage1
			// 
			tabPage1.Controls.Add(LexemFilterEditor);
			tabPage1.Location = new Point(4, 22);
			tabPage1.Name = "tabPage1";
			tabPage1.Padding = new Padding(3);
			tabPage1.Size = new Size(725, 444);
			tabPage1.TabIndex = 0;
			tabPage1.Text = "Значение";
			tabPage1.UseVisualStyleBackColor = true;
			// 
			// tabPage2
			// 
			tabPage2.Controls.Add(ConditionFilterEditor);
			tabPage2.Location = new Point(4, 22);
			tabPage2.Name = "tabPage2";
			tabPage2.Padding = new Padding(3);
			tabPage2.Size = new Size(725, 444);
			tabPage2.TabIndex = 1;
			tabPage2.Text = "Условие";
			tabPage2.UseVisualStyleBackColor = true;
			// 
			// ConditionFilterEditor
			// 
			ConditionFilterEditor.Dock = DockStyle.Fill;
			ConditionFilterEditor.EntName = null;
			ConditionFilterEditor.Location = new Point(3, 3);
			ConditionFilterEditor.Name = "ConditionFilterEditor";
			ConditionFilterEditor.ShowCalculated = true;
			ConditionFilterEditor.Size = new Size(719, 438);
			ConditionFilterEditor.TabIndex = 1;
			// 
			// WarrantyProgramFieldForm
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(tabControl1);
			Controls.Add(DataTypeComboBox);
			Controls.Add(label3);
			Controls.Add(CodeTextBox);
			FetchMode = default(FetchMode);
			FormSaveBehaviour = default(SaveBehaviour);
			Name = "WarrantyProgramFieldForm";
			Size = new Size(736, 522);
			((ISupportInitialize)errorProvider).EndInit();
			tabControl1.ResumeLayout(false);
			tabPage1.ResumeLayout(false);
			tabPage2.ResumeLayout(false);
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion
	}
}
