/*
 * Edits a CDA_INDICATIONS_MKB record through a code link box and a multiline description box.
 * InitializeComponent builds the controls and subscribes mkbCodeLinkBox1_OnEdited to the link
 * box's OnEdited event. CustomInitControls binds the link box to MKBCode and the text box to
 * MKBDesc. When the code is edited, the handler copies the chosen entry's name into MKBDesc and
 * refreshes the text box, so the description follows the code.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EHR.Client;
using EHR.Entities;
using GE = PriteTra.Expression;

using AKUZ.Entities;
using PriteTra.UI;
using VCLib.Common;
using PriteTra.Common;

using VCLib.WinForms.Forms;
using VCLib.WinForms.Controls;

namespace AKUZ.Client
{
	/// <summary>
	/// Показания для родоразрешения, включая основное. Управление элементом CDA_INDICATIONS_MKB
	/// </summary>
	public class CdaIndicationsMkbForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;

		#region Private Variables
		private PriteTra.UI.DbcTextBox MKBDescDbcTextBox;
		private System.Windows.Forms.Label MKBCodeLabel;
		private System.Windows.Forms.Label MKBDescLabel;
		private EHR.Client.MKBCodeLinkBox mkbCodeLinkBox1;

		#region Объявление элементов доступа
		
		/// <summary>
		/// Gives the OnEdited handler the bound record. The explicit cast throws on a wrong type
		/// and passes null through.
		/// </summary>
		private AKUZ.Entities.CDA_INDICATIONS_MKB CdaIndicationsMkb
		{
			get
			{
				return (AKUZ.Entities.CDA_INDICATIONS_MKB)this.DataObjectAtPath;
			}
		}
		#endregion // Объявление элементов доступа
		#endregion // Private Variables
		#region Public Methods
		/// <summary>
		/// Конструктор формы, не предусматривающий редактирование поставщика данных.
		/// Предполагает, что этот параметр будет указан позже.
		/// </summary>
		public CdaIndicationsMkbForm()
		{
			// Initialize the InitializeComponent
			InitializeComponent();
		}
		
		#endregion // Public Methods
		#region Protected Methods
		/// <summary>
		/// Метод для реализации пользовательской логики
		/// инициализации визуальных элементов.
		/// </summary>
		protected override void CustomInitControls()
		{
			#region Создание связей
			this.mkbCodeLinkBox1.SetDataPath(AKUZ.Entities.CDA_INDICATIONS_MKB.siaMKBCode);
			this.Connect(this.mkbCodeLinkBox1);
			this.MKBDescDbcTextBox.SetDataPath(AKUZ.Entities.CDA_INDICATIONS_MKB.siaMKBDesc);
			this.Connect(this.MKBDescDbcTextBox);
			#endregion // Создание связей
		}
		#endregion // Protected Methods
		#region Private Methods
		/// <summary>
		/// If the linked object is an EHR_RUS_MKB308, its NameEHR value becomes MKBDesc. If the
		/// object is missing or of another type, the as-cast yields null and MKBDesc is set to
		/// null, so no stale description is left.
		/// </summary>
		private void mkbCodeLinkBox1_OnEdited(object sender, System.EventArgs e)
		{
			EHR.Entities.EHR_RUS_MKB308 emp = mkbCodeLinkBox1.DataObject as EHR.Entities.EHR_RUS_MKB308;
			if (emp != null)
			{
				CdaIndicationsMkb.MKBDesc.Value = emp.NameEHR.Value;
			}
			else
			{
				CdaIndicationsMkb.MKBDesc.IsNull = true;
			}
			// MKBDesc was changed on the entity rather than through the text box, so RefreshData
			// reloads the control to show the new value.
			MKBDescDbcTextBox.RefreshData();
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// The OnEdited subscription made below is the only link between the handler and the link
		/// box.
		/// </summary>
		private void InitializeComponent()
		{
			this.MKBCodeLabel = new System.Windows.Forms.Label();
			this.MKBDescLabel = new System.Windows.Forms.Label();
			this.MKBDescDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.mkbCodeLinkBox1 = new EHR.Client.MKBCodeLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// MKBCodeLabel
			// 
			this.MKBCodeLabel.AutoSize = true;
			this.MKBCodeLabel.BackColor = System.Drawing.Color.Transparent;
			this.MKBCodeLabel.Location = new System.Drawing.Point(12, 25);
			this.MKBCodeLabel.Name = "MKBCodeLabel";
			this.MKBCodeLabel.Size = new System.Drawing.Size(55, 13);
			this.MKBCodeLabel.TabIndex = 2;
			this.MKBCodeLabel.Text = "Код МКБ:";
			// 
			// MKBDescLabel
			// 
			this.MKBDescLabel.AutoSize = true;
			this.MKBDescLabel.BackColor = System.Drawing.Color.Transparent;
			this.MKBDescLabel.Location = new System.Drawing.Point(12, 86);
			this.MKBDescLabel.Name = "MKBDescLabel";
			this.MKBDescLabel.Size = new System.Drawing.Size(86, 13);
			this.MKBDescLabel.TabIndex = 4;
			this.MKBDescLabel.Text = "Описание МКБ:";
			// 
			// MKBDescDbcTextBox
			// 
			this.MKBDescDbcTextBox.Location = new System.Drawing.Point(176, 64);
			this.MKBDescDbcTextBox.Multiline = true;
			this.MKBDescDbcTextBox.Name = "MKBDescDbcTextBox";
			this.MKBDescDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.MKBDescDbcTextBox.Size = new System.Drawing.Size(293, 69);
			this.MKBDescDbcTextBox.TabIndex = 5;
			// 
			// mkbCodeLinkBox1
			// 
			this.mkbCodeLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.mkbCodeLinkBox1.EnteredText = "";
			this.mkbCodeLinkBox1.Location = new System.Drawing.Point(176, 25);
			this.mkbCodeLinkBox1.Name = "mkbCodeLinkBox1";
			this.mkbCodeLinkBox1.Size = new System.Drawing.Size(150, 20);
			this.mkbCodeLinkBox1.TabIndex = 6;
			this.mkbCodeLinkBox1.OnEdited += new System.EventHandler(this.mkbCodeLinkBox1_OnEdited);
			// 
			// CdaIndicationsMkbForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.mkbCodeLinkBox1);
			this.Controls.Add(this.MKBCodeLabel);
			this.Controls.Add(this.MKBDescLabel);
			this.Controls.Add(this.MKBDescDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.Name = "CdaIndicationsMkbForm";
			this.Size = new System.Drawing.Size(490, 163);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion // Private Methods		
	}
}
