/*
 * Shows and edits one transferred-embryo record in a fixed 541×181 form with an id text box, two
 * checkboxes and two link boxes. The constructor builds the controls through InitializeComponent,
 * and the CustomInitControls override then binds each one to a field path of
 * CDA_TRANSFERRED_EMBRYOS. The CdaTransferredEmbryos property casts DataObjectAtPath to that type,
 * so a different object there throws InvalidCastException on access.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Common;
using PriteTra.UI.Common;
using VCLib.Client;
using VCLib.Common;
using VCLib.Entities;
using VCLib.WinForms.Controls;
using VCLib.Expressions;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма перенесенных эмбрионов ЦДА.
	/// </summary>
	public class CdaTransferredEmbryosForm : AKUZDataForm
	{
		private IContainer components;
		private DbcTextBox EmbryoIdDbcTextBox;
		private DbcCheckBox CryopreservedSignDbcCheckBox;
		private DbcCheckBox EmbryoOutsideVrtSignDbcCheckBox;
		private VCLibLinkBox EhrRus9ackkujqoqVCLibLinkBox;
		private VCLibLinkBox EhrRus9ackkujqoq2VCLibLinkBox;
		private Label EmbryoIdLabel;
		private Label EhrRus9ackkujqoqLabel;
		private Label EhrRus9ackkujqoq2Label;

		/// <summary>
		/// ЦИА перенесенного эмбриона.
		/// </summary>
		private CDA_TRANSFERRED_EMBRYOS CdaTransferredEmbryos { get { return (CDA_TRANSFERRED_EMBRYOS) DataObjectAtPath; } }

		/// <summary>
		/// Создает новый экземпляр формы.
		/// </summary>
		public CdaTransferredEmbryosForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Инициализирует дополнительные внутренние компоненты управления,
		/// привязывает их к проводнику формы и заполняет редактируемыми данными.
		/// </summary>
		protected override void CustomInitControls()
		{
			// Each control first gets its field path and is then passed to Connect, and that same
			// pair is repeated for every field.
			EmbryoIdDbcTextBox.SetDataPath(CDA_TRANSFERRED_EMBRYOS.siaEmbryoId);
			Connect(EmbryoIdDbcTextBox);
			
			CryopreservedSignDbcCheckBox.SetDataPath(CDA_TRANSFERRED_EMBRYOS.siaCryopreservedSign);
			Connect(CryopreservedSignDbcCheckBox);
			
			EmbryoOutsideVrtSignDbcCheckBox.SetDataPath(CDA_TRANSFERRED_EMBRYOS.siaEmbryoOutsideVrtSign);
			Connect(EmbryoOutsideVrtSignDbcCheckBox);
			
			((DbcLinkBox2)EhrRus9ackkujqoqVCLibLinkBox).SetDataPath(CDA_TRANSFERRED_EMBRYOS.sipEhrRus9ackkujqoq);
			// SetDataPath is called through a cast to DbcLinkBox2, while Connect takes the field
			// as declared.
			Connect(EhrRus9ackkujqoqVCLibLinkBox);
			
			((DbcLinkBox2)EhrRus9ackkujqoq2VCLibLinkBox).SetDataPath(CDA_TRANSFERRED_EMBRYOS.sipEhrRus9ackkujqoq2);
			Connect(EhrRus9ackkujqoq2VCLibLinkBox);
		}

		/// <summary>
		/// Освобождает используемые ресурсы.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Owned components are released only on an explicit dispose, and base.Dispose always
			// runs afterwards.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Equal MinimumSize and MaximumSize pin the form at 541×181. The tab order is: text box 0,
		/// link boxes 1 and 2, checkboxes 4 and 5.
		/// </summary>
		private void InitializeComponent()
		{
			this.EmbryoIdLabel = new Label();
			this.EhrRus9ackkujqoqLabel = new Label();
			this.EhrRus9ackkujqoq2Label = new Label();
			this.EmbryoIdDbcTextBox = new DbcTextBox();
			this.CryopreservedSignDbcCheckBox = new DbcCheckBox();
			this.EmbryoOutsideVrtSignDbcCheckBox = new DbcCheckBox();
			this.EhrRus9ackkujqoqVCLibLinkBox = new VCLibLinkBox();
			this.EhrRus9ackkujqoq2VCLibLinkBox = new VCLibLinkBox();
			((ISupportInitialize)(this.errorProvider)).BeginInit();
			((ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EmbryoIdLabel
			// 
			this.EmbryoIdLabel.AutoSize = true;
			this.EmbryoIdLabel.BackColor = Color.Transparent;
			this.EmbryoIdLabel.Location = new Point(12, 10);
			this.EmbryoIdLabel.Name = "EmbryoIdLabel";
			this.EmbryoIdLabel.Size = new Size(143, 13);
			this.EmbryoIdLabel.TabIndex = 0;
			this.EmbryoIdLabel.Text = "Идентификатор эмбриона:";
			// 
			// EhrRus9ackkujqoqLabel
			// 
			this.EhrRus9ackkujqoqLabel.AutoSize = true;
			this.EhrRus9ackkujqoqLabel.BackColor = Color.Transparent;
			this.EhrRus9ackkujqoqLabel.Location = new Point(12, 38);
			this.EhrRus9ackkujqoqLabel.Name = "EhrRus9ackkujqoqLabel";
			this.EhrRus9ackkujqoqLabel.Size = new Size(367, 13);
			this.EhrRus9ackkujqoqLabel.TabIndex = 6;
			this.EhrRus9ackkujqoqLabel.Text = "Тип биоматериала ооцита, использованного для получения эмбриона:";
			// 
			// EhrRus9ackkujqoq2Label
			// 
			this.EhrRus9ackkujqoq2Label.AutoSize = true;
			this.EhrRus9ackkujqoq2Label.BackColor = Color.Transparent;
			this.EhrRus9ackkujqoq2Label.Location = new Point(12, 81);
			this.EhrRus9ackkujqoq2Label.Name = "EhrRus9ackkujqoq2Label";
			this.EhrRus9ackkujqoq2Label.Size = new Size(372, 13);
			this.EhrRus9ackkujqoq2Label.TabIndex = 8;
			this.EhrRus9ackkujqoq2Label.Text = "Тип биоматериала спермы, использованного для получения эмбриона:";
			// 
			// EmbryoIdDbcTextBox
			// 
			this.EmbryoIdDbcTextBox.Location = new Point(161, 7);
			this.EmbryoIdDbcTextBox.Name = "EmbryoIdDbcTextBox";
			this.EmbryoIdDbcTextBox.Size = new Size(224, 20);
			this.EmbryoIdDbcTextBox.TabIndex = 0;
			// 
			// CryopreservedSignDbcCheckBox
			// 
			this.CryopreservedSignDbcCheckBox.AutoSize = true;
			this.CryopreservedSignDbcCheckBox.BackColor = Color.Transparent;
			this.CryopreservedSignDbcCheckBox.Location = new Point(15, 125);
			this.CryopreservedSignDbcCheckBox.Name = "CryopreservedSignDbcCheckBox";
			this.CryopreservedSignDbcCheckBox.Size = new Size(251, 17);
			this.CryopreservedSignDbcCheckBox.TabIndex = 4;
			this.CryopreservedSignDbcCheckBox.Text = "Признак криоконсервированного эмбриона";
			this.CryopreservedSignDbcCheckBox.UseVisualStyleBackColor = false;
			// 
			// EmbryoOutsideVrtSignDbcCheckBox
			// 
			this.EmbryoOutsideVrtSignDbcCheckBox.AutoSize = true;
			this.EmbryoOutsideVrtSignDbcCheckBox.BackColor = Color.Transparent;
			this.EmbryoOutsideVrtSignDbcCheckBox.Location = new Point(15, 149);
			this.EmbryoOutsideVrtSignDbcCheckBox.Name = "EmbryoOutsideVrtSignDbcCheckBox";
			this.EmbryoOutsideVrtSignDbcCheckBox.Size = new Size(380, 17);
			this.EmbryoOutsideVrtSignDbcCheckBox.TabIndex = 5;
			this.EmbryoOutsideVrtSignDbcCheckBox.Text = "Признак эмбриона, полученного за рамками данного протокола ВРТ";
			this.EmbryoOutsideVrtSignDbcCheckBox.UseVisualStyleBackColor = false;
			// 
			// EhrRus9ackkujqoqVCLibLinkBox
			// 
			this.EhrRus9ackkujqoqVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
			this.EhrRus9ackkujqoqVCLibLinkBox.EnteredText = "";
			this.EhrRus9ackkujqoqVCLibLinkBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.EhrRus9ackkujqoqVCLibLinkBox.Location = new Point(15, 56);
			this.EhrRus9ackkujqoqVCLibLinkBox.Name = "EhrRus9ackkujqoqVCLibLinkBox";
			this.EhrRus9ackkujqoqVCLibLinkBox.Size = new Size(498, 20);
			this.EhrRus9ackkujqoqVCLibLinkBox.TabIndex = 1;
			// 
			// EhrRus9ackkujqoq2VCLibLinkBox
			// 
			this.EhrRus9ackkujqoq2VCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
			this.EhrRus9ackkujqoq2VCLibLinkBox.EnteredText = "";
			this.EhrRus9ackkujqoq2VCLibLinkBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.EhrRus9ackkujqoq2VCLibLinkBox.Location = new Point(15, 99);
			this.EhrRus9ackkujqoq2VCLibLinkBox.Name = "EhrRus9ackkujqoq2VCLibLinkBox";
			this.EhrRus9ackkujqoq2VCLibLinkBox.Size = new Size(498, 20);
			this.EhrRus9ackkujqoq2VCLibLinkBox.TabIndex = 2;
			// 
			// CdaTransferredEmbryosForm
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.Transparent;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EmbryoIdLabel);
			this.Controls.Add(this.EmbryoIdDbcTextBox);
			this.Controls.Add(this.CryopreservedSignDbcCheckBox);
			this.Controls.Add(this.EmbryoOutsideVrtSignDbcCheckBox);
			this.Controls.Add(this.EhrRus9ackkujqoqLabel);
			this.Controls.Add(this.EhrRus9ackkujqoqVCLibLinkBox);
			this.Controls.Add(this.EhrRus9ackkujqoq2Label);
			this.Controls.Add(this.EhrRus9ackkujqoq2VCLibLinkBox);
			this.FetchMode = FetchMode.None;
			this.MaximumSize = new Size(541, 181);
			this.MinimumSize = new Size(541, 181);
			this.Name = "CdaTransferredEmbryosForm";
			this.Size = new Size(541, 181);
			((ISupportInitialize)(this.errorProvider)).EndInit();
			((ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
