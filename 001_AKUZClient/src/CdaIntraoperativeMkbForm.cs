/*
 * Edits a CDA_INTRAOPERATIVE_MKB object with a code lookup box and a multiline description box.
 * CustomInitControls binds both controls to their fields. When the code box is edited, the
 * OnEdited handler copies the NameEHR of the chosen EHR_RUS_MKB308 entry into the description, or
 * clears it. It then refreshes the text box so the new value appears.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using EHR.Client;
using EHR.Entities;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Objects;
using PriteTra.Common.Fields;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Windows;
using PriteTra.UI.DockContents;
using PriteTra.Reporting;
using PriteTra.Helpers.DateTimeHelper;
using PriteTra.Helpers.CurrencyHelper;

using AKUZ.Entities;

namespace AKUZ.Client
{
	public class CdaIntraoperativeMkbForm
		: AKUZDataForm
	{
		private System.ComponentModel.IContainer components;

		private PriteTra.UI.DbcTextBox MKBDescDbcTextBox;
		private System.Windows.Forms.Label MKBCodeLabel;
		private System.Windows.Forms.Label MKBDescLabel;
		private EHR.Client.MKBCodeLinkBox mkbCodeLinkBox1;

		public CdaIntraoperativeMkbForm()
		{
			InitializeComponent();
		}

		private CDA_INTRAOPERATIVE_MKB CdaIntraoperativeMkb
		{
			get { return (CDA_INTRAOPERATIVE_MKB)this.DataObjectAtPath; }
		}

		/// <summary>
		/// Инициализация контролов на основе данных из пути к данным.
		/// </summary>
		protected override void CustomInitControls()
		{
			mkbCodeLinkBox1.SetDataPath(CDA_INTRAOPERATIVE_MKB.siaMKBCode);
			this.Connect(mkbCodeLinkBox1);
			MKBDescDbcTextBox.SetDataPath(CDA_INTRAOPERATIVE_MKB.siaMKBDesc);
			this.Connect(MKBDescDbcTextBox);
		}

		/// <summary>
		/// Wired to the link box's OnEdited event in InitializeComponent. If the box holds no
		/// object, or an object of another type, the as-cast gives null and the description is set
		/// to null rather than kept.
		/// </summary>
		private void mkbCodeLinkBox1_OnEdited(object sender, System.EventArgs e)
		{
			EHR_RUS_MKB308 mkb = mkbCodeLinkBox1.DataObject as EHR_RUS_MKB308;
			if (mkb != null)
			{
				CdaIntraoperativeMkb.MKBDesc.Value = mkb.NameEHR.Value;
			}
			else
			{
				CdaIntraoperativeMkb.MKBDesc.IsNull = true;
			}
			// The description is written to the data object, not to the control, so the text box
			// must reload it to show the change.
			MKBDescDbcTextBox.RefreshData();
		}

		/// <summary>
		/// Освободить все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">истинно, если управляемый ресурс должен быть освобожден; иначе ложно.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Требуемый метод для поддержки конструктора — не изменяйте 
		/// содержимое этого метода с помощью редактора кода.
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
			this.MKBCodeLabel.Location = new System.Drawing.Point(12, 34);
			this.MKBCodeLabel.Name = "MKBCodeLabel";
			this.MKBCodeLabel.Size = new System.Drawing.Size(55, 13);
			this.MKBCodeLabel.TabIndex = 2;
			this.MKBCodeLabel.Text = "Код МКБ:";
			// 
			// MKBDescLabel
			// 
			this.MKBDescLabel.AutoSize = true;
			this.MKBDescLabel.BackColor = System.Drawing.Color.Transparent;
			this.MKBDescLabel.Location = new System.Drawing.Point(12, 100);
			this.MKBDescLabel.Name = "MKBDescLabel";
			this.MKBDescLabel.Size = new System.Drawing.Size(86, 13);
			this.MKBDescLabel.TabIndex = 4;
			this.MKBDescLabel.Text = "Описание МКБ:";
			// 
			// MKBDescDbcTextBox
			// 
			this.MKBDescDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.MKBDescDbcTextBox.Location = new System.Drawing.Point(117, 60);
			this.MKBDescDbcTextBox.Multiline = true;
			this.MKBDescDbcTextBox.Name = "MKBDescDbcTextBox";
			this.MKBDescDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.MKBDescDbcTextBox.Size = new System.Drawing.Size(352, 83);
			this.MKBDescDbcTextBox.TabIndex = 5;
			// 
			// mkbCodeLinkBox1
			// 
			this.mkbCodeLinkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.mkbCodeLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.mkbCodeLinkBox1.EnteredText = "";
			this.mkbCodeLinkBox1.Location = new System.Drawing.Point(117, 27);
			this.mkbCodeLinkBox1.Name = "mkbCodeLinkBox1";
			this.mkbCodeLinkBox1.Size = new System.Drawing.Size(150, 20);
			this.mkbCodeLinkBox1.TabIndex = 6;
			this.mkbCodeLinkBox1.OnEdited += new System.EventHandler(this.mkbCodeLinkBox1_OnEdited);
			// 
			// CdaIntraoperativeMkbForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.mkbCodeLinkBox1);
			this.Controls.Add(this.MKBCodeLabel);
			this.Controls.Add(this.MKBDescLabel);
			this.Controls.Add(this.MKBDescDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "CdaIntraoperativeMkbForm";
			this.Size = new System.Drawing.Size(490, 162);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
