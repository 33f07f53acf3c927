// Added: ExaminationTicketsChoiceForm, which ExaminationEventTabForm opens and whose nested records
// (LinkInfo, ResourceInfo, ScheduleItemInfo, TicketInfo, MedicalServiceInfo) the appointment, routes-set and
// entries forms share; no file declares it. Written from its callers and from the schedule data that the server's
// "GetMainDoctorsScheduleForExamination" step returns (ServicesProcessHandler: resourcesList / scheduleItems /
// tickets). The booking follows EntriesChoiceForm ("RegistrationEntries" with ENTRY_BASE.EntryInfo).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.SDProcessing;
using DataObject = VCLib.SDProcessing.DataObject;

namespace AKUZ.Client
{
	/// <summary>
	/// Books the services of an examination (the links of its type that have no entry yet) on free tickets: one row
	/// per link with the doctor or room, the day and the time to choose; "Записать" books the chosen tickets on the
	/// server. WasModified tells the caller that entries were made.
	/// </summary>
	public class ExaminationTicketsChoiceForm : Form
	{
		/// <summary>What the choice forms know of one link of an examination type: the link, its referral or
		/// procedure, the entry made for it and the doctors or rooms that can take it.</summary>
		public class LinkInfo
		{
			public EXAMINATION_TYPE_LINK Link { get; set; }

			/// <summary>The referral made for the link (ROUTE_TO_DIAGNOSTICS, ROUTE_TO_DOCTOR_INSPECTION ...).</summary>
			public PRESCRIPTION_RECORD Route { get; set; }

			/// <summary>The procedure record made for the link instead of a referral.</summary>
			public PRESCRIPTION_RECORD Treatment { get; set; }

			/// <summary>The entry (booking) made for the link.</summary>
			public ENTRY_AMBULANCE Entry { get; set; }

			/// <summary>The link whose referral includes this one (an analysis taken with another).</summary>
			public LinkInfo IncludedIn { get; set; }

			public List<ResourceInfo> Resources { get; set; } = new List<ResourceInfo>();

			/// <summary>The ticket picked for the link (the earliest that fits).</summary>
			public TicketInfo BestTicket { get; set; }

			public bool NeedPrint { get; set; }

			public bool SendToLis { get; set; }

			public bool SendStatus { get; set; }

			public bool DocsOk { get; set; }
		}

		/// <summary>A doctor or room with the services it gives and its work days with free tickets.</summary>
		public class ResourceInfo
		{
			/// <summary>The resource's ResourceID; -1 for the "Без записи" choice.</summary>
			public int ID { get; private set; }

			/// <summary>The doctor's name or the room's name.</summary>
			public string FIO { get; private set; }

			public Guid SpecialityID { get; private set; }

			public string SpecialityName { get; private set; }

			public List<MedicalServiceInfo> Services { get; private set; }

			public List<ScheduleItemInfo> Times { get; private set; }

			public ResourceInfo(string fio, Guid specialityId, string specialityName, int id, List<MedicalServiceInfo> services, List<ScheduleItemInfo> times)
			{
				FIO = fio;
				SpecialityID = specialityId;
				SpecialityName = specialityName;
				ID = id;
				Services = services ?? new List<MedicalServiceInfo>();
				Times = times ?? new List<ScheduleItemInfo>();
			}

			/// <summary>
			/// A resource of the server's schedule answer (resID, resName, specID, specName, services, scheduleItems).
			/// The services are kept that some link asks for (by the service of the link) when the links name any.
			/// </summary>
			public ResourceInfo(DataObject data, Dictionary<Guid, LinkInfo> links)
				: this(data.GetString("resName"), data.GetGuid("specID"), data.GetString("specName"), data.GetInt("resID"), null, null)
			{
				var wanted = new HashSet<Guid>();
				if (links != null)
					foreach (var link in links.Values)
						if (link.Link != null && link.Link.MedicalService != null && !link.Link.MedicalService.MedicalServiceID.IsNull)
							wanted.Add(link.Link.MedicalService.MedicalServiceID.Value);
				DataObjectList list;
				if (data.TryGetList("services", out list))
					foreach (DataObject service in list)
					{
						var info = new MedicalServiceInfo(service.GetGuid("serviceID"), service.GetString("serviceName"));
						if (wanted.Count == 0 || wanted.Contains(info.ServiceID))
							Services.Add(info);
					}
				if (data.TryGetList("scheduleItems", out list))
					foreach (DataObject item in list)
						Times.Add(new ScheduleItemInfo(item));
			}

			public override string ToString()
			{
				return FIO;
			}
		}

		/// <summary>A service that a resource gives.</summary>
		public class MedicalServiceInfo
		{
			public Guid ServiceID { get; private set; }

			public string ServiceName { get; private set; }

			public MedicalServiceInfo(Guid serviceId, string serviceName)
			{
				ServiceID = serviceId;
				ServiceName = serviceName;
			}
		}

		/// <summary>A work day of a resource with its hours and free tickets.</summary>
		public class ScheduleItemInfo
		{
			public DateTime WorkDate { get; private set; }

			/// <summary>The length of one admission in minutes.</summary>
			public int AdmissionTime { get; private set; }

			public DateTime TimeBegin { get; private set; }

			public DateTime TimeEnd { get; private set; }

			/// <summary>The code of the visit place (telemedicine and the like); empty for the usual place.</summary>
			public string Place { get; private set; }

			public List<TicketInfo> Tickets { get; private set; } = new List<TicketInfo>();

			public ScheduleItemInfo(DataObject data)
			{
				WorkDate = data.GetDateTime("workDate");
				AdmissionTime = data.Contains("admissionTime") ? data.GetInt("admissionTime") : 10;
				TimeBegin = data.GetDateTime("timeBegin");
				TimeEnd = data.GetDateTime("timeEnd");
				Place = data.GetString("place", true);
				DataObjectList tickets;
				if (data.TryGetList("tickets", out tickets))
					foreach (DataObject ticket in tickets)
						Tickets.Add(new TicketInfo(ticket, this));
			}
		}

		/// <summary>A free ticket of a work day.</summary>
		public class TicketInfo
		{
			public Guid TicketID { get; private set; }

			/// <summary>The time of the ticket (on its work day).</summary>
			public DateTime Time { get; private set; }

			public int Number { get; private set; }

			/// <summary>The ticket type (TICKET_TYPE).</summary>
			public int TicketType { get; private set; }

			/// <summary>The work day the ticket belongs to.</summary>
			public ScheduleItemInfo Schedule { get; private set; }

			public TicketInfo(DataObject data, ScheduleItemInfo schedule)
			{
				TicketID = data.GetGuid("ticketID");
				Time = data.GetDateTime("ticketTime");
				Number = data.Contains("number") ? data.GetInt("number") : 0;
				TicketType = data.Contains("TicketType") ? data.GetInt("TicketType") : 0;
				Schedule = schedule;
			}

			public override string ToString()
			{
				return Time.ToString("HH:mm");
			}
		}

		private readonly VCLib.ISchemaComponent schemaComponent;
		private readonly Dictionary<Guid, LinkInfo> linksInfos;
		private readonly DataGridView grid = new DataGridView();
		private readonly Button bookButton = new Button();
		private readonly Button cancelButton = new Button();

		/// <summary>The examination whose links are booked; the entries go to its event.</summary>
		public EXAMINATION_BASE ExaminationBase { get; set; }

		/// <summary>True once entries were made (the caller fetches its referrals and entries again).</summary>
		public bool WasModified { get; private set; }

		/// <summary>The owner: set to a control (the data form that opens it, a hosted control), the window that holds it.</summary>
		public new Control Owner
		{
			get { return base.Owner; }
			set { base.Owner = value == null ? null : value as Form ?? value.FindForm(); }
		}

		public ExaminationTicketsChoiceForm(VCLib.ISchemaComponent schemaComponent, Dictionary<Guid, LinkInfo> linksInfos)
		{
			this.schemaComponent = schemaComponent;
			this.linksInfos = linksInfos ?? new Dictionary<Guid, LinkInfo>();
			Text = "Запись на обследования";
			Size = new Size(760, 420);
			StartPosition = FormStartPosition.CenterParent;

			grid.Dock = DockStyle.Fill;
			grid.AllowUserToAddRows = false;
			grid.AllowUserToDeleteRows = false;
			grid.RowHeadersVisible = false;
			grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Услуга", ReadOnly = true });
			grid.Columns.Add(new DataGridViewComboBoxColumn { HeaderText = "Врач / кабинет" });
			grid.Columns.Add(new DataGridViewComboBoxColumn { HeaderText = "Дата" });
			grid.Columns.Add(new DataGridViewComboBoxColumn { HeaderText = "Время" });
			grid.CellValueChanged += GridCellValueChanged;
			grid.CurrentCellDirtyStateChanged += (s, e) =>
			{
				if (grid.IsCurrentCellDirty)
					grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
			};

			var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
			cancelButton.Text = "Закрыть";
			cancelButton.DialogResult = DialogResult.Cancel;
			bookButton.Text = "Записать";
			bookButton.Click += BookButtonClick;
			buttons.Controls.Add(cancelButton);
			buttons.Controls.Add(bookButton);
			Controls.Add(grid);
			Controls.Add(buttons);
			CancelButton = cancelButton;
		}

		/// <summary>
		/// Asks the server for the free tickets of the services of the links that have no entry yet and fills the
		/// rows. False (after a message) when nothing is left to book.
		/// </summary>
		public bool CustomInitialization()
		{
			var open = linksInfos.Values.Where(i => i.Entry == null && i.IncludedIn == null && i.Link != null && i.Link.MedicalService != null).ToList();
			var services = open.Select(i => i.Link.MedicalService.MedicalServiceID.Value).Distinct().ToList();
			if (services.Count == 0)
			{
				MessageBox.Show(@"Нет кабинетов или специалистов, к которым можно записаться!", "Запись", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return false;
			}

			var process = new VCLib.Common.Process(@"GetMainDoctorsScheduleForExamination", null);
			process.NeedReturn = true;
			process.SetParameterValue("medservices", services);
			process.SetParameterValue("speccodes", new List<string>());
			process.SetParameterValue("datesCount", -1);
			var answer = process.Run()[process] as byte[];
			var resources = new List<ResourceInfo>();
			if (answer != null)
				foreach (DataObject data in DataObject.Deserialize(answer).GetList("resourcesList"))
					resources.Add(new ResourceInfo(data, linksInfos));

			grid.Rows.Clear();
			foreach (var info in open)
			{
				var serviceId = info.Link.MedicalService.MedicalServiceID.Value;
				info.Resources = resources.Where(r => r.Services.Any(s => s.ServiceID == serviceId) && r.Times.Any(t => t.Tickets.Count > 0)).ToList();
				var row = new DataGridViewRow { Tag = info };
				row.Cells.Add(new DataGridViewTextBoxCell { Value = info.Link.MedicalService.Name.Value });
				var doctorCell = new DataGridViewComboBoxCell();
				foreach (var resource in info.Resources)
					doctorCell.Items.Add(resource.FIO);
				row.Cells.Add(doctorCell);
				row.Cells.Add(new DataGridViewComboBoxCell());
				row.Cells.Add(new DataGridViewComboBoxCell());
				grid.Rows.Add(row);
				if (info.Resources.Count == 0)
				{
					row.Cells[1].Value = null;
					row.ReadOnly = true;
					row.Cells[0].Value += " (нет врачей)";
				}
				else
				{
					// The earliest free ticket is offered first.
					var best = info.Resources.SelectMany(r => r.Times).SelectMany(t => t.Tickets).OrderBy(t => t.Schedule.WorkDate.Date + t.Time.TimeOfDay).First();
					info.BestTicket = best;
					var owner = info.Resources.First(r => r.Times.Contains(best.Schedule));
					row.Cells[1].Value = owner.FIO;
				}
			}
			if (grid.Rows.Count == 0)
			{
				MessageBox.Show(@"Нет кабинетов или специалистов, к которым можно записаться!", "Запись", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return false;
			}
			return true;
		}

		private ResourceInfo RowResource(DataGridViewRow row)
		{
			var info = (LinkInfo)row.Tag;
			var name = row.Cells[1].Value as string;
			return info.Resources.FirstOrDefault(r => r.FIO == name);
		}

		/// <summary>A doctor fills the days; a day fills the times (the best ticket is kept when it fits).</summary>
		private void GridCellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex < 0)
				return;
			var row = grid.Rows[e.RowIndex];
			var info = (LinkInfo)row.Tag;
			var resource = RowResource(row);
			if (resource == null)
				return;
			if (e.ColumnIndex == 1)
			{
				var days = (DataGridViewComboBoxCell)row.Cells[2];
				days.Items.Clear();
				foreach (var day in resource.Times.Where(t => t.Tickets.Count > 0))
					days.Items.Add(day.WorkDate.ToString("dd.MM.yyyy"));
				var bestDay = info.BestTicket != null && resource.Times.Contains(info.BestTicket.Schedule) ? info.BestTicket.Schedule : resource.Times.FirstOrDefault(t => t.Tickets.Count > 0);
				row.Cells[2].Value = bestDay == null ? null : bestDay.WorkDate.ToString("dd.MM.yyyy");
			}
			else if (e.ColumnIndex == 2)
			{
				var dayText = row.Cells[2].Value as string;
				var day = resource.Times.FirstOrDefault(t => t.WorkDate.ToString("dd.MM.yyyy") == dayText);
				var times = (DataGridViewComboBoxCell)row.Cells[3];
				times.Items.Clear();
				if (day == null)
					return;
				foreach (var ticket in day.Tickets)
					times.Items.Add(ticket.ToString());
				var best = info.BestTicket != null && day.Tickets.Contains(info.BestTicket) ? info.BestTicket : day.Tickets.FirstOrDefault();
				row.Cells[3].Value = best == null ? null : best.ToString();
			}
			else if (e.ColumnIndex == 3)
			{
				var dayText = row.Cells[2].Value as string;
				var day = resource.Times.FirstOrDefault(t => t.WorkDate.ToString("dd.MM.yyyy") == dayText);
				var timeText = row.Cells[3].Value as string;
				info.BestTicket = day == null ? null : day.Tickets.FirstOrDefault(t => t.ToString() == timeText);
			}
		}

		/// <summary>Books the chosen tickets: an ENTRY_TO_MEDSERVICE of the examination's event per row.</summary>
		private void BookButtonClick(object sender, EventArgs e)
		{
			var entries = new Dictionary<Guid, ENTRY_BASE.EntryInfo>();
			foreach (DataGridViewRow row in grid.Rows)
			{
				var info = (LinkInfo)row.Tag;
				var resource = RowResource(row);
				if (row.ReadOnly || resource == null || info.BestTicket == null || !resource.Times.Contains(info.BestTicket.Schedule))
					continue;
				if (entries.ContainsKey(info.BestTicket.TicketID))
				{
					MessageBox.Show("Выберите разное время приема при обращениях к одному специалисту!", "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				var query = new Query("AKUZ.RESOURCE", new Criterion(RESOURCE.siaResourceID, new ConstOperand(resource.ID)));
				query.Top = 1;
				var found = query.Run();
				if (found.Count == 0)
					throw new Exception(@"Выбранная должность не найдена в БД!");
				var entry = (ENTRY_TO_MEDSERVICE)BaseObject.GetInstance("AKUZ.ENTRY_TO_MEDSERVICE", true);
				if (ExaminationBase != null)
					entry.AmbulanceEvent = ExaminationBase.GetTheSame<AMBULANCE_EVENT>(entry.Apartment);
				if (info.Route != null)
					entry.AmbulanceRecord = (AMBULANCE_RECORD)info.Route;
				entries.Add(info.BestTicket.TicketID, new ENTRY_BASE.EntryInfo { Resource = (RESOURCE)found[0], Entry = entry });
			}
			if (entries.Count == 0)
			{
				MessageBox.Show(@"Не выбрано ни одного специалиста для записи", "Запись", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			var process = new VCLib.Common.Process("RegistrationEntries", entries);
			var result = process.Run()[process] as Dictionary<Guid, ENTRY_BASE.EntryInfo>;
			if (result != null)
				foreach (DataGridViewRow row in grid.Rows)
				{
					var info = (LinkInfo)row.Tag;
					ENTRY_BASE.EntryInfo made;
					if (info.BestTicket != null && result.TryGetValue(info.BestTicket.TicketID, out made) && made != null)
						info.Entry = made.Entry;
				}
			WasModified = true;
			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
