/*
 * A screen inside the ARM main form that lists the ambulance cards of the current post's LPU and
 * lets the user pick a patient. OnLoad loads the post's division, branch and main LPU chain and
 * builds UpdateKey. GetData sends that key to a server process, which returns cached condensed
 * post info into the module singleton, and then GetPatients sets up the list's hidden filter.
 * Selecting a row stores the card in SelectedObject and fills the info panel. A double-click then
 * opens that card's patient archive.
 */
using System;
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using static AKUZ.Client.UpperMenuActions;
using VCLib.WinForms.Controls;

namespace AKUZ.Client
{
	public partial class DistrictPatientsPattern : MainPattern
	{
		private VCLib.WinForms.Controls.ScallableListView scallableListView1;
		private PriteTra.UI.StandardListForm StateStandardList;

		private POST CurrentPost
		{
			get
			{
				return (POST)GetArmAttribute("CurrentPost");
			}
		}

		/// <summary>
		/// Unboxing to DateTime here, as with IsTreatingDoctor and CurrentDateTime, throws if the
		/// ARM attribute is absent, so these attributes must be set before this property is read.
		/// </summary>
		private DateTime CurrentDate
		{
			get
			{
				return (DateTime)GetArmAttribute("CurrentDate");
			}
		}

		/// <summary>
		/// Признак что данное АРМ рабочее место лечащего врача.
		/// </summary>
		private bool IsTreatingDoctor
		{
			get
			{
				return (bool)GetArmAttribute("IsTreatingDoctor");
			}
		}

		private DateTime CurrentDateTime
		{
			get
			{
				return (DateTime)GetArmAttribute("CurrentDateTime");
			}
		}

		/// <summary>
		/// Текущее выделенное структурное подразделение, установленное в АРМ.
		/// </summary>
		private DIVISION CurrentDivision
		{
			get
			{
				return (DIVISION)GetArmAttribute("CurrentDivision");
			}
		}

		/// <summary>
		/// Текущее выделенное состояние, установленное в АРМ.
		/// </summary>
		private STATE CurrentState
		{
			get
			{
				return (STATE)GetArmAttribute("CurrentState");
			}
		}

		/// <summary>
		/// Конструктор по-умолчанию.
		/// </summary>
		public DistrictPatientsPattern()
            : base()
		{
			InitializeComponent();
		}

		#region overrides

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			if (CurrentPost != null)
			{
				// Loads the division, branch and main LPU chain in one fetch, so GetPatients can
				// later read CurrentPost.Division.Branch.LpuMain.
				CurrentPost.FetchAttributes.Add(new Path(new ILexem[] { RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain }));
				CurrentPost.Fetch(false);

				// The key has the form context/DistrictPatientsPattern/day formatted
				// dd.MM.yyyy/resource id. NeedRegenerate checks it, and it stays unset when there
				// is no post.
				this.UpdateKey = string.Format("{0}/DistrictPatientsPattern/{1:dd.MM.yyyy}/{2}", this.Context, this.CurrentDate, CurrentPost.ResourceID.Value);
			}
		}

		public override void GetData()
		{
			if (CurrentPost == null)
			{
				base.GetData();
				return;
			}

			// The process is run for the post's resource id. Regenerate asks the server to rebuild
			// its cached data instead of returning the stored copy.
			VCLib.Common.Process process = new VCLib.Common.Process("GetCachedPolyclinicPostCondenseInfo");
			process.Object = CurrentPost.ResourceID.Value;

			process.SetParameterValue("CurrentDate", this.CurrentDate);
			process.SetParameterValue("Regenerate", this.NeedRegenerate());
			process.SetParameterValue("Context", this.Context);

			// The result is stored on the module singleton, and GetPatients reads CurrentStates
			// from it right after.
			PolyclinicARMsClientModule.Instance.PolyclinicPost = process.Run()["PolyclinicPostCondenseInfo"] as PolyclinicPostCondenseInfo;

			GetPatients();

			base.GetData();
		}

		/// <summary>
		/// Установка разрешения нажатия кнопки в соответствии с АРМ.
		/// </summary>
		public override void SetActionEnable()
		{
			base.SetActionEnable();

			//базовые кнопки
			System.Collections.Generic.List<ActionItem> list = new System.Collections.Generic.List<ActionItem>();

			// Flattens every group's items, along with their IncludeItems, into one list.
			foreach (System.Collections.Generic.KeyValuePair<int, ActionGroup> item in this.UpperMenu.Groups)
			{
				foreach (ActionItem baseItem in item.Value.Items)
				{
					list.Add(baseItem);

					if (baseItem.IncludeItems != null)
						list.AddRange(baseItem.IncludeItems);
				}
			}
		}

		#endregion overrides

		#region обработчики

		private void GetPatients()
		{
			PriteTra.Common.UI.StandardListFormParameters parameters = new PriteTra.Common.UI.StandardListFormParameters();
			parameters.Entity = "AKUZ.AMBULANCE_CARD";
			Criteria criteria = new Criteria();
			// The two criteria together keep only cards whose patient is registered as of
			// CurrentDate and whose card LPU matches the post's main LPU.
			criteria.Add(ArmExtension.Registrationcriterion(new Path((Step)AMBULANCE_CARD.sipPatient), CurrentDate));
			criteria.Add(new Criterion(new Path((Step)AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(CurrentPost.Division.Branch.LpuMain)));
			parameters.HiddenFilterLexem = criteria;
			parameters.CheckBoxes = false;
			parameters.ShowFilterBar = true;
			parameters.CloseOnSelect = true;
			parameters.Context = this.Context;

			// When the post has no current states, the list is initialized but disabled and never
			// refreshed, so it stays empty.
			if (PolyclinicARMsClientModule.Instance.PolyclinicPost.CurrentStates.Count > 0)
			{
				StateStandardList.Initialize(parameters, true);
				StateStandardList.Enabled = true;
				StateStandardList.RefreshList(true, true);
			}
			else
			{
				StateStandardList.Initialize(parameters, false);
				StateStandardList.Enabled = false;
			}

			StateStandardList.InModalState = true;
		}


		private void ListView_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Cleared first so that an empty selection leaves SelectedObject null before the
			// pattern refreshes.
			this.SelectedObject = null;

			PriteTra.Common.QueryResult qr = StateStandardList.GetSelectedObjects(true);
			if (qr.Count == 0)
			{
				RefreshPattern(false, true);
				return;
			}

			this.SelectedObject = qr[0];

			if (this.SelectedObject != null)
			{
				AMBULANCE_CARD card = this.SelectedObject as AMBULANCE_CARD;
				if (card != null)
				{
					// Loads the patient's FIO with the card so the info panel can show it.
					card.FetchAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.siaFIO }));
					card.Fetch(false);
					this.SelectedObject = card;

					this.ARMMainForm.SetInfoPanel(card);
				}
				else
					this.SelectedObject = null;
			}

			RefreshPattern(false, true);
		}

		private void ListView_DoubleClick(object sender, EventArgs e)
		{
			// Uses the card stored by the selection handler rather than reading the list again, so
			// nothing opens until a card has been selected.
			AMBULANCE_CARD card = this.SelectedObject as AMBULANCE_CARD;
			if (card != null)
			{
				PATIENT patient = card.Patient;
				if (patient != null)
				{
					ArmExtension.OpenPatientArchive(patient, this.CurrentPost, ARMMainForm.SchemaComponent, null, null, null);
				}
			}
		}

		/// <summary>
		/// Нужно ли обновлять данные для текущего врача.
		/// </summary>
		/// <returns>true - нужно, false - не нужно.</returns>
		private bool NeedRegenerate()
		{
			// Updater.Check returns one entry per key. Regeneration is requested only when the
			// first entry has a value, and a null array, an empty array or a null entry all give
			// false.
			DateTime?[] dateTimes = Updater.Check(new string[] { this.UpdateKey });
			if (dateTimes != null && dateTimes.Length > 0 && dateTimes[0].HasValue)
				return true;

			return false;
		}

		#endregion обработчики
	}
}
