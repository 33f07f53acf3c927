/*
 * Edits one WORKER: last, first and father's names, category, SNILS, birthday, INN, sex and a
 * redundancy flag, each control bound to its attribute in CustomInitControls and then connected to
 * the form.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Expression;

namespace AKUZ.Client
{
	/// <summary>
	/// Summary description for WorkerSimpleForm.
	/// </summary>
	public class WorkerSimpleForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Masked as 999-999-999 99 in InitializeComponent, so input takes a grouped eleven-digit
		/// form.
		/// </summary>
		private PriteTra.UI.AKUZMaskedTextBox SnilsTextBox;
		public System.Windows.Forms.Label label13;
		private PriteTra.UI.DbcTextBox CategoryTextBox;
		private System.Windows.Forms.Label label5;
		/// <summary>
		/// Bound like the other fields but set Visible = false in the designer, so it stays
		/// connected without being shown.
		/// </summary>
		private PriteTra.UI.DbcCheckBox IsRedundantCheckBox;
		private PriteTra.UI.DbcTextBox FatherNameTextBox;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.DbcTextBox FirstNameTextBox;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.DbcTextBox LastNameTextBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label4;
		/// <summary>
		/// DropDownList style with EnumAutoFillMode on, so only listed values can be picked, not
		/// typed.
		/// </summary>
		private PriteTra.UI.DbcComboBoxTbl SexComboBox;
		private PriteTra.UI.DbcTextBox InnTextBox;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private PriteTra.UI.VCLibDateBox BirthDayDateBox;

		public WorkerSimpleForm()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Each control gets its data path before Connect; most take the attribute directly, while
		/// SNILS, birthday and INN wrap it in a Path.
		/// </summary>
		protected override void CustomInitControls()
		{
			this.LastNameTextBox.SetDataPath(AKUZ.Entities.WORKER.siaLastName); this.Connect(this.LastNameTextBox);
			this.FirstNameTextBox.SetDataPath(AKUZ.Entities.WORKER.siaFirstName); this.Connect(this.FirstNameTextBox);
			this.FatherNameTextBox.SetDataPath(AKUZ.Entities.WORKER.siaFatherName); this.Connect(this.FatherNameTextBox);
			this.CategoryTextBox.SetDataPath(AKUZ.Entities.WORKER.siaCategory); this.Connect(this.CategoryTextBox);
			this.IsRedundantCheckBox.SetDataPath(AKUZ.Entities.WORKER.siaIsRedundant); this.Connect(this.IsRedundantCheckBox);
			this.SnilsTextBox.SetDataPath(new Path(AKUZ.Entities.WORKER.siaSnils)); this.Connect(this.SnilsTextBox);
			this.BirthDayDateBox.SetDataPath(new Path(AKUZ.Entities.WORKER.siaBirthday)); this.Connect(this.BirthDayDateBox);
			this.InnTextBox.SetDataPath(new Path(AKUZ.Entities.WORKER.siaInn)); this.Connect(this.InnTextBox);
			this.SexComboBox.SetDataPath(AKUZ.Entities.WORKER.sipSex); this.Connect(this.SexComboBox);
		}
		/// <summary>
		/// Disposes designer components before the base form.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SnilsTextBox = new PriteTra.UI.AKUZMaskedTextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.CategoryTextBox = new PriteTra.UI.DbcTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.IsRedundantCheckBox = new PriteTra.UI.DbcCheckBox();
			this.FatherNameTextBox = new PriteTra.UI.DbcTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.FirstNameTextBox = new PriteTra.UI.DbcTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.LastNameTextBox = new PriteTra.UI.DbcTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.SexComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.InnTextBox = new PriteTra.UI.DbcTextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.BirthDayDateBox = new PriteTra.UI.VCLibDateBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// SnilsTextBox
			// 
			this.SnilsTextBox.Editing = false;
			this.SnilsTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.SnilsTextBox.Location = new System.Drawing.Point(366, 107);
			this.SnilsTextBox.Mask = "999-999-999 99";
			this.SnilsTextBox.Name = "SnilsTextBox";
			this.SnilsTextBox.Size = new System.Drawing.Size(103, 21);
			this.SnilsTextBox.TabIndex = 20;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(315, 112);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(45, 13);
			this.label13.TabIndex = 19;
			this.label13.Text = "СНИЛС";
			// 
			// CategoryTextBox
			// 
			this.CategoryTextBox.Location = new System.Drawing.Point(107, 136);
			this.CategoryTextBox.Name = "CategoryTextBox";
			this.CategoryTextBox.Size = new System.Drawing.Size(192, 20);
			this.CategoryTextBox.TabIndex = 18;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(6, 139);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(60, 13);
			this.label5.TabIndex = 17;
			this.label5.Text = "Категория";
			// 
			// IsRedundantCheckBox
			// 
			this.IsRedundantCheckBox.AutoSize = true;
			this.IsRedundantCheckBox.Location = new System.Drawing.Point(475, 9);
			this.IsRedundantCheckBox.Name = "IsRedundantCheckBox";
			this.IsRedundantCheckBox.Size = new System.Drawing.Size(64, 17);
			this.IsRedundantCheckBox.TabIndex = 21;
			this.IsRedundantCheckBox.Text = "Уволен";
			this.IsRedundantCheckBox.UseVisualStyleBackColor = true;
			this.IsRedundantCheckBox.Visible = false;
			// 
			// FatherNameTextBox
			// 
			this.FatherNameTextBox.Location = new System.Drawing.Point(108, 59);
			this.FatherNameTextBox.Name = "FatherNameTextBox";
			this.FatherNameTextBox.Size = new System.Drawing.Size(361, 20);
			this.FatherNameTextBox.TabIndex = 16;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 62);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(54, 13);
			this.label3.TabIndex = 15;
			this.label3.Text = "Отчество";
			// 
			// FirstNameTextBox
			// 
			this.FirstNameTextBox.Location = new System.Drawing.Point(108, 33);
			this.FirstNameTextBox.Name = "FirstNameTextBox";
			this.FirstNameTextBox.Size = new System.Drawing.Size(361, 20);
			this.FirstNameTextBox.TabIndex = 14;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 36);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(29, 13);
			this.label2.TabIndex = 13;
			this.label2.Text = "Имя";
			// 
			// LastNameTextBox
			// 
			this.LastNameTextBox.Location = new System.Drawing.Point(108, 7);
			this.LastNameTextBox.Name = "LastNameTextBox";
			this.LastNameTextBox.Size = new System.Drawing.Size(361, 20);
			this.LastNameTextBox.TabIndex = 12;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 10);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 13);
			this.label1.TabIndex = 11;
			this.label1.Text = "Фамилия";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(315, 88);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(27, 13);
			this.label4.TabIndex = 45;
			this.label4.Text = "Пол";
			// 
			// SexComboBox
			// 
			this.SexComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SexComboBox.EnumAutoFillMode = true;
			this.SexComboBox.FormattingEnabled = true;
			this.SexComboBox.Location = new System.Drawing.Point(366, 82);
			this.SexComboBox.Name = "SexComboBox";
			this.SexComboBox.Size = new System.Drawing.Size(103, 21);
			this.SexComboBox.TabIndex = 46;
			// 
			// InnTextBox
			// 
			this.InnTextBox.Location = new System.Drawing.Point(107, 109);
			this.InnTextBox.Name = "InnTextBox";
			this.InnTextBox.Size = new System.Drawing.Size(192, 20);
			this.InnTextBox.TabIndex = 48;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(6, 112);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(31, 13);
			this.label6.TabIndex = 47;
			this.label6.Text = "ИНН";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(6, 88);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(86, 13);
			this.label7.TabIndex = 49;
			this.label7.Text = "Дата рождения";
			// 
			// BirthDayDateBox
			// 
			this.BirthDayDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.BirthDayDateBox.EditTextInShortDateFromat = true;
			this.BirthDayDateBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.BirthDayDateBox.Location = new System.Drawing.Point(107, 85);
			this.BirthDayDateBox.Name = "BirthDayDateBox";
			this.BirthDayDateBox.Size = new System.Drawing.Size(192, 20);
			this.BirthDayDateBox.TabIndex = 50;
			// 
			// WorkerSimpleForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label7);
			this.Controls.Add(this.BirthDayDateBox);
			this.Controls.Add(this.InnTextBox);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.SexComboBox);
			this.Controls.Add(this.SnilsTextBox);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.CategoryTextBox);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.IsRedundantCheckBox);
			this.Controls.Add(this.FatherNameTextBox);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.FirstNameTextBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.LastNameTextBox);
			this.Controls.Add(this.label1);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.MaximumSize = new System.Drawing.Size(543, 167);
			this.MinimumSize = new System.Drawing.Size(543, 113);
			this.Name = "WorkerSimpleForm";
			this.Size = new System.Drawing.Size(543, 167);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
