/*
 * Defines a fixed-size editing panel, 332 by 52, for a PAYMENT_TYPE entity, with a code box above
 * a name box. The constructor creates the controls through InitializeComponent. CustomInitControls
 * then binds them to entity fields and registers them with Connect. Besides FetchMode,
 * FormSaveBehaviour is also set to None on this panel.
 */
using System.Windows.Forms ;

using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.DataControl;
using PriteTra.Data;
using PriteTra.Data.Common;
using PriteTra.Data.MetaData;
using PriteTra.Data.MetaData.EDM;
using PriteTra.Crypto;
using PriteTra.Collections;
using PriteTra.Client;
using PriteTra.Report;
using PriteTra.Expression;

namespace AKUZ.Client
{
	public class PaymentTypeForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components = null;
		private AKUZ.Entities.PAYMENT_TYPE PaymentType
																{ get { return (AKUZ.Entities.PAYMENT_TYPE)DataObjectAtPath ; } }

		public PaymentTypeForm() : base()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			// Set Controls DataPaths
			NameDbcTextBox.SetDataPath(AKUZ.Entities.PAYMENT_TYPE.siaName); Connect(NameDbcTextBox);
			// The code field is wrapped in a new PriteTra.Expression.Path before binding, whereas
			// the name field is passed to SetDataPath as it stands.
			CodeBox.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.PAYMENT_TYPE.siaCode)); Connect(CodeBox);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		private void InitializeComponent()
		{
			this.NameLabel = new System.Windows.Forms.Label();
			this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CodeBox = new PriteTra.UI.DbcTextBox();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// NameLabel
			// 
			this.NameLabel.AutoSize = true;
			this.NameLabel.Location = new System.Drawing.Point(3, 32);
			this.NameLabel.Name = "NameLabel";
			this.NameLabel.Size = new System.Drawing.Size(86, 13);
			this.NameLabel.TabIndex = 0;
			this.NameLabel.Text = "Наименование:";
			// 
			// NameDbcTextBox
			// 
			this.NameDbcTextBox.Location = new System.Drawing.Point(95, 29);
			this.NameDbcTextBox.Name = "NameDbcTextBox";
			this.NameDbcTextBox.Size = new System.Drawing.Size(233, 20);
			this.NameDbcTextBox.TabIndex = 1;
			// 
			// CodeBox
			// 
			this.CodeBox.Location = new System.Drawing.Point(95, 3);
			this.CodeBox.Name = "CodeBox";
			this.CodeBox.Size = new System.Drawing.Size(93, 20);
			this.CodeBox.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(3, 6);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(26, 13);
			this.label1.TabIndex = 100;
			this.label1.Text = "Код";
			// 
			// PaymentTypeForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.CodeBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.NameLabel);
			this.Controls.Add(this.NameDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
			this.MaximumSize = new System.Drawing.Size(332, 52);
			this.MinimumSize = new System.Drawing.Size(332, 52);
			this.Name = "PaymentTypeForm";
			this.Size = new System.Drawing.Size(332, 52);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private PriteTra.UI.DbcTextBox NameDbcTextBox;
		private System.Windows.Forms.Label NameLabel;
		private PriteTra.UI.DbcTextBox CodeBox;
		private System.Windows.Forms.Label label1;
	}

}
