/*
 * Edits two collections of links from a PATIENT to reference entries: one to EHR_RUS_ELVOVEX468
 * and one to EHR_RUS_ELVOVEX369. Each collection has its own group box with a list view and
 * Add/Delete links. CustomInitControls binds each list view to its patient collection and a single
 * name column. GetRequiredAttributes requests the same paths, so the loaded data carries what the
 * lists display. Clicking an Add link opens a modal picker over the reference entity, appends a
 * new link child for the chosen entry and calls RefreshData.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.UI;
using AKUZ.Entities;
using AKUZ.Common;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using EHR.Entities;

namespace AKUZ.Client
{
	public class PatientNSIDirectorys : AKUZDataForm
	{
		private IContainer components;
		
		/// <summary>
		/// Casts the form's current data object, so this throws if the object at the path is not a
		/// PATIENT.
		/// </summary>
		private PATIENT Patient {
			get {return (PATIENT)DataObjectAtPath;}
		}


		#region ctor
		public PatientNSIDirectorys()
		{
			InitializeComponent();
		}
		#endregion ctor

		#region CustomInitControls
		protected override void CustomInitControls()
		{
			#region ELVOVEX
			
			Scs365ListView.SetDataPath(new Path(PATIENT.sicPatientElvovex468s));
			Scs365ListView.SetDelButton(DeleteScs365LinkLabel);
			Scs365ListView.CanOpenObjects = true;
			// Each row shows the linked entry's siaNameEHR, reached through the link's
			// sipEhrRusElvovex468 reference; this matches the single "name" column header.
			Scs365ListView.Attributes = new PathsList(
				new Path(PATIENT_ELVOVEX468.sipEhrRusElvovex468, EHR_RUS_ELVOVEX468.siaNameEHR)
				);
			Connect(Scs365ListView);
			#endregion elvovex
			
			#region ELVOVEX
			
			// Same binding as the list above, but over the second patient collection and its own
			// delete link.
			C51001ListView.SetDataPath(new Path(PATIENT.sicPatientElvovex369s));
			C51001ListView.SetDelButton(DeleteC51001LinkLabel);
			C51001ListView.CanOpenObjects = true;
			C51001ListView.Attributes = new PathsList(
				new Path(PATIENT_ELVOVEX369.sipEhrRusElvovex369, EHR_RUS_ELVOVEX369.siaNameEHR)
				);
			Connect(C51001ListView);
			#endregion elvovex
		}
		#endregion CustomInitControls

		#region Caption
		public override string Caption {
			get { return "Для отправки на сервер ИЭМК"; }
		}
		#endregion Caption

		#region GetRequiredAttributes
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Adds to the base paths rather than replacing them. Each collection contributes its
			// back-reference to the patient and the entry name its list view shows, so a change to
			// a list view's Attributes needs a matching path here.
			PathsCollection result = base.GetRequiredAttributes(context);
			
			result.Add(new Path(PATIENT.sicPatientElvovex468s, PATIENT_ELVOVEX468.sipPatient));
			result.Add(new Path(PATIENT.sicPatientElvovex468s, PATIENT_ELVOVEX468.sipEhrRusElvovex468, EHR_RUS_ELVOVEX468.siaNameEHR));
			
			result.Add(new Path(PATIENT.sicPatientElvovex369s, PATIENT_ELVOVEX369.sipPatient));
			result.Add(new Path(PATIENT.sicPatientElvovex369s, PATIENT_ELVOVEX369.sipEhrRusElvovex369, EHR_RUS_ELVOVEX369.siaNameEHR));
			
			return result;
		}
		#endregion GetRequiredAttributes
		
		
		#region обработчики событий
		
		void AddScs365LinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			StandardListFormParameters parameters = new StandardListFormParameters();
			parameters.Entity = "EHR.EHR_RUS_ELVOVEX468";
			parameters.FetchAttributes = new PathsCollection();
			parameters.FetchAttributes.Add(EHR_RUS_ELVOVEX468.siaNameEHR);
			
			// The picker fetches only the name attribute. If nothing is chosen, or the result is
			// of another type, the "as" cast yields null and nothing is added.
			EHR_RUS_ELVOVEX468 refElvovex468 = PriteTra.Processes.UI.OpenListProcess.OpenListModal(parameters) as EHR_RUS_ELVOVEX468;
			if (refElvovex468 != null) {
				// The child returned by AddNewChild is cast to the link type before its reference
				// is set. RefreshData then redraws the bound lists.
				PATIENT_ELVOVEX468 patientElvovex468 =(PATIENT_ELVOVEX468)Patient.PatientElvovex468s.AddNewChild();
				patientElvovex468.EhrRusElvovex468 = refElvovex468;
				RefreshData();
			}
		}
		
		void AddC51001LinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			StandardListFormParameters parameters = new StandardListFormParameters();
			parameters.Entity = "EHR.EHR_RUS_ELVOVEX369";
			parameters.FetchAttributes = new PathsCollection();
			parameters.FetchAttributes.Add(EHR_RUS_ELVOVEX369.siaNameEHR);
			
			// Same flow as the first handler, but for the second reference entity and collection.
			EHR_RUS_ELVOVEX369 refElvovex369 = PriteTra.Processes.UI.OpenListProcess.OpenListModal(parameters) as EHR_RUS_ELVOVEX369;
			if (refElvovex369 != null) {
				PATIENT_ELVOVEX369 patientElvovex369 =(PATIENT_ELVOVEX369)Patient.PatientElvovex369s.AddNewChild();
				patientElvovex369.EhrRusElvovex369 = refElvovex369;
				RefreshData();
			}
		}
		
		
		#endregion обработчики событий
		
		#region Dispose
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion Dispose
		
		#region InitializeComponent
		/// <summary>
		/// Lays out two stacked group boxes. Only the lower list view is also anchored to the
		/// bottom, so it alone can stretch vertically. Each Add link has its click handler wired
		/// here.
		/// </summary>
		private void InitializeComponent()
		{
			this.Scs365GroupBox = new System.Windows.Forms.GroupBox();
			this.Scs365ListView = new PriteTra.UI.VCLibListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.DeleteScs365LinkLabel = new System.Windows.Forms.LinkLabel();
			this.AddScs365LinkLabel = new System.Windows.Forms.LinkLabel();
			this.C51001GroupBox = new System.Windows.Forms.GroupBox();
			this.C51001ListView = new PriteTra.UI.VCLibListView();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.DeleteC51001LinkLabel = new System.Windows.Forms.LinkLabel();
			this.AddC51001LinkLabel = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.Scs365GroupBox.SuspendLayout();
			this.C51001GroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// Scs365GroupBox
			// 
			this.Scs365GroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.Scs365GroupBox.Controls.Add(this.Scs365ListView);
			this.Scs365GroupBox.Controls.Add(this.DeleteScs365LinkLabel);
			this.Scs365GroupBox.Controls.Add(this.AddScs365LinkLabel);
			this.Scs365GroupBox.Location = new System.Drawing.Point(3, 3);
			this.Scs365GroupBox.Name = "Scs365GroupBox";
			this.Scs365GroupBox.Size = new System.Drawing.Size(381, 174);
			this.Scs365GroupBox.TabIndex = 15;
			this.Scs365GroupBox.TabStop = false;
			this.Scs365GroupBox.Text = "Социальные статусы";
			// 
			// Scs365ListView
			// 
			this.Scs365ListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.Scs365ListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
									this.columnHeader1});
			this.Scs365ListView.FullRowSelect = true;
			this.Scs365ListView.GridLines = true;
			this.Scs365ListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.Scs365ListView.HideSelection = false;
			this.Scs365ListView.Location = new System.Drawing.Point(4, 27);
			this.Scs365ListView.MultiSelect = false;
			this.Scs365ListView.Name = "Scs365ListView";
			this.Scs365ListView.SelectedObject = null;
			this.Scs365ListView.ShowItemToolTips = true;
			this.Scs365ListView.Size = new System.Drawing.Size(373, 140);
			this.Scs365ListView.StyleType = null;
			this.Scs365ListView.TabIndex = 16;
			this.Scs365ListView.TabStop = false;
			this.Scs365ListView.UseCompatibleStateImageBehavior = false;
			this.Scs365ListView.View = System.Windows.Forms.View.Details;
			this.Scs365ListView.ViewFilter = null;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Наименование";
			this.columnHeader1.Width = 350;
			// 
			// DeleteScs365LinkLabel
			// 
			this.DeleteScs365LinkLabel.AutoSize = true;
			this.DeleteScs365LinkLabel.Location = new System.Drawing.Point(324, 7);
			this.DeleteScs365LinkLabel.Name = "DeleteScs365LinkLabel";
			this.DeleteScs365LinkLabel.Size = new System.Drawing.Size(50, 13);
			this.DeleteScs365LinkLabel.TabIndex = 15;
			this.DeleteScs365LinkLabel.TabStop = true;
			this.DeleteScs365LinkLabel.Text = "Удалить";
			// 
			// AddScs365LinkLabel
			// 
			this.AddScs365LinkLabel.AutoSize = true;
			this.AddScs365LinkLabel.Location = new System.Drawing.Point(261, 7);
			this.AddScs365LinkLabel.Name = "AddScs365LinkLabel";
			this.AddScs365LinkLabel.Size = new System.Drawing.Size(57, 13);
			this.AddScs365LinkLabel.TabIndex = 14;
			this.AddScs365LinkLabel.TabStop = true;
			this.AddScs365LinkLabel.Text = "Добавить";
			this.AddScs365LinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddScs365LinkLabel_LinkClicked);
			// 
			// C51001GroupBox
			// 
			this.C51001GroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.C51001GroupBox.Controls.Add(this.C51001ListView);
			this.C51001GroupBox.Controls.Add(this.DeleteC51001LinkLabel);
			this.C51001GroupBox.Controls.Add(this.AddC51001LinkLabel);
			this.C51001GroupBox.Location = new System.Drawing.Point(3, 183);
			this.C51001GroupBox.Name = "C51001GroupBox";
			this.C51001GroupBox.Size = new System.Drawing.Size(381, 195);
			this.C51001GroupBox.TabIndex = 16;
			this.C51001GroupBox.TabStop = false;
			this.C51001GroupBox.Text = "Льготные категории";
			// 
			// C51001ListView
			// 
			this.C51001ListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			            | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.C51001ListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
									this.columnHeader2});
			this.C51001ListView.FullRowSelect = true;
			this.C51001ListView.GridLines = true;
			this.C51001ListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.C51001ListView.HideSelection = false;
			this.C51001ListView.Location = new System.Drawing.Point(4, 27);
			this.C51001ListView.MultiSelect = false;
			this.C51001ListView.Name = "C51001ListView";
			this.C51001ListView.SelectedObject = null;
			this.C51001ListView.ShowItemToolTips = true;
			this.C51001ListView.Size = new System.Drawing.Size(373, 161);
			this.C51001ListView.StyleType = null;
			this.C51001ListView.TabIndex = 16;
			this.C51001ListView.TabStop = false;
			this.C51001ListView.UseCompatibleStateImageBehavior = false;
			this.C51001ListView.View = System.Windows.Forms.View.Details;
			this.C51001ListView.ViewFilter = null;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Наименование";
			this.columnHeader2.Width = 350;
			// 
			// DeleteC51001LinkLabel
			// 
			this.DeleteC51001LinkLabel.AutoSize = true;
			this.DeleteC51001LinkLabel.Location = new System.Drawing.Point(324, 7);
			this.DeleteC51001LinkLabel.Name = "DeleteC51001LinkLabel";
			this.DeleteC51001LinkLabel.Size = new System.Drawing.Size(50, 13);
			this.DeleteC51001LinkLabel.TabIndex = 15;
			this.DeleteC51001LinkLabel.TabStop = true;
			this.DeleteC51001LinkLabel.Text = "Удалить";
			// 
			// AddC51001LinkLabel
			// 
			this.AddC51001LinkLabel.AutoSize = true;
			this.AddC51001LinkLabel.Location = new System.Drawing.Point(261, 7);
			this.AddC51001LinkLabel.Name = "AddC51001LinkLabel";
			this.AddC51001LinkLabel.Size = new System.Drawing.Size(57, 13);
			this.AddC51001LinkLabel.TabIndex = 14;
			this.AddC51001LinkLabel.TabStop = true;
			this.AddC51001LinkLabel.Text = "Добавить";
			this.AddC51001LinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddC51001LinkLabel_LinkClicked);
			// 
			// PatientNSIDirectorys
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.C51001GroupBox);
			this.Controls.Add(this.Scs365GroupBox);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.Name = "PatientNSIDirectorys";
			this.Size = new System.Drawing.Size(387, 381);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.Scs365GroupBox.ResumeLayout(false);
			this.Scs365GroupBox.PerformLayout();
			this.C51001GroupBox.ResumeLayout(false);
			this.C51001GroupBox.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion InitializeComponent
		
		/// <summary>
		/// Designer-created controls that CustomInitControls and the Add handlers use.
		/// </summary>
		private GroupBox C51001GroupBox;
		private VCLibListView C51001ListView;
		private ColumnHeader columnHeader2;
		private LinkLabel DeleteC51001LinkLabel;
		private LinkLabel AddC51001LinkLabel;
		private GroupBox Scs365GroupBox;
		private VCLibListView Scs365ListView;
		private LinkLabel DeleteScs365LinkLabel;
		private LinkLabel AddScs365LinkLabel;
		private ColumnHeader columnHeader1;
	}
}
