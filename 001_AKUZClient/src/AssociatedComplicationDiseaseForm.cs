/*
 * A data-bound form edits one associated disease or complication of a medical episode and lets the
 * user link it to a DISPANSERISATION_INIT entry on the patient's ambulance card.
 * CustomInitControls binds the editors to the record's attributes. GetRequiredAttributes lists the
 * related data that later code walks from the disease through the episode and card to its entries.
 * RefreshData locks fields on saved records and calls RefreshDispInits, which rebuilds the status
 * label and the clickable labels of other active entries. Picking a code, importing from the
 * patient archive and the DInit button all end by running that refresh again. CurrentPost and
 * CurrentDate must be set by the caller before the first data refresh, because both refresh
 * methods read them.
 */
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using PriteTra.Expression;
using AKUZ.Entities;
using VCLib.Common;
using STOR.Entities;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
	public partial class AssociatedComplicationDiseaseForm : AKUZDataForm
	{
		/// <summary>
		/// RefreshDispInits compares this post with each entry's post and, through its division and
		/// branch, with the LpuMain of pregnancy entries; RefreshData dereferences it with no null
		/// check, so it must be assigned first.
		/// </summary>
		public AKUZ.Entities.POST CurrentPost;
		/// <summary>
		/// Reference day for RefreshDispInits: entries posted after it are not listed, and an end
		/// record posted after it still counts as active. It is also passed to
		/// ArmExtension.CreateDispanserisationInit.
		/// </summary>
		public DateTime CurrentDate;

		/// <summary>
		/// Labels created by the last RefreshDispInits call, kept so the next call can remove and
		/// dispose them before laying out new ones.
		/// </summary>
		private readonly List<System.Windows.Forms.Label> addedDInitLabels = new List<System.Windows.Forms.Label>();
		/// <summary>
		/// Height in pixels that the last RefreshDispInits call added to DinitPanel, the form and
		/// its minimum size, so the next call can take it back off; for example, two wrapped rows
		/// give 50.
		/// </summary>
		private Int32 addedDInitHeight;

		/// <summary>
		/// Casts DataObjectAtPath on each access, so a bound object of another type throws
		/// InvalidCastException here.
		/// </summary>
		private ASSOCIATED_AND_COMPLICATION_DISEASE AssociatedDisease => (ASSOCIATED_AND_COMPLICATION_DISEASE)DataObjectAtPath;

		public AssociatedComplicationDiseaseForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each editor is bound to one attribute through SetDataPath and registered with Connect;
		/// the code box also fetches MKB.siaName so the selected object's Name can be read in
		/// MkbLinkBox_OnEdited.
		/// </summary>
		protected override void CustomInitControls ()
		{
			DiagnosisTypeDbcComboBoxTbl.SetDataPath (ASSOCIATED_AND_COMPLICATION_DISEASE.sichType);
			Connect (DiagnosisTypeDbcComboBoxTbl);

			DetectionDateBox.SetDataPath (new Path(ASSOCIATED_AND_COMPLICATION_DISEASE.siaDetectionDate));
			Connect (DetectionDateBox);

			mkbCodeLinkBox.SetDataPath(new Path (ASSOCIATED_AND_COMPLICATION_DISEASE.siaMkb));
			mkbCodeLinkBox.FetchAttributes = new PathsCollection(MKB.siaName);
			Connect (mkbCodeLinkBox);
			
			DiagnosisTextBox.SetDataPath (new Path (ASSOCIATED_AND_COMPLICATION_DISEASE.siaDiagnos));
			Connect (DiagnosisTextBox);

			DescrTextBox.SetDataPath (new Path (ASSOCIATED_AND_COMPLICATION_DISEASE.siaDescr));
			Connect (DescrTextBox);
		}

		/// <summary>
		/// Adds to the base list the paths read by OnLoad, RefreshDispInits and the import button:
		/// the card's entries with their end record and its posting date, their posting date,
		/// LpuMain, current code, movements and post, the card's patient, the episode's post and
		/// post-treat records, and the disease's own DispanserisationInit.
		/// </summary>
		public override PathsCollection GetRequiredAttributes (RequiredAttributeContext context)
		{
			var attributes = base.GetRequiredAttributes(context);

			attributes.Add (new Path (
				ASSOCIATED_AND_COMPLICATION_DISEASE.sipMedicalEpisode,
				MEDICAL_EPISODE.sipAmbulanceEvent,
				EVENT_BASE.sipAmbulanceCard,
				AMBULANCE_CARD.sicDispanserisationInits,
				DISPANSERISATION_INIT.silDispanserisationEnd,
				AMBULANCE_CARD_RECORD.siaPostingDate));

			attributes.Add (new Path (
				ASSOCIATED_AND_COMPLICATION_DISEASE.sipMedicalEpisode,
				MEDICAL_EPISODE.sipAmbulanceEvent,
				EVENT_BASE.sipAmbulanceCard,
				AMBULANCE_CARD.sicDispanserisationInits,
				AMBULANCE_CARD_RECORD.siaPostingDate
				));
			attributes.Add (new Path (ASSOCIATED_AND_COMPLICATION_DISEASE.sipMedicalEpisode,
				MEDICAL_EPISODE.sipAmbulanceEvent,
				EVENT_BASE.sipAmbulanceCard,
				AMBULANCE_CARD.sicDispanserisationInits,
				DISPANSERISATION_INIT.sipLpuMain));
			attributes.Add (new Path (ASSOCIATED_AND_COMPLICATION_DISEASE.sipMedicalEpisode,
				MEDICAL_EPISODE.sipAmbulanceEvent,
				EVENT_BASE.sipAmbulanceCard,
				AMBULANCE_CARD.sicDispanserisationInits,
				DISPANSERISATION_INIT.siaCurrentMkb));
			attributes.Add (new Path (ASSOCIATED_AND_COMPLICATION_DISEASE.sipMedicalEpisode,
				MEDICAL_EPISODE.sipAmbulanceEvent,
				EVENT_BASE.sipAmbulanceCard,
				AMBULANCE_CARD.sicDispanserisationInits,
				DISPANSERISATION_INIT.sicDispanserisationMovenments
				));
			attributes.Add (new Path (ASSOCIATED_AND_COMPLICATION_DISEASE.sipMedicalEpisode,
				MEDICAL_EPISODE.sipAmbulanceEvent,
				EVENT_BASE.sipAmbulanceCard,
				AMBULANCE_CARD.sicDispanserisationInits,
				MEDICAL_RECORD.sipPost));
			attributes.Add (new Path (ASSOCIATED_AND_COMPLICATION_DISEASE.sipMedicalEpisode,
				MEDICAL_EPISODE.sipAmbulanceEvent,
				EVENT_BASE.sipAmbulanceCard,
				AMBULANCE_CARD.sipPatient));
			attributes.Add(new Path (ASSOCIATED_AND_COMPLICATION_DISEASE.sipMedicalEpisode, 
				MEDICAL_EPISODE.sipPost)); 
			attributes.Add(new Path (ASSOCIATED_AND_COMPLICATION_DISEASE.sipMedicalEpisode, 
				MEDICAL_EPISODE.sicPostTreats, 
				POST_TREAT.sipPost)); 
			attributes.Add(new Path (ASSOCIATED_AND_COMPLICATION_DISEASE.sipMedicalEpisode, 
				MEDICAL_EPISODE.sicPostTreats, 
				POST_TREAT.siaEndCareDate)); 

			attributes.Add(new Path (ASSOCIATED_AND_COMPLICATION_DISEASE.sipDispanserisationInit));

			return attributes;
		}
		

		#region Overrides of Control

		/// <summary>
		/// For emergency events the DInit panel collapses to zero height and the form shrinks by
		/// the same amount; otherwise the minimum height grows by the panel height, e.g. 191 + 54 =
		/// 245 with the designer sizes.
		/// </summary>
		protected override void OnLoad (EventArgs e)
		{
			base.OnLoad (e);
			
			if (this.AssociatedDisease.MedicalEpisode.AmbulanceEvent is EMERGENCY_EVENT)
			{
				var height = DinitPanel.Height;
				DinitPanel.Height = 0;
				this.Height = this.Height - height;
			}
			else
			{
				this.MinimumSize = new System.Drawing.Size(this.MinimumSize.Width, this.MinimumSize.Height + DinitPanel.Size.Height);
			}
		}

		#endregion

		/// <summary>
		/// After the base refresh, a saved record of a non-emergency event has its code, diagnosis,
		/// type, date and import button disabled, while new records and emergency events stay
		/// editable.
		/// </summary>
		public override void RefreshData()
		{
			base.RefreshData();

			if (!this.AssociatedDisease.IsNew && !(this.AssociatedDisease.MedicalEpisode.AmbulanceEvent is EMERGENCY_EVENT))
			{
				this.mkbCodeLinkBox.Enabled = this.DiagnosisTextBox.Enabled = this.DiagnosisTypeDbcComboBoxTbl.Enabled = this.DetectionDateBox.Enabled = this.AddFromAnamnesisWinUIButton.Enabled = false;
			}

			RefreshDispInits();

			// Refetches the post with its division, branch and LpuMain, the chain RefreshDispInits
			// compares pregnancy entries against.
			CurrentPost.FetchAttributes = new PathsCollection {new Path (RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain)};
			CurrentPost.Fetch ();
		}

		/// <summary>
		/// A Type value of 2 marks a complication. Saving is refused with a message if any other
		/// disease in the same episode is also type 2, so an episode holds at most one
		/// complication. A count of 1 skips the loop because only this record exists.
		/// </summary>
		protected override Boolean BeforeValidate ()
		{
			if (this.AssociatedDisease.Type.Value == 2) // осложнение
			{
				if (this.AssociatedDisease.MedicalEpisode.AssociatedAndComplicationDiseases.Count > 1)
				{
					foreach (ASSOCIATED_AND_COMPLICATION_DISEASE diagnosis in this.AssociatedDisease.MedicalEpisode.AssociatedAndComplicationDiseases)
					{
						if (!BaseObject.Equals (diagnosis, this.AssociatedDisease) && diagnosis.Type.Value == 2)
						{
							MessageBox.Show
							(
								"В случае обращения может быть только одно осложнение." + Environment.NewLine +
								"Поменяйте тип заболевания, либо удалите данные о предыдущем осложнении",
								"Добавление осложнения",
								MessageBoxButtons.OK,
								MessageBoxIcon.Hand);
							return false;
						}
					}
				}
			}

			return base.BeforeValidate();
		}

		/// <summary>
		/// Once a code is picked, its name goes into Descr and, unless the doctor module is loaded
		/// with prefilling disabled, into Diagnos as well. The form then refreshes both boxes,
		/// marks itself dirty and rebuilds the DInit area, whose button text and matching entry
		/// depend on the code. A null selection changes nothing.
		/// </summary>
		private void MkbLinkBox_OnEdited (Object sender, EventArgs e)
		{
			var mkb = (MKB) this.mkbCodeLinkBox.SelectedObject;

			if (mkb != null)
			{
				this.AssociatedDisease.Descr.Value = mkb.Name.Value;

				if (!DoctorClientModule.IsLoaded () || DoctorClientModule.IsLoaded () && !DoctorClientModule.DisablePrefillingDiagnosisDescription)
				{
					// при записи анамнеза для сопутствующих и осложнений в расшифровке МКБ записывается попытка дополнить расшифровкой МКБ
					this.AssociatedDisease.Diagnos.Value = mkb.Name.Value;
				}
				
				this.DescrTextBox.RefreshData ();
				this.DiagnosisTextBox.RefreshData ();
				this.SetDirty ();
				this.RefreshDispInits();
			}
		}
		
		/// <summary>
		/// Opens the patient archive limited to ambulance card records sorted by code. When an
		/// object is returned, its code, diagnosis and description are taken after fetching those
		/// attributes, for DIAGNOSIS descendants, MEDICAL_EXAMINATION and DIAGNOSTICS_RESULTS
		/// alike. Nothing changes when there is no card, no object comes back, or the code is
		/// empty.
		/// </summary>
		private void AddFromAnamnesisWinUIButton_Click (Object sender, EventArgs e)
		{
			var amCard = AssociatedDisease.MedicalEpisode.AmbulanceEvent.AmbulanceCard;
			if (amCard != null)
			{
				var patientArxiveForm = new PatientArxiveForm (new List<String> { "AKUZ.AMBULANCE_CARD_RECORD" }, PatientArxiveForm.ArchiveSort.Mkb, false)
				{
					SchemaComponent = UIHelper.GetSchemaComponent(this),
					NeedReturnObject = true
				};

				patientArxiveForm.Init (LocalConfiguration.LpuMain, amCard.Patient);
				var returnedObject = OpenFormProcess.Run (patientArxiveForm, useContext:true, awaitRefresh:true) as BaseObject;
				var mkb = "";
				var diagnosis = "";
				var descr = "";

				if (returnedObject != null)
				{
					if (BaseObject.IsInheritedFrom ("AKUZ.DIAGNOSIS", returnedObject.KernelId.Entity))
					{
						var obj = returnedObject as DIAGNOSIS;
						obj.FetchAttributes.Add (new Path (DIAGNOSIS.siaMkb));
						obj.FetchAttributes.Add (new Path (DIAGNOSIS.siaDiagnosis));
						obj.FetchAttributes.Add (new Path (DIAGNOSIS.siaDescr));
						obj.Fetch ();

						mkb = obj.Mkb?.Value ?? "";
						diagnosis = obj.Diagnosis?.Value ?? "";
						descr = obj.Descr?.Value ?? "";
					}
					
					if (returnedObject is MEDICAL_EXAMINATION)
					{
						var exam = returnedObject as MEDICAL_EXAMINATION;
						exam.FetchAttributes = new PathsCollection();
						exam.FetchAttributes.Add (new Path (MEDICAL_EXAMINATION.siaMkb));
						exam.FetchAttributes.Add (new Path (MEDICAL_EXAMINATION.siaDiagnosis));
						exam.FetchAttributes.Add (new Path (MEDICAL_EXAMINATION.siaDescr));
						exam.Fetch ();

						mkb = exam.Mkb?.Value ?? "";
						diagnosis = exam.Diagnosis?.Value ?? "";
						descr = exam.Descr?.Value ?? "";
					}
					else if (returnedObject is DIAGNOSTICS_RESULTS)
					{
						var obj = returnedObject as DIAGNOSTICS_RESULTS;
						obj.FetchAttributes.Add (DIAGNOSTICS_RESULTS.siaMkb);
						obj.FetchAttributes.Add (DIAGNOSTICS_RESULTS.siaDiagnosis);
						obj.Fetch ();

						mkb = obj.Mkb?.Value ?? "";
						diagnosis = obj.Diagnosis?.Value ?? "";
						// Diagnostics results have no description attribute fetched, so the
						// diagnosis text doubles as the description.
						descr = diagnosis ?? "";
					}

					// A code with no description gets the description looked up as the Name of the
					// first MKB row with that code; if no row matches it stays empty.
					if (!mkb.Equals(""))
					{
						if (descr.Equals(""))
						{
							var query = new Query("AKUZ.MKB");
							query.Condition = new Criterion(Entities.MKB.siaMCBCode, new ConstOperand(mkb));
							query.ReturnAttributes = new PathsCollection (Entities.MKB.siaName);
							var results = query.Run();

							if (results.Count > 0)
							{
								descr = ((Entities.MKB)results[0]).Name.Value;
							}
						}
						
						this.AssociatedDisease.Mkb.Value = mkb;
						this.AssociatedDisease.Descr.Value = descr;
						if (!DoctorClientModule.DisablePrefillingDiagnosisDescription)
						{
							this.AssociatedDisease.Diagnos.Value = diagnosis;
						}

						this.SetDirty ();
						// RefreshData reapplies the field locking and reruns RefreshDispInits with
						// the new code.
						this.RefreshData ();
					}
				}
			}
			
		}

		/// <summary>
		/// Runs only when validation passes and the user agrees to save. The record is saved and
		/// refreshed. A clone's DispanserisationInit is then opened in an edit process, or one is
		/// created by ArmExtension.CreateDispanserisationInit when none exists; if creation yields
		/// null, nothing more happens.
		/// </summary>
		private void DInitButton_Click(Object sender, EventArgs e)
		{
			if (this.BeforeValidate() && this.IsValid() && MessageBox.Show("Для постановки на ДН необходимо сохранить все. Продолжить?", "Сохранение данных", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				this.Save();
				DoRefresh();
				// Edits go to a clone and reach the form's record only through the MergeFrom calls
				// below.
				var newDInit = this.AssociatedDisease.Clone() as ASSOCIATED_AND_COMPLICATION_DISEASE;
				var dInit = newDInit.DispanserisationInit;
				if (dInit == null)
				{
					dInit = ArmExtension.CreateDispanserisationInit(newDInit, this.CurrentDate);
				}
				if (dInit == null)
					return;

				// Captured before the process runs, to tell afterwards whether a new entry got
				// saved and to refetch the same attributes.
				var isNew = dInit.IsNew;
				var fetchAttrs = new PathsCollection(dInit.FetchAttributes);
				var proc = OpenFormProcess.Create (dInit, true, this.Context, this);
				var ret = proc.Run();
				var returnedObject = ret[proc] as DISPANSERISATION_INIT;

				// A new entry that came back saved is merged and the form refreshed. One that came
				// back still unsaved is merged and the whole form saved. An existing entry that
				// came back saved matches neither branch.
				if (returnedObject != null)
				{
					//В мержик возвращаются старые значения, количество объектов на одном edge не контролируется
					//поэтому ищем вновь сохраненные объекты

					if (isNew && !returnedObject.IsNew)
					{
						this.AssociatedDisease.MergeFrom(newDInit, MergeOverwriteMode.Overwrite);
						DoRefresh();
						RefreshData();
					}
					else if (returnedObject.IsNew)
					{
						this.AssociatedDisease.MergeFrom(newDInit, MergeOverwriteMode.Overwrite);
						this.SetDirty();
						this.Save();
						DoRefresh();

					}
				}
				else
				{
					// With no entry returned, the disease is reloaded by its ID with the captured
					// attributes, set as DataObject, its needed data fetched, then saved.
					var query = new Query ("AKUZ.ASSOCIATED_AND_COMPLICATION_DISEASE");
					var criterias = new Criteria();
					criterias.Add (
						new Criterion (
							new Path (ASSOCIATED_AND_COMPLICATION_DISEASE.siaAssociatedAndComplicationDiseaseID),
							new ConstOperand (this.AssociatedDisease.AssociatedAndComplicationDiseaseID.Value)));
					query.Top = 1;
					query.Condition = criterias;
					query.ReturnAttributes = fetchAttrs;
					var data = query.Run ();

					if (data.Count > 0)
					{
						this.DataObject = (BaseObject) data[0];
						FetchNeededData (true);
						this.Save();
						DoRefresh();
					}
				}
				
				// Once an entry is linked, the status label shows its current code and posting
				// date in dd.MM.yyyy format, keeps the entry in Tag for clicking, and the button
				// switches to opening the card.
				if (this.AssociatedDisease.DispanserisationInit != null)
				{
					CurrentDInit.Cursor = Cursors.Hand;
					CurrentDInit.Text = $"{AssociatedDisease.DispanserisationInit.GetAttributeAsString (DISPANSERISATION_INIT.siaCurrentMkb)} ({((AMBULANCE_CARD_RECORD)AssociatedDisease.DispanserisationInit).PostingDate.Value:dd.MM.yyyy});";
					CurrentDInit.Tag = AssociatedDisease.DispanserisationInit;
					DInitButton.Text = "Открыть карту ДН";
				}
			}
		}
		
		/// <summary>
		/// The button is hidden for emergency events or when no code is set. Otherwise every entry
		/// on the card is visited: the first unfinished pregnancy entry of the current post's
		/// LpuMain is set aside, active entries are collected, and one may be linked automatically.
		/// The status label and the other-entry labels are then rebuilt.
		/// </summary>
		private void RefreshDispInits()
		{
			if (this.AssociatedDisease.MedicalEpisode.AmbulanceEvent is EMERGENCY_EVENT ||
				this.AssociatedDisease.Mkb.IsNull // при вызове программы с рабочего места врача форма может быть вызвана без кода диагноза
				)
			{
				this.DInitButton.Visible = false;
				return;
			}

			this.DInitButton.Visible = true;
			// For example, with code I10 and no linked entry the button reads "Поставить на ДН с
			// I10".
			this.DInitButton.Text = this.AssociatedDisease.DispanserisationInit == null ? $"Поставить на ДН с {this.AssociatedDisease.Mkb.Value}" : "Открыть карту ДН";

			var DispanserisationInitForControl = new List<DISPANSERISATION_INIT>();

			
			PREGNANT_DISPANSERISATION pregnantDispanserisation = this.AssociatedDisease.DispanserisationInit as PREGNANT_DISPANSERISATION;
			DISPANSERISATION_INIT currentDInit = this.AssociatedDisease.DispanserisationInit;
			foreach (DISPANSERISATION_INIT dispanserisationInit in this.AssociatedDisease.MedicalEpisode.AmbulanceEvent.AmbulanceCard.DispanserisationInits)
			{
				//До этого момента пациент был в карте, где окончание беременности является снятием с учета, ди формируется визит на прием АкУЗ
				if (pregnantDispanserisation == null && dispanserisationInit is PREGNANT_DISPANSERISATION pd 
				                       && BaseObject.Equals (pd.LpuMain, this.CurrentPost.Division.Branch.LpuMain)
				                       && pd.DispanserisationEnd == null)
				{
					// This is taken only when the disease has no pregnancy entry linked, and only
					// for the first match; continue keeps it out of the other-entry list.
					pregnantDispanserisation = pd;
					continue;
				}

				// An entry counts as still active when it has no end record or its end is posted
				// after CurrentDate; only entries posted on or before CurrentDate are listed, and the
				// one already linked to this disease is left out of the "other" list.
				if (dispanserisationInit.DispanserisationEnd == null || ((AMBULANCE_CARD_RECORD) dispanserisationInit.DispanserisationEnd).PostingDate.Date > CurrentDate)
				{
					if (!(((AMBULANCE_CARD_RECORD) dispanserisationInit).PostingDate.Date > CurrentDate) && !BaseObject.Equals (dispanserisationInit, currentDInit))
					{
						DispanserisationInitForControl.Add (dispanserisationInit);

						// Auto-linking is tried only while nothing is linked and the entry's post
						// equals CurrentPost. The entry must belong to this episode's ambulance
						// event or have PostingDate.Value exactly equal to CurrentDate, since the
						// >= and <= pair only holds for equal values. Its current code must also
						// equal the disease's code. Linking marks the form dirty.
						if (currentDInit == null && ((MEDICAL_RECORD) dispanserisationInit).Post.Equals(CurrentPost))
						{
							//снятие ДН с контроля
							if ( ((AMBULANCE_CARD_RECORD) dispanserisationInit).AmbulanceEvent != null &&
								 ((AMBULANCE_CARD_RECORD) dispanserisationInit).AmbulanceEvent.Equals(this.AssociatedDisease.MedicalEpisode.AmbulanceEvent) || 
								  ((AMBULANCE_CARD_RECORD) dispanserisationInit).PostingDate.Value >= CurrentDate &&
								  ((AMBULANCE_CARD_RECORD) dispanserisationInit).PostingDate.Value <= CurrentDate )
							{
								if ( dispanserisationInit.GetAttribute (DISPANSERISATION_INIT.siaCurrentMkb).Equals (this.AssociatedDisease.Mkb.Value) )
								{
									if (this.AssociatedDisease.DispanserisationInit == null)
									{
										this.AssociatedDisease.DispanserisationInit = dispanserisationInit;
										this.SetDirty();
									}
									currentDInit = dispanserisationInit;
								}
							}
						}
					}
				}
			}

			// Pregnancy entries show fixed text, others their code and posting date; with no
			// linked entry the label keeps its previous text.
			if (currentDInit != null)
			{
				CurrentDInit.Cursor = Cursors.Hand;
				if (currentDInit is PREGNANT_DISPANSERISATION)
				{
					CurrentDInit.Text = "состоит на учете по беременности";
				}
				else
				{
					CurrentDInit.Text = $"{currentDInit.GetAttributeAsString (DISPANSERISATION_INIT.siaCurrentMkb)} ({((AMBULANCE_CARD_RECORD) currentDInit).PostingDate.Value:dd.MM.yyyy});";
				}
				CurrentDInit.Tag = currentDInit;
			}


			// Every call adds new labels to DinitPanel and grows the panel for each wrapped row;
			// labels and growth from earlier calls are removed here first.
			foreach (var oldLabel in addedDInitLabels)
			{
				this.DinitPanel.Controls.Remove (oldLabel);
				oldLabel.Dispose ();
			}
			addedDInitLabels.Clear ();
			if (addedDInitHeight > 0)
			{
				this.DinitPanel.Height -= addedDInitHeight;
				this.MinimumSize = new System.Drawing.Size (this.MinimumSize.Width, this.MinimumSize.Height - addedDInitHeight);
				this.Size = new System.Drawing.Size (this.Width, this.Height - addedDInitHeight);
				addedDInitHeight = 0;
			}

			var font = new System.Drawing.Font("Segoe UI", 10F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(204)));
			// Labels flow to the right of OtherDInitsLabel, starting 10 px past its right edge on
			// its row.
			var x = OtherDInitsLabel.Location.X + OtherDInitsLabel.Width + 10;
			var y = OtherDInitsLabel.Location.Y;
			
			if (DispanserisationInitForControl.Count != 0 || pregnantDispanserisation != null)
			{
				foreach (DISPANSERISATION_INIT dispanserisationInit in DispanserisationInitForControl)
				{
					var label = new System.Windows.Forms.Label();

					label.Cursor = Cursors.Hand;
					label.Text = $"{dispanserisationInit.GetAttributeAsString (DISPANSERISATION_INIT.siaCurrentMkb)} ({((AMBULANCE_CARD_RECORD) dispanserisationInit).PostingDate.Value:dd.MM.yyyy}); ";
					addedDInitLabels.Add (label);
					label.Tag = dispanserisationInit;
					label.Font = font;
					label.ForeColor = System.Drawing.Color.Black;
					var size = TextRenderer.MeasureText (label.Text, label.Font);
					label.AutoSize = false;
					label.Width = size.Width + 2;

					// A label wraps when its right edge would pass 30 px short of the panel's
					// right side. x returns to the start, y moves down 25, and panel, form and
					// minimum height each grow by 25. Example: with a panel width of 580 the limit
					// is 550, so a 200 px label at x 400 (600 > 550) wraps.
					if (x + size.Width > this.DinitPanel.Width - 30)
					{
						x = OtherDInitsLabel.Location.X + OtherDInitsLabel.Width + 10;
						y += 25;
						this.DinitPanel.Height += 25;
						this.MinimumSize = new System.Drawing.Size (this.MinimumSize.Width, this.MinimumSize.Height + 25);
						this.Size = new System.Drawing.Size (this.Width, this.Height + 25);
					}

					label.Location = new Point (x, y);
					// The next label starts 5 px after this one's measured width; the label itself
					// is the measured width plus 2.
					x = x + size.Width + 5;

					this.DinitPanel.Controls.Add (label);
				}

				// The pregnancy label is added only when that entry is not already the one shown
				// in the status label.
				if (pregnantDispanserisation != null && !BaseObject.Equals(currentDInit, pregnantDispanserisation))
				{
					var label = new System.Windows.Forms.Label();

					label.AutoSize = false;
					label.Cursor = Cursors.Hand;
					label.Font = font;
					const string labelText = "состоит на учете по беременности";
					label.Tag = pregnantDispanserisation;
					label.ForeColor = System.Drawing.Color.Black;

					var size = TextRenderer.MeasureText (labelText, label.Font);
					label.Width = size.Width + 10;
					label.Text = labelText;
					addedDInitLabels.Add (label);

					if (x + size.Width > this.DinitPanel.Width - 30)
					{
						x = OtherDInitsLabel.Location.X + OtherDInitsLabel.Width + 10;
						y += 25;
						this.DinitPanel.Height += 25;
						this.MinimumSize = new System.Drawing.Size (this.MinimumSize.Width, this.MinimumSize.Height + 25);
						this.Size = new System.Drawing.Size (this.Width, this.Height + 25);
					}

					label.Location = new Point (x, y);
					x = x + size.Width + 5;

					this.DinitPanel.Controls.Add (label);
				}
			}
			// Records the wrap growth of 25 per wrapped row so the next call can undo it; this is
			// zero when nothing wrapped.
			addedDInitHeight = y - OtherDInitsLabel.Location.Y;
		}
	}
}
