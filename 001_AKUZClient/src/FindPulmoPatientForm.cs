/*
 * Lets the user pick an ambulance card, as the base find form does, and manage the pulmonary
 * registry records of that card's patient. The records list is bound to the card's patient
 * registries. Adding and opening a record both work on a clone: the clone is edited in the
 * "Pulmology" form and merged back only when that form returns a record. The "actual" checkbox
 * narrows the list to records with no outcome yet. Patient data is edited on a cloned card, and
 * the card is then fetched again.
 */
using System;
using System.Windows.Forms;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Extensions.BaseObject;
using AKUZ.Entities;
using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Common.Classes.AdvanceGetForms;
using PriteTra.Processes.UI;
using PriteTra.Client;
using PriteTra.Common.Fields;
using PriteTra.Common;
using MessageBox = System.Windows.Forms.MessageBox;


namespace AKUZ.Client
{
	public class FindPulmoPatientForm: FindAmbulanceCardForm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Button EditPatientButton;
		private PriteTra.UI.DbcListView2 RecordsListView;
		private System.Windows.Forms.GroupBox RecordsGroupBox;
		private System.Windows.Forms.CheckBox ActualCheckBox;
		
		public FindPulmoPatientForm(string context, bool stac)
			: base (context, stac)
		{
			InitializeComponent();

			this.InitObjectDescription = PriteTra.Common.BaseObject.GetObjectDescription("AKUZ.AMBULANCE_CARD");
			// Context passed to the modal card form when the patient is edited.
			this.newCardFormContext = "CreateNewCardDirection";
		}

		private PATIENT Patient
		{
			get { return (PATIENT)DataObjectAtPath; }
		}

		protected override void CustomInitControls()
		{
			base.CustomInitControls();
			// Path runs card, then patient, then the patient's registry collection, so the list
			// follows whichever card is current.
			RecordsListView.SetDataPath(new 
				Path(AMBULANCE_CARD.sipPatient,PATIENT.sicPulmoRegistries));
			this.Connect(RecordsListView);
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes (context);
			// Record date and outcome are fetched with the card because the add handler sorts by
			// date and checks the outcome, and the filter tests the outcome.
			result.Add(new Path(AMBULANCE_CARD.sipPatient,PATIENT.sicPulmoRegistries, PULMO_REGISTRY.siaRecordDate));
			result.Add(new Path(AMBULANCE_CARD.sipPatient,PATIENT.sicPulmoRegistries,PULMO_REGISTRY.siaIsFatherNameNull));
			result.Add(new Path(AMBULANCE_CARD.sipPatient,PATIENT.sicPulmoRegistries,PULMO_REGISTRY.silPulmoOutcome));
			result.Add(new Path(AMBULANCE_CARD.sipPatient,PATIENT.sichSpecialCase));
			return result;
		}

		public override void RefreshData()
		{
			RecordsGroupBox.Enabled = Card != null;
			EditPatientButton.Enabled = RecordsGroupBox.Enabled;
			// Setting Checked here raises CheckedChanged only when the value actually changes,
			// such as on the first refresh, which applies the outcome filter.
			ActualCheckBox.Checked = true;
			base.RefreshData();
		}


		private void RecordsListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			if(Card != null)
			{
				// The new record goes into a clone, so a cancelled form leaves Card.Patient
				// untouched.
				PATIENT clonePatient = (PATIENT)Card.Patient.Clone();
				PULMO_REGISTRY pulmoRegistry = (PULMO_REGISTRY)clonePatient.PulmoRegistries.AddNewChild();
				pulmoRegistry.Patient = Card.Patient.GetTheSame<PATIENT>(pulmoRegistry.Apartment);
				// Only Card.Patient's list is sorted, so the new record on the clone is not part
				// of it. The record that sorts first is treated as the previous one.
				Card.Patient.PulmoRegistries.Sort(new LexemList(PULMO_REGISTRY.siaRecordDate),new bool[]{true});
				PULMO_REGISTRY _pulmoRegistry = (PULMO_REGISTRY)Card.Patient.PulmoRegistries[0];
				// A new record is refused while that record still has no outcome.
				if(_pulmoRegistry != null && _pulmoRegistry.PulmoOutcome == null)
				{
					MessageBox.Show (this, "Предыдущая запись не закрыта, закройте последню запись, чтобы открыть новую!", "Добавление новой записи.", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				}
				else
				{
					pulmoRegistry.LastName.Value = Card.Patient.LastName.Value;
					pulmoRegistry.FirstName.Value = Card.Patient.FirstName.Value;
					pulmoRegistry.IsFatherNameNull.Value = Card.Patient.FatherNameMissing;
					if(!Card.Patient.FatherName.IsNull)
					{
						pulmoRegistry.FatherName.Value = Card.Patient.FatherName.Value;
					}

					pulmoRegistry.BirthDay.Value = Card.Patient.Birthday.Value;

					// A null result means the form was closed without accepting, and nothing is
					// merged.
					pulmoRegistry = OpenFormProcess.Run (pulmoRegistry,true,"Pulmology") as PULMO_REGISTRY;
					if(pulmoRegistry != null)
					{
						Card.Patient.MergeFrom(clonePatient, MergeOverwriteMode.Overwrite);
						this.DoRefresh();
					}
				}
			}
		}

		private void EditPatientButton_Click(object sender, EventArgs e)
		{
			try
			{
				// The card form edits a clone. GetTheSame(null) then fetches the card again, so
				// edits saved there show up here.
				OpenFormProcess.OpenModal(Card.Clone(), this.newCardFormContext);
                Card = Card.GetTheSame<AMBULANCE_CARD>(null);
				this.DoRefresh();
			}
			catch (Exception ex)
			{
				ExceptionHandler.Catch(ex);
			}
		}

		/// <summary>
		/// Does nothing here. Changes reach the card only through the merges in the add and open
		/// handlers.
		/// </summary>
		protected override void Save()
		{
		}

		private void ActualCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if(ActualCheckBox.Checked)
			{
				// The outcome is compared with the constant null, which keeps only records that
				// are still open.
				RecordsListView.Filter = new Criterion(
					new Path(PULMO_REGISTRY.silPulmoOutcome),
					new ConstOperand(null));
			}
			else
			{
				RecordsListView.Filter = null;
			}
			RecordsListView.RefreshData();
		}

		private void RecordsListView_OnOpen(object sender, DbcListViewEventArgs e)
		{
			if(Card != null)
			{
				// A clone is edited so the selected record changes only when the form returns a
				// result.
				PULMO_REGISTRY editPulmoRegistry = (PULMO_REGISTRY)RecordsListView.SelectedObject.Clone();
				editPulmoRegistry = OpenFormProcess.Run (editPulmoRegistry,true,"Pulmology") as PULMO_REGISTRY;
				if(editPulmoRegistry != null)
				{
					RecordsListView.SelectedObject.MergeFrom(editPulmoRegistry, MergeOverwriteMode.Overwrite);
					this.DoRefresh();
				}
			}
		}

		#region Windows Forms Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FindPulmoPatientForm));
            this.label9 = new System.Windows.Forms.Label();
            this.EditPatientButton = new System.Windows.Forms.Button();
            this.RecordsListView = new PriteTra.UI.DbcListView2();
            this.RecordsGroupBox = new System.Windows.Forms.GroupBox();
            this.ActualCheckBox = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.RecordsGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 270);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(443, 13);
            this.label9.TabIndex = 2;
            this.label9.Text = "* - АК????? -поиск по номеру амб.карты, ИБ????? -поиск по номеру истории болезни" +
    "";
            // 
            // EditPatientButton
            // 
            this.EditPatientButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.EditPatientButton.Location = new System.Drawing.Point(556, 265);
            this.EditPatientButton.Name = "EditPatientButton";
            this.EditPatientButton.Size = new System.Drawing.Size(75, 23);
            this.EditPatientButton.TabIndex = 4;
            this.EditPatientButton.Text = "Исправить";
            this.EditPatientButton.UseVisualStyleBackColor = true;
            this.EditPatientButton.Click += new System.EventHandler(this.EditPatientButton_Click);
            // 
            // RecordsListView
            // 
            this.RecordsListView.CanDeleteObjects = false;
            this.RecordsListView.CanOpenObjects = true;
            this.RecordsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RecordsListView.ForceReadOnly = false;
            this.RecordsListView.FullRowSelect = true;
            this.RecordsListView.GridLines = true;
            this.RecordsListView.HideSelection = false;
            this.RecordsListView.Location = new System.Drawing.Point(3, 16);
            this.RecordsListView.MultiSelect = false;
            this.RecordsListView.Name = "RecordsListView";
            this.RecordsListView.SelectedObject = null;
            this.RecordsListView.ShowItemToolTips = true;
            this.RecordsListView.Size = new System.Drawing.Size(613, 134);
            this.RecordsListView.StyleType = null;
            this.RecordsListView.TabIndex = 0;
            this.RecordsListView.UseCompatibleStateImageBehavior = false;
            this.RecordsListView.View = System.Windows.Forms.View.Details;
            this.RecordsListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.RecordsListView_OnAdd);
            this.RecordsListView.OnOpen += new PriteTra.UI.DbcListViewEventHandler(this.RecordsListView_OnOpen);
            // 
            // RecordsGroupBox
            // 
            this.RecordsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RecordsGroupBox.Controls.Add(this.RecordsListView);
            this.RecordsGroupBox.Location = new System.Drawing.Point(12, 294);
            this.RecordsGroupBox.Name = "RecordsGroupBox";
            this.RecordsGroupBox.Size = new System.Drawing.Size(619, 153);
            this.RecordsGroupBox.TabIndex = 5;
            this.RecordsGroupBox.TabStop = false;
            this.RecordsGroupBox.Text = "Записи регистра";
            // 
            // ActualCheckBox
            // 
            this.ActualCheckBox.AutoSize = true;
            this.ActualCheckBox.Location = new System.Drawing.Point(466, 269);
            this.ActualCheckBox.Name = "ActualCheckBox";
            this.ActualCheckBox.Size = new System.Drawing.Size(87, 17);
            this.ActualCheckBox.TabIndex = 3;
            this.ActualCheckBox.Text = "Актуальные";
            this.ActualCheckBox.UseVisualStyleBackColor = true;
            this.ActualCheckBox.CheckedChanged += new System.EventHandler(this.ActualCheckBox_CheckedChanged);
            // 
            // FindPulmoPatientForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ActualCheckBox);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.EditPatientButton);
            this.Controls.Add(this.RecordsGroupBox);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.MaximumSize = new System.Drawing.Size(636, 575);
            this.MinimumSize = new System.Drawing.Size(636, 452);
            this.Name = "FindPulmoPatientForm";
            this.Size = new System.Drawing.Size(636, 452);
            this.Controls.SetChildIndex(this.RecordsGroupBox, 0);
            this.Controls.SetChildIndex(this.EditPatientButton, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.ActualCheckBox, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.RecordsGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
