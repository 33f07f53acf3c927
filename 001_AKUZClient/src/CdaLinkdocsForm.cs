/*
 * Shows the CdaDocumentCodings collection of a CDA_LINKDOCS object in a single details-style list
 * view under a caption label. The constructor builds the controls. CustomInitControls wraps the
 * collection member in a Path, sets it on the list view and connects the view to the form.
 */
using System.Windows.Forms;
using System.ComponentModel;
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
	public class CdaLinkdocsForm
		: AKUZDataForm
	{
		private System.ComponentModel.IContainer components;

		private PriteTra.UI.DbcListView2 CdaDocumentCodingsDbcListView2;
		private System.Windows.Forms.Label CdaDocumentCodingsLabel;

		public CdaLinkdocsForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Casts the form's data object: an object of another type throws InvalidCastException, and
		/// a null object gives null.
		/// </summary>
		private CDA_LINKDOCS CdaLinkdocs
		{
			get { return (CDA_LINKDOCS)this.DataObjectAtPath; }
		}

		/// <summary>
		/// Инициализация контролов на основе данных из пути к данным.
		/// </summary>
		protected override void CustomInitControls()
		{
			// The path is set before the view is connected, the same order the other list views in
			// these forms use.
			CdaDocumentCodingsDbcListView2.SetDataPath(new Path(CDA_LINKDOCS.sicCdaDocumentCodings));
			this.Connect(CdaDocumentCodingsDbcListView2);
		}

		/// <summary>
		/// Освободить все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">истинно, если управляемый ресурс должен быть освобожден; иначе ложно.</param>
		protected override void Dispose(bool disposing)
		{
			// The container is disposed only when disposing is true and it exists; the base class
			// is always called afterwards.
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
			this.components = new System.ComponentModel.Container();
			this.CdaDocumentCodingsLabel = new System.Windows.Forms.Label();
			this.CdaDocumentCodingsDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaDocumentCodingsLabel
			// 
			this.CdaDocumentCodingsLabel.AutoSize = true;
			this.CdaDocumentCodingsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaDocumentCodingsLabel.Location = new System.Drawing.Point(75, 33);
			this.CdaDocumentCodingsLabel.Name = "CdaDocumentCodingsLabel";
			this.CdaDocumentCodingsLabel.Size = new System.Drawing.Size(335, 13);
			this.CdaDocumentCodingsLabel.TabIndex = 4;
			this.CdaDocumentCodingsLabel.Text = "Кодирование документа [Лист временной нетрудоспособности]:";
			// 
			// CdaDocumentCodingsDbcListView2
			// 
			this.CdaDocumentCodingsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CdaDocumentCodingsDbcListView2.CanOpenObjects = true;
			this.CdaDocumentCodingsDbcListView2.ForceReadOnly = false;
			this.CdaDocumentCodingsDbcListView2.FullRowSelect = true;
			this.CdaDocumentCodingsDbcListView2.GridLines = true;
			this.CdaDocumentCodingsDbcListView2.HideSelection = false;
			this.CdaDocumentCodingsDbcListView2.Location = new System.Drawing.Point(19, 59);
			this.CdaDocumentCodingsDbcListView2.Name = "CdaDocumentCodingsDbcListView2";
			this.CdaDocumentCodingsDbcListView2.OwnerDraw = true;
			this.CdaDocumentCodingsDbcListView2.SelectedObject = null;
			this.CdaDocumentCodingsDbcListView2.ShowItemToolTips = true;
			this.CdaDocumentCodingsDbcListView2.Size = new System.Drawing.Size(453, 120);
			this.CdaDocumentCodingsDbcListView2.StyleType = null;
			this.CdaDocumentCodingsDbcListView2.TabIndex = 5;
			this.CdaDocumentCodingsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaDocumentCodingsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaLinkdocsForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaDocumentCodingsLabel);
			this.Controls.Add(this.CdaDocumentCodingsDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "CdaLinkdocsForm";
			this.Size = new System.Drawing.Size(490, 210);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
