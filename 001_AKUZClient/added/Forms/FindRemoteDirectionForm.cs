// Added: FindRemoteDirectionForm, the search of remote directions that RegistryClientModule opens
// ("OpenRemoteDirectionFormProcess") and no file declares.
using System;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// Finds a remote direction sent to this MO (REMOTE_DIRECTION.Lpu is the current MO) and not accepted yet, by its
	/// number or the patient's last name (the beginning of either). "Выбрать" closes the form with the chosen direction
	/// as its data; Card is then the patient's card in this MO (the card of a patient with the direction's name and
	/// birth date), null when there is none, so the module makes a new card from the direction.
	/// </summary>
	public class FindRemoteDirectionForm : BaseForm
	{
		private readonly TextBox searchTextBox;
		private readonly ListView directionsListView;

		public FindRemoteDirectionForm()
		{
			var topPanel = new Panel { Dock = DockStyle.Top, Height = 34 };
			topPanel.Controls.Add(new Label { Text = "Номер или фамилия:", Left = 6, Top = 9, Width = 120 });
			searchTextBox = new TextBox { Left = 130, Top = 6, Width = 220 };
			searchTextBox.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) FindDirections(); };
			var findButton = new Button { Text = "Найти", Left = 356, Top = 5, Width = 75 };
			findButton.Click += (s, e) => FindDirections();
			topPanel.Controls.AddRange(new Control[] { searchTextBox, findButton });

			directionsListView = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true, MultiSelect = false, HideSelection = false };
			directionsListView.Columns.Add("Номер", 100);
			directionsListView.Columns.Add("Дата", 80);
			directionsListView.Columns.Add("Пациент", 220);
			directionsListView.Columns.Add("Дата рождения", 90);
			directionsListView.Columns.Add("Направившая МО", 220);
			directionsListView.DoubleClick += (s, e) => Choose();

			var bottomPanel = new Panel { Dock = DockStyle.Bottom, Height = 34 };
			var chooseButton = new Button { Text = "Выбрать", Width = 75, Top = 5, Anchor = AnchorStyles.Top | AnchorStyles.Right };
			var cancelButton = new Button { Text = "Отмена", Width = 75, Top = 5, Anchor = AnchorStyles.Top | AnchorStyles.Right };
			chooseButton.Click += (s, e) => Choose();
			cancelButton.Click += (s, e) => CloseFormProcess.Run(this, true);
			bottomPanel.Controls.AddRange(new Control[] { chooseButton, cancelButton });
			bottomPanel.Layout += (s, e) => { cancelButton.Left = bottomPanel.Width - 81; chooseButton.Left = bottomPanel.Width - 162; };

			Controls.Add(directionsListView);
			Controls.Add(bottomPanel);
			Controls.Add(topPanel);
			Size = new System.Drawing.Size(740, 420);
		}

		public override string Caption
		{
			get { return "Поиск направления"; }
		}

		/// <summary>The card of the chosen direction's patient in this MO; null when there is none.</summary>
		public AMBULANCE_CARD Card { get; private set; }

		private void FindDirections()
		{
			var condition = new Criteria();
			condition.Add(new Criterion(REMOTE_DIRECTION.sipLpu, new BaseObjectOperand(LocalConfiguration.LpuMain)));
			var notAccepted = new Criteria(ConditionType.Or);
			notAccepted.Add(new Criterion(REMOTE_DIRECTION.siaIsAccepted, new ConstOperand(false)));
			notAccepted.Add(new Criterion(REMOTE_DIRECTION.siaIsAccepted, new ConstOperand(null)));
			condition.Add(notAccepted);
			string text = searchTextBox.Text.Trim();
			if (text.Length > 0)
			{
				var byText = new Criteria(ConditionType.Or);
				byText.Add(new Criterion(REMOTE_DIRECTION.siaDirectionNumber, new ConstOperand(text + "%"), CriterionOperator.Like));
				byText.Add(new Criterion(REMOTE_DIRECTION.siaLastName, new ConstOperand(text + "%"), CriterionOperator.Like));
				condition.Add(byText);
			}
			var query = new Query(REMOTE_DIRECTION._Entity, condition);
			query.ReturnAttributes = new PathsCollection(REMOTE_DIRECTION.siaDirectionNumber, REMOTE_DIRECTION.siaDirectionDate,
				REMOTE_DIRECTION.siaLastName, REMOTE_DIRECTION.siaFirstName, REMOTE_DIRECTION.siaFatherName, REMOTE_DIRECTION.siaBirthday,
				new Path(REMOTE_DIRECTION.sipDirectorLpu, Step.SSDisplayName));

			directionsListView.BeginUpdate();
			try
			{
				directionsListView.Items.Clear();
				foreach (REMOTE_DIRECTION direction in query.Run())
				{
					var item = new ListViewItem(new[] {
						direction.DirectionNumber.Value,
						direction.DirectionDate.IsNull ? string.Empty : direction.DirectionDate.Value.ToString("dd.MM.yyyy"),
						string.Join(" ", direction.LastName.Value, direction.FirstName.Value, direction.FatherName.Value).Trim(),
						direction.Birthday.IsNull ? string.Empty : direction.Birthday.Value.ToString("dd.MM.yyyy"),
						direction.DirectorLpu == null ? string.Empty : direction.DirectorLpu.DisplayName });
					item.Tag = direction;
					directionsListView.Items.Add(item);
				}
			}
			finally
			{
				directionsListView.EndUpdate();
			}
		}

		private void Choose()
		{
			if (directionsListView.SelectedItems.Count == 0)
				return;
			var direction = (REMOTE_DIRECTION)directionsListView.SelectedItems[0].Tag;
			Card = FindCard(direction);
			Data = direction;
			CloseFormProcess.Run(this);
		}

		/// <summary>The card in this MO of a patient with the direction's last, first and middle name and birth date.</summary>
		private static AMBULANCE_CARD FindCard(REMOTE_DIRECTION direction)
		{
			if (direction.LastName.IsEmpty || direction.Birthday.IsNull)
				return null;
			var condition = new Criteria();
			condition.Add(new Criterion(AMBULANCE_CARD.sipCardLpu, new BaseObjectOperand(LocalConfiguration.LpuMain)));
			condition.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaLastName), new ConstOperand(direction.LastName.Value)));
			condition.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName), new ConstOperand(direction.FirstName.Value)));
			condition.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName), new ConstOperand(direction.FatherName.Value)));
			condition.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday), new ConstOperand(direction.Birthday.Value)));
			var query = new Query(AMBULANCE_CARD._Entity, condition) { Top = 1 };
			QueryResult result = query.Run();
			return result.Count > 0 ? (AMBULANCE_CARD)result[0] : null;
		}
	}
}
