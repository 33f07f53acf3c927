//-------------------------------------------------------------------------
//
//                    Generated PriteTra.Net 3.2 form class.
//    Generated file: 14.04.2015  20:32:14.
//
//-------------------------------------------------------------------------

using AKUZ.Client.Properties;
using VCLib.Client;
using AKUZ.Entities;
using PriteTra.UI;
using PriteTra.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// Класс формы CdaSectionBloodSystemForm (required by PriteTra.Net)
	/// base: AKUZDataForm
	/// </summary>
	public partial class CdaSectionBloodSystemForm : AKUZDataForm
	{
		//
		/// <summary>
		/// Миксин.
		/// </summary>
		private AKUZ.Entities.CDA_SECTION_BLOOD_SYSTEM CdaSectionBloodSystem { get { return (AKUZ.Entities.CDA_SECTION_BLOOD_SYSTEM)DataObjectAtPath; } } // CdaSectionBloodSystemMixin

		//
		// Конструкторы формы.
		/// <summary>
		/// Конструктор формы.
		/// </summary>
		public CdaSectionBloodSystemForm(): base()
		{
			// Creates the label and the text box; CustomInitControls reads BloodSystemDbcTextBox,
			// so it must be created first.
			InitializeComponent();
		}

		/// <summary>
		/// Wires the single text box, giving it its path before calling Connect.
		/// </summary>
		protected override void CustomInitControls()
		{
			// The path comes from a static member of CDA_SECTION_BLOOD_SYSTEM; the box is
			// multiline with both scroll bars and is anchored on all four sides, so it grows with
			// the form.
			BloodSystemDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_BLOOD_SYSTEM.siaBloodSystem);
			Connect(BloodSystemDbcTextBox);
		}

		/// <summary>
		/// Очищает все используемые ресурсы.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				// components is never assigned in InitializeComponent, so it stays null and this
				// check skips disposal.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base class is disposed in both cases.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Обязательный метод для поддержки конструктора - не изменяйте 
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
        private void InitializeComponent()
        {
            this.BloodSystemLabel = new System.Windows.Forms.Label();
            this.BloodSystemDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // BloodSystemLabel
            // 
            this.BloodSystemLabel.AutoSize = true;
            this.BloodSystemLabel.BackColor = System.Drawing.Color.Transparent;
            this.BloodSystemLabel.Location = new System.Drawing.Point(13, 15);
            this.BloodSystemLabel.Name = "BloodSystemLabel";
            this.BloodSystemLabel.Size = new System.Drawing.Size(144, 13);
            this.BloodSystemLabel.TabIndex = 4;
            this.BloodSystemLabel.Text = "Система кровообращения:";
            // 
            // BloodSystemDbcTextBox
            // 
            this.BloodSystemDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BloodSystemDbcTextBox.Location = new System.Drawing.Point(16, 42);
            this.BloodSystemDbcTextBox.Multiline = true;
            this.BloodSystemDbcTextBox.Name = "BloodSystemDbcTextBox";
            this.BloodSystemDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.BloodSystemDbcTextBox.Size = new System.Drawing.Size(456, 78);
            this.BloodSystemDbcTextBox.TabIndex = 5;
            // 
            // CdaSectionBloodSystemForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.BloodSystemLabel);
            this.Controls.Add(this.BloodSystemDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaSectionBloodSystemForm";
            this.Size = new System.Drawing.Size(490, 135);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#region Windows Form Designer generated code

		/// <summary>
		/// Обязательная переменная конструктора.
		/// </summary>
		private System.ComponentModel.IContainer components;
		// Components.
		private PriteTra.UI.DbcTextBox BloodSystemDbcTextBox;
		/// <summary>
		/// The label shows fixed text only and is not connected to any data path.
		/// </summary>
		private System.Windows.Forms.Label BloodSystemLabel;

		#endregion
}	// CdaSectionBloodSystemForm
}	// AKUZ.Client
