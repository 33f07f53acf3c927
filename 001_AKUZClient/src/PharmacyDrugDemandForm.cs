/*
 * Edits one pharmacy's share of a drug demand: a drug demand link, a pharmacy link, a request
 * quantity, a period demand, twelve month boxes and a list of patient demands, all bound to the
 * PHARMACY_DRUG_DEMAND at the form's data path. CustomInitControls binds each control to its
 * attribute, and GetRequiredAttributes adds the related paths the handlers read so they are
 * fetched with the object. On its first call, RefreshData runs InitNumBox once to lock month boxes
 * that fall outside the request period. Adding, opening or deleting a patient demand re-sums every
 * total from the patient rows. Editing a month box re-sums RequestQuantity from the twelve months.
 * The pharmacy picker gets its filters rebuilt each time it starts selecting.
 */
using System;
using System.Collections.Generic;

namespace AKUZ.Client
{
	public class PharmacyDrugDemandForm : AKUZDataForm
	{
		/// <summary>
		/// Holds the tooltip created in InitializeComponent; Dispose releases it together with the
		/// form.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// A plain cast of the bound object, so it yields null when nothing is bound and throws
		/// InvalidCastException when the bound object is of another type.
		/// </summary>
		private AKUZ.Entities.PHARMACY_DRUG_DEMAND PharmacyDrugDemand { get { return (AKUZ.Entities.PHARMACY_DRUG_DEMAND)this.DataObjectAtPath; } }
		/// <summary>
		/// Month boxes collected by the constructor: every direct child DbcNumericUpDown with a
		/// non-null Tag. The designer tags Mon1..Mon12 with "1".."12" and leaves
		/// RequestQuantityNumBox untagged, so the list holds only the twelve month boxes.
		/// </summary>
		List<PriteTra.UI.DbcNumericUpDown> list = new List<PriteTra.UI.DbcNumericUpDown>();
		/// <summary>
		/// Makes InitNumBox run only on the first RefreshData. The flag is cleared before the call
		/// because InitNumBox calls RefreshData itself, and this stops that call from re-entering
		/// InitNumBox.
		/// </summary>
		bool firstrefresh = true;

		public PharmacyDrugDemandForm()
		{
			this.InitializeComponent();
			// Runs after InitializeComponent, because the controls only exist once that method has
			// created them; nested controls are not scanned.
			foreach (System.Windows.Forms.Control c in this.Controls)
			{
				if (c is PriteTra.UI.DbcNumericUpDown && c.Tag != null)
				{
					PriteTra.UI.DbcNumericUpDown nudc = (PriteTra.UI.DbcNumericUpDown)c;
					list.Add(nudc);
				}
			}
		}

		protected override void CustomInitControls()
		{
			// Each control first gets the attribute path it shows and is then registered with
			// Connect. The month boxes map in order, MonN to MontN for N = 1..12.
			this.DrugDemandLinkBox.SetDataPath(AKUZ.Entities.PHARMACY_DRUG_DEMAND.sipDrugDemand);
			Connect(this.DrugDemandLinkBox);
			this.PharmacyLinkBox.SetDataPath(AKUZ.Entities.PHARMACY_DRUG_DEMAND.sipPharmacy);
			Connect(this.PharmacyLinkBox);
			this.PharmacyLinkBox.OnCustomSearch += new VCLib.SDProcessing.CustomSearchEventHandler(this.PharmacyLinkBox_OnCustomSearch);
			this.DemandOnPeriodNumBox.SetDataPath(AKUZ.Entities.PHARMACY_DRUG_DEMAND.siaDemandOnPeriod);
			Connect(this.DemandOnPeriodNumBox);
			this.RequestQuantityNumBox.SetDataPath(AKUZ.Entities.PHARMACY_DRUG_DEMAND.siaRequestQuantity);
			Connect(this.RequestQuantityNumBox);
			Mon1NumBox.SetDataPath(AKUZ.Entities.PHARMACY_DRUG_DEMAND.siaMont1);
			Connect(this.Mon1NumBox);
			Mon2NumBox.SetDataPath(AKUZ.Entities.PHARMACY_DRUG_DEMAND.siaMont2);
			Connect(this.Mon2NumBox);
			Mon3NumBox.SetDataPath(AKUZ.Entities.PHARMACY_DRUG_DEMAND.siaMont3);
			Connect(this.Mon3NumBox);
			Mon4NumBox.SetDataPath(AKUZ.Entities.PHARMACY_DRUG_DEMAND.siaMont4);
			Connect(this.Mon4NumBox);
			Mon5NumBox.SetDataPath(AKUZ.Entities.PHARMACY_DRUG_DEMAND.siaMont5);
			Connect(this.Mon5NumBox);
			Mon6NumBox.SetDataPath(AKUZ.Entities.PHARMACY_DRUG_DEMAND.siaMont6);
			Connect(this.Mon6NumBox);
			Mon7NumBox.SetDataPath(AKUZ.Entities.PHARMACY_DRUG_DEMAND.siaMont7);
			Connect(this.Mon7NumBox);
			Mon8NumBox.SetDataPath(AKUZ.Entities.PHARMACY_DRUG_DEMAND.siaMont8);
			Connect(this.Mon8NumBox);
			Mon9NumBox.SetDataPath(AKUZ.Entities.PHARMACY_DRUG_DEMAND.siaMont9);
			Connect(this.Mon9NumBox);
			Mon10NumBox.SetDataPath(AKUZ.Entities.PHARMACY_DRUG_DEMAND.siaMont10);
			Connect(this.Mon10NumBox);
			Mon11NumBox.SetDataPath(AKUZ.Entities.PHARMACY_DRUG_DEMAND.siaMont11);
			Connect(this.Mon11NumBox);
			Mon12NumBox.SetDataPath(AKUZ.Entities.PHARMACY_DRUG_DEMAND.siaMont12);
			Connect(this.Mon12NumBox);

			// The list shows the PatientDrugDemands collection, one row per patient demand.
			this.PatientDemandsListView.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.PHARMACY_DRUG_DEMAND.sicPatientDrugDemands));

			// The three paths fill the three designer columns in order: patient display name,
			// requested quantity and comment.
			PriteTra.Expression.PathsList pl = new PriteTra.Expression.PathsList();
			pl.Add(new PriteTra.Expression.Path(AKUZ.Entities.PATIENT_DRUG_DEMAND.sipPatient, PriteTra.Common.BaseObject.SSDisplayName));
			pl.Add(new PriteTra.Expression.Path(AKUZ.Entities.PATIENT_DRUG_DEMAND.siaRequestQuantity));
			pl.Add(new PriteTra.Expression.Path(AKUZ.Entities.PATIENT_DRUG_DEMAND.siaComment));
			// Sorts the rows by column 0, the patient name.
			this.PatientDemandsListView.ListViewItemSorter = new PriteTra.UI.ListViewSorter(this.PatientDemandsListView, 0);
			this.PatientDemandsListView.Attributes = pl;
			this.PatientDemandsListView.SmallImageList = null;
			this.PatientDemandsListView.SetAddButton(this.AddLinkLabel);
			this.PatientDemandsListView.SetDelButton(this.DelLinkLabel);
			this.Connect(this.PatientDemandsListView);
		}

		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			// Extends the base set so that loading this object also brings what the handlers read.
			// That means the pharmacies of sibling pharmacy demands (OnSelecting), the request
			// period and status (RefreshData, InitNumBox, CalcMonths), the request branch
			// (OnSelecting), and each patient row's quantity, period demand and twelve months
			// (CalcDemandOnPeriod).
			PriteTra.Expression.PathsCollection p = base.GetRequiredAttributes(context);
			p.Add(new PriteTra.Expression.Path(AKUZ.Entities.PHARMACY_DRUG_DEMAND.sipDrugDemand, AKUZ.Entities.DRUG_DEMAND.sicPharmacyDrugDemands, AKUZ.Entities.PHARMACY_DRUG_DEMAND.sipPharmacy));
			p.Add(new PriteTra.Expression.Path(AKUZ.Entities.PHARMACY_DRUG_DEMAND.sipDrugDemand, AKUZ.Entities.DRUG_DEMAND.sipDrugRequest, AKUZ.Entities.BASE_DRUG_REQUEST.siaBeginPeriod));
			p.Add(new PriteTra.Expression.Path(AKUZ.Entities.PHARMACY_DRUG_DEMAND.sipDrugDemand, AKUZ.Entities.DRUG_DEMAND.sipDrugRequest, AKUZ.Entities.BASE_DRUG_REQUEST.siaEndPeriod));
			p.Add(new PriteTra.Expression.Path(AKUZ.Entities.PHARMACY_DRUG_DEMAND.sipDrugDemand, AKUZ.Entities.DRUG_DEMAND.sipDrugRequest, AKUZ.Entities.BASE_DRUG_REQUEST.sichStatus));
			p.Add(new PriteTra.Expression.Path(AKUZ.Entities.PHARMACY_DRUG_DEMAND.sipDrugDemand, AKUZ.Entities.DRUG_DEMAND.sipDrugRequest, AKUZ.Entities.DRUG_REQUEST.sipBranch));
			p.Add(new PriteTra.Expression.Path(AKUZ.Entities.PHARMACY_DRUG_DEMAND.sicPatientDrugDemands, AKUZ.Entities.PATIENT_DRUG_DEMAND.siaRequestQuantity));
			p.Add(new PriteTra.Expression.Path(AKUZ.Entities.PHARMACY_DRUG_DEMAND.sicPatientDrugDemands, AKUZ.Entities.PATIENT_DRUG_DEMAND.siaDemandOnPeriod));
			p.Add(new PriteTra.Expression.Path(AKUZ.Entities.PHARMACY_DRUG_DEMAND.sicPatientDrugDemands, AKUZ.Entities.PATIENT_DRUG_DEMAND.siaMont1));
			p.Add(new PriteTra.Expression.Path(AKUZ.Entities.PHARMACY_DRUG_DEMAND.sicPatientDrugDemands, AKUZ.Entities.PATIENT_DRUG_DEMAND.siaMont2));
			p.Add(new PriteTra.Expression.Path(AKUZ.Entities.PHARMACY_DRUG_DEMAND.sicPatientDrugDemands, AKUZ.Entities.PATIENT_DRUG_DEMAND.siaMont3));
			p.Add(new PriteTra.Expression.Path(AKUZ.Entities.PHARMACY_DRUG_DEMAND.sicPatientDrugDemands, AKUZ.Entities.PATIENT_DRUG_DEMAND.siaMont4));
			p.Add(new PriteTra.Expression.Path(AKUZ.Entities.PHARMACY_DRUG_DEMAND.sicPatientDrugDemands, AKUZ.Entities.PATIENT_DRUG_DEMAND.siaMont5));
			p.Add(new PriteTra.Expression.Path(AKUZ.Entities.PHARMACY_DRUG_DEMAND.sicPatientDrugDemands, AKUZ.Entities.PATIENT_DRUG_DEMAND.siaMont6));
			p.Add(new PriteTra.Expression.Path(AKUZ.Entities.PHARMACY_DRUG_DEMAND.sicPatientDrugDemands, AKUZ.Entities.PATIENT_DRUG_DEMAND.siaMont7));
			p.Add(new PriteTra.Expression.Path(AKUZ.Entities.PHARMACY_DRUG_DEMAND.sicPatientDrugDemands, AKUZ.Entities.PATIENT_DRUG_DEMAND.siaMont8));
			p.Add(new PriteTra.Expression.Path(AKUZ.Entities.PHARMACY_DRUG_DEMAND.sicPatientDrugDemands, AKUZ.Entities.PATIENT_DRUG_DEMAND.siaMont9));
			p.Add(new PriteTra.Expression.Path(AKUZ.Entities.PHARMACY_DRUG_DEMAND.sicPatientDrugDemands, AKUZ.Entities.PATIENT_DRUG_DEMAND.siaMont10));
			p.Add(new PriteTra.Expression.Path(AKUZ.Entities.PHARMACY_DRUG_DEMAND.sicPatientDrugDemands, AKUZ.Entities.PATIENT_DRUG_DEMAND.siaMont11));
			p.Add(new PriteTra.Expression.Path(AKUZ.Entities.PHARMACY_DRUG_DEMAND.sicPatientDrugDemands, AKUZ.Entities.PATIENT_DRUG_DEMAND.siaMont12));
			
			return p;
		}

		public override void RefreshData()
		{
			// The form becomes read-only when request editing is off, or when the approval setting
			// is on and the request status is 1 or 3. Nothing in this form sets ForceReadOnly back
			// to false.
			if (!DrugRequestClientModule.EditReques || (AKUZ.Entities.LocalConfiguration.LpuSettings.ApprovalDLOApplication && (this.PharmacyDrugDemand.DrugDemand.DrugRequest.Status.Value == 1 || this.PharmacyDrugDemand.DrugDemand.DrugRequest.Status.Value == 3)))
			{
				this.ForceReadOnly = true;
				this.CalcMonths.Enabled = false;
			}
			// On the first call, InitNumBox runs and calls RefreshData again with the flag already
			// cleared, so base.RefreshData runs twice on that first refresh.
			if (firstrefresh)
			{
				firstrefresh = false;
				this.InitNumBox();
			}
			base.RefreshData();
		}

		private void PharmacyLinkBox_OnCustomSearch(object sender, CustomSearchEventArgs e)
		{
			// With empty or whitespace-only text, Condition is left as it came in.
			string s = e.SearchText.Trim();
			if (s.Length > 0)
			{
				e.Condition = new PriteTra.Expression.Criteria();
				int iCode;
				// The untrimmed text is parsed, which works because int.TryParse accepts
				// surrounding whitespace by default. For example, "12" becomes the pattern "% №12
				// %", which matches names containing " №12 " with a space on each side. Any other
				// text, such as "Central", becomes a prefix match "Central%".
				if (int.TryParse(e.SearchText, out iCode))
				{
					e.Condition.Add(new PriteTra.Expression.Criterion(AKUZ.Entities.PHARMACY.siaName, new PriteTra.Expression.ConstOperand("% №" + s + " %"), PriteTra.Expression.CriterionOperator.Like));
				}
				else
				{
					e.Condition.Add(new PriteTra.Expression.Criterion(AKUZ.Entities.PHARMACY.siaName, new PriteTra.Expression.ConstOperand(s + "%"), PriteTra.Expression.CriterionOperator.Like));
				}
			}
		}

		/// <summary>
		/// The add, open and delete handlers all recompute the totals, because any of these can
		/// change the patient rows being summed.
		/// </summary>
		private void PatientDemandsListView_OnAdded(object sender, PriteTra.UI.DbcListViewEventArgs e)
		{
			this.CalcDemandOnPeriod();
		}

		private void PatientDemandsListView_OnDeleted(object sender, PriteTra.UI.DbcListViewEventArgs e)
		{
			this.CalcDemandOnPeriod();
		}

		private void PatientDemandsListView_OnEdited(object sender, EventArgs e)
		{
			this.CalcDemandOnPeriod();
		}

		/// <summary>
		/// Zeroes the pharmacy totals and then adds up every patient row, so an empty collection
		/// leaves all fourteen values at 0. For example, two patients with Mont3 values of 2 and 5
		/// give Mont3 = 7. RefreshData is called at the end to push the new values into the
		/// controls.
		/// </summary>
		void CalcDemandOnPeriod()
		{
			//локально считаем
			PharmacyDrugDemand.DemandOnPeriod.Value = 0;
			PharmacyDrugDemand.RequestQuantity.Value = 0;
			PharmacyDrugDemand.Mont1.Value = 0;
			PharmacyDrugDemand.Mont2.Value = 0;
			PharmacyDrugDemand.Mont3.Value = 0;
			PharmacyDrugDemand.Mont4.Value = 0;
			PharmacyDrugDemand.Mont5.Value = 0;
			PharmacyDrugDemand.Mont6.Value = 0;
			PharmacyDrugDemand.Mont7.Value = 0;
			PharmacyDrugDemand.Mont8.Value = 0;
			PharmacyDrugDemand.Mont9.Value = 0;
			PharmacyDrugDemand.Mont10.Value = 0;
			PharmacyDrugDemand.Mont11.Value = 0;
			PharmacyDrugDemand.Mont12.Value = 0;
			foreach (AKUZ.Entities.PATIENT_DRUG_DEMAND pdd in this.PharmacyDrugDemand.PatientDrugDemands)
			{
				PharmacyDrugDemand.DemandOnPeriod.Value += pdd.DemandOnPeriod.Value;
				PharmacyDrugDemand.RequestQuantity.Value += pdd.RequestQuantity.Value;
				PharmacyDrugDemand.Mont1.Value += pdd.Mont1.Value;
				PharmacyDrugDemand.Mont2.Value += pdd.Mont2.Value;
				PharmacyDrugDemand.Mont3.Value += pdd.Mont3.Value;
				PharmacyDrugDemand.Mont4.Value += pdd.Mont4.Value;
				PharmacyDrugDemand.Mont5.Value += pdd.Mont5.Value;
				PharmacyDrugDemand.Mont6.Value += pdd.Mont6.Value;
				PharmacyDrugDemand.Mont7.Value += pdd.Mont7.Value;
				PharmacyDrugDemand.Mont8.Value += pdd.Mont8.Value;
				PharmacyDrugDemand.Mont9.Value += pdd.Mont9.Value;
				PharmacyDrugDemand.Mont10.Value += pdd.Mont10.Value;
				PharmacyDrugDemand.Mont11.Value += pdd.Mont11.Value;
				PharmacyDrugDemand.Mont12.Value += pdd.Mont12.Value;
			}

			this.RefreshData();
		}

		/// <summary>
		/// Selects the whole text when a box gets focus, so typing replaces the old value. The
		/// designer wires this to RequestQuantityNumBox and Mon1..Mon6.
		/// </summary>
		private void NumericUpDown_Enter(object sender, System.EventArgs e)
		{
			PriteTra.UI.DbcNumericUpDown nbox = (PriteTra.UI.DbcNumericUpDown)sender;
			nbox.Select(0, nbox.Text.Length);
		}

		private void CalcMonths_Click(object sender, EventArgs e)
		{
			// Does nothing while RequestQuantity is null. Otherwise it passes the quantity, the
			// request period bounds and this entity to DrugRequestClientModule.SplitRequest, then
			// refreshes so the controls show whatever that call wrote.
			if (!this.PharmacyDrugDemand.RequestQuantity.IsNull)
			{
				DrugRequestClientModule.SplitRequest(this.PharmacyDrugDemand.RequestQuantity.Value, this.PharmacyDrugDemand.DrugDemand.DrugRequest.BeginPeriod.Value, this.PharmacyDrugDemand.DrugDemand.DrugRequest.EndPeriod.Value, this.PharmacyDrugDemand);
				this.RefreshData();
			}
		}

		/// <summary>
		/// настраивает доступность полей ввода 
		/// </summary>
		void InitNumBox() 
		{
			// If either period bound is null, or the period crosses a year boundary, every month
			// box, RequestQuantityNumBox and the CalcMonths button are locked.
			if (this.PharmacyDrugDemand.DrugDemand.DrugRequest.BeginPeriod.IsNull || this.PharmacyDrugDemand.DrugDemand.DrugRequest.EndPeriod.IsNull || this.PharmacyDrugDemand.DrugDemand.DrugRequest.BeginPeriod.Year != this.PharmacyDrugDemand.DrugDemand.DrugRequest.EndPeriod.Year)//запрещаем редактировать по месяцам
			{
				foreach (PriteTra.UI.DbcNumericUpDown item in list)
				{
					item.ForceReadOnly = true;
				}
				RequestQuantityNumBox.ForceReadOnly = true;
				this.CalcMonths.Enabled = false;
			}
			else
			{
				// Only months inside the period, inclusive, stay editable. For example, March to
				// June gives iBegin = 3 and iEnd = 6, so the boxes tagged 3..6 stay open and the
				// other eight are locked. No box is unlocked here.
				int iBegin = this.PharmacyDrugDemand.DrugDemand.DrugRequest.BeginPeriod.Month;
				int iEnd = this.PharmacyDrugDemand.DrugDemand.DrugRequest.EndPeriod.Month;
				foreach (PriteTra.UI.DbcNumericUpDown item in list)
				{
					// Each box in the list must have a Tag that parses as an integer, or int.Parse
					// throws FormatException.
					int iPeriod = int.Parse(item.Tag.ToString());
					if (iPeriod < iBegin || iPeriod > iEnd)
					{
						item.ForceReadOnly = true;
					}
				}
			}
			this.RefreshData();
		}

		private void PharmacyLinkBox_OnSelecting(object sender, EventArgs e)
		{
			// Builds an EXISTS subquery over STATE_PHARMACY. OwnerQueryLevel = 1 makes the
			// right-hand path refer to the pharmacy in the outer query, which ties each candidate
			// to a state pharmacy row with the same code. That row must also belong to the local
			// LPU_MAIN.
			PriteTra.Expression.Criteria c = new PriteTra.Expression.Criteria();
			PriteTra.Expression.CriterionExists ce = new PriteTra.Expression.CriterionExists();
			ce.EntityName = "AKUZ.STATE_PHARMACY";
			PriteTra.Expression.Criteria cc = new PriteTra.Expression.Criteria();
			cc.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(
				AKUZ.Entities.STATE_PHARMACY.sipPharmacy,
				AKUZ.Entities.PHARMACY.siaCode),
				new PriteTra.Expression.Path(AKUZ.Entities.PHARMACY.siaCode) { OwnerQueryLevel = 1 }));
			cc.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(
				AKUZ.Entities.STATE_PHARMACY.sipState,
				AKUZ.Entities.STATE.sipLpuMain,
				AKUZ.Entities.LPU_MAIN.siaLpuID),
				new PriteTra.Expression.ConstOperand(AKUZ.Entities.LocalConfiguration.LpuMain.LpuID.Value)));
			// The branch condition is added only when the whole chain down to Branch is non-null;
			// otherwise pharmacies from any branch of the local LPU pass.
			if (this.PharmacyDrugDemand.DrugDemand != null && this.PharmacyDrugDemand.DrugDemand.DrugRequest != null && this.PharmacyDrugDemand.DrugDemand.DrugRequest.Branch != null)
			{
				cc.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(
					AKUZ.Entities.STATE_PHARMACY.sipState,
					AKUZ.Entities.STATE.sipDivision,
					AKUZ.Entities.DIVISION.sipBranch,
					AKUZ.Entities.BRANCH.siaLpuID),
					new PriteTra.Expression.ConstOperand(this.PharmacyDrugDemand.DrugDemand.DrugRequest.Branch.LpuID.Value)));
			}
			ce.Condition = cc;
			c.Add(ce);
			this.PharmacyLinkBox.PreferredFilter = c;
			// Collects the codes of the pharmacies on every pharmacy demand of the same drug
			// demand, this one included, skipping rows that have no pharmacy. These codes go into
			// an In criterion used as the hidden filter. If rows exist but none has a pharmacy,
			// the previous HiddenFilter stays in place; it is cleared only when there is no drug
			// demand or it has no rows.
			if (this.PharmacyDrugDemand.DrugDemand != null && this.PharmacyDrugDemand.DrugDemand.PharmacyDrugDemands.Count > 0)
			{
				List<int> lpharmcode = new List<int>(this.PharmacyDrugDemand.DrugDemand.PharmacyDrugDemands.Count);
				foreach (AKUZ.Entities.PHARMACY_DRUG_DEMAND pdd in this.PharmacyDrugDemand.DrugDemand.PharmacyDrugDemands)
				{
					if (pdd.Pharmacy != null)
					{
						lpharmcode.Add(pdd.Pharmacy.Code.Value);
					}
				}
				if (lpharmcode.Count > 0)
				{
					this.PharmacyLinkBox.HiddenFilter = new PriteTra.Expression.Criterion(AKUZ.Entities.PHARMACY.siaCode, new PriteTra.Expression.ConstOperand(lpharmcode.ToArray()), PriteTra.Expression.CriterionOperator.In, true);
				}
			}
			else
			{
				this.PharmacyLinkBox.HiddenFilter = null;
			}
		}

		/// <summary>
		/// Shared OnEdited handler for all twelve month boxes. RequestQuantity is rewritten only
		/// when all twelve months are non-null; if any month is null, nothing changes. For example,
		/// 10 in months 1 to 3 and 0 elsewhere gives 30. Only RequestQuantityNumBox is refreshed,
		/// and SetDirty marks the form as changed.
		/// </summary>
		private void Mon1NumBox_OnEdited(object sender, EventArgs e)
		{
			if (!PharmacyDrugDemand.Mont1.IsNull &&
				!PharmacyDrugDemand.Mont2.IsNull &&
				!PharmacyDrugDemand.Mont3.IsNull &&
				!PharmacyDrugDemand.Mont4.IsNull &&
				!PharmacyDrugDemand.Mont5.IsNull &&
				!PharmacyDrugDemand.Mont6.IsNull &&
				!PharmacyDrugDemand.Mont7.IsNull &&
				!PharmacyDrugDemand.Mont8.IsNull &&
				!PharmacyDrugDemand.Mont9.IsNull &&
				!PharmacyDrugDemand.Mont10.IsNull &&
				!PharmacyDrugDemand.Mont11.IsNull &&
				!PharmacyDrugDemand.Mont12.IsNull)
			{
				PharmacyDrugDemand.RequestQuantity.Value = PharmacyDrugDemand.Mont1.Value + PharmacyDrugDemand.Mont2.Value + PharmacyDrugDemand.Mont3.Value + PharmacyDrugDemand.Mont4.Value + PharmacyDrugDemand.Mont5.Value + PharmacyDrugDemand.Mont6.Value + PharmacyDrugDemand.Mont7.Value + PharmacyDrugDemand.Mont8.Value + PharmacyDrugDemand.Mont9.Value + PharmacyDrugDemand.Mont10.Value + PharmacyDrugDemand.Mont11.Value + PharmacyDrugDemand.Mont12.Value;
				this.RequestQuantityNumBox.RefreshData();
				this.SetDirty();
			}
		}

		#region Component Designer generated code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			// Disposes the container and the tooltip it owns only on an explicit dispose, then
			// lets the base class clean up.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer layout. The Tags "1".."12" on the month boxes drive the list built by the
		/// constructor and the ranges used in InitNumBox. The list view's OnOpened event is wired
		/// to PatientDemandsListView_OnEdited. DemandOnPeriodNumBox is read-only, with a range of 1
		/// to 9999999 and no decimals.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PharmacyDrugDemandForm));
			this.label3 = new System.Windows.Forms.Label();
			this.DemandOnPeriodNumBox = new PriteTra.UI.DbcNumBox();
			this.PharmacyLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.DrugDemandLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.PatientDemandsListView = new PriteTra.UI.VCLibListView();
			this.PatientColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.DemandOnPeriodColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.DelLinkLabel = new System.Windows.Forms.LinkLabel();
			this.AddLinkLabel = new System.Windows.Forms.LinkLabel();
			this.label4 = new System.Windows.Forms.Label();
			this.Mon6NumBox = new PriteTra.UI.DbcNumericUpDown();
			this.Mon5NumBox = new PriteTra.UI.DbcNumericUpDown();
			this.Mon4NumBox = new PriteTra.UI.DbcNumericUpDown();
			this.Mon3NumBox = new PriteTra.UI.DbcNumericUpDown();
			this.Mon2NumBox = new PriteTra.UI.DbcNumericUpDown();
			this.Mon1NumBox = new PriteTra.UI.DbcNumericUpDown();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.RequestQuantityNumBox = new PriteTra.UI.DbcNumericUpDown();
			this.CalcMonths = new System.Windows.Forms.Button();
			this.Mon12NumBox = new PriteTra.UI.DbcNumericUpDown();
			this.Mon11NumBox = new PriteTra.UI.DbcNumericUpDown();
			this.Mon10NumBox = new PriteTra.UI.DbcNumericUpDown();
			this.Mon9NumBox = new PriteTra.UI.DbcNumericUpDown();
			this.Mon8NumBox = new PriteTra.UI.DbcNumericUpDown();
			this.Mon7NumBox = new PriteTra.UI.DbcNumericUpDown();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon6NumBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon5NumBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon4NumBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon3NumBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon2NumBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon1NumBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RequestQuantityNumBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon12NumBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon11NumBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon10NumBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon9NumBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon8NumBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon7NumBox)).BeginInit();
			this.SuspendLayout();
			// 
			// label3
			// 
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(332, 54);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(73, 13);
			this.label3.TabIndex = 9;
			this.label3.Text = "Потребность";
			// 
			// DemandOnPeriodNumBox
			// 
			this.DemandOnPeriodNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DemandOnPeriodNumBox.CheckRange = true;
			this.DemandOnPeriodNumBox.ForceReadOnly = true;
			this.DemandOnPeriodNumBox.Location = new System.Drawing.Point(411, 51);
			this.DemandOnPeriodNumBox.MaxDecimal = 0;
			this.DemandOnPeriodNumBox.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.DemandOnPeriodNumBox.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.DemandOnPeriodNumBox.Name = "DemandOnPeriodNumBox";
			this.DemandOnPeriodNumBox.Size = new System.Drawing.Size(54, 20);
			this.DemandOnPeriodNumBox.TabIndex = 4;
			// 
			// PharmacyLinkBox
			// 
			this.PharmacyLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.PharmacyLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PharmacyLinkBox.EnteredText = "";
			this.PharmacyLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.PharmacyLinkBox.Location = new System.Drawing.Point(151, 27);
			this.PharmacyLinkBox.Name = "PharmacyLinkBox";
			this.PharmacyLinkBox.Size = new System.Drawing.Size(314, 20);
			this.PharmacyLinkBox.TabIndex = 1;
			this.PharmacyLinkBox.Tag = "";
			this.PharmacyLinkBox.OnSelecting += new System.EventHandler(this.PharmacyLinkBox_OnSelecting);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(98, 30);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(43, 13);
			this.label1.TabIndex = 8;
			this.label1.Text = "Аптека";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(3, 6);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(138, 13);
			this.label2.TabIndex = 7;
			this.label2.Text = "Потребность в препарате";
			// 
			// DrugDemandLinkBox
			// 
			this.DrugDemandLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DrugDemandLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DrugDemandLinkBox.EnteredText = "";
			this.DrugDemandLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.DrugDemandLinkBox.ForceReadOnly = true;
			this.DrugDemandLinkBox.Location = new System.Drawing.Point(151, 3);
			this.DrugDemandLinkBox.Name = "DrugDemandLinkBox";
			this.DrugDemandLinkBox.Size = new System.Drawing.Size(314, 20);
			this.DrugDemandLinkBox.TabIndex = 0;
			this.DrugDemandLinkBox.Tag = "";
			// 
			// PatientDemandsListView
			// 
			this.PatientDemandsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.PatientDemandsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.PatientColumnHeader,
            this.DemandOnPeriodColumnHeader,
            this.columnHeader1});
			this.PatientDemandsListView.FullRowSelect = true;
			this.PatientDemandsListView.GridLines = true;
			this.PatientDemandsListView.HideSelection = false;
			this.PatientDemandsListView.Location = new System.Drawing.Point(6, 245);
			this.PatientDemandsListView.MultiSelect = false;
			this.PatientDemandsListView.Name = "PatientDemandsListView";
			this.PatientDemandsListView.SelectedObject = null;
			this.PatientDemandsListView.ShowItemToolTips = true;
			this.PatientDemandsListView.Size = new System.Drawing.Size(459, 112);
			this.PatientDemandsListView.StyleType = null;
			this.PatientDemandsListView.TabIndex = 13;
			this.PatientDemandsListView.UseCompatibleStateImageBehavior = false;
			this.PatientDemandsListView.View = System.Windows.Forms.View.Details;
			this.PatientDemandsListView.ViewFilter = null;
			this.PatientDemandsListView.OnAdded += new PriteTra.UI.DbcListViewEventHandler(this.PatientDemandsListView_OnAdded);
			this.PatientDemandsListView.OnOpened += new PriteTra.UI.DbcListViewEventHandler(this.PatientDemandsListView_OnEdited);
			this.PatientDemandsListView.OnDeleted += new PriteTra.UI.DbcListViewEventHandler(this.PatientDemandsListView_OnDeleted);
			// 
			// PatientColumnHeader
			// 
			this.PatientColumnHeader.Text = "Пациент";
			this.PatientColumnHeader.Width = 287;
			// 
			// DemandOnPeriodColumnHeader
			// 
			this.DemandOnPeriodColumnHeader.Text = "Заявленное количество";
			this.DemandOnPeriodColumnHeader.Width = 70;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Комментарий";
			this.columnHeader1.Width = 98;
			// 
			// DelLinkLabel
			// 
			this.DelLinkLabel.AutoSize = true;
			this.DelLinkLabel.Location = new System.Drawing.Point(415, 229);
			this.DelLinkLabel.Name = "DelLinkLabel";
			this.DelLinkLabel.Size = new System.Drawing.Size(50, 13);
			this.DelLinkLabel.TabIndex = 12;
			this.DelLinkLabel.TabStop = true;
			this.DelLinkLabel.Text = "Удалить";
			// 
			// AddLinkLabel
			// 
			this.AddLinkLabel.AutoSize = true;
			this.AddLinkLabel.Location = new System.Drawing.Point(352, 229);
			this.AddLinkLabel.Name = "AddLinkLabel";
			this.AddLinkLabel.Size = new System.Drawing.Size(57, 13);
			this.AddLinkLabel.TabIndex = 11;
			this.AddLinkLabel.TabStop = true;
			this.AddLinkLabel.Text = "Добавить";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(12, 54);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(129, 13);
			this.label4.TabIndex = 10;
			this.label4.Text = "Заявленное количество";
			// 
			// Mon6NumBox
			// 
			this.Mon6NumBox.DecimalPlaces = 1;
			this.Mon6NumBox.Location = new System.Drawing.Point(151, 207);
			this.Mon6NumBox.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.Mon6NumBox.Name = "Mon6NumBox";
			this.Mon6NumBox.Size = new System.Drawing.Size(54, 20);
			this.Mon6NumBox.TabIndex = 10;
			this.Mon6NumBox.Tag = "6";
			this.Mon6NumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Mon6NumBox.OnEdited += new System.EventHandler(this.Mon1NumBox_OnEdited);
			this.Mon6NumBox.Enter += new System.EventHandler(this.NumericUpDown_Enter);
			// 
			// Mon5NumBox
			// 
			this.Mon5NumBox.DecimalPlaces = 1;
			this.Mon5NumBox.Location = new System.Drawing.Point(151, 181);
			this.Mon5NumBox.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.Mon5NumBox.Name = "Mon5NumBox";
			this.Mon5NumBox.Size = new System.Drawing.Size(54, 20);
			this.Mon5NumBox.TabIndex = 9;
			this.Mon5NumBox.Tag = "5";
			this.Mon5NumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Mon5NumBox.OnEdited += new System.EventHandler(this.Mon1NumBox_OnEdited);
			this.Mon5NumBox.Enter += new System.EventHandler(this.NumericUpDown_Enter);
			// 
			// Mon4NumBox
			// 
			this.Mon4NumBox.DecimalPlaces = 1;
			this.Mon4NumBox.Location = new System.Drawing.Point(151, 155);
			this.Mon4NumBox.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.Mon4NumBox.Name = "Mon4NumBox";
			this.Mon4NumBox.Size = new System.Drawing.Size(54, 20);
			this.Mon4NumBox.TabIndex = 8;
			this.Mon4NumBox.Tag = "4";
			this.Mon4NumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Mon4NumBox.OnEdited += new System.EventHandler(this.Mon1NumBox_OnEdited);
			this.Mon4NumBox.Enter += new System.EventHandler(this.NumericUpDown_Enter);
			// 
			// Mon3NumBox
			// 
			this.Mon3NumBox.DecimalPlaces = 1;
			this.Mon3NumBox.Location = new System.Drawing.Point(151, 129);
			this.Mon3NumBox.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.Mon3NumBox.Name = "Mon3NumBox";
			this.Mon3NumBox.Size = new System.Drawing.Size(54, 20);
			this.Mon3NumBox.TabIndex = 7;
			this.Mon3NumBox.Tag = "3";
			this.Mon3NumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Mon3NumBox.OnEdited += new System.EventHandler(this.Mon1NumBox_OnEdited);
			this.Mon3NumBox.Enter += new System.EventHandler(this.NumericUpDown_Enter);
			// 
			// Mon2NumBox
			// 
			this.Mon2NumBox.DecimalPlaces = 1;
			this.Mon2NumBox.Location = new System.Drawing.Point(151, 103);
			this.Mon2NumBox.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.Mon2NumBox.Name = "Mon2NumBox";
			this.Mon2NumBox.Size = new System.Drawing.Size(54, 20);
			this.Mon2NumBox.TabIndex = 6;
			this.Mon2NumBox.Tag = "2";
			this.Mon2NumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Mon2NumBox.OnEdited += new System.EventHandler(this.Mon1NumBox_OnEdited);
			this.Mon2NumBox.Enter += new System.EventHandler(this.NumericUpDown_Enter);
			// 
			// Mon1NumBox
			// 
			this.Mon1NumBox.DecimalPlaces = 1;
			this.Mon1NumBox.Location = new System.Drawing.Point(151, 77);
			this.Mon1NumBox.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.Mon1NumBox.Name = "Mon1NumBox";
			this.Mon1NumBox.Size = new System.Drawing.Size(54, 20);
			this.Mon1NumBox.TabIndex = 5;
			this.Mon1NumBox.Tag = "1";
			this.Mon1NumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Mon1NumBox.OnEdited += new System.EventHandler(this.Mon1NumBox_OnEdited);
			this.Mon1NumBox.Enter += new System.EventHandler(this.NumericUpDown_Enter);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(89, 209);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(52, 13);
			this.label8.TabIndex = 19;
			this.label8.Text = "Месяц 6:";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(89, 183);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(52, 13);
			this.label7.TabIndex = 18;
			this.label7.Text = "Месяц 5:";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(89, 157);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(52, 13);
			this.label6.TabIndex = 17;
			this.label6.Text = "Месяц 4:";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(89, 131);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(52, 13);
			this.label5.TabIndex = 16;
			this.label5.Text = "Месяц 3:";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(89, 105);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(52, 13);
			this.label9.TabIndex = 15;
			this.label9.Text = "Месяц 2:";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(89, 79);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(52, 13);
			this.label10.TabIndex = 14;
			this.label10.Text = "Месяц 1:";
			// 
			// RequestQuantityNumBox
			// 
			this.RequestQuantityNumBox.DecimalPlaces = 1;
			this.RequestQuantityNumBox.Location = new System.Drawing.Point(151, 51);
			this.RequestQuantityNumBox.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.RequestQuantityNumBox.Name = "RequestQuantityNumBox";
			this.RequestQuantityNumBox.Size = new System.Drawing.Size(54, 20);
			this.RequestQuantityNumBox.TabIndex = 2;
			this.RequestQuantityNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.RequestQuantityNumBox.Enter += new System.EventHandler(this.NumericUpDown_Enter);
			// 
			// CalcMonths
			// 
			this.CalcMonths.Image = ((System.Drawing.Image)(resources.GetObject("CalcMonths.Image")));
			this.CalcMonths.Location = new System.Drawing.Point(211, 51);
			this.CalcMonths.Name = "CalcMonths";
			this.CalcMonths.Size = new System.Drawing.Size(23, 21);
			this.CalcMonths.TabIndex = 3;
			this.CalcMonths.TabStop = false;
			this.CalcMonths.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
			this.toolTip1.SetToolTip(this.CalcMonths, "Рассчитать по месяцам");
			this.CalcMonths.UseVisualStyleBackColor = true;
			this.CalcMonths.Click += new System.EventHandler(this.CalcMonths_Click);
			// 
			// Mon12NumBox
			// 
			this.Mon12NumBox.DecimalPlaces = 1;
			this.Mon12NumBox.Location = new System.Drawing.Point(273, 207);
			this.Mon12NumBox.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.Mon12NumBox.Name = "Mon12NumBox";
			this.Mon12NumBox.Size = new System.Drawing.Size(54, 20);
			this.Mon12NumBox.TabIndex = 25;
			this.Mon12NumBox.Tag = "12";
			this.Mon12NumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Mon12NumBox.OnEdited += new System.EventHandler(this.Mon1NumBox_OnEdited);
			// 
			// Mon11NumBox
			// 
			this.Mon11NumBox.DecimalPlaces = 1;
			this.Mon11NumBox.Location = new System.Drawing.Point(273, 181);
			this.Mon11NumBox.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.Mon11NumBox.Name = "Mon11NumBox";
			this.Mon11NumBox.Size = new System.Drawing.Size(54, 20);
			this.Mon11NumBox.TabIndex = 24;
			this.Mon11NumBox.Tag = "11";
			this.Mon11NumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Mon11NumBox.OnEdited += new System.EventHandler(this.Mon1NumBox_OnEdited);
			// 
			// Mon10NumBox
			// 
			this.Mon10NumBox.DecimalPlaces = 1;
			this.Mon10NumBox.Location = new System.Drawing.Point(273, 155);
			this.Mon10NumBox.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.Mon10NumBox.Name = "Mon10NumBox";
			this.Mon10NumBox.Size = new System.Drawing.Size(54, 20);
			this.Mon10NumBox.TabIndex = 23;
			this.Mon10NumBox.Tag = "10";
			this.Mon10NumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Mon10NumBox.OnEdited += new System.EventHandler(this.Mon1NumBox_OnEdited);
			// 
			// Mon9NumBox
			// 
			this.Mon9NumBox.DecimalPlaces = 1;
			this.Mon9NumBox.Location = new System.Drawing.Point(273, 129);
			this.Mon9NumBox.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.Mon9NumBox.Name = "Mon9NumBox";
			this.Mon9NumBox.Size = new System.Drawing.Size(54, 20);
			this.Mon9NumBox.TabIndex = 22;
			this.Mon9NumBox.Tag = "9";
			this.Mon9NumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Mon9NumBox.OnEdited += new System.EventHandler(this.Mon1NumBox_OnEdited);
			// 
			// Mon8NumBox
			// 
			this.Mon8NumBox.DecimalPlaces = 1;
			this.Mon8NumBox.Location = new System.Drawing.Point(273, 103);
			this.Mon8NumBox.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.Mon8NumBox.Name = "Mon8NumBox";
			this.Mon8NumBox.Size = new System.Drawing.Size(54, 20);
			this.Mon8NumBox.TabIndex = 21;
			this.Mon8NumBox.Tag = "8";
			this.Mon8NumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Mon8NumBox.OnEdited += new System.EventHandler(this.Mon1NumBox_OnEdited);
			// 
			// Mon7NumBox
			// 
			this.Mon7NumBox.DecimalPlaces = 1;
			this.Mon7NumBox.Location = new System.Drawing.Point(273, 77);
			this.Mon7NumBox.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.Mon7NumBox.Name = "Mon7NumBox";
			this.Mon7NumBox.Size = new System.Drawing.Size(54, 20);
			this.Mon7NumBox.TabIndex = 20;
			this.Mon7NumBox.Tag = "7";
			this.Mon7NumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Mon7NumBox.OnEdited += new System.EventHandler(this.Mon1NumBox_OnEdited);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(211, 209);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(58, 13);
			this.label11.TabIndex = 31;
			this.label11.Text = "Месяц 12:";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(211, 183);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(58, 13);
			this.label12.TabIndex = 30;
			this.label12.Text = "Месяц 11:";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(211, 157);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(58, 13);
			this.label13.TabIndex = 29;
			this.label13.Text = "Месяц 10:";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(211, 131);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(52, 13);
			this.label14.TabIndex = 28;
			this.label14.Text = "Месяц 9:";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(211, 105);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(52, 13);
			this.label15.TabIndex = 27;
			this.label15.Text = "Месяц 8:";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(211, 79);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(52, 13);
			this.label16.TabIndex = 26;
			this.label16.Text = "Месяц 7:";
			// 
			// PharmacyDrugDemandForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Mon12NumBox);
			this.Controls.Add(this.Mon11NumBox);
			this.Controls.Add(this.Mon10NumBox);
			this.Controls.Add(this.Mon9NumBox);
			this.Controls.Add(this.Mon8NumBox);
			this.Controls.Add(this.Mon7NumBox);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.CalcMonths);
			this.Controls.Add(this.Mon6NumBox);
			this.Controls.Add(this.Mon5NumBox);
			this.Controls.Add(this.Mon4NumBox);
			this.Controls.Add(this.Mon3NumBox);
			this.Controls.Add(this.Mon2NumBox);
			this.Controls.Add(this.RequestQuantityNumBox);
			this.Controls.Add(this.Mon1NumBox);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.PatientDemandsListView);
			this.Controls.Add(this.DelLinkLabel);
			this.Controls.Add(this.AddLinkLabel);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.DrugDemandLinkBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.PharmacyLinkBox);
			this.Controls.Add(this.DemandOnPeriodNumBox);
			this.Controls.Add(this.label3);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(471, 360);
			this.Name = "PharmacyDrugDemandForm";
			this.Size = new System.Drawing.Size(471, 360);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon6NumBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon5NumBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon4NumBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon3NumBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon2NumBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon1NumBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RequestQuantityNumBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon12NumBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon11NumBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon10NumBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon9NumBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon8NumBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon7NumBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

        private System.Windows.Forms.Label label3;
		private PriteTra.UI.VCLibLinkBox PharmacyLinkBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibLinkBox DrugDemandLinkBox;
        private PriteTra.UI.VCLibListView PatientDemandsListView;
        private System.Windows.Forms.ColumnHeader PatientColumnHeader;
        private System.Windows.Forms.ColumnHeader DemandOnPeriodColumnHeader;
        private System.Windows.Forms.LinkLabel DelLinkLabel;
        private System.Windows.Forms.LinkLabel AddLinkLabel;
        private System.Windows.Forms.Label label4;
		/// <summary>
		/// Shows the summed period demand. It is bound in CustomInitControls but is never edited by
		/// hand.
		/// </summary>
		private PriteTra.UI.DbcNumBox DemandOnPeriodNumBox;
		/// <summary>
		/// Untagged, so the constructor leaves it out of the month list; InitNumBox locks it on its
		/// own when month editing is refused.
		/// </summary>
		private PriteTra.UI.DbcNumericUpDown RequestQuantityNumBox;
		private PriteTra.UI.DbcNumericUpDown Mon1NumBox;
		private PriteTra.UI.DbcNumericUpDown Mon2NumBox;
		private PriteTra.UI.DbcNumericUpDown Mon6NumBox;
		private PriteTra.UI.DbcNumericUpDown Mon5NumBox;
		private PriteTra.UI.DbcNumericUpDown Mon4NumBox;
		private PriteTra.UI.DbcNumericUpDown Mon3NumBox;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private PriteTra.UI.DbcNumericUpDown Mon12NumBox;
		private PriteTra.UI.DbcNumericUpDown Mon11NumBox;
		private PriteTra.UI.DbcNumericUpDown Mon10NumBox;
		private PriteTra.UI.DbcNumericUpDown Mon9NumBox;
		private PriteTra.UI.DbcNumericUpDown Mon8NumBox;
		private PriteTra.UI.DbcNumericUpDown Mon7NumBox;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Button CalcMonths;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ToolTip toolTip1;
	}
}
