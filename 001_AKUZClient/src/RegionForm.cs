/*
 * Data-entry form for REGION records, set up the same way as the district form.
 * InitializeComponent lays out four text boxes and two link boxes with captions at fixed
 * positions. The CustomInitControls override binds each input to a REGION member through
 * SetDataPath and then passes it to Connect. The minimum and maximum sizes both equal the form
 * size of 464 by 180, so the form cannot be resized.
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
	/// Форма для ввода информации о регионах.
	/// </summary>
	public class RegionForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;

		private Label label1;
		private DbcTextBox NameTextBox;
		private DbcTextBox CodeTextBox;
		private Label label2;
		private DbcTextBox OkatoTextBox;
		private Label label3;
		private DbcTextBox TypeTextBox;
		private Label label4;
		private Label label5;
		private VCLibLinkBox CountryLinkBox;
		/// <summary>
		/// Second link box, bound to sipEhrRusJ5PHS5F9RA; its caption is the label declared next.
		/// </summary>
		private VCLibLinkBox EhrRusJ5PHS5F9RAVCLibLinkBox;
		/// <summary>
		/// Unlike the other labels, this one is not AutoSize, so its long caption wraps inside a
		/// fixed 146 by 31 box.
		/// </summary>
		private Label EhrRusJ5PHS5F9RALabel;

		/// <summary>
		/// Конструктор класса.
		/// </summary>
		public RegionForm()
		{
			InitializeComponent();
		}  // RegionForm.RegionForm

		/// <summary>
		/// Связывание компонент формы с объектом класса REGION.
		/// </summary>
		protected override void CustomInitControls()
		{       
			// Наименование.
			this.NameTextBox.SetDataPath(AKUZ.Entities.REGION.siaName);
			this.Connect(this.NameTextBox);

			// Код.
			this.CodeTextBox.SetDataPath(AKUZ.Entities.REGION.siaCode);
			this.Connect(this.CodeTextBox);

			// Код ОКАТО.
			this.OkatoTextBox.SetDataPath(AKUZ.Entities.REGION.siaOkato);
			this.Connect(this.OkatoTextBox);

			// Тип региона.
			this.TypeTextBox.SetDataPath(AKUZ.Entities.REGION.siaRegionType);
			this.Connect(this.TypeTextBox);

			// Страна.
			CountryLinkBox.SetDataPath(
				AKUZ.Entities.REGION.sipCountry);
			// Both link boxes are bound to sip members, while all four text boxes are bound to sia
			// members.
			this.Connect(CountryLinkBox);

			// Субъекты Российской Федерации.
			EhrRusJ5PHS5F9RAVCLibLinkBox.SetDataPath(
				AKUZ.Entities.REGION.sipEhrRusJ5PHS5F9RA);
			this.Connect(EhrRusJ5PHS5F9RAVCLibLinkBox);
		}  // RegionForm.CustomInitControls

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
			// Runs whether or not disposing is true, so the base form always gets its own disposal
			// call.
			base.Dispose(disposing);
		}  // RegionForm.Dispose

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.NameTextBox = new DbcTextBox();
			this.CodeTextBox = new DbcTextBox();
			this.label2 = new Label();
			this.OkatoTextBox = new DbcTextBox();
			this.label3 = new Label();
			this.TypeTextBox = new DbcTextBox();
			this.label4 = new Label();
			this.label5 = new Label();
			this.CountryLinkBox = new VCLibLinkBox();
			this.EhrRusJ5PHS5F9RAVCLibLinkBox = new VCLibLinkBox();
			this.EhrRusJ5PHS5F9RALabel = new Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(9, 12);
			this.label1.Name = "label1";
			this.label1.Size = new Size(83, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Наименование";
			// 
			// NameTextBox
			// 
			this.NameTextBox.Location = new Point(158, 13);
			this.NameTextBox.Name = "NameTextBox";
			this.NameTextBox.Size = new Size(296, 20);
			this.NameTextBox.TabIndex = 1;
			// 
			// CodeTextBox
			// 
			this.CodeTextBox.Location = new Point(158, 39);
			this.CodeTextBox.Name = "CodeTextBox";
			this.CodeTextBox.Size = new Size(145, 20);
			this.CodeTextBox.TabIndex = 3;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new Point(9, 38);
			this.label2.Name = "label2";
			this.label2.Size = new Size(26, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Код";
			// 
			// OkatoTextBox
			// 
			this.OkatoTextBox.Location = new Point(158, 65);
			this.OkatoTextBox.Name = "OkatoTextBox";
			this.OkatoTextBox.Size = new Size(145, 20);
			this.OkatoTextBox.TabIndex = 5;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new Point(9, 64);
			this.label3.Name = "label3";
			this.label3.Size = new Size(66, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "Код ОКАТО";
			// 
			// TypeTextBox
			// 
			this.TypeTextBox.Location = new Point(158, 91);
			this.TypeTextBox.Name = "TypeTextBox";
			this.TypeTextBox.Size = new Size(145, 20);
			this.TypeTextBox.TabIndex = 7;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new Point(9, 90);
			this.label4.Name = "label4";
			this.label4.Size = new Size(70, 13);
			this.label4.TabIndex = 6;
			this.label4.Text = "Тип региона";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new Point(9, 116);
			this.label5.Name = "label5";
			this.label5.Size = new Size(43, 13);
			this.label5.TabIndex = 8;
			this.label5.Text = "Страна";
			// 
			// CountryLinkBox
			// 
			this.CountryLinkBox.BorderStyle = BorderStyle.Fixed3D;
			this.CountryLinkBox.EnteredText = "";
			this.CountryLinkBox.Location = new Point(158, 117);
			this.CountryLinkBox.Name = "CountryLinkBox";
			this.CountryLinkBox.Size = new Size(296, 20);
			this.CountryLinkBox.TabIndex = 9;
			// 
			// EhrRusJ5PHS5F9RAVCLibLinkBox
			// 
			this.EhrRusJ5PHS5F9RAVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
			this.EhrRusJ5PHS5F9RAVCLibLinkBox.EnteredText = "";
			this.EhrRusJ5PHS5F9RAVCLibLinkBox.Location = new Point(158, 149);
			this.EhrRusJ5PHS5F9RAVCLibLinkBox.Name = "EhrRusJ5PHS5F9RAVCLibLinkBox";
			this.EhrRusJ5PHS5F9RAVCLibLinkBox.Size = new Size(296, 20);
			this.EhrRusJ5PHS5F9RAVCLibLinkBox.TabIndex = 11;
			// 
			// EhrRusJ5PHS5F9RALabel
			// 
			this.EhrRusJ5PHS5F9RALabel.Location = new Point(9, 141);
			this.EhrRusJ5PHS5F9RALabel.Name = "EhrRusJ5PHS5F9RALabel";
			this.EhrRusJ5PHS5F9RALabel.Size = new Size(146, 31);
			this.EhrRusJ5PHS5F9RALabel.TabIndex = 10;
			this.EhrRusJ5PHS5F9RALabel.Text = "Субъекты Российской Федерации (J5PHS5F9RA)";
			// 
			// RegionForm
			// 
			this.AutoScaleDimensions = new SizeF(6, 13);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.EhrRusJ5PHS5F9RAVCLibLinkBox);
			this.Controls.Add(this.EhrRusJ5PHS5F9RALabel);
			this.Controls.Add(this.CountryLinkBox);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.TypeTextBox);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.OkatoTextBox);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.CodeTextBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.NameTextBox);
			this.Controls.Add(this.label1);
			this.FetchMode = FetchMode.Default;
			this.MaximumSize = new Size(464, 180);
			this.MinimumSize = new Size(464, 180);
			this.Name = "RegionForm";
			this.Size = new Size(464, 180);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}  // RegionForm

}  // namespace AKUZ.Client
