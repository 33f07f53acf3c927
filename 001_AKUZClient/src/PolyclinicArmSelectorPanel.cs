/*
 * Builds, at runtime, a vertical list of workspace buttons and stacks them in the designer's
 * single-column table panel, with a filler row underneath. One button is made for each workspace
 * whose enable flag on PolyclinicARMsClientModule is true, and the buttons keep a fixed order.
 * Each button may carry a ProcessCommand in its Tag. The shared click handler runs that command,
 * or shows an informational notice when there is none. The constructor only creates the designer
 * layout, so FillPane must be called afterwards to populate it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Client;
using System.Drawing;
using VCLib.WinForms.Controls;
using VCLib.WinForms.DataBinding;
using PriteTra.Common;

namespace AKUZ.Client
{
	public partial class PolyclinicArmSelectorPanel : UserControl
	{
		/// <summary>
		/// Leaves the table panel holding only its designer defaults: one column and one 50% row,
		/// with no buttons until FillPane runs.
		/// </summary>
		public PolyclinicArmSelectorPanel()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Creates the buttons for the enabled workspaces, replaces the table's row styles with one
		/// fixed-height row per button, and then adds a stretching filler row so the buttons stay
		/// packed at the top.
		/// </summary>
		public void FillPane()
		{
			// A local that is always false, so every condition below depends only on the matching
			// module flag.
			var IsDesignMode = false;
			// The order in which buttons are added here is the top-to-bottom order in the panel,
			// because the loop below assigns rows by list index.
			var ButtonCollection = new List<WinUIButton>();

			if (IsDesignMode || PolyclinicARMsClientModule.RegistryPolyclinicWorkspaceEnable)
			{
				// This button gets no Tag. Clicking it therefore reaches the informational-message
				// branch of AllButtons_Click instead of running a command.
				var RegistryPolyclinicWorkspaceButton = new WinUIButton();
				RegistryPolyclinicWorkspaceButton.Font = new Font("Segoe UI", 10);
				RegistryPolyclinicWorkspaceButton.Dock = System.Windows.Forms.DockStyle.Fill;
				RegistryPolyclinicWorkspaceButton.Text = @"АРМ ""Регистратор""";
				RegistryPolyclinicWorkspaceButton.Click += AllButtons_Click;

				ButtonCollection.Add(RegistryPolyclinicWorkspaceButton);
			}
			if (IsDesignMode || PolyclinicARMsClientModule.DistrictDoctorPolyclinicWorkspaceEnable)
			{
				var DistrictDoctorPolyclinicWorkspaceButton = new WinUIButton();
				// BackColor is set before the Tag is built because the ProcessCommand receives the
				// button's BackColor. If the command were created first, it would get the
				// control's default color instead of MintCream.
				DistrictDoctorPolyclinicWorkspaceButton.BackColor = Color.MintCream;
				DistrictDoctorPolyclinicWorkspaceButton.Font = new Font("Segoe UI", 10);
				DistrictDoctorPolyclinicWorkspaceButton.Dock = System.Windows.Forms.DockStyle.Fill;
				DistrictDoctorPolyclinicWorkspaceButton.Text = @"АРМ ""Участковый врач""";
				DistrictDoctorPolyclinicWorkspaceButton.Click += AllButtons_Click;
				// ProcessCommand receives the caption, a workspace key string and the button
				// color. AllButtons_Click only needs it to be a ProcessCommand so that it can call
				// Run.
				DistrictDoctorPolyclinicWorkspaceButton.Tag = new ProcessCommand(@"АРМ ""Участковый врач""", "DistrictDoctorPolyclinicWorkspace", DistrictDoctorPolyclinicWorkspaceButton.BackColor);

				ButtonCollection.Add(DistrictDoctorPolyclinicWorkspaceButton);
			}
			if (IsDesignMode || PolyclinicARMsClientModule.NursePolyclinicWorkspaceEnable)
			{
				var NursePolyclinicWorkspaceButton = new WinUIButton();
				// FromArgb with three components gives an opaque color (alpha 255).
				NursePolyclinicWorkspaceButton.BackColor = Color.FromArgb(222, 255, 255);
				NursePolyclinicWorkspaceButton.Font = new Font("Segoe UI", 10);
				NursePolyclinicWorkspaceButton.Dock = System.Windows.Forms.DockStyle.Fill;
				NursePolyclinicWorkspaceButton.Text = @"АРМ ""Медсестра""";
				NursePolyclinicWorkspaceButton.Click += AllButtons_Click;
				NursePolyclinicWorkspaceButton.Tag = new ProcessCommand(@"АРМ ""Медсестра""", "NursePolyclinicWorkspace", NursePolyclinicWorkspaceButton.BackColor);

				ButtonCollection.Add(NursePolyclinicWorkspaceButton);
			}
			if (IsDesignMode || PolyclinicARMsClientModule.SpecialistDoctorPolyclinicWorkspaceEnable)
			{
				var SpecialistDoctorPolyclinicWorkspaceButton = new WinUIButton();
				SpecialistDoctorPolyclinicWorkspaceButton.Font = new Font("Segoe UI", 10);
				SpecialistDoctorPolyclinicWorkspaceButton.BackColor = Color.FromArgb(250, 240, 235);
				SpecialistDoctorPolyclinicWorkspaceButton.Dock = System.Windows.Forms.DockStyle.Fill;
				SpecialistDoctorPolyclinicWorkspaceButton.Text = @"АРМ ""Врач специалист""";
				SpecialistDoctorPolyclinicWorkspaceButton.Click += AllButtons_Click;
				SpecialistDoctorPolyclinicWorkspaceButton.Tag = new ProcessCommand(@"АРМ ""Врач специалист""", "SpecialistDoctorPolyclinicWorkspace", SpecialistDoctorPolyclinicWorkspaceButton.BackColor);

				ButtonCollection.Add(SpecialistDoctorPolyclinicWorkspaceButton);
			}
			if (IsDesignMode || PolyclinicARMsClientModule.DiagnosticDoctorPolyclinicWorkspaceEnable)
			{
				var DiagnosticDoctorPolyclinicWorkspaceButton = new WinUIButton();
				DiagnosticDoctorPolyclinicWorkspaceButton.BackColor = Color.FromArgb(240, 240, 255);
				DiagnosticDoctorPolyclinicWorkspaceButton.Font = new Font("Segoe UI", 10);
				DiagnosticDoctorPolyclinicWorkspaceButton.Dock = System.Windows.Forms.DockStyle.Fill;
				DiagnosticDoctorPolyclinicWorkspaceButton.Text = @"АРМ ""Врач диагност""";
				DiagnosticDoctorPolyclinicWorkspaceButton.Click += AllButtons_Click;
				DiagnosticDoctorPolyclinicWorkspaceButton.Tag = new ProcessCommand(@"АРМ ""Врач диагност""", "DiagnosticDoctorPolyclinicWorkspace", DiagnosticDoctorPolyclinicWorkspaceButton.BackColor);

				ButtonCollection.Add(DiagnosticDoctorPolyclinicWorkspaceButton);
			}
			if (IsDesignMode || PolyclinicARMsClientModule.KdlDoctorPolyclinicWorkspaceEnable)
			{
				// Like the first button, this one has no Tag, so clicking it shows the notice
				// instead of opening anything.
				var KdlDoctorPolyclinicWorkspaceButton = new WinUIButton();
				KdlDoctorPolyclinicWorkspaceButton.Font = new Font("Segoe UI", 10);
				KdlDoctorPolyclinicWorkspaceButton.Dock = System.Windows.Forms.DockStyle.Fill;
				KdlDoctorPolyclinicWorkspaceButton.Text = @"АРМ ""Врач КДЛ""";
				KdlDoctorPolyclinicWorkspaceButton.Click += AllButtons_Click;

				ButtonCollection.Add(KdlDoctorPolyclinicWorkspaceButton);
			}
			if (IsDesignMode || PolyclinicARMsClientModule.DispensaryRegistryWorkspaceEnable)
			{
				var DispensaryRegistryWorkspaceButton = new WinUIButton();
				DispensaryRegistryWorkspaceButton.BackColor = Color.FromArgb(227, 237, 217);
				DispensaryRegistryWorkspaceButton.Font = new Font("Segoe UI", 10);
				DispensaryRegistryWorkspaceButton.Dock = System.Windows.Forms.DockStyle.Fill;
				DispensaryRegistryWorkspaceButton.Text = @"АРМ ""Диспансерный учет""";
				DispensaryRegistryWorkspaceButton.Click += AllButtons_Click;
				DispensaryRegistryWorkspaceButton.Tag = new ProcessCommand(@"АРМ ""Диспансерный учет""", "DispensaryRegistryWorkspace", DispensaryRegistryWorkspaceButton.BackColor);

				ButtonCollection.Add(DispensaryRegistryWorkspaceButton);
			}
			if (IsDesignMode || PolyclinicARMsClientModule.ObstetricsPolyclinicWorkspaceEnable)
			{
				var ObstetricsPolyclinicWorkspaceButton = new WinUIButton();
				ObstetricsPolyclinicWorkspaceButton.BackColor = Color.LavenderBlush;
				ObstetricsPolyclinicWorkspaceButton.Font = new Font("Segoe UI", 10);
				ObstetricsPolyclinicWorkspaceButton.Dock = System.Windows.Forms.DockStyle.Fill;
				ObstetricsPolyclinicWorkspaceButton.Text = @"АРМ ""Женская консультация""";
				ObstetricsPolyclinicWorkspaceButton.Click += AllButtons_Click;
				ObstetricsPolyclinicWorkspaceButton.Tag = new ProcessCommand(@"АРМ ""Женская консультация""", "ObstetricsPolyclinicWorkspace", ObstetricsPolyclinicWorkspaceButton.BackColor);

				ButtonCollection.Add(ObstetricsPolyclinicWorkspaceButton);
			}
			if (IsDesignMode || PolyclinicARMsClientModule.ObstetricsPolyclinicNurseWorkspaceEnable)
			{
				var ObstetricsPolyclinicNurseWorkspaceButton = new WinUIButton();
				ObstetricsPolyclinicNurseWorkspaceButton.BackColor = Color.FromArgb(240, 250, 250);
				ObstetricsPolyclinicNurseWorkspaceButton.Font = new Font("Segoe UI", 10);
				ObstetricsPolyclinicNurseWorkspaceButton.Dock = System.Windows.Forms.DockStyle.Fill;
				ObstetricsPolyclinicNurseWorkspaceButton.Text = @"АРМ ""Акушер женской консультации""";
				ObstetricsPolyclinicNurseWorkspaceButton.Click += AllButtons_Click;
				ObstetricsPolyclinicNurseWorkspaceButton.Tag = new ProcessCommand(@"АРМ ""Акушер женской консультации""", "ObstetricsPolyclinicNurseWorkspace", ObstetricsPolyclinicNurseWorkspaceButton.BackColor);

				ButtonCollection.Add(ObstetricsPolyclinicNurseWorkspaceButton);
			}
			if (IsDesignMode || PolyclinicARMsClientModule.MonitoringWorkspaceEnable)
			{
				var MonitoringWorkspaceButton = new WinUIButton();
				MonitoringWorkspaceButton.BackColor = Color.FromArgb(240, 240, 245);
				MonitoringWorkspaceButton.Font = new Font("Segoe UI", 10);
				MonitoringWorkspaceButton.Dock = System.Windows.Forms.DockStyle.Fill;
				MonitoringWorkspaceButton.Text = @"АРМ ""Мониторинг""";
				MonitoringWorkspaceButton.Click += AllButtons_Click;
				MonitoringWorkspaceButton.Tag = new ProcessCommand(@"АРМ ""Мониторинг""", "MonitoringWorkspace", MonitoringWorkspaceButton.BackColor);

				ButtonCollection.Add(MonitoringWorkspaceButton);
			}
			if (IsDesignMode || PolyclinicARMsClientModule.DayHospitalPolyclinicWorkspaceEnable)
			{
				var DayHospitalPolyclinicWorkspaceButton = new WinUIButton();
				DayHospitalPolyclinicWorkspaceButton.BackColor = Color.FromArgb(223, 237, 249);
				DayHospitalPolyclinicWorkspaceButton.Font = new Font("Segoe UI", 10);
				DayHospitalPolyclinicWorkspaceButton.Dock = System.Windows.Forms.DockStyle.Fill;
				DayHospitalPolyclinicWorkspaceButton.Text = @"АРМ ""Дневной стационар""";
				DayHospitalPolyclinicWorkspaceButton.Click += AllButtons_Click;
				DayHospitalPolyclinicWorkspaceButton.Tag = new ProcessCommand(@"АРМ ""Дневной стационар""", "DayHospitalPolyclinicWorkspace", DayHospitalPolyclinicWorkspaceButton.BackColor);

				ButtonCollection.Add(DayHospitalPolyclinicWorkspaceButton);
			}

			// The column is reset to one and the designer's single 50% row style is dropped. This
			// makes the styles added below line up with rows 0..n-1.
			ArmCollectionTableLayoutPanel.ColumnCount = 1;
			// RowCount equals the number of buttons. The filler added after the loop goes into row
			// index Count.
			ArmCollectionTableLayoutPanel.RowCount = ButtonCollection.Count;
			ArmCollectionTableLayoutPanel.RowStyles.Clear();

			var i = 0;
			foreach (var iButton in ButtonCollection)
			{
				// Each button row is a fixed 50 px, and DockStyle.Fill stretches the button over
				// its whole cell. For example, with three flags on, rows 0 to 2 take 150 px and
				// the filler gets the rest.
				ArmCollectionTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50));
				// The i++ both places the button and leaves i pointing at the first free row for
				// the filler panel.
				this.ArmCollectionTableLayoutPanel.Controls.Add(iButton, 0, i++);
			}

			// An empty Panel in a 100% row takes up all leftover height, which stops the absolute
			// button rows from being stretched. If no flag is on, i stays 0 and the filler is the
			// only row.
			var iDummyPanel = new Panel();
			ArmCollectionTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100));
			ArmCollectionTableLayoutPanel.Controls.Add(iDummyPanel, 0, i);

			// Forces a repaint so the rebuilt rows show at once.
			ArmCollectionTableLayoutPanel.Refresh();
		}

		/// <summary>
		/// Shared by every button that FillPane creates. It decides what to do only from the
		/// clicked button's Tag.
		/// </summary>
		void AllButtons_Click(object sender, EventArgs e)
		{
			// Everything, including the command's own run, is wrapped so that a failure goes to
			// ExceptionHandler instead of escaping the click event.
			try
			{
				// The cast expects the sender to be a Button. The Tag is then tested with "as", so
				// a missing Tag or one of another type gives null rather than an exception.
				var iButton = sender as Button;
				var iCommand = iButton.Tag as ProcessCommand;
				if (iCommand != null)
				{
					// Run is called with three null arguments. What it does with them is defined
					// by ProcessCommand.
					iCommand.Run(null, null, null);
				}
				else
				{
					// Reached for buttons without a ProcessCommand Tag, which here are the
					// Registry and KDL buttons. It shows an information box saying that the
					// workspace is still in development.
					MessageBox.Show("Данный АРМ находится в разработке, и скоро в нем можно будет работать! ＼(٥⁀▽⁀ )／",
										"Открытие АРМ", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch (Exception ex)
			{
				// Any exception from the cast, the Tag access or Run ends up here, and the form
				// stays open.
				ExceptionHandler.Catch(ex);
			}
		}
	}
}
