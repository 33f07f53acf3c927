/*
 * Shows the department stays of a CDA_SECTION_DROPOUT_STAY_INFO object as a four-column,
 * single-selection details list. The constructor builds the controls. The overridden
 * CustomInitControls then binds the list to the sicCdaDropoutStayDepartinfos collection path,
 * names which CDA_DROPOUT_STAY_DEPARTINFO member each column shows, and passes the list to
 * Connect.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Design;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.DbcInterfaces;
using PriteTra.Export;
using PriteTra.SData;

using AKUZ.Entities;

namespace AKUZ.Client
{
	public class CdaSectionDropoutStayInfoForm : AKUZDataForm
	{
		#region Components
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcListView CdaDropoutStayDepartinfosListView;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		#endregion


		/// <summary>
		/// This is the same explicit cast of DataObjectAtPath as in the other section forms, so an
		/// object of the wrong type throws InvalidCastException.
		/// </summary>
		private CDA_SECTION_DROPOUT_STAY_INFO CdaSectionDropoutStayInfo
		{
			get { return (CDA_SECTION_DROPOUT_STAY_INFO)DataObjectAtPath; }
		}


		public CdaSectionDropoutStayInfoForm()
		{
			InitializeComponent();
		}


		protected override void CustomInitControls()
		{
			CdaDropoutStayDepartinfosListView.SetDataPath(CDA_SECTION_DROPOUT_STAY_INFO.sicCdaDropoutStayDepartinfos);
			// The paths are listed in the order the headers are added in InitializeComponent
			// (columnHeader1, 3, 2, 4), and those header texts name the same four values in that
			// order.
			CdaDropoutStayDepartinfosListView.Attributes = new PathsList
				{
					new Path(CDA_DROPOUT_STAY_DEPARTINFO.siaAdmissionDate), 
					new Path(CDA_DROPOUT_STAY_DEPARTINFO.siaMkbCode), 
					new Path(CDA_DROPOUT_STAY_DEPARTINFO.siaBedDaysCount), 
					new Path(CDA_DROPOUT_STAY_DEPARTINFO.siaTransferOrDischargeDate)
				};
			Connect(CdaDropoutStayDepartinfosListView);
		}


		#region Dispose
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}
		#endregion

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.CdaDropoutStayDepartinfosListView = new PriteTra.UI.DbcListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaDropoutStayDepartinfosListView
			// 
			this.CdaDropoutStayDepartinfosListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader3,
            this.columnHeader2,
            this.columnHeader4});
			this.CdaDropoutStayDepartinfosListView.FullRowSelect = true;
			this.CdaDropoutStayDepartinfosListView.GridLines = true;
			this.CdaDropoutStayDepartinfosListView.HideSelection = false;
			this.CdaDropoutStayDepartinfosListView.Location = new System.Drawing.Point(13, 34);
			this.CdaDropoutStayDepartinfosListView.MultiSelect = false;
			this.CdaDropoutStayDepartinfosListView.Name = "CdaDropoutStayDepartinfosListView";
			this.CdaDropoutStayDepartinfosListView.SelectedObject = null;
			this.CdaDropoutStayDepartinfosListView.ShowItemToolTips = true;
			this.CdaDropoutStayDepartinfosListView.Size = new System.Drawing.Size(595, 159);
			this.CdaDropoutStayDepartinfosListView.StyleType = null;
			this.CdaDropoutStayDepartinfosListView.TabIndex = 1;
			this.CdaDropoutStayDepartinfosListView.UseCompatibleStateImageBehavior = false;
			this.CdaDropoutStayDepartinfosListView.View = System.Windows.Forms.View.Details;
			this.CdaDropoutStayDepartinfosListView.ViewFilter = null;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Дата поступления";
			this.columnHeader1.Width = 200;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "МКБ";
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Кол-во дней";
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Дата перевода или выписки из отделения";
			this.columnHeader4.Width = 200;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(10, 13);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(262, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Сведения о пребывании пациента по отделениям:";
			// 
			// CdaSectionDropoutStayInfoForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.CdaDropoutStayDepartinfosListView);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "CdaSectionDropoutStayInfoForm";
			this.Size = new System.Drawing.Size(627, 207);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
