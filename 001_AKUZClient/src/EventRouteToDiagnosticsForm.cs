/*
 * Shows one ambulance event with its card, patient, policy and dates, lists the event's
 * doctor-inspection entries and its diagnostic routes, and handles adding, opening and deleting
 * routes. CustomInitControls binds every control to a path relative to the event.
 * GetRequiredAttributes widens the fetch so the handlers can read what they need, and RefreshData
 * sets editability before the base refresh runs. Adding a route works on a clone of the event and
 * merges it back with Overwrite. Events with physical contracts take the paid path
 * (CreatePaidRoute, then CreateNewRoute, then registry); other events get a route form with
 * optional registration. The event link opens the event itself in a form context chosen from this
 * form's context.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using VCLib.Common;
using PriteTra.Common;
using PriteTra.Common.Fields;
using VCLib.Extensions.ObjectField;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Controls;
using PriteTra.Client.Helpers;
using PriteTra.Expression;
using System.Drawing;
using System.Text;
using System.Windows.Forms.Design;
using VMP.Entities;
using PriteTra.Client;
using PriteTra.Client.ClientReference;
using AKUZ.Entities;
using VCLib.SDAccessor;
using PriteTra.Client.ClientReference.ConcretClientReference;
using PriteTra.UI.Report;
using PriteTra.Processes.UI;
using PriteTra.Expression.LexemVisitors;
using VCLib.WinForms.Controls.ListItem;

namespace AKUZ.Client
{
	/// <summary>
	/// Summary description for EventRouteToDiagnosticsForm.
	/// </summary>
	public class EventRouteToDiagnosticsForm : AKUZDataForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.DbcLabel CardNumberLabel;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.DbcLabel PatientLabel;
		private PriteTra.UI.DbcLabel AddressLabel;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private PriteTra.UI.DbcLabel OMSLabel;
		/// <summary>
		/// Read-only list: the designer turns off add, delete and open, and its group box is
		/// disabled.
		/// </summary>
		private PriteTra.UI.VCLibListView entryListView;
		private System.Windows.Forms.ColumnHeader columnHeader9;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private PriteTra.UI.VCLibListView routesListView;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.Label label9;
		/// <summary>
		/// Locked by RefreshData for emergency events or when the administration module is absent.
		/// </summary>
		private PriteTra.UI.VCLibDateBox CloseDateBox;
		private System.Windows.Forms.Label CloseDateLabel;
		private PriteTra.UI.DbcLabel PurposeLabel;
		private PriteTra.UI.DbcLabel EventLabel;
		private PriteTra.UI.DbcLabel DirectionLabel;
		public System.Windows.Forms.LinkLabel EventLinkLabel;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.DbcLabel PatientBirthdayLabel;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;

		/// <summary>
		/// Casts the bound object, so a bound object of any other type throws InvalidCastException
		/// on first use.
		/// </summary>
		private AMBULANCE_EVENT Event
		{
			get { return (AMBULANCE_EVENT)DataObjectAtPath; }
		}

		public EventRouteToDiagnosticsForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}


		/// <summary>
		/// Every label path starts at the event; paths through sipAmbulanceCard and sipPatient
		/// reach the card number, patient name, birthday, address and OMS policy. Each control is
		/// connected only after its path is set.
		/// </summary>
		protected override void CustomInitControls()
		{
			EventLabel.SetDataPath(AMBULANCE_EVENT.siaEventDate);
			this.Connect(EventLabel);
			DirectionLabel.SetDataPath(new Path(EVENT_BASE.sipDirection, BaseObject.SSDisplayName));
			this.Connect(DirectionLabel);
			PurposeLabel.SetDataPath(new Path(EVENT_BASE.sipEventPerpose, BaseObject.SSDisplayName));
            this.Connect(PurposeLabel);
			CloseDateBox.SetDataPath(AMBULANCE_EVENT.siaCloseDate);
            this.Connect(CloseDateBox);
			CardNumberLabel.SetDataPath(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
			this.Connect(CardNumberLabel);
			OMSLabel.SetDataPath(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, BaseObject.SSDisplayName));
			this.Connect(OMSLabel);
			PatientLabel.SetDataPath(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, BaseObject.SSDisplayName));
			this.Connect(PatientLabel);
            PatientBirthdayLabel.SetDataPath(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
			this.Connect(PatientBirthdayLabel);
			AddressLabel.SetDataPath(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, BaseObject.SSDisplayName));
			this.Connect(AddressLabel);

			// Each entry row fetches the entry date, the resource's display name and the MKB code
			// of the linked inspection's outcome record.
			entryListView.SetDataPath(new Path(AMBULANCE_EVENT.sicEntryToDoctorInspections));
			PathsList entryListViewFetchAttributes = new PathsList();
			entryListViewFetchAttributes.Add(new Path(ENTRY_BASE.siaEntryDate));
			entryListViewFetchAttributes.Add(new Path(ENTRY_BASE.sipResource, BaseObject.SSDisplayName));
			entryListViewFetchAttributes.Add(new Path(ENTRY_TO_DOCTOR_INSPECTION.sipAmbulanceDoctorInspection, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode));
			entryListView.Attributes = entryListViewFetchAttributes;
			// Rows are ordered by entry date through a comparer built from this OrderBy.
			entryListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(new Path(ENTRY_BASE.siaEntryDate), false));

			this.Connect(entryListView);

			// sicAmbulanceRecords holds records of several kinds, so each column path first
			// narrows to ROUTE_TO_DIAGNOSTICS with StepAs. That lets it reach the research code
			// and name and the MKB value.
			routesListView.SetDataPath(new Path(AMBULANCE_EVENT.sicAmbulanceRecords));
			PathsList routesListViewFetchAttributes = new PathsList();
			routesListViewFetchAttributes.Add(new Path(MEDICAL_RECORD.siaRecordDate));
            routesListViewFetchAttributes.Add(new Path(new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaCode));
            routesListViewFetchAttributes.Add(new Path(new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaName));
            routesListViewFetchAttributes.Add(new Path(new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), PRESCRIPTION_RECORD.siaMkb));
            routesListView.Attributes = routesListViewFetchAttributes;
			routesListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(new Path(MEDICAL_RECORD.siaRecordDate), false));
			// Hides every record not inherited from ROUTE_TO_DIAGNOSTICS, such as the hemodialysis
			// records that GetRequiredAttributes also fetches into the same collection.
			routesListView.ViewFilter = new Criterion(Step.CurrentObject, new ConstOperand("AKUZ.ROUTE_TO_DIAGNOSTICS"), CriterionOperator.InheritedFrom);

			this.Connect(routesListView);
		}

		/// <summary>
		/// Adds to the base set what the handlers read without fetching: the creator user for
		/// RefreshData, and the close date and physical contracts with payer and contract date for
		/// the paid path. It also adds the patient's DMS policy for GetPolicyDMS and the print
		/// template of each route's research.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection temp = base.GetRequiredAttributes(context);

			temp.Add(AMBULANCE_EVENT.sipCreatorUser);
			temp.Add(AMBULANCE_EVENT.sipAmbulanceCard);
			temp.Add(AMBULANCE_EVENT.siaCloseDate);
			temp.Add(AMBULANCE_EVENT.sicEventServices);
            temp.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts, PHYSICAL_CONTRACT.sichWhoIsPayer));
            temp.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipDmsPolicy));
			temp.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts, CONTRACT.siaContractDate));
			// Step.All after the cast pulls every attribute of hemodialysis records.
			temp.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.HEMODIALYSIS_RECORD"), Step.All));
            temp.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.sipDirectionPrintTemplate));

			return temp;
		}

		public override void RefreshData()
		{
            // The close date becomes read-only for emergency events or when the administration
            // module is not loaded; this method never turns it back on.
            if ((this.Event is EMERGENCY_EVENT) || (!PriteTra.Client.ClientModules.ClientModulesProcessor.IsModuleLoaded(AdministrationClientModule.Key)))
			{
				CloseDateBox.ForceReadOnly = true;
				CloseDateLabel.Enabled = false;
			}

			// The current user comes from the ParametersHolder component that UIHelper finds for
			// this form.
			USERS user = (USERS)((ParametersHolder)UIHelper.GetComponent<ParametersHolder>(this, ParametersHolder.Key)).GetCurrentUser();
			// The event link is enabled for a new event, under the local admin or supervisor
			// modules, or when the current user created the event, compared with
			// BaseObject.Equals.
			if (
				(Event.IsNew)
				|| (LocalAdminClientModule.IsLoaded)
				|| (SupervisorClientModule.IsLoaded)
				|| 
				(
				BaseObject.Equals(Event.CreatorUser, (BaseObject)user))
				)
			{
				EventLinkLabel.Enabled = true;
			}
			else
			{
				EventLinkLabel.Enabled = false;
			}

			base.RefreshData();
		}

		/// <summary>
		/// Adding routes is allowed only in the "diagnostics" context; any other context throws.
		/// </summary>
		private void routesListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
            if (!(this.Context == "diagnostics"))
			{
				throw new Exception("Не определен тип услуги - неправильный вызов формы");
			}

			// An event with unsaved changes must be saved first; answering No, or a failed DoSave,
			// returns without adding anything.
			if (Event.IsModified())
			{
				if (DialogResult.Yes == MessageBox.Show(this, "Для продолжения необходимо сохранить текущий случай обращение!\n\rСохранить данные?", "Добавление направления на исследования", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
				{
					if (!DoSave())
					{
						return;
					}
				}
				else
				{
					return;
				}
			}


			// Events with physical contracts never reach the unpaid path below. A closed one
			// throws; otherwise the user confirms, CreatePaidRoute runs, and only the list is
			// refreshed.
			if (Event.PhysicalContracts.Count > 0)
			{
                if (!Event.CloseDate.IsNull)
                {
                    throw new Exception("В закрытый случай добавление услуг запрещено");
                }
				StringBuilder sb = new StringBuilder();
				sb.AppendLine("Случай открыт в рамках платного обращения");
				sb.AppendLine("Произвести запись на платную услугу?");
				if (DialogResult.Yes != MessageBox.Show(this, sb.ToString(), "Добавление направления на исследования", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
				{
					return;
				}
				CreatePaidRoute();
				routesListView.RefreshData();
				return;
			}
            // The route form edits a clone, so Event changes only at the MergeFrom below; a
            // cancelled form leaves it untouched.
            AMBULANCE_EVENT clonedEvent = (AMBULANCE_EVENT)Event.Clone();
			ROUTE_TO_DIAGNOSTICS route;
			// The route is created in the clone's apartment, so it belongs with the cloned event
			// and card assigned next.
			route = (ROUTE_TO_DIAGNOSTICS)clonedEvent.Apartment.GetInstance("AKUZ.ROUTE_TO_DIAGNOSTICS", true);
			route.AmbulanceEvent = clonedEvent;
			route.AmbulanceCard = clonedEvent.AmbulanceCard;
			// RecordDate keeps the full timestamp, while PostingDate keeps only its date part.
			route.RecordDate.Value = LocalConfiguration.GetDateTime();
			route.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
			// The current post is cloned into the route, and its division becomes the routing
			// division only when it has one.
			if (LocalConfiguration.CurrentPost != null)
			{
				route.Post = (POST)LocalConfiguration.CurrentPost.Clone();
				if (route.Post.Division != null)
				{
					route.RoutingDivision = route.Post.Division;
				}
			}
			// Runs in this form's context with the routes list's data path; the as-cast yields
			// null when the form returns no ROUTE_TO_DIAGNOSTICS, and then nothing changes.
			route = OpenFormProcess.Run(route , true, Context, this, routesListView.DataPath) as ROUTE_TO_DIAGNOSTICS;
			if (route != null)
			{
				// The route joins the clone's records before registration, so both the merge and
				// the entry see it.
				clonedEvent.AmbulanceRecords.Add(route);
				//Если требуется записаться
                if ((!route.RequiredEntry.IsNull) && (route.RequiredEntry.Value))
                {
                    // Registration is attempted only when RequiredEntry is set and true. The entry
                    // links the route's event, the route itself and its research, with EntryPlace
                    // set as shown.
                    ENTRY_TO_MEDSERVICE etm = (ENTRY_TO_MEDSERVICE)route.Apartment.GetInstance("AKUZ.ENTRY_TO_MEDSERVICE", true);
					etm.EntryPlace.Value = 7;
					etm.AmbulanceEvent = route.AmbulanceEvent;
					etm.AmbulanceRecord = route;
					etm.MedicalService = route.Research;

					// On successful registration this branch refreshes the owner and this form and
					// returns before the MergeFrom below.
					if (EntryAmbulanceForm.DoRegistry(etm, null, (RegistryData[])null, 5, null, null))
					{
						// Owner is cast to AKUZDataForm, so an owner of another form type throws
						// here.
						if (Owner != null)
						{
                            ((AKUZDataForm)Owner).DoRefresh();
						}
						// After this the route is no longer new, so routesListView_OnDel will
						// refuse to delete it.
						route.DropIsNewFlag();

                        if (MessageBox.Show("Запись произведена, напечатать направление?", "Печать", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // The cursor is saved first and restored in finally, so a printing
                            // exception cannot leave the wait cursor on.
                            Cursor cursor = this.Cursor;
                            try
                            {
                                this.Cursor = Cursors.WaitCursor;
                                DiagnosticsClientModule.PrintRouteToDiagnostics(route);
                            }
                            finally
                            {
                                this.Cursor = cursor;
                            }
                        }
                        DoRefresh();
						return;
					}
					else
					{
						// Registration failed, so the entry is detached from the route; the route
						// is still kept and merged below.
						etm.AmbulanceRecord = null;
					}
				}

                // Overwrite-merges the clone into Event, then NeedMoreData and RefreshData reload
                // the display and SetDirty marks the form unsaved.
                Event.MergeFrom(clonedEvent, MergeOverwriteMode.Overwrite);
				NeedMoreData();
				RefreshData();
				SetDirty();
			}
		}

		/// <summary>
		/// Only in the "diagnostics" context does this open a clone of the selected route and pass
		/// the form's result back through e.DataObjects; other contexts add nothing.
		/// </summary>
		private void routesListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
		{
			if (this.Context == "diagnostics")
			{
				ROUTE_TO_DIAGNOSTICS o = (ROUTE_TO_DIAGNOSTICS) routesListView.SelectedObject.Clone();
				o = (ROUTE_TO_DIAGNOSTICS) OpenFormProcess.Run(o, true, this.Context, this, routesListView.DataPath);
				e.DataObjects.Add(o);
			}
		}

		/// <summary>
		/// The whole event is edited as a clone and merged back only when the form returns a
		/// BaseObject.
		/// </summary>
		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				BaseObject origObject = Event.Clone();
				
				string ctx = null;
				// Emergency events always use "hospital". Other events map their context, and a
				// context not listed leaves ctx null, which is passed on as is.
				if (Event is EMERGENCY_EVENT)
				{
					ctx = "hospital";
				}
				else
				{
					switch (Context)
					{
						case "diags":
						case "armis":
							ctx = "operator_event_form";
							break;
						case "xray":
							ctx = "xray_event_form";
							break;
						case "diagnostics":
							ctx = "diagnostics_event_form";
							// A new event with no date gets today's date on the copy only, so
							// Event is unchanged until the merge.
							if (origObject.IsNew && ((AMBULANCE_EVENT)origObject).EventDate.IsNull)
							{
								((AMBULANCE_EVENT)origObject).EventDate.Value = LocalConfiguration.GetDateTime().Date;
							}
							break;
						case "pregnant":
						case "hitech":
						case "cardio":
						case "holter":
							ctx = "operator_event_form";
							break;
						case "hemodialysis":
							ctx = "operator_event_form";
							break;
						case "hearing":
							ctx = "hearing_event_form";
							break;
					}
				}

				// Step.CurrentObject passes the event itself as the data path.
				object obj = OpenFormProcess.Run(origObject, true, ctx, this, new Path(Step.CurrentObject));

				if (obj is BaseObject)
				{

					Event.MergeFrom((BaseObject)obj, MergeOverwriteMode.Overwrite);
					SetDirty();
					// RefreshData runs after the merge, so the link and close-date states reflect
					// the merged event.
					RefreshData();
				}
			}
			catch (Exception ex)
			{
				// Any exception from opening or merging goes to ExceptionHandler.Catch instead of
				// leaving the click handler.
				ExceptionHandler.Catch(ex);
			}
		}

		/// <summary>
		/// A single saved route is refused with a warning and e.Handled is left as it was; every
		/// other case, including new routes or an empty selection, sets e.Handled to false.
		/// </summary>
		private void routesListView_OnDel(object sender, DbcListViewCancelEventArgs e)
		{
            if ((e.DataObjects.Count == 1)
                && (!((ROUTE_TO_DIAGNOSTICS)e.DataObjects[0]).IsNew))
            {
                MessageBox.Show(this, "Удаление сохраненных направлений не предусмотрено. Воспользуйтесь кнопкой \"Отменить исследование\".", "Удаление", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return; 
            }
			e.Handled = false;
		}

		/// <summary>
		/// Works on a clone of the event: it adds a new service under the first physical contract
		/// and runs the registry form. On a result it adds a payment basis, an entry and a route,
		/// then merges, saves and tells the user.
		/// </summary>
		private void CreatePaidRoute()
		{
            AMBULANCE_EVENT e = (AMBULANCE_EVENT)Event.Clone();
            EVENT_SERVICE es = (EVENT_SERVICE)e.EventServices.AddNewChild();
			// Index 0 is valid because the only caller checks that PhysicalContracts is non-empty.
			PHYSICAL_CONTRACT ph = (PHYSICAL_CONTRACT) e.PhysicalContracts[0];
			es.Contract = (PAID_SERVICE_CONTRACT) ph.GetTheSame(es.Apartment);
			int whoIsPayer = (int) ph.WhoIsPayer.Value;
			// The DMS policy is looked up by contract date for every payer value, but only the
			// limit branch uses it.
			DMS_POLICY p = e.AmbulanceCard.Patient.GetPolicyDMS(ph.ContractDate.Date);
			Process process = OpenFormProcess.Create(es, true, "registry", this, new Path(AMBULANCE_EVENT.sicEventServices));
			// Run returns results keyed by process; a null service means the form was cancelled,
			// and then the clone is dropped and Event is untouched.
			es = (EVENT_SERVICE) process.Run()[process];
			if (es != null)
			{
				es.CreatorUser = LocalConfiguration.CurrentUser;

				PAYMENT_LIMIT pl;
				PAYMENT_COMPANY pc;
                PAYMENT_PHYSICAL pp;
				// The payer code picks the payment basis: 0 physical, 1 limit (also added to the
				// DMS policy), 3 company; any other value adds none. Each basis gets Cost 0 and
				// Count equal to ServiceCount, so a service count of 2 yields Count 2.
				switch (whoIsPayer)
				{
					case 0:
                        pp = (PAYMENT_PHYSICAL)e.Apartment.GetInstance("AKUZ.PAYMENT_PHYSICAL", true);
                        es.PaymentBases.Add(pp);
                        pp.Cost.Value = 0;
                        pp.Count.Value = es.ServiceCount.Value;
                        break;
					case 1:
						pl = (PAYMENT_LIMIT) e.Apartment.GetInstance("AKUZ.PAYMENT_LIMIT", true);
						p.PaymentLimits.Add(pl);
						es.PaymentBases.Add(pl);
						pl.Cost.Value = 0;
						pl.Count.Value = es.ServiceCount.Value;
						break;
					case 3:
						pc = (PAYMENT_COMPANY) e.Apartment.GetInstance("AKUZ.PAYMENT_COMPANY", true);
						es.PaymentBases.Add(pc);
						pc.Cost.Value = 0;
						pc.Count.Value = es.ServiceCount.Value;
						break;
				}

                // The entry gets a copy of the service in its own apartment carrying the listed
                // paths, so its event, service name and event date can be read from it.
                ENTRY_TO_MEDSERVICE etm = (ENTRY_TO_MEDSERVICE)e.Apartment.GetInstance("AKUZ.ENTRY_TO_MEDSERVICE", true);

                PathsCollection eserviceServices = new PathsCollection();
                eserviceServices.Add(EVENT_SERVICE.sipAmbulanceEvent);
                eserviceServices.Add(new Path(EVENT_SERVICE.sipMedicalService, Step.SSDisplayName));
                eserviceServices.Add(new Path(EVENT_SERVICE.sipAmbulanceEvent, EVENT_BASE.siaEventDate));

                etm.EventService = (EVENT_SERVICE)es.GetTheSame(eserviceServices, etm.Apartment);
                etm.AmbulanceEvent = etm.EventService.AmbulanceEvent;
                etm.MedicalService = etm.EventService.MedicalService;
                etm.EntryPlace.Value = 1;
				// регистрация записи
				if (CreateNewRoute(etm, es, (POST)LocalConfiguration.CurrentPost?.GetTheSame(new PathsCollection(RESOURCE.sipDivision), etm.Apartment)))
				{
					// CreateNewRoute receives the current post copied with its division, or null
					// when there is none. Registration runs only if a route was built, and it is
					// passed the service ID as a string.
					EntryAmbulanceForm.DoRegistry(etm, null, etm.EventService.MedicalService.MedicalServiceID.Value.ToString(), null, null, null, null);
				}
				// The merge, save and message happen whether or not a route was created, so the
				// paid service and its payment basis are kept either way.
				Event.MergeFrom(e, MergeOverwriteMode.Overwrite);
				SetDirty();
                MessageBox.Show("Направление на услугу добавлено. Ждем оплату", "Действия на приеме");
                DoSave();
			}
		}

		/// <summary>
		/// The route type follows the service type: DENTIST_SERVICE gives a doctor-inspection
		/// route, VACCINE_SERVICE a vaccination route, and RESEARCH a diagnostics route. Any other
		/// type, or a declined clarifying step, returns false with no route attached.
		/// </summary>
		private bool CreateNewRoute(ENTRY_TO_MEDSERVICE etm, EVENT_SERVICE es, POST p) 
		{
			ROUTE_RECORD gRoute = null;
			if (etm.MedicalService is DENTIST_SERVICE)
			{
				gRoute = (ROUTE_TO_DOCTOR_INSPECTION)etm.Apartment.GetInstance("AKUZ.ROUTE_TO_DOCTOR_INSPECTION", true);
			}
			else if (etm.MedicalService is VACCINE_SERVICE)
			{
				gRoute = (ROUTE_TO_VACCINATION)etm.Apartment.GetInstance("AKUZ.ROUTE_TO_VACCINATION", true);
				// The vaccination type and library links are added to the fetch list and fetched
				// before they are read below.
				etm.MedicalService.FetchAttributes.Add(VACCINE_SERVICE.sichVaccinationType);
				etm.MedicalService.FetchAttributes.Add(new Path(VACCINE_SERVICE.sicVaccinationLinkVacLibrarys, VACCINATION_LINK_VAC_LIBRARY.sipVaccineLibrary));
                etm.MedicalService.Fetch(false);

                ((PRESCRIPTION_RECORD)gRoute).RouteDate.Value = ((ENTRY_AMBULANCE)etm).AmbulanceEvent.EventDate.Date;
				((ROUTE_TO_VACCINATION)gRoute).VaccinationType.Value = ((VACCINE_SERVICE)etm.MedicalService).VaccinationType.Value;

				// Each vaccine library link of the service becomes one RTV_LINK_VG child of the
				// route.
				foreach (VACCINATION_LINK_VAC_LIBRARY l in ((VACCINE_SERVICE)etm.MedicalService).VaccinationLinkVacLibrarys)
				{
                    RTV_LINK_VG g = (RTV_LINK_VG)((ROUTE_TO_VACCINATION)gRoute).RtvLinkVgs.AddNewChild();
                    g.VaccineLibrary = l.VaccineLibrary;
				}
            }
            else if (etm.MedicalService is RESEARCH)
            {
                ROUTE_TO_DIAGNOSTICS diagnostics = (ROUTE_TO_DIAGNOSTICS)etm.Apartment.GetInstance("AKUZ.ROUTE_TO_DIAGNOSTICS", true);
                // The service's analysis template is copied only when present, otherwise
                // TemplateContext stays unset.
                if (!es.AnalisisTemplate.IsEmpty)
                {
                    diagnostics.TemplateContext.Value = es.AnalisisTemplate.Value;
                }
                diagnostics.Research = (RESEARCH)etm.MedicalService;
                diagnostics.Priority.Value = 2; // плановая

                gRoute = (ROUTE_RECORD)diagnostics;

                // The clarifying questions are fetched, and any question with AllowNulls false
                // demands input. For example, with two questions where one disallows nulls, the
                // flag becomes true.
                diagnostics.Research.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicServiceLinkClarifyQuestions, 
                    SERVICE_LINK_CLARIFY_QUESTION.sipServiceClarifyingQuestion, Step.All));
                diagnostics.Research.Fetch(false);
                bool haveClarifyQuestions = false;
                foreach (SERVICE_LINK_CLARIFY_QUESTION serviceCl in diagnostics.Research.ServiceLinkClarifyQuestions)
                {
                    if (!serviceCl.ServiceClarifyingQuestion.AllowNulls.Value)
                    {
                        haveClarifyQuestions = true;
                        break;
                    }
                }
                if (haveClarifyQuestions)
                {
                    // Cancel, or a null result from the "AddPayRoute" form, nulls gRoute so the
                    // method returns false.
                    if (MessageBox.Show("Необходимо заполнить дополнительную информацию к исследованию.Продолжить?", "Дополнительная информация",
                        MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    {
                        gRoute = null;
                    }
                    else
                    {
                        ADD_CLARIFY_QUESTIONS addClarifyObject = ROUTE_TO_DIAGNOSTICS.GetClarifyQuestionsObject((ROUTE_TO_DIAGNOSTICS)gRoute);
                        addClarifyObject.RouteToDiagnostics = diagnostics;
                        ROUTE_TO_DIAGNOSTICS_ADD_INFO newObject = OpenFormProcess.Run(addClarifyObject, true, "AddPayRoute", this, null) 
                            as ROUTE_TO_DIAGNOSTICS_ADD_INFO;
                        if (newObject == null)
                        {
                            gRoute = null;
                        }
                    }
                }

            }
            // Every route kind shares these fields; the routing division is set only when a post
            // exists, and RouteDate and PostingDate both take the event date.
            if (gRoute != null)
			{
				gRoute.AmbulanceEvent = etm.AmbulanceEvent;
				gRoute.Post = p;
				if (gRoute.Post != null)
				{
					gRoute.RoutingDivision = gRoute.Post.Division;
				}
				gRoute.RequiredEntry.Value = true;
				gRoute.PerformerLpu = (LPU_MAIN)LocalConfiguration.LpuMain.GetTheSame(gRoute.Apartment);
				gRoute.RouteDate.Value = etm.AmbulanceEvent.EventDate.Date;
				gRoute.PostingDate.Value = etm.AmbulanceEvent.EventDate.Date;
				// The route is linked both ways: the entry points to it and the event's records
				// include it.
				etm.AmbulanceRecord = gRoute;
				etm.AmbulanceEvent.AmbulanceRecords.Add(gRoute);

                // A single relationship object is added to both the event service and the route,
                // tying the paid service to its route.
                SERVICE_RELATION_SHIPS r = (SERVICE_RELATION_SHIPS)etm.Apartment.GetInstance("AKUZ.SERVICE_RELATION_SHIPS", true);
				etm.EventService.ServiceRelationShips.Add(r);
				r.RelationshipType.Value = 1;
				gRoute.ServiceRelationShips.Add(r);

                // Included services that are RESEARCH each become one DIAGNOSTIC_RESEARCHS child,
                // with the template copied when present; others are skipped. For example, three
                // included services with two researches yield two children.
                if (es.IncludedEventServices.Count > 0)
                {
                    foreach (EVENT_SERVICE childEventService in es.IncludedEventServices)
                    {
                        if (childEventService.MedicalService is RESEARCH)
                        {
                            DIAGNOSTIC_RESEARCHS dr = (DIAGNOSTIC_RESEARCHS)gRoute.DiagnosticResearchs.AddNewChild();
                            dr.Research = (RESEARCH)childEventService.MedicalService.GetTheSame(dr.Apartment);
                            if (!childEventService.AnalisisTemplate.IsEmpty)
                            {
                                dr.TemplateContext.Value = childEventService.AnalisisTemplate.Value;
                            }
                        }
                    }
                }

                return true;

			}
            return false;
        }

        /// <summary>
        /// Components are disposed only when disposing is true, and the base dispose always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.CardNumberLabel = new PriteTra.UI.DbcLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.PatientLabel = new PriteTra.UI.DbcLabel();
            this.AddressLabel = new PriteTra.UI.DbcLabel();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.OMSLabel = new PriteTra.UI.DbcLabel();
            this.entryListView = new PriteTra.UI.VCLibListView();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.routesListView = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.label9 = new System.Windows.Forms.Label();
            this.EventLinkLabel = new System.Windows.Forms.LinkLabel();
            this.CloseDateBox = new PriteTra.UI.VCLibDateBox();
            this.CloseDateLabel = new System.Windows.Forms.Label();
            this.PurposeLabel = new PriteTra.UI.DbcLabel();
            this.EventLabel = new PriteTra.UI.DbcLabel();
            this.DirectionLabel = new PriteTra.UI.DbcLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.PatientBirthdayLabel = new PriteTra.UI.DbcLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(13, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 16);
            this.label1.TabIndex = 25;
            this.label1.Text = "№ карты";
            // 
            // CardNumberLabel
            // 
            this.CardNumberLabel.AutoSize = true;
            this.CardNumberLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CardNumberLabel.Location = new System.Drawing.Point(102, 12);
            this.CardNumberLabel.Name = "CardNumberLabel";
            this.CardNumberLabel.Size = new System.Drawing.Size(81, 16);
            this.CardNumberLabel.TabIndex = 24;
            this.CardNumberLabel.Text = "dbcLabel1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(13, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 16);
            this.label2.TabIndex = 25;
            this.label2.Text = "Пациент";
            // 
            // PatientLabel
            // 
            this.PatientLabel.AutoSize = true;
            this.PatientLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientLabel.Location = new System.Drawing.Point(102, 41);
            this.PatientLabel.Name = "PatientLabel";
            this.PatientLabel.Size = new System.Drawing.Size(81, 16);
            this.PatientLabel.TabIndex = 24;
            this.PatientLabel.Text = "dbcLabel1";
            // 
            // AddressLabel
            // 
            this.AddressLabel.AutoSize = true;
            this.AddressLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AddressLabel.Location = new System.Drawing.Point(102, 68);
            this.AddressLabel.Name = "AddressLabel";
            this.AddressLabel.Size = new System.Drawing.Size(81, 16);
            this.AddressLabel.TabIndex = 24;
            this.AddressLabel.Text = "dbcLabel1";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label7.Location = new System.Drawing.Point(13, 68);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(48, 16);
            this.label7.TabIndex = 25;
            this.label7.Text = "Адрес";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label8.Location = new System.Drawing.Point(223, 12);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(82, 16);
            this.label8.TabIndex = 25;
            this.label8.Text = "Полис ОМС";
            // 
            // OMSLabel
            // 
            this.OMSLabel.AutoSize = true;
            this.OMSLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.OMSLabel.Location = new System.Drawing.Point(323, 12);
            this.OMSLabel.Name = "OMSLabel";
            this.OMSLabel.Size = new System.Drawing.Size(81, 16);
            this.OMSLabel.TabIndex = 24;
            this.OMSLabel.Text = "dbcLabel1";
            // 
            // entryListView
            // 
            this.entryListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.entryListView.CanAddObjects = false;
            this.entryListView.CanDeleteObjects = false;
            this.entryListView.CanOpenObjects = false;
            this.entryListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader9,
            this.columnHeader1,
            this.columnHeader5});
            this.entryListView.FocusColor = System.Drawing.SystemColors.Info;
            this.entryListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.entryListView.FullRowSelect = true;
            this.entryListView.GridLines = true;
            this.entryListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.entryListView.HideSelection = false;
            this.entryListView.Location = new System.Drawing.Point(6, 21);
            this.entryListView.MultiSelect = false;
            this.entryListView.Name = "entryListView";
            this.entryListView.SelectedObject = null;
            this.entryListView.ShowItemToolTips = true;
            this.entryListView.Size = new System.Drawing.Size(645, 108);
            this.entryListView.StyleType = null;
            this.entryListView.TabIndex = 0;
            this.entryListView.TabStop = false;
            this.entryListView.UseCompatibleStateImageBehavior = false;
            this.entryListView.View = System.Windows.Forms.View.Details;
            this.entryListView.ViewFilter = null;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Дата приема";
            this.columnHeader9.Width = 100;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Врач";
            this.columnHeader1.Width = 452;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "МКБ";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.entryListView);
            this.groupBox1.Enabled = false;
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.groupBox1.Location = new System.Drawing.Point(16, 144);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(657, 135);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Поликлиническое обслуживание";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.routesListView);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.groupBox2.Location = new System.Drawing.Point(16, 285);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(657, 146);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Направления на исследования";
            // 
            // routesListView
            // 
            this.routesListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.routesListView.CanOpenObjects = false;
            this.routesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader6,
            this.columnHeader4});
            this.routesListView.FocusColor = System.Drawing.SystemColors.Info;
            this.routesListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.routesListView.FullRowSelect = true;
            this.routesListView.GridLines = true;
            this.routesListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.routesListView.HideSelection = false;
            this.routesListView.Location = new System.Drawing.Point(6, 21);
            this.routesListView.MultiSelect = false;
            this.routesListView.Name = "routesListView";
            this.routesListView.SelectedObject = null;
            this.routesListView.ShowItemToolTips = true;
            this.routesListView.Size = new System.Drawing.Size(645, 119);
            this.routesListView.StyleType = null;
            this.routesListView.TabIndex = 0;
            this.routesListView.UseCompatibleStateImageBehavior = false;
            this.routesListView.View = System.Windows.Forms.View.Details;
            this.routesListView.ViewFilter = null;
            this.routesListView.CanOpenObjects = true;
            this.routesListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.routesListView_OnAdd);
            this.routesListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.routesListView_OnOpen);
            this.routesListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.routesListView_OnDel);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Дата";
            this.columnHeader2.Width = 100;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Код услуги";
            this.columnHeader3.Width = 90;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Наименование";
            this.columnHeader6.Width = 363;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "MKB";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label9.Location = new System.Drawing.Point(13, 120);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(101, 16);
            this.label9.TabIndex = 36;
            this.label9.Text = "Направление:";
            // 
            // EventLinkLabel
            // 
            this.EventLinkLabel.AutoSize = true;
            this.EventLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.EventLinkLabel.Location = new System.Drawing.Point(13, 103);
            this.EventLinkLabel.Name = "EventLinkLabel";
            this.EventLinkLabel.Size = new System.Drawing.Size(96, 16);
            this.EventLinkLabel.TabIndex = 0;
            this.EventLinkLabel.TabStop = true;
            this.EventLinkLabel.Text = "Обращение:";
            this.EventLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // CloseDateBox
            // 
            this.CloseDateBox.EditTextInShortDateFromat = true;
            this.CloseDateBox.Location = new System.Drawing.Point(563, 103);
            this.CloseDateBox.Name = "CloseDateBox";
            this.CloseDateBox.Size = new System.Drawing.Size(110, 20);
            this.CloseDateBox.TabIndex = 1;
            this.CloseDateBox.TabStop = false;
            // 
            // CloseDateLabel
            // 
            this.CloseDateLabel.AutoSize = true;
            this.CloseDateLabel.Location = new System.Drawing.Point(472, 106);
            this.CloseDateLabel.Name = "CloseDateLabel";
            this.CloseDateLabel.Size = new System.Drawing.Size(85, 13);
            this.CloseDateLabel.TabIndex = 35;
            this.CloseDateLabel.Text = "Дата закрытия";
            // 
            // PurposeLabel
            // 
            this.PurposeLabel.AutoSize = true;
            this.PurposeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PurposeLabel.Location = new System.Drawing.Point(215, 103);
            this.PurposeLabel.Name = "PurposeLabel";
            this.PurposeLabel.Size = new System.Drawing.Size(105, 16);
            this.PurposeLabel.TabIndex = 32;
            this.PurposeLabel.Text = "PurposeLabel";
            // 
            // EventLabel
            // 
            this.EventLabel.AutoSize = true;
            this.EventLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EventLabel.Location = new System.Drawing.Point(128, 103);
            this.EventLabel.Name = "EventLabel";
            this.EventLabel.Size = new System.Drawing.Size(81, 16);
            this.EventLabel.TabIndex = 33;
            this.EventLabel.Text = "dbcLabel1";
            // 
            // DirectionLabel
            // 
            this.DirectionLabel.AutoSize = true;
            this.DirectionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DirectionLabel.Location = new System.Drawing.Point(128, 120);
            this.DirectionLabel.Name = "DirectionLabel";
            this.DirectionLabel.Size = new System.Drawing.Size(81, 16);
            this.DirectionLabel.TabIndex = 34;
            this.DirectionLabel.Text = "dbcLabel1";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(512, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 16);
            this.label3.TabIndex = 38;
            this.label3.Text = "Дата рожд.";
            // 
            // PatientBirthdayLabel
            // 
            this.PatientBirthdayLabel.AutoSize = true;
            this.PatientBirthdayLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientBirthdayLabel.Location = new System.Drawing.Point(592, 41);
            this.PatientBirthdayLabel.Name = "PatientBirthdayLabel";
            this.PatientBirthdayLabel.Size = new System.Drawing.Size(81, 16);
            this.PatientBirthdayLabel.TabIndex = 37;
            this.PatientBirthdayLabel.Text = "dbcLabel1";
            // 
            // EventRouteToDiagnosticsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.PatientBirthdayLabel);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.EventLinkLabel);
            this.Controls.Add(this.CloseDateBox);
            this.Controls.Add(this.CloseDateLabel);
            this.Controls.Add(this.PurposeLabel);
            this.Controls.Add(this.EventLabel);
            this.Controls.Add(this.DirectionLabel);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.AddressLabel);
            this.Controls.Add(this.PatientLabel);
            this.Controls.Add(this.OMSLabel);
            this.Controls.Add(this.CardNumberLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(689, 445);
            this.MinimumSize = new System.Drawing.Size(689, 445);
            this.Name = "EventRouteToDiagnosticsForm";
            this.Size = new System.Drawing.Size(689, 445);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

	}
}
