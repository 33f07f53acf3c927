// Added: EditMovementDivisionCardPanel, one card of EditMovementDivisionCardForm's list of division
// movement cards, which no file declares; written from that form's calls.
using System;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// The editor of one division movement card (MOVEMENTS_DIVISION_CARD): division, bed profile, diagnosis code and
	/// the planned and real dates of coming in and going out. The form gives it a clone of the stored card
	/// (DataObject) and the stored card itself (OriginalCard); MergeCard writes the edits back.
	/// A card that is already invoiced (inRegistry) is shown read-only and cannot be moved or deleted
	/// (CheckRegistry is false). Its buttons and edits raise the card events; the grip on the left drags the card
	/// (drag data: the panel) to another place in the list.
	/// </summary>
	public class EditMovementDivisionCardPanel : UserControl
	{
		/// <summary>The signature of the card events: the panel that raised it.</summary>
		public delegate void CardEventHandler(Control sender);

		private readonly bool inRegistry;
		private readonly Label gripLabel;
		private readonly Label numberLabel;
		private readonly LinkBox divisionLinkBox = new LinkBox();
		private readonly LinkBox structureBedLinkBox = new LinkBox();
		private readonly DbcTextBox mkbTextBox = new DbcTextBox();
		private readonly VCLibDateBox dateInBox = new VCLibDateBox { InputDateFormat = VCLibDateBox.InputFormat.DateTime };
		private readonly VCLibDateBox realDateInBox = new VCLibDateBox { InputDateFormat = VCLibDateBox.InputFormat.DateTime };
		private readonly VCLibDateBox dateOutBox = new VCLibDateBox { InputDateFormat = VCLibDateBox.InputFormat.DateTime };
		private readonly VCLibDateBox realDateOutBox = new VCLibDateBox { InputDateFormat = VCLibDateBox.InputFormat.DateTime };
		private readonly Button upButton = new Button { Text = "▲", Width = 28 };
		private readonly Button downButton = new Button { Text = "▼", Width = 28 };
		private readonly Button deleteButton = new Button { Text = "✕", Width = 28 };
		private Point dragStart;
		private bool initialized;

		public event CardEventHandler OnDeleteCard;
		public event CardEventHandler OnMoveUpCard;
		public event CardEventHandler OnMoveDownCard;
		public event CardEventHandler OnEditDivision;
		public event CardEventHandler OnEditStructureBad;
		public event CardEventHandler OnEditDateIn;
		public event CardEventHandler OnEditRealDateIn;
		public event CardEventHandler OnEditDateOut;
		public event CardEventHandler OnEditRealDateOut;

		/// <param name="inRegistry">The card is already in an invoice (SCHET_SLUCH): it is shown only.</param>
		public EditMovementDivisionCardPanel(bool inRegistry)
		{
			this.inRegistry = inRegistry;
			BorderStyle = BorderStyle.FixedSingle;
			Size = new Size(760, 112);
			Margin = new Padding(3);

			gripLabel = new Label { Text = "⋮", Dock = DockStyle.Left, Width = 14, Cursor = Cursors.SizeAll, TextAlign = ContentAlignment.MiddleCenter };
			gripLabel.MouseDown += (s, e) => dragStart = e.Location;
			gripLabel.MouseMove += GripMouseMove;
			numberLabel = new Label { AutoSize = true, Font = new Font(Font, FontStyle.Bold) };

			var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4, RowCount = 4 };
			table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130));
			table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
			table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130));
			table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
			Add(table, 0, "Отделение", divisionLinkBox, "Профиль койки", structureBedLinkBox);
			Add(table, 1, "Диагноз (МКБ)", mkbTextBox, string.Empty, null);
			Add(table, 2, "Поступление (план)", dateInBox, "Поступление (факт)", realDateInBox);
			Add(table, 3, "Выбытие (план)", dateOutBox, "Выбытие (факт)", realDateOutBox);

			var buttons = new FlowLayoutPanel { Dock = DockStyle.Right, Width = 36, FlowDirection = FlowDirection.TopDown };
			buttons.Controls.Add(numberLabel);
			buttons.Controls.Add(upButton);
			buttons.Controls.Add(downButton);
			buttons.Controls.Add(deleteButton);

			Controls.Add(table);
			Controls.Add(buttons);
			Controls.Add(gripLabel);

			upButton.Click += (s, e) => Raise(OnMoveUpCard);
			downButton.Click += (s, e) => Raise(OnMoveDownCard);
			deleteButton.Click += (s, e) =>
			{
				if (MessageBox.Show(this, "Удалить карту движения?", "Движение по отделениям", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					Raise(OnDeleteCard);
			};
			divisionLinkBox.OnEdited += (s, e) => Raise(OnEditDivision);
			structureBedLinkBox.OnEdited += (s, e) => Raise(OnEditStructureBad);
			mkbTextBox.OnEdited += (s, e) => Raise(OnEditDivision);
			dateInBox.OnEdited += (s, e) => Raise(OnEditDateIn);
			realDateInBox.OnEdited += (s, e) => Raise(OnEditRealDateIn);
			dateOutBox.OnEdited += (s, e) => Raise(OnEditDateOut);
			realDateOutBox.OnEdited += (s, e) => Raise(OnEditRealDateOut);
		}

		/// <summary>The 1-based number of the card, fixed when the panel is made.</summary>
		public int CardIndex
		{
			get { return cardIndex; }
			set
			{
				cardIndex = value;
				numberLabel.Text = value.ToString();
			}
		}
		private int cardIndex;

		/// <summary>The stored card the edits are merged into.</summary>
		public MOVEMENTS_DIVISION_CARD OriginalCard { get; set; }

		/// <summary>The card edited (a clone of OriginalCard).</summary>
		public BaseObject DataObject { get; set; }

		/// <summary>The schema component of the form (for the link boxes' lists).</summary>
		public VCLib.ISchemaComponent SchemaComponent { get; set; }

		/// <summary>True while the card may be changed, moved or deleted: it is not in an invoice yet.</summary>
		public bool CheckRegistry()
		{
			return !inRegistry;
		}

		/// <summary>Binds the boxes to DataObject and shows it; a card in an invoice is read-only.</summary>
		public void Initialize()
		{
			divisionLinkBox.SetDataPath(MOVEMENTS_DIVISION_CARD.sipDivision);
			structureBedLinkBox.SetDataPath(MOVEMENTS_DIVISION_CARD.sipStructureBed);
			mkbTextBox.SetDataPath(MEDICAL_EPISODE.siaMkb);
			dateInBox.SetDataPath(MEDICAL_EPISODE.siaDateIn);
			realDateInBox.SetDataPath(MOVEMENTS_DIVISION_CARD.siaRealDateIn);
			dateOutBox.SetDataPath(MEDICAL_EPISODE.siaDateOut);
			realDateOutBox.SetDataPath(MOVEMENTS_DIVISION_CARD.siaRealDateOut);
			foreach (IDataControl control in DataControls)
			{
				control.ForceReadOnly = inRegistry;
				control.InitControls(DataObject == null ? null : DataObject.Description);
			}
			upButton.Enabled = downButton.Enabled = deleteButton.Enabled = !inRegistry;
			initialized = true;
			RefreshData();
		}

		/// <summary>Shows the values of DataObject again.</summary>
		public void RefreshData()
		{
			if (!initialized)
				return;
			foreach (IDataControl control in DataControls)
			{
				control.DataObject = DataObject;
				control.RefreshData();
			}
		}

		/// <summary>Writes the edits of DataObject into OriginalCard.</summary>
		public void MergeCard()
		{
			if (OriginalCard != null && DataObject != null && !ReferenceEquals(OriginalCard, DataObject))
				OriginalCard.MergeFrom(DataObject);
		}

		private IDataControl[] DataControls
		{
			get { return new IDataControl[] { divisionLinkBox, structureBedLinkBox, mkbTextBox, dateInBox, realDateInBox, dateOutBox, realDateOutBox }; }
		}

		private static void Add(TableLayoutPanel table, int row, string caption1, Control control1, string caption2, Control control2)
		{
			table.RowStyles.Add(new RowStyle(SizeType.Absolute, 26));
			table.Controls.Add(new Label { Text = caption1, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft }, 0, row);
			control1.Dock = DockStyle.Fill;
			table.Controls.Add(control1, 1, row);
			if (control2 == null)
				return;
			table.Controls.Add(new Label { Text = caption2, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft }, 2, row);
			control2.Dock = DockStyle.Fill;
			table.Controls.Add(control2, 3, row);
		}

		private void Raise(CardEventHandler handler)
		{
			if (handler != null)
				handler(this);
		}

		private void GripMouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left || inRegistry)
				return;
			Size drag = SystemInformation.DragSize;
			if (Math.Abs(e.X - dragStart.X) < drag.Width && Math.Abs(e.Y - dragStart.Y) < drag.Height)
				return;
			DoDragDrop(new DataObject(typeof(EditMovementDivisionCardPanel).FullName, this), DragDropEffects.Move);
		}
	}
}
