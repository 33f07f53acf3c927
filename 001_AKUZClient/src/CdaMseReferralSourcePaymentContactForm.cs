/*
 * A one-field data form that edits the contact text of a CDA_MSE_REFERRAL_SOURCE_PAYMENT_CONTACT
 * entity. InitializeComponent creates a label and a text box and fixes the form at 292 by 32 by
 * making its minimum and maximum sizes equal. CustomInitControls later binds the text box to the
 * entity's siaContact path and connects it to the form. The form has no event handlers, so the
 * contact value moves only through that binding.
 */
using System.Windows.Forms;
using EHR.Client;
using EHR.Entities;
using PriteTra.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI.Common;
using VCLib.SDProcessing;
using Control = System.Windows.Forms.Control;
using UserControl = System.Windows.Forms.UserControl;

namespace AKUZ.Client
{
	/// <summary>
	/// Контакт источника оплаты в направлении на МСЭ
	/// </summary>
	public class CdaMseReferralSourcePaymentContactForm : AKUZDataForm
	{
		/// <summary>
		/// Required designer variable
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// This is the only editor on the form, and it is bound in CustomInitControls rather than
		/// in the designer code.
		/// </summary>
		private PriteTra.UI.DbcTextBox ContactDbcTextBox;
		private System.Windows.Forms.Label ContactLabel;
		
		/// <summary>
		/// Данные формы
		/// </summary>
		private AKUZ.Entities.CDA_MSE_REFERRAL_SOURCE_PAYMENT_CONTACT CdaMseReferralSourcePaymentContact
		{
			// The property casts the object at the form's data path, so an object of another
			// entity type raises InvalidCastException.
			get { return (AKUZ.Entities.CDA_MSE_REFERRAL_SOURCE_PAYMENT_CONTACT)this.DataObjectAtPath; }
		}


		// ************************************************************************
		/// <summary>
		/// Конструктор класса
		/// </summary>
		// ************************************************************************
		public CdaMseReferralSourcePaymentContactForm() : base()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}// public CdaMseReferralSourcePaymentContactForm()


		// ************************************************************************
		/// <summary>
		/// Инициализация элементов управления
		/// </summary>
		// ************************************************************************
		protected override void CustomInitControls()
		{
			// The path is set before Connect, in the same order as in CustomInitControls of the
			// disability form.
			ContactDbcTextBox.SetDataPath(AKUZ.Entities.CDA_MSE_REFERRAL_SOURCE_PAYMENT_CONTACT.siaContact);
			this.Connect(ContactDbcTextBox);
		}// protected override void CustomInitControls()


		
		#region Windows Form Designer generated code

		// ************************************************************************
		/// <summary>
		/// Освобождение памяти
		/// </summary>
		// ************************************************************************
		protected override void Dispose(bool disposing)
		{
			// The container is disposed only when disposing is true, and base.Dispose runs in both
			// cases.
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}// protected override void Dispose(bool disposing)


		// ************************************************************************
		/// <summary>
		/// Инициализация параметров формы
		/// </summary>
		// ************************************************************************
		private void InitializeComponent()
		{
			this.ContactLabel = new System.Windows.Forms.Label();
			this.ContactDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// ContactLabel
			// 
			this.ContactLabel.AutoSize = true;
			this.ContactLabel.Location = new System.Drawing.Point(3, 9);
			this.ContactLabel.Name = "ContactLabel";
			this.ContactLabel.Size = new System.Drawing.Size(51, 13);
			this.ContactLabel.TabIndex = 2;
			this.ContactLabel.Text = "Контакт:";
			// 
			// ContactDbcTextBox
			// 
			this.ContactDbcTextBox.Location = new System.Drawing.Point(60, 6);
			this.ContactDbcTextBox.Name = "ContactDbcTextBox";
			this.ContactDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.ContactDbcTextBox.TabIndex = 3;
			// 
			// CdaMseReferralSourcePaymentContactForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ContactLabel);
			this.Controls.Add(this.ContactDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(292, 32);
			this.MinimumSize = new System.Drawing.Size(292, 32);
			this.Name = "CdaMseReferralSourcePaymentContactForm";
			this.Size = new System.Drawing.Size(292, 32);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}// private void InitializeComponent()
		#endregion
	}
}
