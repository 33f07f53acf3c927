/*
 * Opens an ambulatory entry in the "operator" context from one of two search boxes when Return is
 * pressed. The talon-number box looks up entries by their numeric number within the configured
 * main LPU and opens the first row found. The card box searches by card number or patient name
 * parts and leaves out entries already covered by a matching VISIT. It opens a single hit directly
 * and shows a list picker for several. Each handler clears its box only after an entry was opened,
 * and passes any exception to ExceptionHandler.Catch.
 */
using System;
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Processes.UI;
using PriteTra.Processes;
using PriteTra.UI;
using AKUZ.Entities;
using PriteTra.Client;
using System.Text.RegularExpressions;
using PriteTra.Common.UI;
using AKUZ.Common;

namespace AKUZ.Client
{
	public partial class FindByNumberForm : PriteTra.UI.BaseForm
	{
		public override string Caption
		{
			get { return "Поиск амбулаторного талона"; }
		}

		public FindByNumberForm()
		{
			InitializeComponent();
		}

		#region Интерфейс

		/// <summary>
		/// A new empty collection is built on every read, so the form adds no commands of its own.
		/// </summary>
		public override CommandCollection FormCommands
		{
			get 
			{
				return new CommandCollection();
			}
		}

		private void textBox1_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				int number;
				// Other keys and non-numeric text do nothing; for example "12a" fails TryParse and
				// no query runs.
				if (e.KeyCode == Keys.Return && Int32.TryParse(textBox1.Text, out number))
				{
					Criteria condition = new Criteria();
					condition.Add(new Criterion(new Path(ENTRY_AMBULANCE.siaNumber), new ConstOperand(number)));
					// Restricts matches to entries whose resource's division's branch points at
					// the local main LPU, compared by its id value.
					condition.Add(new Criterion(
						new Path(new ILexem[] { ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain }),
						new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value)));

					Query query = new Query("AKUZ.ENTRY_AMBULANCE", condition);
					// Attributes fetched with each row; the card search requests the same set
					// except the event close date.
					PathsCollection paths = new PathsCollection(ENTRY_AMBULANCE.siaNumber);
					paths.Add(new Path(new ILexem[] { ENTRY_BASE.silTicket, TICKET.siaNumber }));
					paths.Add(new Path(ENTRY_BASE.siaEntryDate));
					paths.Add(new Path(new ILexem[] { ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard }));
					paths.Add(new Path(new ILexem[] { ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.siaCloseDate }));
					paths.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceRecord));
					paths.Add(new Path(new ILexem[] { ENTRY_BASE.sipResource, RESOURCE.sipPostType }));
					paths.Add(new Path(new ILexem[] { ENTRY_BASE.sipResource, RESOURCE.sipDivision }));
					paths.Add(new Path(new ILexem[] { new StepAs("AKUZ.ENTRY_TO_DOCTOR_INSPECTION"), ENTRY_TO_DOCTOR_INSPECTION.sipEntryType }));
					paths.Add(new Path(new ILexem[]{
						new StepAs("AKUZ.ENTRY_TO_MEDSERVICE"), ENTRY_TO_MEDSERVICE.sipEventService, EVENT_SERVICE.sipContract }));
					paths.Add(new Path(new ILexem[]{
						new StepAs("AKUZ.SICK_CALL_ACCEPT_LINK"), SICK_CALL_ACCEPT_LINK.sipSickCallBase, SICK_CALL_BASE.sipPatient }));
					query.ReturnAttributes = paths;
					query.AddLexemToOrderBy(ENTRY_BASE.siaEntryDate, true);
					// Only the first row under the entry-date ordering is kept, so several entries
					// sharing one number open as one.
					query.Top = 1;
					QueryResult qr = query.Run();

					if (qr.Count > 0)
					{
						OpenFormProcess.OpenModal((ENTRY_AMBULANCE)qr[0], "operator");
						// Cleared only when a match was opened; a miss leaves the typed number in
						// place for correction.
						textBox1.Text = string.Empty;
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Catch(ex);
			}
		}

		private void textBox2_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					string text = textBox2.Text;
					// Runs of spaces produce no empty parts, so input of only spaces gives zero
					// parts and returns before any query.
					string[] brakedText = text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
					if (brakedText.Length == 0)
						return;

					ENTRY_AMBULANCE entryAmbulance = null;

					Query query = new Query("AKUZ.ENTRY_AMBULANCE");
					PathsCollection paths = new PathsCollection(ENTRY_AMBULANCE.siaNumber);
					paths.Add(new Path(new ILexem[] { ENTRY_BASE.silTicket, TICKET.siaNumber }));
					paths.Add(new Path(ENTRY_BASE.siaEntryDate));
					paths.Add(new Path(new ILexem[] { ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard }));
					paths.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceRecord));
					paths.Add(new Path(new ILexem[] { ENTRY_BASE.sipResource, RESOURCE.sipPostType }));
					paths.Add(new Path(new ILexem[] { ENTRY_BASE.sipResource, RESOURCE.sipDivision }));
					paths.Add(new Path(new ILexem[] { new StepAs("AKUZ.ENTRY_TO_DOCTOR_INSPECTION"), ENTRY_TO_DOCTOR_INSPECTION.sipEntryType }));
					paths.Add(new Path(new ILexem[]{
						new StepAs("AKUZ.ENTRY_TO_MEDSERVICE"), ENTRY_TO_MEDSERVICE.sipEventService, EVENT_SERVICE.sipContract }));
					paths.Add(new Path(new ILexem[]{
						new StepAs("AKUZ.SICK_CALL_ACCEPT_LINK"), SICK_CALL_ACCEPT_LINK.sipSickCallBase, SICK_CALL_BASE.sipPatient }));
					query.ReturnAttributes = paths;

					Criteria condition = new Criteria();
					// Here the main LPU is passed as an object operand rather than by its id.
					condition.Add(new Criterion(
						new Path(new ILexem[] { ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain }),
						new BaseObjectOperand(LocalConfiguration.LpuMain, null)));

					// A single token containing any digit, such as "A123", is matched exactly
					// against the card number. A single token without digits becomes a surname
					// prefix pattern, for example "Ivanov%".
					if (brakedText.Length == 1 && Regex.IsMatch(text, "[0-9]"))
					{
						condition.Add(new Criterion(
							new Path(new ILexem[] { 
								ENTRY_AMBULANCE.sipAmbulanceEvent, 
								EVENT_BASE.sipAmbulanceCard, 
								AMBULANCE_CARD.siaNumber }),
							new ConstOperand(brakedText[0])));
					}
					else if (brakedText.Length == 1)
					{
						condition.Add(new Criterion(
							new Path(new ILexem[] { 
								ENTRY_AMBULANCE.sipAmbulanceEvent, 
								EVENT_BASE.sipAmbulanceCard, 
								AMBULANCE_CARD.sipPatient, 
								PATIENT.siaFIO }),
							new ConstOperand(brakedText[0] + "%"),
							CriterionOperator.Like));
					}
					else
					{
						// Tokens after the third are ignored. With {0} set to a non-breaking
						// space, "Ivanov Ivan" gives "Ivanov%", then a non-breaking space, then
						// "Ivan%", then a non-breaking space, then "%".
						string lastName = brakedText[0];
						string firstName = brakedText[1];
						string patronymic = brakedText.Length > 2 ? brakedText[2] : string.Empty;
						condition.Add(new Criterion(
							new Path(new ILexem[] { 
								ENTRY_AMBULANCE.sipAmbulanceEvent, 
								EVENT_BASE.sipAmbulanceCard, 
								AMBULANCE_CARD.sipPatient, 
								PATIENT.siaFIO }),
							new ConstOperand(String.Format("{1}%{0}{2}%{0}{3}%",
																				'\u00A0',
																				lastName,
																				firstName,
																				patronymic)),
							CriterionOperator.Like));
					}

					// NOT EXISTS subquery: it drops entries for which a VISIT has the same post,
					// event and date as the entry. OwnerQueryLevel = 1 points these paths at the
					// outer ENTRY_AMBULANCE row.
					CriterionExists existsNo = new CriterionExists();
					existsNo.Not = true;
					existsNo.EntityName = "AKUZ.VISIT";
					Criteria visitCondition = new Criteria();
					visitCondition.Add(new Criterion(new Path(VISIT.sipPost), new Path(ENTRY_BASE.sipResource) { OwnerQueryLevel = 1 }));
					visitCondition.Add(new Criterion(new Path(VISIT.sipAmbulanceEvent), new Path(ENTRY_AMBULANCE.sipAmbulanceEvent) { OwnerQueryLevel = 1 }));
					visitCondition.Add(new Criterion(new Path(VISIT.siaVisitDate), new Path(ENTRY_BASE.siaEntryDate) { OwnerQueryLevel = 1 }));
					existsNo.Condition = visitCondition;
					condition.Add(existsNo);

					query.Condition = condition;
					// Two rows are enough to tell a single match from several without loading them
					// all.
					query.Top = 2;
					QueryResult qr = query.Run();

					if (qr.Count == 1)
					{
						entryAmbulance = (ENTRY_AMBULANCE)qr[0];
					}
					else if (qr.Count > 1)
					{
						StandardListFormParameters parameters = new StandardListFormParameters();
						parameters.Entity = "AKUZ.ENTRY_AMBULANCE";
						parameters.Context = "operator";
						// The shared condition is changed after the query ran. The list keeps the
						// LPU and search criteria as a fixed filter and offers the visit exclusion
						// as a preferred filter.
						condition.Remove(existsNo);
						parameters.HiddenFilterLexem = condition;
						parameters.PreferedFilterLexem = existsNo;
						parameters.FetchAttributes = query.ReturnAttributes;
						parameters.SaveListState = false;
						// The picker can return null, in which case nothing opens and the text
						// stays.
						entryAmbulance = (ENTRY_AMBULANCE)OpenListProcess.OpenListModal(parameters);
					}

					if (entryAmbulance != null)
					{
						OpenFormProcess.OpenModal(entryAmbulance, "operator");
						textBox2.Text = string.Empty;
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Catch(ex);
			}
		}
		#endregion
	}
}
