/*
 * Shows one CDA_SECTION_WORK_CHILD object on a fixed-size form with two single-line text boxes,
 * one for the school name and one for the class. The constructor runs InitializeComponent to lay
 * out the controls. CustomInitControls then binds each box to its attribute and registers it
 * through Connect.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Entities;
using EHR.Entities;
using AKUZ.Entities;
using AKUZ.Common.Parser;
using AKUZ.Client.ChildCard.Utils;


namespace AKUZ.Client {
	public class CdaSectionWorkChildForm : AKUZDataForm {
		#region Простые свойства
		IContainer components = null;
		private DbcTextBox SchoolNameDbcTextBox;
		private DbcTextBox ClassDbcTextBox;
		private Label SchoolNameLabel;
		private Label ClassLabel;
		#endregion

		#region Ассоциации
		private CDA_SECTION_WORK_CHILD CdaSectionWorkChild {
			get { return (CDA_SECTION_WORK_CHILD)DataObjectAtPath; }
		}
		#endregion

		#region Конструктор

		public CdaSectionWorkChildForm() {
			InitializeComponent();
		}

		#endregion

		#region Реализация AKUZDataForm

		protected override void CustomInitControls() {
			SchoolNameDbcTextBox.SetDataPath(CDA_SECTION_WORK_CHILD.siaSchoolName);
			Connect(SchoolNameDbcTextBox);

			ClassDbcTextBox.SetDataPath(CDA_SECTION_WORK_CHILD.siaClass);
			Connect(ClassDbcTextBox);
		}

		/// <summary>
		/// InitializeComponent never assigns components here, so it stays null and this check
		/// leaves all disposal to the base class.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.SchoolNameLabel = new System.Windows.Forms.Label();
			this.ClassLabel = new System.Windows.Forms.Label();
			this.SchoolNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ClassDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// SchoolNameLabel
			// 
			this.SchoolNameLabel.AutoSize = true;
			this.SchoolNameLabel.BackColor = System.Drawing.Color.Transparent;
			this.SchoolNameLabel.Location = new System.Drawing.Point(3, 6);
			this.SchoolNameLabel.Name = "SchoolNameLabel";
			this.SchoolNameLabel.Size = new System.Drawing.Size(97, 13);
			this.SchoolNameLabel.TabIndex = 4;
			this.SchoolNameLabel.Text = "Название школы:";
			// 
			// ClassLabel
			// 
			this.ClassLabel.AutoSize = true;
			this.ClassLabel.BackColor = System.Drawing.Color.Transparent;
			this.ClassLabel.Location = new System.Drawing.Point(3, 31);
			this.ClassLabel.Name = "ClassLabel";
			this.ClassLabel.Size = new System.Drawing.Size(41, 13);
			this.ClassLabel.TabIndex = 6;
			this.ClassLabel.Text = "Класс:";
			// 
			// SchoolNameDbcTextBox
			// 
			this.SchoolNameDbcTextBox.Location = new System.Drawing.Point(137, 3);
			this.SchoolNameDbcTextBox.Name = "SchoolNameDbcTextBox";
			this.SchoolNameDbcTextBox.Size = new System.Drawing.Size(281, 20);
			this.SchoolNameDbcTextBox.TabIndex = 0;
			// 
			// ClassDbcTextBox
			// 
			this.ClassDbcTextBox.Location = new System.Drawing.Point(137, 28);
			this.ClassDbcTextBox.Name = "ClassDbcTextBox";
			this.ClassDbcTextBox.Size = new System.Drawing.Size(92, 20);
			this.ClassDbcTextBox.TabIndex = 1;
			// 
			// CdaSectionWorkChildForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.SchoolNameLabel);
			this.Controls.Add(this.SchoolNameDbcTextBox);
			this.Controls.Add(this.ClassLabel);
			this.Controls.Add(this.ClassDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.MaximumSize = new System.Drawing.Size(421, 54);
			this.MinimumSize = new System.Drawing.Size(421, 54);
			this.Name = "CdaSectionWorkChildForm";
			this.Size = new System.Drawing.Size(421, 54);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
