/*
 * Lists the anesthesia care cards of one movement record and lets the user add, edit, view or
 * delete them. The caller assigns the movement field before the form loads, and the list is filled
 * from that movement's card collection. Insert builds a new card on a clone of the movement,
 * prefills it from the emergency event, opens an editor, and merges and saves only when the editor
 * returns a card. Double-click and Delete act on the selected row. Editing and deleting are
 * allowed only when the workstation's current post equals the card's post.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;

namespace AKUZ.Client
{
	public class AnesthesiologicalCardListForm : BaseForm
	{		
		/// <summary>
		/// Set by the caller before loading. Every handler reads it, and Insert fetches, merges
		/// into and saves it.
		/// </summary>
		public MOVEMENT movement;
		private System.Windows.Forms.ListView AnestCareCardListView;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public AnesthesiologicalCardListForm()
		{
			InitializeComponent();
		}

		public override string Caption
		{
			get { return "Карты проведения анестезиологического пособия"; }
		}

		protected override void OnLoad(EventArgs e)
		{
			// The rows are filled before base.OnLoad raises the Load event, so Load subscribers
			// already see the list.
			FillByCards();
			base.OnLoad(e);
		}

		void FillByCards()
		{
			AnestCareCardListView.Items.Clear();
			// Each row shows the operation name, the posting date and the post's display name. Tag
			// keeps the card so the selection handlers can get it back from the row.
			foreach ( ANESTHESIOLOGICAL_CARE_CARD card in movement?.AnesthesiologicalCareCards)
			{
				ListViewItem i = new ListViewItem(((MEDICAL_SERVICE)card.Operations).Name.Value);
				i.SubItems.Add(((AMBULANCE_CARD_RECORD)card).PostingDate.ToShortDateString());
				i.SubItems.Add(((MEDICAL_RECORD)card).Post.DisplayName);
				i.Tag = card;
				AnestCareCardListView.Items.Add(i);
			}
		}

		private void AnestCareCardListView_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Insert)
			{
				// Replacing FetchAttributes and then calling Fetch loads everything the prefill
				// below reads: rhesus, blood and Kell-type data, height and weight, the patient,
				// the operation routes with their service, and the existing cards.
				movement.FetchAttributes = new PathsCollection();
				movement.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silPrepareDataHospitalisation, PREPARE_DATA_HOSPITALISATION.sipRhesus_factor));
				movement.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silPrepareDataHospitalisation, PREPARE_DATA_HOSPITALISATION.sipBloodGroup));
				movement.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silPrepareDataHospitalisation, PREPARE_DATA_HOSPITALISATION.sichCellanoGroup));
				movement.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silPrepareDataHospitalisation, PREPARE_DATA_HOSPITALISATION.siaHeight));
				movement.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silPrepareDataHospitalisation, PREPARE_DATA_HOSPITALISATION.siaWeight));
				movement.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
				movement.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.siaOperationPlannedDate));
				movement.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaCode));
				movement.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.sipMedicalService, MEDICAL_SERVICE.sipMedicalServiceType));
				movement.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaDateBegin));
				movement.FetchAttributes.Add(new Path(MOVEMENT.sicAnesthesiologicalCareCards));
				movement.Fetch();
				// The new card is built on a clone. If the editor is cancelled, the real movement
				// is left unchanged, because it only takes the clone's changes at the MergeFrom
				// call.
				MOVEMENT mementClone = movement.Clone() as MOVEMENT;
				ANESTHESIOLOGICAL_CARE_CARD card = mementClone.Apartment.GetInstance("AKUZ.ANESTHESIOLOGICAL_CARE_CARD", true) as ANESTHESIOLOGICAL_CARE_CARD;
				card.Movement = mementClone;
				card.PatientBase = mementClone.EmergencyEvent.AmbulanceCard.Patient;
				card.AmbulanceEvent = (AMBULANCE_EVENT)mementClone.EmergencyEvent;
				card.RecordDate.Value = LocalConfiguration.GetDateTime();
				var arm = ArmExtension.GetSelectedArm();
				card.Post = arm.GetArmAttribute("CurrentPost") as POST;
				// The posting date and post come from the selected workstation. The record date
				// comes from the local configuration clock.
				card.PostingDate.Value = (DateTime)arm.GetArmAttribute("CurrentDateTime");
				// Each value is copied only when present on the preparation data, so the card
				// keeps its defaults otherwise.
				if (mementClone.EmergencyEvent.PrepareDataHospitalisation != null)
				{
					if (mementClone.EmergencyEvent.PrepareDataHospitalisation.Rhesus_factor != null)
					{
						card.Rhesus_factor = mementClone.EmergencyEvent.PrepareDataHospitalisation.Rhesus_factor;
					}
					if (mementClone.EmergencyEvent.PrepareDataHospitalisation.BloodGroup != null)
					{
						card.BloodGroup = mementClone.EmergencyEvent.PrepareDataHospitalisation.BloodGroup;
					}
					if (!mementClone.EmergencyEvent.PrepareDataHospitalisation.Weight.IsNull)
					{
						card.Weight.Value = mementClone.EmergencyEvent.PrepareDataHospitalisation.Weight.Value;
					}
					if (!mementClone.EmergencyEvent.PrepareDataHospitalisation.Height.IsNull)
					{
						card.Height.Value = mementClone.EmergencyEvent.PrepareDataHospitalisation.Height.Value;
					}
					if (!mementClone.EmergencyEvent.PrepareDataHospitalisation.CellanoGroup.IsNull)
					{
						card.CellanoGroup.Value = mementClone.EmergencyEvent.PrepareDataHospitalisation.CellanoGroup.Value;
					}
				}

				// The routes are sorted ascending by planned date and the last one is taken, which
				// is the latest planned route. For example, with routes on the 3rd and the 10th,
				// the service of the 10th is used. The `as OPERATIONS` cast leaves Operations null
				// if that service is not an OPERATIONS.
				if (mementClone.EmergencyEvent.RouteToOperations.Count > 0)
				{
					LexemList sortOrder = new LexemList();
					sortOrder.Add(new Path(ROUTE_TO_OPERATION.siaOperationPlannedDate));
					mementClone.EmergencyEvent.RouteToOperations.Sort(sortOrder);
					ROUTE_TO_OPERATION last = (ROUTE_TO_OPERATION)mementClone.EmergencyEvent.RouteToOperations[mementClone.EmergencyEvent.RouteToOperations.Count - 1];
					if (last != null)
					{
						if (last.MedicalService != null)
						{
							card.Operations = last.MedicalService as OPERATIONS;
						}
					}
				}
				// The card is attached to the clone's collection before editing, so the later
				// merge carries it into the movement.
				mementClone.AnesthesiologicalCareCards.AddChild(card);
				// A null result skips the merge and save, leaving the movement as fetched.
				card = OpenFormProcess.Run(card, true, "doctor", this, null) as ANESTHESIOLOGICAL_CARE_CARD;
				if (card != null)
				{
					// The clone's changes, including the new card, are merged into the movement.
					// Save then persists it, and the list is rebuilt from the merged collection.
					movement.MergeFrom(mementClone);
					movement.Save();
					SetDirty();
					FillByCards();
				}
			}
			if (e.KeyCode == Keys.Delete && AnestCareCardListView.SelectedItems.Count == 1)
			{
				ListViewItem anestCareCardListViewItem = AnestCareCardListView.SelectedItems[0];
				ANESTHESIOLOGICAL_CARE_CARD anestCareCard = anestCareCardListViewItem.Tag as ANESTHESIOLOGICAL_CARE_CARD;
				POST post = (POST)ArmExtension.GetSelectedArm().GetArmAttribute("CurrentPost");
				// Only the post that owns the card may delete it. Otherwise the key press does
				// nothing.
				if (post.Equals(anestCareCard.Post))
				{
					DialogResult result = MessageBox.Show("Вы уверены что хотите удалить карту проведения анестезиологического пособия от " + anestCareCard.PostingDate.ToShortDateString() + "?", "Удаление карты", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
					if (result == DialogResult.Yes)
					{
						// The card is deleted and then removed from the movement's underlying list
						// and from the ListView directly, so FillByCards is not needed.
						anestCareCard.Delete();
						movement.AnesthesiologicalCareCards.GetRealList().Remove(anestCareCard);
						AnestCareCardListView.Items.Remove(anestCareCardListViewItem);
					}
					if (result == DialogResult.No)
					{
						return;
					}
				}
			}
		}

		private void AnesthesiologicalCareCardsForm_DoubleClick(object sender, EventArgs e)
		{
			if (AnestCareCardListView.SelectedItems.Count > 0)
			{
				POST post = ArmExtension.GetSelectedArm().GetArmAttribute("CurrentPost") as POST;
				ANESTHESIOLOGICAL_CARE_CARD card = AnestCareCardListView.SelectedItems[0].Tag as ANESTHESIOLOGICAL_CARE_CARD;
				// Editing a clone keeps the listed card unchanged until the editor confirms.
				// Fetching the Post first makes sure the ownership comparison uses the loaded
				// post.
				ANESTHESIOLOGICAL_CARE_CARD clone = card.Clone() as ANESTHESIOLOGICAL_CARE_CARD;
				clone.FetchAttributes.Add(MEDICAL_RECORD.sipPost);
				clone.Fetch();
				if (post.Equals(clone.Post))
				{
					// When the editor returns a card, its changes are merged into the listed card
					// and the form is marked dirty.
					clone = OpenFormProcess.Run(clone, true, "doctor", this, null, false) as ANESTHESIOLOGICAL_CARE_CARD;
					if (clone != null)
					{
						card.MergeFrom(clone);
						SetDirty();
						FillByCards();
					}
				}
				else
				{
					// When the card belongs to another post, it is opened with the final argument
					// true and the result is ignored, so nothing is merged back.
					OpenFormProcess.Run(clone, true, "doctor", this, null, true);
				}
			}
		}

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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.AnestCareCardListView = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// 
			// AnestCareCardListView
			// 
			this.AnestCareCardListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.AnestCareCardListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader3,
            this.columnHeader4});
			this.AnestCareCardListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.AnestCareCardListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.AnestCareCardListView.FullRowSelect = true;
			this.AnestCareCardListView.GridLines = true;
			this.AnestCareCardListView.HideSelection = false;
			this.AnestCareCardListView.Location = new System.Drawing.Point(0, 0);
			this.AnestCareCardListView.MultiSelect = false;
			this.AnestCareCardListView.Name = "AnestCareCardListView";
			this.AnestCareCardListView.Size = new System.Drawing.Size(811, 338);
			this.AnestCareCardListView.TabIndex = 0;
			this.AnestCareCardListView.UseCompatibleStateImageBehavior = false;
			this.AnestCareCardListView.View = System.Windows.Forms.View.Details;
			this.AnestCareCardListView.DoubleClick += new System.EventHandler(this.AnesthesiologicalCareCardsForm_DoubleClick);
			this.AnestCareCardListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AnestCareCardListView_KeyDown);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Оперативное вмешательство";
			this.columnHeader1.Width = 400;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Дата";
			this.columnHeader3.Width = 150;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Сотрудник";
			this.columnHeader4.Width = 200;
			// 
			// AnesthesiologicalCardListForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.AnestCareCardListView);
			this.MinimumSize = new System.Drawing.Size(811, 338);
			this.Name = "AnesthesiologicalCardListForm";
			this.Size = new System.Drawing.Size(811, 338);
			this.DoubleClick += new System.EventHandler(this.AnesthesiologicalCareCardsForm_DoubleClick);
			this.ResumeLayout(false);

		}
		#endregion

	}
}
