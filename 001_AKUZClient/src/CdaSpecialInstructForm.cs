/*
 * Shows a multiline text box for the special-instructions text of the form's data object.
 * InitializeComponent builds the label and text box, and CustomInitControls binds the box to its
 * data path and connects it to the base form.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using EHR.Client;
using EHR.Entities;
using VCLib.Client;
using AKUZ.Client;
using AKUZ.Entities;
using VCLib.Entities;
using System.Data.SqlClient;
using VCLib.Common;
using static VCLib.SDProcessing.DataObject;
using PriteTra.MetaData;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма "Особые указания"
	/// </summary>
	public class CdaSpecialInstructForm : AKUZ.Client.AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcTextBox SpecialInstrTextDbcTextBox;
		private System.Windows.Forms.Label SpecialInstrTextLabel;

		/// <summary>
		/// Конструктор
		/// </summary>
		public CdaSpecialInstructForm()
		{
			// Creates the text box that CustomInitControls later binds, so it must run first.
			InitializeComponent();
		}


        /// <summary>  
		/// Кастомная инициализация контролов, специфичная для данной формы
		/// </summary>
		protected override void CustomInitControls()
		{
			//Выбираем record из обьекта данных, по указанному пути.
			SpecialInstrTextDbcTextBox.SetDataPath(CDA_SPECIAL_INSTRUCT.siaSpecialInstrText);
			Connect(SpecialInstrTextDbcTextBox);
		}

		/// <summary>  
		/// Прочие действия при освобождении ресурсов.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The components container is null when the designer added no components, and it is
			// disposed only when disposing is true.
			if( disposing && ( components != null ) )components.Dispose();
			base.Dispose( disposing );
		}

		/// <summary>  
		/// Объект данных особых указаний.
		/// </summary>
		private AKUZ.Entities.CDA_SPECIAL_INSTRUCT CdaSpecialInstruct
		{
			// This is a direct cast, so any other object type at the path throws
			// InvalidCastException.
			get { return (CDA_SPECIAL_INSTRUCT)base.DataObjectAtPath; }
		}

		private void InitializeComponent()
		{
			this.SpecialInstrTextLabel = new System.Windows.Forms.Label();
			this.SpecialInstrTextDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// SpecialInstrTextLabel
			// 
			this.SpecialInstrTextLabel.AutoSize = true;
			this.SpecialInstrTextLabel.BackColor = System.Drawing.Color.Transparent;
			this.SpecialInstrTextLabel.Location = new System.Drawing.Point(184, 23);
			this.SpecialInstrTextLabel.Name = "SpecialInstrTextLabel";
			this.SpecialInstrTextLabel.Size = new System.Drawing.Size(100, 13);
			this.SpecialInstrTextLabel.TabIndex = 2;
			this.SpecialInstrTextLabel.Text = "Особые указания:";
			// 
			// SpecialInstrTextDbcTextBox
			// 
			this.SpecialInstrTextDbcTextBox.Location = new System.Drawing.Point(16, 52);
			this.SpecialInstrTextDbcTextBox.Multiline = true;
			this.SpecialInstrTextDbcTextBox.Name = "SpecialInstrTextDbcTextBox";
			this.SpecialInstrTextDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.SpecialInstrTextDbcTextBox.Size = new System.Drawing.Size(454, 81);
			this.SpecialInstrTextDbcTextBox.TabIndex = 3;
			// 
			// CdaSpecialInstructForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.SpecialInstrTextLabel);
			this.Controls.Add(this.SpecialInstrTextDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.Name = "CdaSpecialInstructForm";
			this.Size = new System.Drawing.Size(490, 151);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
