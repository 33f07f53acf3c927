/*
 * Edits a route record cancellation, holding who cancelled it, the cancel source, the date and
 * time, and the reason. InitializeComponent builds a fixed layout of labelled controls.
 * CustomInitControls then binds each control to a ROUTE_RECORD_CANCEL attribute. RefreshData locks
 * the form once the record already exists.
 */
using PriteTra;
using PriteTra.Expression;
using PriteTra.UI.Common;
using System.ComponentModel;
using System.Drawing;
using PriteTra.UI;
using VCLib.Entities;
using AKUZ.Entities;
using System.Windows.Forms;

namespace AKUZ.Client
{
	public class RouteRecordCancelForm : AKUZDataForm
	{
		private PriteTra.UI.DbcTextBox ResponsiblePersonDbcTextBox;
		private PriteTra.UI.DbcTextBox CancelReasonDbcTextBox;
		private System.Windows.Forms.Label ResponsiblePersonLabel;
		private System.Windows.Forms.Label CancelReasonLabel;
		private PriteTra.UI.VCLibDateBox CancelDateTimeVCLibDateBox;
		private System.Windows.Forms.Label CancelDateTimeLabel;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label CancelSourceLabel;
		private PriteTra.UI.DbcComboBoxTbl CancelSourceDbcComboBoxTbl;

		
		// Запись, открытая на форме
		private ROUTE_RECORD_CANCEL RouteRecordCancel
		{
			// The cast assumes the form's data object is a ROUTE_RECORD_CANCEL; any other type
			// throws InvalidCastException on access.
			get { return((ROUTE_RECORD_CANCEL) DataObjectAtPath);}
		}
		
		// Конструктор
		public RouteRecordCancelForm()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// For all four controls the data path is set first and only then is the control passed to
		/// Connect.
		/// </summary>
		protected override void CustomInitControls()
		{
			// Ответственный за удаление
			ResponsiblePersonDbcTextBox.SetDataPath(ROUTE_RECORD_CANCEL.siaResponsiblePost);
			Connect(ResponsiblePersonDbcTextBox);
			
			// Причина отмены
			CancelReasonDbcTextBox.SetDataPath(ROUTE_RECORD_CANCEL.siaCancelReason);
			Connect(CancelReasonDbcTextBox);
			
			// Дата и время удаления
			CancelDateTimeVCLibDateBox.SetDataPath(ROUTE_RECORD_CANCEL.siaCancelDate);
			Connect(CancelDateTimeVCLibDateBox);
			
			// Источник отмены
			CancelSourceDbcComboBoxTbl.SetDataPath(ROUTE_RECORD_CANCEL.sichCancelSource);
			Connect(CancelSourceDbcComboBoxTbl);
		}		

		
		public override void RefreshData()
		{
			// ForceReadOnly is set before base.RefreshData runs and is never set back to false
			// here, so an existing record stays read-only for the life of this form.
			if (!RouteRecordCancel.IsNew)
			{
				// Управление доступом
				ForceReadOnly = true;
			}			
			
			base.RefreshData();
		}
		
		protected override void Dispose( bool disposing )
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		
		
		#region Windows Form Designer generated code
		
		/// <summary>
		/// Minimum and maximum size are both 479x184, so the form cannot be resized.
		/// </summary>
		private void InitializeComponent()
		{
			ResponsiblePersonLabel = new System.Windows.Forms.Label();
			CancelReasonLabel = new System.Windows.Forms.Label();
			CancelDateTimeLabel = new System.Windows.Forms.Label();
			ResponsiblePersonDbcTextBox = new PriteTra.UI.DbcTextBox();
			CancelReasonDbcTextBox = new PriteTra.UI.DbcTextBox();
			CancelDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			CancelSourceLabel = new System.Windows.Forms.Label();
			CancelSourceDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
			this.SuspendLayout();
			//
			// ResponsiblePersonLabel
			//
			this.ResponsiblePersonLabel.AutoSize = true;
			this.ResponsiblePersonLabel.Location = new System.Drawing.Point(18, 7);
			this.ResponsiblePersonLabel.Name = "ResponsiblePersonLabel";
			this.ResponsiblePersonLabel.Size = new System.Drawing.Size(154, 13);
			this.ResponsiblePersonLabel.TabIndex = 5;
			this.ResponsiblePersonLabel.Text = "Ответственный за удаление:";
			//
			// CancelReasonLabel
			//
			this.CancelReasonLabel.AutoSize = true;
			this.CancelReasonLabel.Location = new System.Drawing.Point(18, 85);
			this.CancelReasonLabel.Name = "CancelReasonLabel";
			this.CancelReasonLabel.Size = new System.Drawing.Size(120, 13);
			this.CancelReasonLabel.TabIndex = 7;
			this.CancelReasonLabel.Text = "Обоснование отмены:";
			//
			// CancelDateTimeLabel
			//
			this.CancelDateTimeLabel.AutoSize = true;
			this.CancelDateTimeLabel.Location = new System.Drawing.Point(18, 59);
			this.CancelDateTimeLabel.Name = "CancelDateTimeLabel";
			this.CancelDateTimeLabel.Size = new System.Drawing.Size(122, 13);
			this.CancelDateTimeLabel.TabIndex = 6;
			this.CancelDateTimeLabel.Text = "Дата и время отмены:";
			//
			// ResponsiblePersonDbcTextBox
			//
			this.ResponsiblePersonDbcTextBox.Location = new System.Drawing.Point(240, 3);
			this.ResponsiblePersonDbcTextBox.Name = "ResponsiblePersonDbcTextBox";
			this.ResponsiblePersonDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.ResponsiblePersonDbcTextBox.TabIndex = 1;
			//
			// CancelReasonDbcTextBox
			//
			this.CancelReasonDbcTextBox.Location = new System.Drawing.Point(18, 101);
			this.CancelReasonDbcTextBox.Multiline = true;
			this.CancelReasonDbcTextBox.Name = "CancelReasonDbcTextBox";
			this.CancelReasonDbcTextBox.Size = new System.Drawing.Size(446, 73);
			this.CancelReasonDbcTextBox.TabIndex = 3;
			//
			// CancelDateTimeVCLibDateBox
			//
			this.CancelDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.CancelDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.CancelDateTimeVCLibDateBox.Location = new System.Drawing.Point(240, 55);
			this.CancelDateTimeVCLibDateBox.Name = "CancelDateTimeVCLibDateBox";
			this.CancelDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.CancelDateTimeVCLibDateBox.TabIndex = 2;
			//
			// CancelSourceLabel
			//
			this.CancelSourceLabel.AutoSize = true;
			this.CancelSourceLabel.Location = new System.Drawing.Point(18, 33);
			this.CancelSourceLabel.Name = "CancelSourceLabel";
			this.CancelSourceLabel.Size = new System.Drawing.Size(100, 13);
			this.CancelSourceLabel.TabIndex = 10;
			this.CancelSourceLabel.Text = "Источник отмены:";
			//
			// CancelSourceDbcComboBoxTbl
			//
			this.CancelSourceDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.CancelSourceDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CancelSourceDbcComboBoxTbl.FormattingEnabled = true;
			this.CancelSourceDbcComboBoxTbl.Location = new System.Drawing.Point(240, 29);
			this.CancelSourceDbcComboBoxTbl.Name = "CancelSourceDbcComboBoxTbl";
			this.CancelSourceDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
			this.CancelSourceDbcComboBoxTbl.TabIndex = 9;
			//
			// RouteRecordCancelForm
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.CancelSourceLabel);
			this.Controls.Add(this.CancelSourceDbcComboBoxTbl);
			this.Controls.Add(this.ResponsiblePersonLabel);
			this.Controls.Add(this.ResponsiblePersonDbcTextBox);
			this.Controls.Add(this.CancelReasonLabel);
			this.Controls.Add(this.CancelReasonDbcTextBox);
			this.Controls.Add(this.CancelDateTimeLabel);
			this.Controls.Add(this.CancelDateTimeVCLibDateBox);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(479, 184);
			this.MinimumSize = new System.Drawing.Size(479, 184);
			this.Name = "RouteRecordCancelForm";
			this.Size = new System.Drawing.Size(479, 184);
			((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
