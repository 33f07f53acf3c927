/*
 * Data-entry form for RAJON records. The constructor builds a fixed layout of labels, three text
 * boxes and one link box. The CustomInitControls override then binds each input to a RAJON member
 * and passes it to Connect. Each input gets its data path before Connect is called for it.
 */
using System.Drawing;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Interop;
using VCLib.Expressions;
using PriteTra.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма для ввода информации о районах.
	/// </summary>
	public class RajonForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Labels only carry static captions and are bound to no data.
		/// </summary>
		private Label label1;
		private DbcTextBox NameTextBox;
		private DbcTextBox CodeTextBox;
		private Label label2;
		private DbcTextBox OKATOTextBox;
		private Label label3;
		private Label label5;
		/// <summary>
		/// Unlike the text boxes, the region field is a link box, bound to the sipRegion member
		/// rather than to an sia member.
		/// </summary>
		private VCLibLinkBox RegionLinkBox;

		/// <summary>
		/// Конструктор класса.
		/// </summary>
		public RajonForm()
		{
			InitializeComponent();
		}  // RajonForm.RajonForm

		/// <summary>
		/// Связывание компонент формы с объектом класса RAJON.
		/// </summary>
		protected override void CustomInitControls()
		{       
			// Наименование.
			this.NameTextBox.SetDataPath(AKUZ.Entities.RAJON.siaName);
			this.Connect(this.NameTextBox);

			// Код.
			this.CodeTextBox.SetDataPath(AKUZ.Entities.RAJON.siaCode);
			this.Connect(this.CodeTextBox);

			// Код ОКАТО.
			this.OKATOTextBox.SetDataPath(AKUZ.Entities.RAJON.siaOkato);
			this.Connect(this.OKATOTextBox);

			// Регион.
			RegionLinkBox.SetDataPath(
				AKUZ.Entities.RAJON.sipRegion);
			// As with the text boxes above, Connect comes after SetDataPath, so the link box is
			// connected already bound.
			this.Connect(RegionLinkBox);

		}  // RajonForm.CustomInitControls

		/// <summary>
		/// Освобождение ресурсов.
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// Called in both branches, so the base form runs its own disposal whether or not
			// disposing is true.
			base.Dispose(disposing);
		}  // RajonForm.Dispose

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources =
				new System.ComponentModel.ComponentResourceManager(typeof(RajonForm));
			this.label1 = new Label();
			this.NameTextBox = new DbcTextBox();
			this.CodeTextBox = new DbcTextBox();
			this.label2 = new Label();
			this.OKATOTextBox = new DbcTextBox();
			this.label3 = new Label();
			this.label5 = new Label();
			this.RegionLinkBox = new VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(16, 16);
			this.label1.Name = "label1";
			this.label1.Size = new Size(83, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Наименование";
			// 
			// NameTextBox
			// 
			this.NameTextBox.Location = new Point(118, 13);
			this.NameTextBox.Name = "NameTextBox";
			this.NameTextBox.ParentControl = null;
			this.NameTextBox.Size = new Size(336, 20);
			this.NameTextBox.TabIndex = 1;
			// 
			// CodeTextBox
			// 
			this.CodeTextBox.Location = new Point(118, 39);
			this.CodeTextBox.Name = "CodeTextBox";
			this.CodeTextBox.ParentControl = null;
			this.CodeTextBox.Size = new Size(145, 20);
			this.CodeTextBox.TabIndex = 3;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new Point(16, 42);
			this.label2.Name = "label2";
			this.label2.Size = new Size(26, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Код";
			// 
			// OKATOTextBox
			// 
			this.OKATOTextBox.Location = new Point(118, 65);
			this.OKATOTextBox.Name = "OKATOTextBox";
			this.OKATOTextBox.ParentControl = null;
			this.OKATOTextBox.Size = new Size(145, 20);
			this.OKATOTextBox.TabIndex = 5;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new Point(16, 68);
			this.label3.Name = "label3";
			this.label3.Size = new Size(66, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "Код ОКАТО";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new Point(16, 95);
			this.label5.Name = "label5";
			this.label5.Size = new Size(43, 13);
			this.label5.TabIndex = 8;
			this.label5.Text = "Регион";
			// 
			// RegionLinkBox
			// 
			this.RegionLinkBox.EnteredText = "";
			this.RegionLinkBox.Location = new Point(118, 92);
			this.RegionLinkBox.Name = "RegionLinkBox";
			this.RegionLinkBox.Size = new Size(336, 20);
			this.RegionLinkBox.TabIndex = 9;
			// 
			// RajonForm
			// 
			this.AutoScaleDimensions = new SizeF(6, 13);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.RegionLinkBox);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.OKATOTextBox);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.CodeTextBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.NameTextBox);
			this.Controls.Add(this.label1);
			this.Name = "RajonForm";
			this.Size = new Size(468, 126);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}  // RajonForm

}  // namespace AKUZ.Client
