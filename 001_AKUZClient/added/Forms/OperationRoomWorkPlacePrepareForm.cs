// Added (no file of 001 declares it): OperationRoomWorkPlacePrepareForm, the choice of operating room, responsible post
// and date that HospitalARMSClientModule asks for before it opens OperationRoomWorkPlaceForm with them. Written from
// its caller, the three boxes set up as OperationRoomWorkPlaceForm sets up the same boxes.
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Client
{
	/// <summary>
	/// The operating room and the responsible post (both of our organisation) and the work date (today by default);
	/// the caller reads the three boxes when the window closes. "Отмена" clears the choice.
	/// </summary>
	public class OperationRoomWorkPlacePrepareForm : PlainDialogForm
	{
		public PriteTra.UI.LinkBox DivisionlinkBox = new PriteTra.UI.LinkBox();

		public PriteTra.UI.LinkBox PostlinkBox = new PriteTra.UI.LinkBox();

		public DateTimePicker pickUpTimePicker = new DateTimePicker();

		public OperationRoomWorkPlacePrepareForm()
			: base("Рабочее место операционной")
		{
			DivisionlinkBox.Entity = "AKUZ.OPERATION_ROOM";
			DivisionlinkBox.DisplayLexem = new Path(OPERATION_ROOM.siaRoomNumber);
			DivisionlinkBox.HiddenFilter = new Criterion(new Path(OPERATION_ROOM.sipOperationBlock, OPERATION_BLOCK.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain));

			PostlinkBox.Entity = "AKUZ.POST";
			PostlinkBox.DisplayLexem = new Path(BaseObject.SSDisplayName);
			PostlinkBox.HiddenFilter = new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain));

			pickUpTimePicker.Value = LocalConfiguration.GetDateTime().Date;

			TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 2, RowCount = 3, AutoSize = true };
			table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110));
			table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
			AddRow(table, 0, "Операционная", DivisionlinkBox);
			AddRow(table, 1, "Ответственный", PostlinkBox);
			AddRow(table, 2, "Дата", pickUpTimePicker);
			Body.Controls.Add(table);
			Size = new System.Drawing.Size(420, 170);
			CancelButton.Click += (s, e) =>
			{
				DivisionlinkBox.SelectedObject = null;
				PostlinkBox.SelectedObject = null;
			};
		}

		private static void AddRow(TableLayoutPanel table, int row, string caption, Control control)
		{
			control.Dock = DockStyle.Fill;
			table.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left }, 0, row);
			table.Controls.Add(control, 1, row);
		}
	}
}
