/*
 * Shows a fixed 539×107 form with four fetus rows: position, presentation, degrees of growth delay
 * and Rh status. Each row has a link box bound to a CDA_FETUS_ADDITIONAL_INFORMATION_RENMEZO path.
 * These are the same four paths used in the upper part of CdaFetusAddInfoConsPrRenmezoForm. The
 * constructor builds the layout, CustomInitControls binds each box through SetDataPath and
 * Connect, and Dispose releases the components container.
 */
using System.ComponentModel;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Entities;


namespace AKUZ.Client
{
	/// <summary>
	/// Представляет форму [CDA.Фид.1] Сведения о плоде
	/// </summary>
	public class CdaFetusAdditionalInformationRenmezoForm : AKUZDataForm
	{
		#region Свойства


		/// <summary>
		/// The cast throws InvalidCastException if the object at DataObjectAtPath is not a
		/// CDA_FETUS_ADDITIONAL_INFORMATION_RENMEZO.
		/// </summary>
		CDA_FETUS_ADDITIONAL_INFORMATION_RENMEZO CdaFetusAddInf => (CDA_FETUS_ADDITIONAL_INFORMATION_RENMEZO) DataObjectAtPath;
		#endregion

		/// <summary>
		/// Each box is given its path and then passed to Connect. The binding order here differs
		/// from the on-screen row order, since the presentation row is bound before the position
		/// row.
		/// </summary>
		protected override void CustomInitControls()
		{
			EhrRusBri5j3hu44VcLibLinkBox.SetDataPath( CDA_FETUS_ADDITIONAL_INFORMATION_RENMEZO.sipEhrRusBri5j3hu44);
			Connect( EhrRusBri5j3hu44VcLibLinkBox);
			EhrRusUhnlurvpe1VcLibLinkBox.SetDataPath( CDA_FETUS_ADDITIONAL_INFORMATION_RENMEZO.sipEhrRusUhnlurvpe1);
			Connect( EhrRusUhnlurvpe1VcLibLinkBox);
			EhrRusJ842M8T37NVcLibLinkBox.SetDataPath( CDA_FETUS_ADDITIONAL_INFORMATION_RENMEZO.sipEhrRusJ842M8T37N);
			Connect( EhrRusJ842M8T37NVcLibLinkBox);
			EhrRusV224go6lj6VcLibLinkBox.SetDataPath( CDA_FETUS_ADDITIONAL_INFORMATION_RENMEZO.sipEhrRusV224G06LJ6);
			Connect( EhrRusV224go6lj6VcLibLinkBox);
		}

		/// <summary>
		/// Инициализирует новый экземпляр класса CdaFetusAdditionalInformationRenmezoForm
		/// </summary>
		public CdaFetusAdditionalInformationRenmezoForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Очищает все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">истинно, если управляемые ресурсы должны быть удалены; иначе ложно.</param>
		protected override void Dispose(bool disposing)
		{
			// Children in components are disposed only when disposing is true; the base Dispose
			// runs in both cases.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


	
		#region код, автоматически созданный конструктором форм

		/// <summary> 
		/// Обязательная переменная конструктора.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// The four labels only caption the rows and are never connected; their Y positions (3, 29,
		/// 58, 85) line up with the boxes at 3, 29, 55 and 81.
		/// </summary>
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.VCLibLinkBox EhrRusUhnlurvpe1VcLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusBri5j3hu44VcLibLinkBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		/// <summary>
		/// This box sits in the growth-delay row, next to label3.
		/// </summary>
		private PriteTra.UI.VCLibLinkBox EhrRusJ842M8T37NVcLibLinkBox;
		/// <summary>
		/// This box sits in the Rh row, next to label4.
		/// </summary>
		private PriteTra.UI.VCLibLinkBox EhrRusV224go6lj6VcLibLinkBox;

		/// <summary> 
		/// Требуемый метод для поддержки конструктора — не изменяйте 
		/// содержимое этого метода с помощью редактора кода.
		/// </summary>
		void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.EhrRusUhnlurvpe1VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusBri5j3hu44VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.EhrRusJ842M8T37NVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusV224go6lj6VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(3, 3);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(98, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Положение плода";
			// 
			// EhrRusUhnlurvpe1VcLibLinkBox
			// 
			this.EhrRusUhnlurvpe1VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusUhnlurvpe1VcLibLinkBox.EnteredText = "";
			this.EhrRusUhnlurvpe1VcLibLinkBox.Location = new System.Drawing.Point(280, 3);
			this.EhrRusUhnlurvpe1VcLibLinkBox.Name = "EhrRusUhnlurvpe1VcLibLinkBox";
			this.EhrRusUhnlurvpe1VcLibLinkBox.Size = new System.Drawing.Size(256, 20);
			this.EhrRusUhnlurvpe1VcLibLinkBox.TabIndex = 0;
			// 
			// EhrRusBri5j3hu44VcLibLinkBox
			// 
			this.EhrRusBri5j3hu44VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusBri5j3hu44VcLibLinkBox.EnteredText = "";
			this.EhrRusBri5j3hu44VcLibLinkBox.Location = new System.Drawing.Point(280, 29);
			this.EhrRusBri5j3hu44VcLibLinkBox.Name = "EhrRusBri5j3hu44VcLibLinkBox";
			this.EhrRusBri5j3hu44VcLibLinkBox.Size = new System.Drawing.Size(256, 20);
			this.EhrRusBri5j3hu44VcLibLinkBox.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(3, 29);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(110, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Предлежание плода";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(3, 58);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(273, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "Степени задержки внутриутробного развития плода";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(3, 85);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(158, 13);
			this.label4.TabIndex = 6;
			this.label4.Text = "Резус-принадлежность плода";
			// 
			// EhrRusJ842M8T37NVcLibLinkBox
			// 
			this.EhrRusJ842M8T37NVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusJ842M8T37NVcLibLinkBox.EnteredText = "";
			this.EhrRusJ842M8T37NVcLibLinkBox.Location = new System.Drawing.Point(280, 55);
			this.EhrRusJ842M8T37NVcLibLinkBox.Name = "EhrRusJ842M8T37NVcLibLinkBox";
			this.EhrRusJ842M8T37NVcLibLinkBox.Size = new System.Drawing.Size(256, 20);
			this.EhrRusJ842M8T37NVcLibLinkBox.TabIndex = 7;
			// 
			// EhrRusV224go6lj6VcLibLinkBox
			// 
			this.EhrRusV224go6lj6VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusV224go6lj6VcLibLinkBox.EnteredText = "";
			this.EhrRusV224go6lj6VcLibLinkBox.Location = new System.Drawing.Point(280, 81);
			this.EhrRusV224go6lj6VcLibLinkBox.Name = "EhrRusV224go6lj6VcLibLinkBox";
			this.EhrRusV224go6lj6VcLibLinkBox.Size = new System.Drawing.Size(256, 20);
			this.EhrRusV224go6lj6VcLibLinkBox.TabIndex = 8;
			// 
			// CdaFetusAdditionalInformationRenmezoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EhrRusV224go6lj6VcLibLinkBox);
			this.Controls.Add(this.EhrRusJ842M8T37NVcLibLinkBox);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.EhrRusBri5j3hu44VcLibLinkBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.EhrRusUhnlurvpe1VcLibLinkBox);
			this.Controls.Add(this.label1);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.MaximumSize = new System.Drawing.Size(539, 107);
			this.MinimumSize = new System.Drawing.Size(539, 107);
			this.Name = "CdaFetusAdditionalInformationRenmezoForm";
			this.Size = new System.Drawing.Size(539, 107);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
