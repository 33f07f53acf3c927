/*
 * Shows a patient card's vaccination data on three tabs: an HTML report in an embedded browser, a
 * list of scheduled vaccinations and a list of immunity test results. RefreshData queries
 * vaccination links for the card, or for the patient in common-vaccinations mode. It keeps the
 * result in qr, turns it into HTML through a report template and the "GenerateGraphImage" process,
 * and writes it into the browser. Buttons and F1–F6 create Mantu, other vaccination, cancellation
 * and BCG records, open them in edit forms and refresh when a record comes back. Clicks on report
 * links are parsed to open the linked record or start the linked file. Other handlers import
 * vaccinations from other medical organizations, start a server-side rescheduling, print the last
 * query result and add a vaccination route.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Processes.Verifier;
using PriteTra.Processes.UI;
using VCLib.Collections;
using PriteTra.Common.UI;
using VCLib.Common.Collections;
using VCLib.Client;
using VCLib.Common;
using VCLib.Expressions;
using VCLib.Extensions.BaseObject;
using VCLib.WinForms.Controls;
using VCLib.WinForms.Controls.Misc;
using AKUZ.Entities;
using AKUZ.Processes;
using DataObject = VCLib.SDProcessing.DataObject;

namespace AKUZ.Client
{
    /// <summary>Форма "Вакцинация"</summary>
	public class InoculationForm : AKUZDataForm
	{
		/// <summary>
		/// Card record given to the constructor; may be null, and then RefreshData disables
		/// RouteAddButton, so neither its click nor F5 reaches AddVaccinationRoute.
		/// </summary>
		private AMBULANCE_CARD_RECORD medicalExamination;
		/// <summary>
		/// Event attached to every record created here and passed as "ambulance_event" to the edit
		/// forms opened from report links; null when the constructor gets null.
		/// </summary>
		private AMBULANCE_EVENT currentEvent;
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.GlassButton OtkazButton;
		private PriteTra.UI.GlassButton VacctinationButton;
		private PriteTra.UI.GlassButton MantuBotton;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.WebBrowser wb;
		private PriteTra.UI.GlassButton BcgButton;
		private PriteTra.UI.GlassButton RouteAddButton;
		private PriteTra.UI.GlassButton PrintButton;
		private PriteTra.UI.GlassButton GetInoculationFromLpuButton;
		private System.Windows.Forms.TabControl VaccinationTabControl;
		private System.Windows.Forms.TabPage Form63TabPage;
		private System.Windows.Forms.TabPage ScheduledVaccinationsTabPage;
		private PriteTra.UI.VCLibListView ScheduledVaccinationsListView;
		private System.Windows.Forms.ColumnHeader columnHeader33;
		private System.Windows.Forms.ColumnHeader columnHeader34;
		private PriteTra.UI.GlassButton OpenListButton;
		private PriteTra.UI.GlassButton RescheduleButton;
		private PriteTra.UI.GlassButton RefreshButton;
		private System.Windows.Forms.TabPage ImmunityPage;
		private PriteTra.UI.VCLibListView ImmunityListView;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.Panel ButtonsPanel;
		/// <summary>
		/// Result of the last RefreshData query, read again by PrintButton_Click; it starts as a
		/// new QueryResult rather than null, so Print can check Count before any refresh.
		/// </summary>
		private PriteTra.Common.QueryResult qr = new PriteTra.Common.QueryResult();

		/// <summary>
		/// The event is stored as returned by GetTheSame, while the card record is stored exactly
		/// as passed.
		/// </summary>
		public InoculationForm(AMBULANCE_CARD_RECORD me, AMBULANCE_EVENT ae)
		{
			InitializeComponent();
			this.medicalExamination = me;
			this.currentEvent = (ae != null) ? ae.GetTheSame<AMBULANCE_EVENT>() : null;
		}

		/// <summary>
		/// The form's bound data object viewed as a card; the cast throws InvalidCastException if
		/// the bound object is of another type.
		/// </summary>
		private AMBULANCE_CARD Card
		{
			get
			{
				return (AMBULANCE_CARD)this.DataObjectAtPath; 
			}
		}

		#region Control initialization

        /// <summary>Инициализация контролов</summary>
        protected override void CustomInitControls()
        {
            // Sets up both list views after the base repaint call, binding each to a collection of
            // the card.
            base.RepaintControls();

            // The two attributes feed the two columns in order: scheduled date as dd.MM.yy under
            // Дата and the vaccine library name under Вакцина.
            ScheduledVaccinationsListView.SetDataPath(new Path(AMBULANCE_CARD.sicAllScheduledVaccinations));
            LexemList attributes = new LexemList();
            attributes.Add(new Str(SCHEDULED_VACCINATION.siaScheduledDate, "dd.MM.yy"));
            attributes.Add(new Path(SCHEDULED_VACCINATION.sipVaccineLibrary, VACCINE_LIBRARY.siaName));
            ScheduledVaccinationsListView.Attributes = attributes;

            // Rows are ordered by scheduled date, with vaccine name breaking ties between entries
            // on the same date.
            OrderBy order = new OrderBy(new Path(SCHEDULED_VACCINATION.siaScheduledDate), false);
            order.Add(new Path(SCHEDULED_VACCINATION.sipVaccineLibrary, VACCINE_LIBRARY.siaName), false);
            ScheduledVaccinationsListView.ListViewItemSorter = new VCLibListViewComparer(order);
            this.Connect(ScheduledVaccinationsListView);

            // Same setup for immunity results: sampling date, vaccine type name and result fill
            // the three columns, and rows are ordered by sampling date alone.
            ImmunityListView.SetDataPath(new Path(AMBULANCE_CARD.sicVaccinationImmunitys));
            attributes = new LexemList();
            attributes.Add(new Str(VACCINATION_IMMUNITY.siaSamplingDate, "dd.MM.yy"));
            attributes.Add(new Path(VACCINATION_IMMUNITY.sipVaccineType, VACCINE_TYPE.siaName));
            attributes.Add(new Path(VACCINATION_IMMUNITY.sichResult));
            ImmunityListView.Attributes = attributes;

            order = new OrderBy(new Path(VACCINATION_IMMUNITY.siaSamplingDate), false);
            ImmunityListView.ListViewItemSorter = new VCLibListViewComparer(order);
            this.Connect(ImmunityListView);
        }

        /// <summary>
        /// Requests the patient's special-case flag and contingent along with the base attributes;
        /// MantuBotton_Click and BcgButton_Click read Patient.PrgContingent.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection attributes = base.GetRequiredAttributes(context);
            attributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sichSpecialCase));
            attributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipPrgContingent));
            return attributes;
        }

		/// <summary>
		/// Rebuilds the report tab from a fresh query, then calls the base refresh, then sets
		/// whether a route can be added.
		/// </summary>
		public override void RefreshData()
		{
			Query q = new Query("AKUZ.VACCINATION_LINK");
			q.ReturnAttributes = new PathsCollection();

            // Paths through the link itself: posting date, vaccine type and name, the card's
            // organization, card number and state, and the patient's policy, name, birthday and
            // address.
            q.ReturnAttributes.Add(new Path(VACCINATION_LINK.sipVaccinationCardRecord, AMBULANCE_CARD_RECORD.siaPostingDate));
            q.ReturnAttributes.Add(new Path(VACCINATION_LINK.sipVaccineLibrary, VACCINE_LIBRARY.sipVaccineType, VACCINE_TYPE.siaName));
            q.ReturnAttributes.Add(new Path(VACCINATION_LINK.sipVaccineLibrary, VACCINE_LIBRARY.siaName));
            q.ReturnAttributes.Add(new Path(VACCINATION_LINK.sipVaccinationCardRecord, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaName));
            q.ReturnAttributes.Add(new Path(VACCINATION_LINK.sipVaccinationCardRecord, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaAddressString));
            q.ReturnAttributes.Add(new Path(VACCINATION_LINK.sipVaccinationCardRecord, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
            q.ReturnAttributes.Add(new Path(VACCINATION_LINK.sipVaccinationCardRecord, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipState, STATE.siaStateNumber));
            q.ReturnAttributes.Add(new Path(VACCINATION_LINK.sipVaccinationCardRecord, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, BaseObject.SSDisplayName));
            q.ReturnAttributes.Add(new Path(VACCINATION_LINK.sipVaccinationCardRecord, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
            q.ReturnAttributes.Add(new Path(VACCINATION_LINK.sipVaccinationCardRecord, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            q.ReturnAttributes.Add(new Path(VACCINATION_LINK.sipVaccinationCardRecord, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaShortAddress));
            // Paths that begin with a StepAs step name a specific link entity and go on through
            // members of that entity, such as the acceptance record's Mantu results, age, series,
            // dose, drug and expiry date.
            q.ReturnAttributes.Add(new Path(new StepAs("AKUZ.VACCINATION_LINK_LIBRARY"), VACCINATION_LINK_LIBRARY.sipVaccinationAccept, new StepAs("AKUZ.MANTU_ACCEPT"),Step.All));
            q.ReturnAttributes.Add(new Path(new StepAs("AKUZ.VACCINATION_LINK_LIBRARY"), VACCINATION_LINK_LIBRARY.sipVaccinationAccept, new StepAs("AKUZ.MANTU_ACCEPT"), MANTU_ACCEPT.silMantuResult, Step.All));
            q.ReturnAttributes.Add(new Path(new StepAs("AKUZ.VACCINATION_LINK_LIBRARY"), VACCINATION_LINK.sipVaccineLibrary, VACCINE_LIBRARY.sipVaccineType, VACCINE_TYPE.siaName));
            q.ReturnAttributes.Add(new Path(new StepAs("AKUZ.VACCINATION_LINK_LIBRARY"), VACCINATION_LINK_LIBRARY.sipVaccinationAccept, AMBULANCE_CARD_RECORD.siaPatientAge));
            q.ReturnAttributes.Add(new Path(new StepAs("AKUZ.VACCINATION_LINK_LIBRARY"), VACCINATION_LINK_LIBRARY.sipVaccinationAccept, VACCINATION_ACCEPT.siaSeria));
            q.ReturnAttributes.Add(new Path(new StepAs("AKUZ.VACCINATION_LINK_LIBRARY"), VACCINATION_LINK_LIBRARY.sipVaccinationAccept, VACCINATION_ACCEPT.siaDose));
            q.ReturnAttributes.Add(new Path(new StepAs("AKUZ.VACCINATION_LINK_LIBRARY"), VACCINATION_LINK_LIBRARY.sipVaccinationAccept, VACCINATION_ACCEPT.sipVaccineDrug, DICTIONARY_BASE.siaName));
            q.ReturnAttributes.Add(new Path(new StepAs("AKUZ.VACCINATION_LINK_LIBRARY"), VACCINATION_LINK_LIBRARY.sipVaccinationAccept, VACCINATION_ACCEPT.siaExpiryDate));
            q.ReturnAttributes.Add(new Path(new StepAs("AKUZ.VACCINATION_LINK_LIBRARY"), VACCINATION_LINK.sipVaccineLibrary, VACCINE_LIBRARY.siaName));
            q.ReturnAttributes.Add(new Path(new StepAs("AKUZ.VACCINATION_LINK_LIBRARY"), VACCINATION_LINK_LIBRARY.sipVaccinationAccept, MEDICAL_RECORD.sipRecordType));

            // Результаты БЦЖ
            q.ReturnAttributes.Add(new Path(
                new StepAs("AKUZ.VACCINATION_LINK_LIBRARY"), VACCINATION_LINK_LIBRARY.sipVaccinationAccept,
                new StepAs("AKUZ.BCG_ACCEPT"), BCG_ACCEPT.sicBcgResults, Step.All));

            // Позиции для показа отмененных прививок
            q.ReturnAttributes.Add(new Path(
                new StepAs("AKUZ.VACCINATION_LINK_VTYPE"), VACCINATION_LINK_VTYPE.sipVaccinationCancel, AMBULANCE_CARD_RECORD.siaPostingDate));
            q.ReturnAttributes.Add(new Path(
                new StepAs("AKUZ.VACCINATION_LINK_VTYPE"), VACCINATION_LINK_VTYPE.sipVaccinationCancel, VACCINATION_CANCEL.siaMovingDate));
            q.ReturnAttributes.Add(new Path(
                new StepAs("AKUZ.VACCINATION_LINK_VTYPE"), VACCINATION_LINK_VTYPE.sipVaccinationCancel, VACCINATION_CANCEL.sipVacctinationOtvod, DICTIONARY_BASE.siaName));
            q.ReturnAttributes.Add(new Path(
                new StepAs("AKUZ.VACCINATION_LINK_VTYPE"), VACCINATION_LINK_VTYPE.sipVaccineType, VACCINE_TYPE.siaName));

			// In common mode the condition matches every link whose record belongs to any card of
			// this patient; otherwise it matches only links of this card.
			if ( LocalConfiguration.CommonVaccinationsMode ) 
			{
				q.Condition = new Criterion(
					new Path(VACCINATION_LINK.sipVaccinationCardRecord, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient),
					new BaseObjectOperand(Card.Patient));
			}
			else
			{
				q.Condition = new Criterion(
                new Path(VACCINATION_LINK.sipVaccinationCardRecord, AMBULANCE_CARD_RECORD.sipAmbulanceCard),
                new BaseObjectOperand(Card));
			}
            
			// Stored in the field so PrintButton_Click prints exactly what is on screen.
			qr = q.Run();
		    
            // With at least one row the report HTML is produced and shown and the "Нет данных..."
            // label is hidden; with none the browser is cleared and the label shown.
            if (qr.Count > 0)
            {
                label4.Visible = false;
                string res = GetReportText(qr, "Immunization");
                Process p = new Process("GenerateGraphImage");
                p.SetParameterValue("fileHTML", res);
                // The process output, read by indexing the result with the process itself,
                // replaces the template HTML before display.
                res = (string)p.Run()[p];
                SetBrowserText(res);
            }
            else
            {
                SetBrowserText(null);
                label4.Visible = true;
            }

            base.RefreshData();

			// Routes need a card record, so the button is enabled only when one was passed in.
			RouteAddButton.Enabled = medicalExamination != null;
		}

        /// <summary>
        /// Runs the report generator on the query result with the given template and decodes the
        /// first ReportResult's Content bytes with that result's own Encoding; an empty result list
        /// makes the [0] index throw.
        /// </summary>
        private string GetReportText(QueryResult obj, string templateName)//вернуть тескт отчета
        {
            ReportResult result = ((List<ReportResult>)Utils.GenerateReport(
                    obj, templateName, false, false))[0];
            return result.Encoding.GetString(result.Content);
        }

        /// <summary>
        /// WebBrowser has no Document until its first navigation completes, so a blank page is
        /// loaded first. Application.DoEvents pumps messages until the control is idle and has a
        /// Document. OpenNew(true) then replaces the page and Write inserts s, which is null when
        /// there is no data.
        /// </summary>
        private void SetBrowserText(string s)
        {
            this.wb.AllowNavigation = true;
            if (wb.Document == null)
            {
                wb.Navigate("about:blank");
                do
                {
                    Application.DoEvents();
                } while (wb.IsBusy || wb.Document == null);
            }
            wb.Document.OpenNew(true);
            wb.Document.Write(s);
            wb.Visible = true;

            //Добавляем обработку клика на каждую ссылку, находящуюся в html.
            foreach (HtmlElement el in wb.Document.Links)
            {
                el.Click += new HtmlElementEventHandler(Document_Click);
            }
        }


        /// <summary>
        /// Splits the clicked link's markup on &amp;, =, ;, | and double quote, dropping empty
        /// pieces. For example, &lt;A href="r?k=v&amp;a=b&amp;GUID|1086"&gt; gives eight pieces:
        /// piece 5 is GUID and piece 6 is 1086, which selects the MANTU_ACCEPT case. More than six
        /// pieces means a record link: piece 6 gives the object description and the switch case,
        /// and piece 5 is the record's Guid.
        /// </summary>
        void Document_Click(object sender, HtmlElementEventArgs e)
        {
            string a = ((HtmlElement)sender).OuterHtml;

            string[] args = a.Split(new string[] { "&", "=", ";", "|", "\"" },
                StringSplitOptions.RemoveEmptyEntries);
            // Piece 6 is parsed as an integer for GetObjectDescription, and the instance is then
            // requested by that description's Index and the Guid from piece 5.
            if (args.Length > 6)
            {
                VCLib.Common.Process p;
                IObjectDescription od = BaseObject.GetObjectDescription(int.Parse(args[6]));
     
                // Three cases create the edit process, pass the current event and refresh only
                // when it returns an object of the same type. The VACCINATION_CANCEL case calls
                // Run directly and passes no event. Any other value in piece 6 matches no case and
                // opens nothing.
                switch (args[6])
                {
                    case "1086":       // пробы
                        p = OpenFormProcess.Create((MANTU_ACCEPT)PriteTra.Common.BaseObject.GetInstance(od.Index, new Guid(args[5])), true);
                        p.SetParameterValue("ambulance_event", this.currentEvent);
                        if (p.Run()[p] is MANTU_ACCEPT)
                        {
                            DoRefresh();
                        }
                        break;
                    case "1088":      // прививки
                        p = OpenFormProcess.Create((INOCULATION_ACCEPT)PriteTra.Common.BaseObject.GetInstance(od.Index, new Guid(args[5])), true);
                        p.SetParameterValue("ambulance_event", this.currentEvent);
                        if (p.Run()[p] is INOCULATION_ACCEPT)
                        {
                            DoRefresh();
                        }
                        break;
                    case "1093":    // бцж
                        p = OpenFormProcess.Create((BCG_ACCEPT)PriteTra.Common.BaseObject.GetInstance(od.Index, new Guid(args[5])), true);
                        p.SetParameterValue("ambulance_event", this.currentEvent);
                        if (p.Run()[p] is BCG_ACCEPT)
                        {
                            DoRefresh();
                        }
                        break;
                    case "1076":     // отмена
                        if (OpenFormProcess.Run((VACCINATION_CANCEL)PriteTra.Common.BaseObject.GetInstance(od.Index, new Guid(args[5])), true) is VACCINATION_CANCEL)
                        {
                            DoRefresh();
                        }
                        break;
                }
            }
            else
            {
                // Short markup is treated as a file link: <A href="report.pdf"> splits into three
                // pieces, the lazy regex takes the first quoted text "report.pdf", and the quotes
                // are trimmed before the shell starts it maximized.
                string realName = System.Text.RegularExpressions.Regex.Match(a, @"\"".*?\""").Value;
                realName = realName.Substring(1, realName.Length - 2);
                System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo(realName);
                startInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized;
                startInfo.UseShellExecute = true;
                System.Diagnostics.Process.Start(startInfo);
            }

            // Setting ReturnValue to false cancels the browser's own handling of the click, so the
            // page itself does not navigate.
            e.ReturnValue = false;
        }


        /// <summary>
        /// F1–F4 call the button handlers directly with null arguments, which none of them read. F5
        /// is consumed even when the route button is disabled, but runs the handler only when it is
        /// enabled. F6 refreshes, and every other key goes to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F1:
                    this.MantuBotton_Click(null, null);
                    return true;
                case Keys.F2:
                    this.VacctinationButton_Click(null, null);
                    return true;

                case Keys.F3:
                    this.OtkazButton_Click(null, null);
                    return true;

                case Keys.F4:
                    this.BcgButton_Click(null, null);
                    return true;

                case Keys.F5:
                    if (RouteAddButton.Enabled)
                    {
                        this.RouteAddButton_Click(null, null);
                    }
                    return true;
                case Keys.F6:
                    RefreshData();
                    return true;

                default:
                    return base.ProcessCmdKey(ref msg, keyData);
            }
        }

		#endregion // Control initialization


		/// <summary>
		/// New Mantu test: the card and post pass through GetTheSame with the new record's
		/// Apartment before being assigned, and the contingent comes from the patient. Both the
		/// form and the scheduled list are refreshed only when the edit form returns a
		/// MANTU_ACCEPT.
		/// </summary>
		private void MantuBotton_Click(object sender, EventArgs e) // Проба Манту
		{
			MANTU_ACCEPT tub = (MANTU_ACCEPT)BaseObject.GetInstance("AKUZ.MANTU_ACCEPT", true);
			tub.AmbulanceCard = Card.GetTheSame<AMBULANCE_CARD>(tub.Apartment);
			tub.AmbulanceEvent = this.currentEvent;
			tub.PrgContingent = this.Card.Patient.PrgContingent;

			if (LocalConfiguration.CurrentPost != null)
			{
				tub.Post = LocalConfiguration.CurrentPost.GetTheSame<POST>(tub.Apartment);
			}

			tub = OpenFormProcess.Run(tub, true) as MANTU_ACCEPT;
			if (tub != null)
			{
				this.DoRefresh();
				this.ScheduledVaccinationsListView.RefreshData();
			}
		}

		/// <summary>
		/// Same pattern as the Mantu handler for an INOCULATION_ACCEPT, without copying the
		/// contingent.
		/// </summary>
		private void VacctinationButton_Click(object sender, EventArgs e)//Прочие прививки
		{
			INOCULATION_ACCEPT inoc = (INOCULATION_ACCEPT)BaseObject.GetInstance("AKUZ.INOCULATION_ACCEPT", true);
			inoc.AmbulanceCard = Card.GetTheSame<AMBULANCE_CARD>(inoc.Apartment);
			inoc.AmbulanceEvent = this.currentEvent;

			if (LocalConfiguration.CurrentPost != null)
			{
				inoc.Post = LocalConfiguration.CurrentPost.GetTheSame<POST>(inoc.Apartment);
			}

			inoc = OpenFormProcess.Run(inoc, true) as INOCULATION_ACCEPT;
			if (inoc != null)
			{
				this.DoRefresh();
				this.ScheduledVaccinationsListView.RefreshData();
			}

			return;
		}

		/// <summary>
		/// Same pattern for a VACCINATION_CANCEL, again without the contingent.
		/// </summary>
		private void OtkazButton_Click(object sender, EventArgs e) //Отказы
		{
			VACCINATION_CANCEL otkaz = (VACCINATION_CANCEL)BaseObject.GetInstance("AKUZ.VACCINATION_CANCEL", true);
			otkaz.AmbulanceCard = Card.GetTheSame<AMBULANCE_CARD>(otkaz.Apartment);
			otkaz.AmbulanceEvent = this.currentEvent;
			if (AKUZ.Entities.LocalConfiguration.CurrentPost != null)
			{
				otkaz.Post = AKUZ.Entities.LocalConfiguration.CurrentPost.GetTheSame<POST>(otkaz.Apartment);
			}

			otkaz = OpenFormProcess.Run(otkaz, true) as VACCINATION_CANCEL;
			if (otkaz != null)
			{
				this.DoRefresh();
                this.ScheduledVaccinationsListView.RefreshData();
			}
		}

		
		/// <summary>
		/// Opens the card modally and, if a card comes back, merges it into Card with KeepExisting
		/// before refreshing. Any exception is passed to ExceptionHandler.Catch instead of
		/// propagating.
		/// </summary>
		private void PatientLabel_Click(object sender, EventArgs e)
		{
			try
			{
				if (Card != null)
				{
					AMBULANCE_CARD newCard = OpenFormProcess.OpenModal(Card.GetTheSame<AMBULANCE_CARD>()) as AMBULANCE_CARD;
					if (newCard != null)
					{
						Card.MergeFrom(newCard, MergeOverwriteMode.KeepExisting);
						RefreshData();
					}
				}
			}
			catch (Exception ex)
			{
				PriteTra.Client.ExceptionHandler.Catch(ex);
			}
		}

		private void button1_Click(object sender, System.EventArgs e) //Обновить
		{
			this.RefreshData();
		}

		/// <summary>
		/// Opens the standard list of card records for the operator context, with the same hidden
		/// filter choice as RefreshData: by patient in common mode, otherwise by card. The form and
		/// scheduled list are refreshed after the list returns, whatever happened in it.
		/// </summary>
		private void OpenListButton_Click(object sender, System.EventArgs e)
		{
			StandardListFormParameters sflp = new StandardListFormParameters();
			sflp.Caption = this.Caption;
			sflp.Entity = "AKUZ.VACCINATION_CARD_RECORD";
			sflp.Context = "operator";
			if (AKUZ.Entities.LocalConfiguration.CommonVaccinationsMode)
			{
				sflp.HiddenFilterLexem = new Criterion(
					new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient),
					new BaseObjectOperand(Card.Patient));
			}
			else
			{
				sflp.HiddenFilterLexem = new Criterion(
				AMBULANCE_CARD_RECORD.sipAmbulanceCard,
				new BaseObjectOperand(Card));
			}
			OpenListProcess.Run(sflp, true);
			this.DoRefresh();
			this.ScheduledVaccinationsListView.RefreshData();
		}

		/// <summary>
		/// Same pattern as the Mantu handler for a BCG_ACCEPT, including the patient's contingent.
		/// </summary>
		private void BcgButton_Click(object sender, System.EventArgs e) //БЦЖ
		{
			BCG_ACCEPT bcg = (BCG_ACCEPT)BaseObject.GetInstance("AKUZ.BCG_ACCEPT", true);
			bcg.AmbulanceCard = Card.GetTheSame<AMBULANCE_CARD>(bcg.Apartment);
			bcg.AmbulanceEvent = this.currentEvent;
			bcg.PrgContingent = Card.Patient.PrgContingent;
			if (AKUZ.Entities.LocalConfiguration.CurrentPost != null)
			{
				bcg.Post = LocalConfiguration.CurrentPost.GetTheSame<POST>(bcg.Apartment);
			}

			bcg = OpenFormProcess.Run(bcg, true) as BCG_ACCEPT;
			if (bcg != null)
			{
				this.DoRefresh();
				this.ScheduledVaccinationsListView.RefreshData();
			}

			return;
		}

		/// <summary>
		/// A returned route marks the form dirty and closes it; a cancelled route form leaves this
		/// form open.
		/// </summary>
		private void RouteAddButton_Click(object sender, System.EventArgs e)
		{
			if (AddVaccinationRoute(medicalExamination,this) != null)
			{
				SetDirty();
				CloseFormProcess.Run(this);
			}
		}
		/// <summary>
		/// Builds the route on originalCopy, a clone of me, and gives it the clone's event and
		/// post. Dates, Mkb and diagnosis come from the examination date for MEDICAL_EXAMINATION,
		/// or from the posting date for NURSE_MEDICAL_EXAMINATION. Any other type leaves them as
		/// the new instance has them. The clone gets a relationship to the route before the
		/// "doctorform" form opens. Only if the form returns a route does the route get a
		/// relationship back to me and join the event's records, and only then is the clone merged
		/// into me. Both relationships use RelationshipType 1. Returns the route or null.
		/// </summary>
		public static ROUTE_TO_VACCINATION AddVaccinationRoute(
			AMBULANCE_CARD_RECORD me, object owner)
		{
			AMBULANCE_CARD_RECORD originalCopy = (AMBULANCE_CARD_RECORD)me.Clone();
			ROUTE_TO_VACCINATION doctoro = (ROUTE_TO_VACCINATION)originalCopy.Apartment.GetInstance("AKUZ.ROUTE_TO_VACCINATION", true);
			doctoro.AmbulanceEvent = originalCopy.AmbulanceEvent;
			doctoro.Post = originalCopy.Post;
			MEDICAL_EXAMINATION ontest = originalCopy as MEDICAL_EXAMINATION;
			ROUTE_TO_VACCINATION doc_export;
			if (ontest != null)
			{
				doctoro.RouteDate.Value = ontest.ExaminationDate.Value;
				doctoro.PostingDate.Value = ontest.ExaminationDate.Value;
				doctoro.Mkb.Value = ontest.Mkb.Value;
				doctoro.Diagnosis.Value = ontest.Diagnosis.Value;
			}
			else
			{
				NURSE_MEDICAL_EXAMINATION nurseontest = originalCopy as NURSE_MEDICAL_EXAMINATION;
				if (nurseontest != null)
				{
					doctoro.RouteDate.Value = nurseontest.PostingDate.Value;
					doctoro.PostingDate.Value = nurseontest.PostingDate.Value;
					doctoro.Mkb.Value = nurseontest.Mkb.Value;
					doctoro.Diagnosis.Value = nurseontest.Diagnosis.Value;
				}
			}
			MEDICAL_RECORD_RELATIONSHIP rel = (MEDICAL_RECORD_RELATIONSHIP)originalCopy.Relationships.AddNewChild();
			rel.MedicalRecordLink = doctoro;
			rel.RelationshipType.Value = 1;
			doc_export = OpenFormProcess.Run(doctoro, true, "doctorform", owner, null) as ROUTE_TO_VACCINATION; 
			if (doc_export != null)
			{
				MEDICAL_RECORD_RELATIONSHIP originalRelatio = (MEDICAL_RECORD_RELATIONSHIP)doctoro.Relationships.AddNewChild();
				originalRelatio.MedicalRecordLink = me;
				originalRelatio.RelationshipType.Value = 1;
				originalCopy.AmbulanceEvent.AmbulanceRecords.Add(doc_export);
				me.MergeFrom(originalCopy);
			}
			return doc_export;

		}

        /// <summary>
        /// Prints from qr, the data of the last refresh, using the "PrintImmunization" template.
        /// The first ReportResult is opened under a new Guid with the printer named in that result;
        /// with no rows nothing happens.
        /// </summary>
        private void PrintButton_Click(object sender, EventArgs e)
        {
            if (qr.Count > 0)
            {
                // формируем отчет и печатаем сразу его
                ReportResult result = ((List<ReportResult>)Utils.GenerateReport(
                    qr, "PrintImmunization", true, false))[0];
                PriteTra.Client.ClientFile.OpenFileSimple(result.FileName, result.Content, Guid.NewGuid(),
                    true, false, result.Printer);
            }

            return;
        }

		// добыча данных о прививках из других МО
        private void GetInoculationFromLpuButton_Click(object sender, EventArgs e)
        {
            // The request object carries the patient id and the card organization's code. LpuCode
            // is added to the card's fetch attributes and Fetch is called before CardLpu.LpuCode
            // is read.
            DataObject dataObj = VCLib.SDProcessing.DataObject.GetNewInstance("GetInoculation");
            dataObj.SetGuid("patientId", Card.Patient.PatientID.Value);
            Card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaLpuCode));
            Card.Fetch(false);
            dataObj.SetString("codeMO", Card.CardLpu.LpuCode.Value);

            // Stays null in common mode, because the GetInoculation request runs only when
            // CommonVaccinationsMode is off; VaccinationsFromAllLpu runs in both modes.
            string otherLpuInoculation = null;
			//АКУЗ сервер выполняет выборку прививок из других МО (данные из таблиц АКУЗ и ФИАС) 
			//выполняется запрос на сервер GetInoculation
			if ( !LocalConfiguration.CommonVaccinationsMode )
			{
				otherLpuInoculation = (string)GetInoculation.Run(dataObj);
			}
			//АИС сервер выполняет выборку прививок из для пацинта тех МО,
			//где существует такой paientid.
			string commonsVaccination = (string)VaccinationsFromAllLpu.Run(Card.Patient.PatientID.Value);

            // Создаем форму 63 и передаем ей результаты
            VCLib.Common.Process p = OpenFormProcess.Create(Card.Clone(), true, "Inoculation", this, new Path(Step.CurrentObject));

            // The import form is created on Card.Clone() before this check. If both answers are
            // null it is never run and a message is shown instead. If both are present, the
            // all-organizations data is merged into the other-organizations data, and the merged
            // object is passed as "VaccinationsFromLpu". A single answer is deserialized and
            // passed as is.
            if (commonsVaccination == null && otherLpuInoculation == null)
            {
                MessageBox.Show("У пациента нет данных в другой МО.", "Получить из других МО", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else if (commonsVaccination != null && otherLpuInoculation != null)
            {
                DataObject do1 = VCLib.SDProcessing.DataObject.Deserialize(otherLpuInoculation, 
                    VCLib.SDProcessing.DataObject.XmlVersion.V1);
                DataObject do2 = VCLib.SDProcessing.DataObject.Deserialize(commonsVaccination, 
                    VCLib.SDProcessing.DataObject.XmlVersion.V1);

                do1.MergeFrom(do2, false);
                p.SetDataValue("VaccinationsFromLpu", do1);
            }
            else if (commonsVaccination != null)
            {
                DataObject do2 = VCLib.SDProcessing.DataObject.Deserialize(commonsVaccination, 
                    VCLib.SDProcessing.DataObject.XmlVersion.V1);
                p.SetDataValue("VaccinationsFromLpu", do2);
            }
            else if (otherLpuInoculation != null)
            {
                DataObject do1 = VCLib.SDProcessing.DataObject.Deserialize(otherLpuInoculation,
                    VCLib.SDProcessing.DataObject.XmlVersion.V1);
                p.SetDataValue("VaccinationsFromLpu", do1);
            }
            
            // Процесс должен вернуть объект с добавленными записями
            AMBULANCE_CARD newCard = p.Run()[p] as AMBULANCE_CARD;
            // Card changes only here: the returned card is merged with Overwrite, unlike the
            // KeepExisting merge in PatientLabel_Click, then saved and redisplayed.
            if (newCard != null)
            {
                Card.MergeFrom(newCard, MergeOverwriteMode.Overwrite);
                Card.Save();
                this.RefreshData();
            }
        }

        /// <summary>
        /// Starts the ScheduleVaccinations process for the card's primary key through RunAsync,
        /// with errors going to ExceptionHandler.Catch. After the warning the tab is refreshed at
        /// once, and the message tells the user to refresh again later with Обновить список, which
        /// RefreshButton_Click handles.
        /// </summary>
        private void RescheduleButton_Click(object sender, EventArgs e)
        {
            ScheduleVaccinationsProcess.RunAsync("ScheduleVaccinations",
                (Guid)Card.PrimaryKey, null, null, null, PriteTra.Client.ExceptionHandler.Catch);
            MessageBox.Show("Пересчет плана займет от одной секунды до нескольких часов в зависимости от загруженности сервера. Используйте кнопку \"Обновить список\".", "Планирование иммунопрофилактики", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            DoRefresh();
            this.ScheduledVaccinationsListView.RefreshData();
        }


        /// <summary>
        /// Like the creation handlers, follows DoRefresh with an explicit refresh of the scheduled
        /// vaccinations list.
        /// </summary>
        private void RefreshButton_Click(object sender, EventArgs e)
        {
            DoRefresh();
            this.ScheduledVaccinationsListView.RefreshData();
        }

		/// <summary>
		/// The components container is disposed only on an explicit dispose, and the base class is
		/// disposed in both cases.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds three tabs. Form63TabPage holds the browser with the initially hidden "Нет
		/// данных..." label, the print and import buttons, and a bottom panel of six action
		/// buttons. The captions of five of those buttons show the F1–F5 keys handled in
		/// ProcessCmdKey. The other two tabs hold the scheduled list with its reschedule and
		/// refresh buttons, and the immunity list. Click handlers are wired here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.OtkazButton = new PriteTra.UI.GlassButton();
			this.VacctinationButton = new PriteTra.UI.GlassButton();
			this.MantuBotton = new PriteTra.UI.GlassButton();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.panel4 = new System.Windows.Forms.Panel();
			this.PrintButton = new PriteTra.UI.GlassButton();
			this.GetInoculationFromLpuButton = new PriteTra.UI.GlassButton();
			this.label4 = new System.Windows.Forms.Label();
			this.wb = new System.Windows.Forms.WebBrowser();
			this.BcgButton = new PriteTra.UI.GlassButton();
			this.RouteAddButton = new PriteTra.UI.GlassButton();
			this.VaccinationTabControl = new System.Windows.Forms.TabControl();
			this.Form63TabPage = new System.Windows.Forms.TabPage();
			this.ButtonsPanel = new System.Windows.Forms.Panel();
			this.OpenListButton = new PriteTra.UI.GlassButton();
			this.ScheduledVaccinationsTabPage = new System.Windows.Forms.TabPage();
			this.RefreshButton = new PriteTra.UI.GlassButton();
			this.RescheduleButton = new PriteTra.UI.GlassButton();
			this.ScheduledVaccinationsListView = new PriteTra.UI.VCLibListView();
			this.columnHeader33 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader34 = new System.Windows.Forms.ColumnHeader();
			this.ImmunityPage = new System.Windows.Forms.TabPage();
			this.ImmunityListView = new PriteTra.UI.VCLibListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.groupBox4.SuspendLayout();
			this.panel4.SuspendLayout();
			this.VaccinationTabControl.SuspendLayout();
			this.Form63TabPage.SuspendLayout();
			this.ButtonsPanel.SuspendLayout();
			this.ScheduledVaccinationsTabPage.SuspendLayout();
			this.ImmunityPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// OtkazButton
			// 
			this.OtkazButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.OtkazButton.BackColor = System.Drawing.Color.Transparent;
			this.OtkazButton.ForeColor = System.Drawing.Color.Black;
			this.OtkazButton.GlowColor = System.Drawing.Color.Teal;
			this.OtkazButton.Location = new System.Drawing.Point(431, 8);
			this.OtkazButton.Name = "OtkazButton";
			this.OtkazButton.Size = new System.Drawing.Size(115, 23);
			this.OtkazButton.TabIndex = 4;
			this.OtkazButton.Text = "Мед. отвод (F3)";
			this.OtkazButton.Click += new System.EventHandler(this.OtkazButton_Click);
			// 
			// VacctinationButton
			// 
			this.VacctinationButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.VacctinationButton.BackColor = System.Drawing.Color.Transparent;
			this.VacctinationButton.ForeColor = System.Drawing.Color.Black;
			this.VacctinationButton.GlowColor = System.Drawing.Color.Teal;
			this.VacctinationButton.Location = new System.Drawing.Point(315, 8);
			this.VacctinationButton.Name = "VacctinationButton";
			this.VacctinationButton.Size = new System.Drawing.Size(115, 23);
			this.VacctinationButton.TabIndex = 3;
			this.VacctinationButton.Text = "Прочие (F2)";
			this.VacctinationButton.Click += new System.EventHandler(this.VacctinationButton_Click);
			// 
			// MantuBotton
			// 
			this.MantuBotton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.MantuBotton.BackColor = System.Drawing.Color.Transparent;
			this.MantuBotton.ForeColor = System.Drawing.Color.Black;
			this.MantuBotton.GlowColor = System.Drawing.Color.Teal;
			this.MantuBotton.Location = new System.Drawing.Point(153, 8);
			this.MantuBotton.Name = "MantuBotton";
			this.MantuBotton.Size = new System.Drawing.Size(161, 23);
			this.MantuBotton.TabIndex = 2;
			this.MantuBotton.Text = "Туберкулиновая проба (F1)";
			this.MantuBotton.Click += new System.EventHandler(this.MantuBotton_Click);
			// 
			// groupBox4
			// 
			this.groupBox4.BackColor = System.Drawing.Color.Transparent;
			this.groupBox4.Controls.Add(this.panel4);
			this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox4.Location = new System.Drawing.Point(3, 3);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(786, 568);
			this.groupBox4.TabIndex = 0;
			this.groupBox4.TabStop = false;
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.PrintButton);
			this.panel4.Controls.Add(this.GetInoculationFromLpuButton);
			this.panel4.Controls.Add(this.label4);
			this.panel4.Controls.Add(this.wb);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel4.Location = new System.Drawing.Point(3, 16);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(780, 549);
			this.panel4.TabIndex = 0;
			// 
			// PrintButton
			// 
			this.PrintButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.PrintButton.BackColor = System.Drawing.Color.Transparent;
			this.PrintButton.ForeColor = System.Drawing.Color.Black;
			this.PrintButton.GlowColor = System.Drawing.Color.Teal;
			this.PrintButton.Location = new System.Drawing.Point(698, 5);
			this.PrintButton.Name = "PrintButton";
			this.PrintButton.Size = new System.Drawing.Size(56, 26);
			this.PrintButton.TabIndex = 8;
			this.PrintButton.Text = "Печать";
			this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
			// 
			// GetInoculationFromLpuButton
			// 
			this.GetInoculationFromLpuButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.GetInoculationFromLpuButton.BackColor = System.Drawing.Color.Transparent;
			this.GetInoculationFromLpuButton.ForeColor = System.Drawing.Color.Black;
			this.GetInoculationFromLpuButton.GlowColor = System.Drawing.Color.Teal;
			this.GetInoculationFromLpuButton.Location = new System.Drawing.Point(547, 5);
			this.GetInoculationFromLpuButton.Name = "GetInoculationFromLpuButton";
			this.GetInoculationFromLpuButton.Size = new System.Drawing.Size(145, 26);
			this.GetInoculationFromLpuButton.TabIndex = 7;
			this.GetInoculationFromLpuButton.Text = "Получить из других МО";
			this.GetInoculationFromLpuButton.Click += new System.EventHandler(this.GetInoculationFromLpuButton_Click);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.White;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label4.ForeColor = System.Drawing.Color.Gray;
			this.label4.Location = new System.Drawing.Point(251, 237);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(254, 42);
			this.label4.TabIndex = 9;
			this.label4.Text = "Нет данных...";
			this.label4.Visible = false;
			// 
			// wb
			// 
			this.wb.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wb.Location = new System.Drawing.Point(0, 0);
			this.wb.Name = "wb";
			this.wb.Size = new System.Drawing.Size(780, 549);
			this.wb.TabIndex = 0;
			// 
			// BcgButton
			// 
			this.BcgButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.BcgButton.BackColor = System.Drawing.Color.Transparent;
			this.BcgButton.ForeColor = System.Drawing.Color.Black;
			this.BcgButton.GlowColor = System.Drawing.Color.Teal;
			this.BcgButton.Location = new System.Drawing.Point(547, 8);
			this.BcgButton.Name = "BcgButton";
			this.BcgButton.Size = new System.Drawing.Size(115, 23);
			this.BcgButton.TabIndex = 5;
			this.BcgButton.Text = "БЦЖ (F4)";
			this.BcgButton.Click += new System.EventHandler(this.BcgButton_Click);
			// 
			// RouteAddButton
			// 
			this.RouteAddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.RouteAddButton.BackColor = System.Drawing.Color.Transparent;
			this.RouteAddButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RouteAddButton.ForeColor = System.Drawing.Color.Black;
			this.RouteAddButton.GlowColor = System.Drawing.Color.Teal;
			this.RouteAddButton.Location = new System.Drawing.Point(663, 8);
			this.RouteAddButton.Name = "RouteAddButton";
			this.RouteAddButton.Size = new System.Drawing.Size(115, 23);
			this.RouteAddButton.TabIndex = 6;
			this.RouteAddButton.Text = "Направление (F5)";
			this.RouteAddButton.Click += new System.EventHandler(this.RouteAddButton_Click);
			// 
			// VaccinationTabControl
			// 
			this.VaccinationTabControl.Controls.Add(this.Form63TabPage);
			this.VaccinationTabControl.Controls.Add(this.ScheduledVaccinationsTabPage);
			this.VaccinationTabControl.Controls.Add(this.ImmunityPage);
			this.VaccinationTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VaccinationTabControl.Location = new System.Drawing.Point(0, 0);
			this.VaccinationTabControl.Name = "VaccinationTabControl";
			this.VaccinationTabControl.SelectedIndex = 0;
			this.VaccinationTabControl.Size = new System.Drawing.Size(800, 600);
			this.VaccinationTabControl.TabIndex = 7;
			// 
			// Form63TabPage
			// 
			this.Form63TabPage.Controls.Add(this.ButtonsPanel);
			this.Form63TabPage.Controls.Add(this.groupBox4);
			this.Form63TabPage.Location = new System.Drawing.Point(4, 22);
			this.Form63TabPage.Name = "Form63TabPage";
			this.Form63TabPage.Padding = new System.Windows.Forms.Padding(3);
			this.Form63TabPage.Size = new System.Drawing.Size(792, 574);
			this.Form63TabPage.TabIndex = 0;
			this.Form63TabPage.Text = "Форма №63";
			this.Form63TabPage.UseVisualStyleBackColor = true;
			// 
			// ButtonsPanel
			// 
			this.ButtonsPanel.Controls.Add(this.OpenListButton);
			this.ButtonsPanel.Controls.Add(this.BcgButton);
			this.ButtonsPanel.Controls.Add(this.RouteAddButton);
			this.ButtonsPanel.Controls.Add(this.MantuBotton);
			this.ButtonsPanel.Controls.Add(this.OtkazButton);
			this.ButtonsPanel.Controls.Add(this.VacctinationButton);
			this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ButtonsPanel.Location = new System.Drawing.Point(3, 534);
			this.ButtonsPanel.Name = "ButtonsPanel";
			this.ButtonsPanel.Size = new System.Drawing.Size(786, 37);
			this.ButtonsPanel.TabIndex = 10;
			// 
			// OpenListButton
			// 
			this.OpenListButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.OpenListButton.BackColor = System.Drawing.Color.Transparent;
			this.OpenListButton.ForeColor = System.Drawing.Color.Black;
			this.OpenListButton.GlowColor = System.Drawing.Color.Teal;
			this.OpenListButton.Location = new System.Drawing.Point(4, 8);
			this.OpenListButton.Name = "OpenListButton";
			this.OpenListButton.Size = new System.Drawing.Size(115, 23);
			this.OpenListButton.TabIndex = 7;
			this.OpenListButton.Text = "Показать списком";
			this.OpenListButton.Click += new System.EventHandler(this.OpenListButton_Click);
			// 
			// ScheduledVaccinationsTabPage
			// 
			this.ScheduledVaccinationsTabPage.Controls.Add(this.RefreshButton);
			this.ScheduledVaccinationsTabPage.Controls.Add(this.RescheduleButton);
			this.ScheduledVaccinationsTabPage.Controls.Add(this.ScheduledVaccinationsListView);
			this.ScheduledVaccinationsTabPage.Location = new System.Drawing.Point(4, 22);
			this.ScheduledVaccinationsTabPage.Name = "ScheduledVaccinationsTabPage";
			this.ScheduledVaccinationsTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.ScheduledVaccinationsTabPage.Size = new System.Drawing.Size(792, 574);
			this.ScheduledVaccinationsTabPage.TabIndex = 1;
			this.ScheduledVaccinationsTabPage.Text = "Запланированные вакцинации";
			this.ScheduledVaccinationsTabPage.UseVisualStyleBackColor = true;
			// 
			// RefreshButton
			// 
			this.RefreshButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.RefreshButton.BackColor = System.Drawing.Color.Transparent;
			this.RefreshButton.ForeColor = System.Drawing.Color.Black;
			this.RefreshButton.GlowColor = System.Drawing.Color.Teal;
			this.RefreshButton.Location = new System.Drawing.Point(189, 545);
			this.RefreshButton.Name = "RefreshButton";
			this.RefreshButton.Size = new System.Drawing.Size(177, 23);
			this.RefreshButton.TabIndex = 9;
			this.RefreshButton.Text = "Обновить список";
			this.RefreshButton.Click += new System.EventHandler(this.RefreshButton_Click);
			// 
			// RescheduleButton
			// 
			this.RescheduleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.RescheduleButton.BackColor = System.Drawing.Color.Transparent;
			this.RescheduleButton.ForeColor = System.Drawing.Color.Black;
			this.RescheduleButton.GlowColor = System.Drawing.Color.Teal;
			this.RescheduleButton.Location = new System.Drawing.Point(6, 545);
			this.RescheduleButton.Name = "RescheduleButton";
			this.RescheduleButton.Size = new System.Drawing.Size(177, 23);
			this.RescheduleButton.TabIndex = 8;
			this.RescheduleButton.Text = "Пересчитать планирование";
			this.RescheduleButton.Click += new System.EventHandler(this.RescheduleButton_Click);
			// 
			// ScheduledVaccinationsListView
			// 
			this.ScheduledVaccinationsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ScheduledVaccinationsListView.BackColor = System.Drawing.SystemColors.Window;
			this.ScheduledVaccinationsListView.CanAddObjects = false;
			this.ScheduledVaccinationsListView.CanDeleteObjects = false;
			this.ScheduledVaccinationsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader33,
            this.columnHeader34});
			this.ScheduledVaccinationsListView.FocusColor = System.Drawing.SystemColors.Info;
			this.ScheduledVaccinationsListView.FullRowSelect = true;
			this.ScheduledVaccinationsListView.GridLines = true;
			this.ScheduledVaccinationsListView.HideSelection = false;
			this.ScheduledVaccinationsListView.Location = new System.Drawing.Point(3, 9);
			this.ScheduledVaccinationsListView.MultiSelect = false;
			this.ScheduledVaccinationsListView.Name = "ScheduledVaccinationsListView";
			this.ScheduledVaccinationsListView.SelectedObject = null;
			this.ScheduledVaccinationsListView.ShowItemToolTips = true;
			this.ScheduledVaccinationsListView.Size = new System.Drawing.Size(786, 530);
			this.ScheduledVaccinationsListView.StyleType = null;
			this.ScheduledVaccinationsListView.TabIndex = 2;
			this.ScheduledVaccinationsListView.UseCompatibleStateImageBehavior = false;
			this.ScheduledVaccinationsListView.View = System.Windows.Forms.View.Details;
			this.ScheduledVaccinationsListView.ViewFilter = null;
			// 
			// columnHeader33
			// 
			this.columnHeader33.Text = "Дата";
			this.columnHeader33.Width = 130;
			// 
			// columnHeader34
			// 
			this.columnHeader34.Text = "Вакцина";
			this.columnHeader34.Width = 643;
			// 
			// ImmunityPage
			// 
			this.ImmunityPage.Controls.Add(this.ImmunityListView);
			this.ImmunityPage.Location = new System.Drawing.Point(4, 22);
			this.ImmunityPage.Name = "ImmunityPage";
			this.ImmunityPage.Padding = new System.Windows.Forms.Padding(3);
			this.ImmunityPage.Size = new System.Drawing.Size(792, 574);
			this.ImmunityPage.TabIndex = 2;
			this.ImmunityPage.Text = "Учет напряженности иммунитета";
			this.ImmunityPage.UseVisualStyleBackColor = true;
			// 
			// ImmunityListView
			// 
			this.ImmunityListView.BackColor = System.Drawing.SystemColors.Window;
			this.ImmunityListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
			this.ImmunityListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ImmunityListView.FocusColor = System.Drawing.SystemColors.Info;
			this.ImmunityListView.FullRowSelect = true;
			this.ImmunityListView.GridLines = true;
			this.ImmunityListView.HideSelection = false;
			this.ImmunityListView.Location = new System.Drawing.Point(3, 3);
			this.ImmunityListView.MultiSelect = false;
			this.ImmunityListView.Name = "ImmunityListView";
			this.ImmunityListView.SelectedObject = null;
			this.ImmunityListView.ShowItemToolTips = true;
			this.ImmunityListView.Size = new System.Drawing.Size(786, 568);
			this.ImmunityListView.StyleType = null;
			this.ImmunityListView.TabIndex = 3;
			this.ImmunityListView.UseCompatibleStateImageBehavior = false;
			this.ImmunityListView.View = System.Windows.Forms.View.Details;
			this.ImmunityListView.ViewFilter = null;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Дата взятия пробы";
			this.columnHeader1.Width = 130;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Возбудитель инфекции";
			this.columnHeader2.Width = 230;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Результат";
			this.columnHeader3.Width = 151;
			// 
			// InoculationForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.VaccinationTabControl);
			this.FetchMode = default(PriteTra.UI.FetchMode);
			this.MinimumSize = new System.Drawing.Size(800, 600);
			this.Name = "InoculationForm";
			this.Size = new System.Drawing.Size(800, 600);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.groupBox4.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.VaccinationTabControl.ResumeLayout(false);
			this.Form63TabPage.ResumeLayout(false);
			this.ButtonsPanel.ResumeLayout(false);
			this.ScheduledVaccinationsTabPage.ResumeLayout(false);
			this.ImmunityPage.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
