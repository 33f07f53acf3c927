/*
 * Hosts the editor for a single referral (route) record. The editor shows either a diagnostics
 * page or a consultation page, depending on the record's concrete type. CustomInitControls binds
 * controls to data paths once. RefreshData makes one-time layout changes on its first call and
 * updates button states on every call. The edit handlers open modal processes on a clone of the
 * record and merge the clone back only when the process returns a result. ConnectButton_Click,
 * setParent and getOnkMovementCard link the research's additional parameters to an oncology
 * movement card. They may prompt the user, show a selection list or create a new card. The
 * consultation handlers keep the teleconsultation route type and the performing facility
 * consistent with each other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Controls.SimpleControls;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Client;
using VCLib.Common;
using VCLib.Entities;
using VCLib.WinForms.Controls;
using AKUZ.Entities;
using AKUZ.Entities.Common;
using VCLib.Crypto.PKCS.PDF;
using System.Windows.Forms;
using EHR.Entities;
using PriteTra.Common.UI;
using FIAS.Entities;
using PriteTra.Processes.UI;
using PriteTra.Processes;
using Recipe.Common.Entities;
using SELSARIA.Entities;
using System.IO;
using Recipe.Common;
using Newtonsoft.Json;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
	/// <summary>
	/// Every member reads the bound object through RouteRecord, so the form only works when its
	/// data path points at a ROUTE_RECORD or one of its subtypes.
	/// </summary>
	public class AppointmentSelectorExtensionForm : BaseDataForm
	{
		/// <summary>
		/// Set while RouteTypeComboBox_OnEdited resets the route type itself. If the handler is
		/// re-entered during that reset, it skips the teleconsultation check and only runs
		/// CheckLpu.
		/// </summary>
		private bool internalRefresh;
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcTextBox RefferalCommentsTextBox;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private VCLib.WinForms.Controls.WinUIButton AddInfoGlassButton;
		private System.Windows.Forms.Button ConnectButton;
		private ToolTip toolTip1;
		private PriteTra.UI.VCPageControl vcPageControl1;
		private PriteTra.UI.VCPage ConsultationPage;
		private PriteTra.UI.VCPage DiagnosticanPage;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private PriteTra.UI.DbcComboBoxTbl RouteTypeComboBox;
		private System.Windows.Forms.GroupBox groupBox1;
		private PriteTra.UI.DbcLinkBox2 LpuMainLinkBox;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.DbcTextBox ConsultationRefferalCommentTextBox;
		private PriteTra.UI.DbcListView FilesListView;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private PriteTra.UI.VCPage MergeRoutePage;
		private TabControl tabControl2;
		private TabPage tabPage3;
		private TabPage tabPage4;
		private MergeRouteTreeControl mergeRouteTreeControl1;
		private TabPage tabPage5;
		private Label label10;
		private VCLibDateBox PlannedExecuteVCLibDateBox;
		private VCLibLinkBox ReferralTypeLinkBox;
		private VCLibLinkBox ResearchMethodLinkBox;
		private Label label1;
		private Label label14;
		private Button buttonOnko;
		private Panel OnkoHidePanel;
		private TabPage tabPage6;
		private DbcTextBox ReasonTextBox;
		private Panel Remotepanel;
		private CheckBox RemoteMOcheckBox;
		private Label label4;
		private DbcLinkBox2 RemoteMOLinkBox;
		private Panel panel1;

		/// <summary>
		/// This is a direct cast, so a bound object of another type throws here. Each read returns
		/// the object currently at the data path, with no caching.
		/// </summary>
		private ROUTE_RECORD RouteRecord
		{
			get { return (ROUTE_RECORD)this.DataObjectAtPath; }
		}

		/// <summary>
		/// Limits the tab moves and the remote facility filter in RefreshData to the first refresh.
		/// Repeating TabPages.Add/Remove on later refreshes would move the pages again.
		/// </summary>
		bool firstRefresh = true;

		public AppointmentSelectorExtensionForm()
		{
			this.InitializeComponent();
		}

		#region Методы

		protected override void CustomInitControls()
		{
			// The onko fields bind through RouteToOnk, so they read and write the route's onko
			// sub-record rather than the route itself.
			ResearchMethodLinkBox.SetDataPath(
			    new Path(ROUTE_RECORD.silRouteToOnk,
			         ROUTE_TO_ONK.sipV029ResearchMethod));
			Connect(ResearchMethodLinkBox);

			PlannedExecuteVCLibDateBox.SetDataPath(
			    new Path(ROUTE_RECORD.silRouteToOnk,
			             ROUTE_TO_ONK.siaPlannedExecutionDate));
			Connect(PlannedExecuteVCLibDateBox);

			ReferralTypeLinkBox.SetDataPath(
				new Path(ROUTE_RECORD.silRouteToOnk,
						 ROUTE_TO_ONK.sipV028ReferralType));
			Connect(ReferralTypeLinkBox);

			// ReasonTextBox is bound unconditionally, but it sits on the diagnostics tab control.
			ReasonTextBox.SetDataPath(new Path(PRESCRIPTION_RECORD.siaStudyPurpose));
			Connect(ReasonTextBox);

			// Pages were added in the order DiagnosticanPage, ConsultationPage, MergeRoutePage. So
			// ActivatePage(0) shows diagnostics for ROUTE_TO_DIAGNOSTICS, and ActivatePage(1)
			// shows the consultation page for every other route type.
			var towRD = RouteRecord as ROUTE_TO_DIAGNOSTICS;
			if (towRD != null)
			{
				vcPageControl1.ActivatePage(0);
				RefferalCommentsTextBox.SetDataPath(
					new Path(PRESCRIPTION_RECORD.siaRefferalComment));
				Connect(RefferalCommentsTextBox);
				// Collapses the row that holds the add-info and connect buttons.
				// GetStateOfButtonAddInfo later sets it back to 33 pixels if it finds something to
				// fill in.
				tableLayoutPanel1.RowStyles[0].Height = 0;
				// The Analyses tab with the merge tree is kept only when the research, cast to
				// MEDICAL_SERVICE, has an analysis link. Otherwise the tab page is removed for
				// this form instance.
				if (((MEDICAL_SERVICE) towRD.Research).AnalysisMedicalServiceLink != null)
                {
                    mergeRouteTreeControl1.SetDataPath(Step.CurrentObject);
                    Connect(mergeRouteTreeControl1);
                }
				else
                {
                    tabControl2.TabPages.Remove(tabPage4);
                }
				// Performer facility picker for diagnostics. It fetches the facility code and
				// searches by code or name. RefreshData decides later whether it is editable and
				// which facilities it offers.
				RemoteMOLinkBox.SetDataPath(new Path(ROUTE_RECORD.sipPerformerLpu));

				RemoteMOLinkBox.FetchAttributes = new PathsCollection(LPU_MAIN.siaCode);
				RemoteMOLinkBox.SetSearchPath(new[] { new Path(LPU_MAIN.siaCode), new Path(LPU_MAIN.siaName) });
				Connect(RemoteMOLinkBox);
			}
			else
			{
				vcPageControl1.ActivatePage(1);
				// StepAs narrows the record to ROUTE_TO_DOCTOR_INSPECTION before reading the route
				// type, so the path resolves only for that subtype.
				RouteTypeComboBox.SetDataPath(new Path(new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), ROUTE_TO_DOCTOR_INSPECTION.sichRouteType));
				Connect(RouteTypeComboBox);

				LpuMainLinkBox.SetDataPath(new Path(ROUTE_RECORD.sipPerformerLpu));
				LpuMainLinkBox.FetchAttributes = new PathsCollection(LPU_MAIN.siaCode);
				LpuMainLinkBox.SetSearchPath(new[] { new Path(LPU_MAIN.siaCode), new Path(LPU_MAIN.siaName) });
				Connect(LpuMainLinkBox);

				ConsultationRefferalCommentTextBox.SetDataPath(
					new Path(new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), PRESCRIPTION_RECORD.siaRefferalComment));
				Connect(ConsultationRefferalCommentTextBox);

				// The list shows one column, the file name, for each file attached to the route.
				// FormContext is set before Connect so the list uses this form's context.
				FilesListView.SetDataPath(new Path(ROUTE_RECORD.sicRouteRecordFiles));
				PathsList attributes = new PathsList();
				attributes.Add(new Path(VCLib.Entities.FILE.siaName));
				FilesListView.FormContext = this.Context;
				FilesListView.Attributes = attributes;
				Connect(FilesListView);
			}

		}

		/// <summary>
		/// Обновление данных
		/// </summary>
		public override void RefreshData()
		{		

			// The cover panel is docked over the onko fields. Bringing it to the front hides them
			// when there is no RouteToOnk, and sending it back reveals them when one exists.
			if (RouteRecord.RouteToOnk != null)
            {
                buttonOnko.Text = "Удалить доп.данные для направления на исследование";
                OnkoHidePanel.SendToBack();
            }
            else
            {
                buttonOnko.Text = "Создать доп.данные для направления на исследование";
                OnkoHidePanel.BringToFront();
            }


            if (firstRefresh)
			{
				// For an onko diagnosis on a doctor inspection route, the onko tab moves from
				// tabControl2 to tabControl1, the consultation page's tab control. On a
				// diagnostics route it stays in tabControl2. Without an onko diagnosis it is
				// removed.
				if (IsOnkDiagnosis())
				{
					if (RouteRecord is ROUTE_TO_DOCTOR_INSPECTION)
					{
						tabControl1.TabPages.Add(tabPage5);
						tabControl2.TabPages.Remove(tabPage5);
						//меняем дизайн
						panel1.Font = vcPageControl1.Font;
						this.label1.Visible = false;
						this.ResearchMethodLinkBox.Visible = false;
						// The date label and date box move to label1's Y coordinate, 57 in the
						// designer. That puts them where the hidden research method row was,
						// instead of at 107 and 104.
						this.label10.Location = new Point(this.label10.Location.X, this.label1.Location.Y);
						this.PlannedExecuteVCLibDateBox.Location =
							new Point(this.PlannedExecuteVCLibDateBox.Location.X, this.label1.Location.Y);
					}
				}
				else
				{
					tabControl2.TabPages.Remove(tabPage5);
				}


				var tpRoute = RouteRecord as ROUTE_TO_DIAGNOSTICS;
				if (tpRoute != null)
                {
                    // Without AddParamsBase, the two 26-pixel columns are collapsed. Column 0
                    // holds ConnectButton and column 1 is where the add-info button's span starts,
                    // so the connect button disappears and the add-info button shifts left.
                    if (tpRoute.AddParamsBase == null)
                    {
                        tableLayoutPanel1.ColumnStyles[0].Width = 0;
                        tableLayoutPanel1.ColumnStyles[1].Width = 0;
                    }
                    GetStateOfButtonAddInfo();
                                      
                   
                    // Collects the facility codes that may perform the research, with the local
                    // facility's code first. An external exchange point that does not require
                    // sending contributes its owning facility's code only if one of its facility
                    // links is the local facility. The inner break stops after the first matching
                    // link.
                    List<string> lpus = new List<string>();
                    lpus.Add(LocalConfiguration.LpuMain.Code.Value);
                    foreach (MEDICAL_SERVICE_POINT_EXCHANGE_LINK mspelink in tpRoute.Research.MedicalServicePointExchangeLinks)
                    {
                        if (!mspelink.PointExchangeClinicaldocument.IsInternal.Value && !mspelink.PointExchangeClinicaldocument.ReqiuresSending.Value)
                        {
                            foreach (LPU_POINT_EXCHANGE_LINK lpueLink in mspelink.PointExchangeClinicaldocument.LpuPointExchangeLinks)
                            {

                                if (BaseObject.Equals(LocalConfiguration.LpuMain, lpueLink.LpuMain))
                                {
                                    lpus.Add(mspelink.PointExchangeClinicaldocument.LpuMain.Code.Value);
                                    break;
                                }
                            }
                        }
                    }
                    
                    // Example: the local code plus one qualifying exchange point gives Count 2.
                    // The picker then becomes editable and limited, via an In criterion, to those
                    // codes. With only the local code, the panel is disabled and the picker is
                    // read-only. In both cases the checkbox stays disabled.
                    if (lpus.Count > 1)
                    {
                        Remotepanel.Enabled = true;
                        RemoteMOcheckBox.Checked = true;
                        RemoteMOcheckBox.Enabled = false;
                        RemoteMOLinkBox.ForceReadOnly = false;

                        Criteria criteria = new Criteria();
                        criteria.Add(new Criterion(new Path(LPU_MAIN.siaCode), new ConstOperand(lpus.ToArray()), CriterionOperator.In));
                        RemoteMOLinkBox.HiddenFilter = criteria;
                    }
                    else
                    {
                        Remotepanel.Enabled = false;
                        RemoteMOcheckBox.Checked = false;
                        RemoteMOcheckBox.Enabled = false;
                        RemoteMOLinkBox.ForceReadOnly = true;
                    }
                    
                }

				firstRefresh = false;
			}
			
			// Runs on every refresh. An AddParamsBase that validates with zero errors gets the ok
			// image and enables ConnectButton. A missing or invalid one clears the image and
			// disables ConnectButton.
			if (RouteRecord is ROUTE_TO_DIAGNOSTICS)
			{
				ROUTE_TO_DIAGNOSTICS rtd = (ROUTE_TO_DIAGNOSTICS)RouteRecord;
				if (rtd.AddParamsBase != null && rtd.AddParamsBase.Validate().Count == 0)
				{
					AddInfoGlassButton.Image = global::AKUZ.Client.Properties.Resources.ok;
					AddInfoGlassButton.ImageAligment = VCLib.WinForms.Controls.ImageAligment.BottomRight;
					ConnectButton.Enabled = true;
				}
				else
				{
					AddInfoGlassButton.Image = null;
					ConnectButton.Enabled = false;
				}
			}
			base.RefreshData();
		}

		/// <summary>
		/// Casts the record to PRESCRIPTION_RECORD and checks its Mkb code. Returns true when
		/// LocalConfiguration classes the code as oncological. It also returns true when the code
		/// is exactly Z03.1 and the configured region is CHEL, Sverdlovsk or Kurgan. Any other
		/// code, or Z03.1 in any other region, gives false.
		/// </summary>
		private bool IsOnkDiagnosis()
		{
			if (LocalConfiguration.IsOnkDiagnosis(((PRESCRIPTION_RECORD)RouteRecord).Mkb.Value))
			{
				return true;
			}
			else
			{
				if (((PRESCRIPTION_RECORD)RouteRecord).Mkb.Value.Equals("Z03.1"))
				{
					if (LocalConfiguration.LpuSettings.Region == (int)VCLib.VarConsts.Regions.CHEL ||
						LocalConfiguration.LpuSettings.Region == (int)VCLib.VarConsts.Regions.Sverdlovsk ||
                        LocalConfiguration.LpuSettings.Region == (int)VCLib.VarConsts.Regions.Kurgan)
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Получение списка атрибутов, которые нужно подгрузить
		/// </summary>
		/// <param name="context">Контекст</param>
		/// <returns>Список атрибутов, которые нужно подгрузить</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Extends the base set with the paths that RefreshData, GetStateOfButtonAddInfo and
			// the add-info handler read, so they load together with the record. These include the
			// research's parameter entity, type and clarify questions, and each exchange point's
			// flags and facility codes for the remote facility filter. The last path is the
			// speciality's consultation type, used for teleconsultation. StepAs limits each path
			// to its route subtype.
			PathsCollection attributes = base.GetRequiredAttributes(context);
			attributes.Add(new Path(new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.sipParamEntity));
			attributes.Add(new Path(new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.silAddParamsBase));
			attributes.Add(new Path(new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.sipResearchType));
			attributes.Add(new Path(new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.sicServiceLinkClarifyQuestions));
            attributes.Add(new Path(new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks, MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.siaIsInternal));
            attributes.Add(new Path(new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks, MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.siaReqiuresSending));
            attributes.Add(new Path(new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks, MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.sipLpuMain, LPU_MAIN.siaCode));
            attributes.Add(new Path(new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks, MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.sicLpuPointExchangeLinks, LPU_POINT_EXCHANGE_LINK.sipLpuMain, LPU_MAIN.siaCode));


            attributes.Add(new Path(new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality, SPECIALITY.sipConsultationType));
			return attributes;

		}

		/// <summary>
		/// Настройка состояния кнопки дополнительных действий
		/// </summary>
		private void GetStateOfButtonAddInfo()
		{
			// Stores in Tag what the add-info button should open, checking in this priority order.
			// First is the research's ParamEntity ID, an int. Next is the AddInfo custom value of
			// the research type's object description, a string entity name. Last is a fixed
			// clarify-questions marker when the research has clarify questions. Each hit also
			// restores row 0 to 33 pixels. With no hit, Tag keeps its previous value and the row
			// keeps the height set in CustomInitControls.
			ROUTE_TO_DIAGNOSTICS rtd = RouteRecord as ROUTE_TO_DIAGNOSTICS;
			if (rtd != null)
            {
                if (rtd.Research != null)
                {
                    if (rtd.Research.ParamEntity != null)
                    {
                        AddInfoGlassButton.Tag = rtd.Research.ParamEntity.EntityID.Value;
                        tableLayoutPanel1.RowStyles[0].Height = 33;
                    }
                    else
                    {
                        string addInfoEntity = string.Empty;
						if (rtd.Research.ResearchType != null)
                        {
                            // A missing or empty AddInfo value leaves addInfoEntity empty, so the
                            // clarify-questions check below still runs.
                            addInfoEntity = BaseObject.GetObjectDescription(rtd.Research.ResearchType.EntityID.Value).Custom["AddInfo"];
							if (!string.IsNullOrEmpty(addInfoEntity))
                            {
                                AddInfoGlassButton.Tag = addInfoEntity;
                                tableLayoutPanel1.RowStyles[0].Height = 33;
                            }
                        }
												
						if (string.IsNullOrEmpty(addInfoEntity))
						{
							if (rtd.Research.ServiceLinkClarifyQuestions.Count > 0)
							{
								AddInfoGlassButton.Tag = "ADD_CLARIFY_QUESTIONS._Entity";
								tableLayoutPanel1.RowStyles[0].Height = 33;
							}
						}
					}
				}
			}
		}
		#endregion

		#region Обработчики событий

		/// <summary>
		/// Заполнить дополнительные данные
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void AddInfoGlassButton_Click(object sender, EventArgs e)
		{
            // Work happens on a clone so that a cancelled dialog leaves RouteRecord unchanged.
            // MergeFrom with Overwrite copies the clone back only when the process returns a
            // non-null object of the expected type.
            ROUTE_TO_DIAGNOSTICS basicRouteToDiag = (RouteRecord as ROUTE_TO_DIAGNOSTICS);
			ROUTE_TO_DIAGNOSTICS cloneRecord = (ROUTE_TO_DIAGNOSTICS)basicRouteToDiag.Clone();
			Process process = null;

            // An int Tag is a parameter entity type ID. It is handled here only when CDA parameter
            // entities are enabled or the oncology module is loaded, and this branch always
            // refreshes and returns. Otherwise control falls to the string branch, where an int
            // Tag yields null and nothing opens.
            if (CDADocumentClientModule.IsParamEntity || OncologyClientModule.IsLoaded())
            {
                var obj = AddInfoGlassButton.Tag;
				if (obj is int entityTypeID)
				{
					// An existing AddParamsBase is edited in place on the clone. Otherwise a new
					// instance of entityTypeID is created in the clone's apartment and linked in
					// both directions before its form opens. If neither exists, only the refresh
					// happens.
					if (cloneRecord.AddParamsBase != null)
					{
						process = OpenFormProcess.Create(cloneRecord.AddParamsBase, true, "AddParamsBase", this, new Path(ROUTE_TO_DIAGNOSTICS.silAddParamsBase));
						process.SetParameterValue("CommonSelectorUsage", "CommonSelectorUsage");

						ADD_PARAMS_BASE editedAddParamsBase = process.Run()[process] as ADD_PARAMS_BASE;
						if (editedAddParamsBase != null)
						{
							RouteRecord.MergeFrom(cloneRecord, MergeOverwriteMode.Overwrite);
						}
					}
					else if (cloneRecord.Research.ParamEntity != null)
					{
						ADD_PARAMS_BASE newAddParamsBase = (ADD_PARAMS_BASE)cloneRecord.Apartment.GetInstance(entityTypeID, true);
						newAddParamsBase.RouteToDiagnostics = cloneRecord;
						cloneRecord.AddParamsBase = newAddParamsBase;

						process = OpenFormProcess.Create(newAddParamsBase, true, "AddParamsBase", this, new Path(ROUTE_TO_DIAGNOSTICS.silAddParamsBase));
						process.SetParameterValue("CommonSelectorUsage", "CommonSelectorUsage");
						newAddParamsBase = process.Run()[process] as ADD_PARAMS_BASE;

						if (newAddParamsBase != null)
						{
							RouteRecord.MergeFrom(cloneRecord, MergeOverwriteMode.Overwrite);
						}
					}
					RefreshData();
					return;
				}
			}

			// A string Tag names either the clarify-questions marker or an entity type. An
			// existing RouteToDiagnosticsAddInfo is edited with the form's own read-only state.
			// Otherwise a new add-info object is created, attached to the clone, and opened with a
			// null path.
			string entityTypeName = AddInfoGlassButton.Tag as string;
			if (entityTypeName != null)
			{
				ROUTE_TO_DIAGNOSTICS_ADD_INFO editedAddInfo = null;
				if (cloneRecord.RouteToDiagnosticsAddInfo != null)
				{
					editedAddInfo = cloneRecord.RouteToDiagnosticsAddInfo;

					process = OpenFormProcess.Create(editedAddInfo, true, this.Context, this, new Path(PRESCRIPTION_RECORD.silRouteToDiagnosticsAddInfo), ForceReadOnly);
					process.SetParameterValue("CommonSelectorUsage", "CommonSelectorUsage");
					editedAddInfo = process.Run()[process] as ROUTE_TO_DIAGNOSTICS_ADD_INFO;
					if (editedAddInfo != null)
					{
						RouteRecord.MergeFrom(cloneRecord, MergeOverwriteMode.Overwrite);
					}
				}
				else
				{
                    if(entityTypeName=="ADD_CLARIFY_QUESTIONS._Entity")
                    {
                        // The clarify-questions object is built from the original record, not the
                        // clone, and is then attached to the clone below.
                        editedAddInfo = ROUTE_TO_DIAGNOSTICS.GetClarifyQuestionsObject(basicRouteToDiag);
                    }
                    else
                    {
                        var et = BaseObject.GetObjectDescription(entityTypeName);
                        editedAddInfo = (ROUTE_TO_DIAGNOSTICS_ADD_INFO)cloneRecord.Apartment.GetInstance(et.Name, true);
                    }
					cloneRecord.RouteToDiagnosticsAddInfo = editedAddInfo;

					process = OpenFormProcess.Create(editedAddInfo, true, this.Context, this, (Path)null);
					process.SetParameterValue("CommonSelectorUsage", "CommonSelectorUsage");
					editedAddInfo = process.Run()[process] as ROUTE_TO_DIAGNOSTICS_ADD_INFO;
					if (editedAddInfo != null)
					{
						RouteRecord.MergeFrom(cloneRecord, MergeOverwriteMode.Overwrite);
					}
				}
			}
			RefreshData();
		}

		/// <summary>
		/// Привязка дополнительной информации к исследованию
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ConnectButton_Click(object sender, EventArgs e)
		{
			// Requires a diagnostics route, because of the direct cast. When setParent finds a
			// movement card, the button is hidden and the form is marked dirty. A failed link
			// changes nothing.
			ROUTE_TO_DIAGNOSTICS route = (ROUTE_TO_DIAGNOSTICS)RouteRecord;
			if (route.AddParamsBase != null && setParent(route.AddParamsBase))
			{				
				ConnectButton.Visible = false;
				SetDirty();
			}
        }

        /// <summary>
        /// Отвязка дополнительной информации от исследования
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DelButton_Click(object sender, EventArgs e)
		{
			// An anatomical examination protocol that is still Offered and has a card is removed
			// from that card's protocol list, and the connect button is shown again. In every case
			// AddParamsBase is then cleared and the form refreshed.
			ROUTE_TO_DIAGNOSTICS route = (ROUTE_TO_DIAGNOSTICS)RouteRecord;
			if (route.AddParamsBase != null)
			{
				if (route.AddParamsBase is ONK_ANATOMICAL_EXAMINATION_PROTOCOL aep)
				{
					if (aep.ExaminationState.Value == OnkExaminationState.Offered && aep.OnkMovementCard != null)
					{
						aep.OnkMovementCard.OnkAnatomicalExaminationProtocols.Remove(aep);
						ConnectButton.Visible = true;
					}
				}
			}
			route.AddParamsBase = null;

			RefreshData();
			return;
		}

		/// <summary>
		/// A protocol only gets the card assigned, and succeeds when a card was found. A cytology
		/// route gets the card and is also added to the card's OnkCytologyRoutes. Any other type,
		/// or a null card for a cytology route, returns false.
		/// </summary>
		public bool setParent(ADD_PARAMS_BASE apb)
		{
			if (apb is ONK_ANATOMICAL_EXAMINATION_PROTOCOL protocol)
			{
				protocol.OnkMovementCard = getOnkMovementCard();

				return protocol.OnkMovementCard != null;
			}
			else if (apb is ONK_CYTOLOGY_ROUTE_BASE cythoFix)
			{
				ONK_MOVEMENT_CARD newOMC = getOnkMovementCard();
				if (newOMC != null)
				{
					cythoFix.OnkMovementCard = newOMC;

					newOMC.OnkCytologyRoutes.Add(cythoFix);
					return true;
				}
			}
			return false;
		}

		private ONK_MOVEMENT_CARD getOnkMovementCard()
		{
			ROUTE_TO_DIAGNOSTICS route = (ROUTE_TO_DIAGNOSTICS)RouteRecord;

			// Requests each linked card's disease stage and the patient's onko registry.
			// Fetch(false) then loads them before the loops below read them.
			route.FetchAttributes.Add(new Path(ROUTE_RECORD.sipAmbulanceEvent,
													   AMBULANCE_EVENT.sicAmbulanceEventMovementCardLinks,
													   new StepAs("AKUZ.ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK"),
													   ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK.sipOnkMovementCard,
													   ONK_MOVEMENT_CARD.sichDiseaseStage));

			route.FetchAttributes.Add(new Path(ROUTE_RECORD.sipAmbulanceEvent,
					   EVENT_BASE.sipAmbulanceCard,
					   AMBULANCE_CARD.sipPatient,
					   PATIENT.silOnkRegistry));

			route.Fetch(false);

			// Without the oncology module, the method returns null and setParent fails.
			if (OncologyClientModule.IsLoaded())
			{
				// Gathers cards already linked to this ambulance event whose DiseaseStage value is
				// not 3.
				List<ONK_MOVEMENT_CARD> lastOMC = new List<ONK_MOVEMENT_CARD>();
				foreach (AMBULANCE_EVENT_MOVEMENT_CARD_LINK link in route.AmbulanceEvent.AmbulanceEventMovementCardLinks)
				{
					ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK omcaeLink = link as ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK;
					if (omcaeLink != null && omcaeLink.OnkMovementCard.DiseaseStage.Value != 3)
					{
						lastOMC.Add(omcaeLink.OnkMovementCard);
					}
				}

				// When such cards exist, the user must confirm first. One card is returned
				// directly, while several open a single-select list filtered by their IDs.
				// Declining or closing the list returns null.
				if (lastOMC.Count > 0)
				{
					if (MessageBox.Show("Привязать исследование к маршрутной карте больного ЗНО?", "Привязка к регистру", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						if (lastOMC.Count > 1)
						{
							LexemList lastParadigms = new LexemList();

							foreach (ONK_MOVEMENT_CARD omc in lastOMC)
							{
								lastParadigms.Add(new ConstOperand(omc.OnkMovementCardID.Value));
							}

							StandardListFormParameters options = new StandardListFormParameters();
							options.Entity = "AKUZ.ONK_MOVEMENT_CARD";
							options.MultiSelect = false;
							options.HiddenFilterLexem = new Criterion(ONK_MOVEMENT_CARD.siaOnkMovementCardID, lastParadigms, CriterionOperator.In);
							options.SaveListState = false;
							options.Caption = "Выберите маршрутную карту в рамках которой проводится исследование!";

							ONK_MOVEMENT_CARD form = OpenListProcess.OpenListModal(options) as ONK_MOVEMENT_CARD;
							if (form != null)
							{
								return form;
							}
						}
						else
						{
							return lastOMC[0];
						}
					}
				}
				else
				{
					// With no linked card, queries the IDs of the patient's movement cards. The
					// query filters by the patient and by a DiseaseStage criterion built against
					// AbortedOrExcluded.
					Criteria criteria = new Criteria();
					criteria.Add(
						new Criterion(
							new Path(ONK_MOVEMENT_CARD.sipOnkRegistry, ONK_REGISTRY.sipPatient),
							new BaseObjectOperand(route.AmbulanceEvent.AmbulanceCard.Patient)));

					criteria.Add(
						new Criterion(
							new Path(ONK_MOVEMENT_CARD.sichDiseaseStage),
							new ConstOperand((int)DiseaseStage.AbortedOrExcluded),
							true));


					QueryValueResult queryResult = new PriteTra.Expression.QueryValue("AKUZ.ONK_MOVEMENT_CARD", criteria)
					{ Value = ONK_MOVEMENT_CARD.siaOnkMovementCardID }.Run();

					ONK_MOVEMENT_CARD selectedOMC = null;

					//Если существуют опен карты, пациент известен в регистре и пользователь не отказывается от ввода существующих
					if (queryResult.Count > 0 && route.AmbulanceEvent.AmbulanceCard.Patient.OnkRegistry != null && MessageBox.Show("Существуют маршрутные карты не привяызанные к случаю, создать новую?", "Привязка направления к онко регистру", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
					{
						//если всего одна карта
						if (queryResult.Count == 1)
						{
							// queryResult[0, 0] is the ID column of the only row, and it is
							// resolved to an instance in the route's apartment.
							selectedOMC = (ONK_MOVEMENT_CARD)route.Apartment.GetInstance("AKUZ.ONK_MOVEMENT_CARD", queryResult[0, 0]);
						}
						else
						{
							// Several cards open a filterable single-select list with the same
							// hidden criteria. Fetching the stage, the current examination and the
							// event links lets the list show them.
							StandardListFormParameters options = new StandardListFormParameters();
							options.Entity = "AKUZ.ONK_MOVEMENT_CARD";
							options.MultiSelect = false;
							options.ShowFilterBar = true;
							options.HiddenFilterLexem = criteria;
							options.FetchAttributes = new PathsCollection
							{
								ONK_MOVEMENT_CARD.sichDiseaseStage,
								ONK_MOVEMENT_CARD.sipCurrentExamination,
								ONK_MOVEMENT_CARD.sicOnkMovementCardAmbulanceEventLinks
							};

							options.Context = "ONKO";

							selectedOMC = OpenListProcess.OpenListModal(options) as ONK_MOVEMENT_CARD;
						}
					}
					else
					{//Создаем новую МК если есть подозрение на ЗНО
                        // A new card is created only when RouteToOnk exists with DS_ONK set. Its
                        // CurrentExamination becomes the examination record linked to the route,
                        // and the card is opened in the doctor form, whose result becomes
                        // selectedOMC.
                        if (route.RouteToOnk != null && route.RouteToOnk.DS_ONK.Value)
                        {
                            selectedOMC = OncologyClientModule.CreateOnkMovementCardFromRoute(route);

                            if (selectedOMC != null)
                            {
                                AMBULANCE_CARD_RECORD acr = (AMBULANCE_CARD_RECORD)route.GetRelationMedicalRecord<MEDICAL_EXAMINATION>
                          ((int)MedicalRecordLinkType.Route);

                                selectedOMC.CurrentExamination = acr;
                                selectedOMC = (ONK_MOVEMENT_CARD)
                                 OpenFormProcess.Run(selectedOMC, true, "doctorform", this,new Path(ROUTE_TO_DIAGNOSTICS.silAddParamsBase));
                            }
                        }
                        else
                        {
                            MessageBox.Show("Нельзя создать маршрутную карту, без подозрения на ЗНО в направлении", "Привязка к регистру", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
					}

					if (selectedOMC != null)
					{
						// A doctor attaching a card that is in Planned stage moves it to Initial.
						if (OncologyClientModule.IsDoctor && selectedOMC.DiseaseStage.Value == DiseaseStage.Planned)
						{
							selectedOMC.DiseaseStage.Value = DiseaseStage.Initial;
						}

						// The card is linked to the ambulance event through a new link object. An
						// anatomical protocol or cytology route that has no card yet is then added
						// to the card's matching collection.
						ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK omcaeLink = (ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK)route.AmbulanceEvent.Apartment.GetInstance("AKUZ.ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK", true);
						omcaeLink.OnkMovementCard = selectedOMC;

						route.AmbulanceEvent.AmbulanceEventMovementCardLinks.Add(omcaeLink);

						if (route != null)
						{
							ROUTE_TO_DIAGNOSTICS record = route;
							ONK_ANATOMICAL_EXAMINATION_PROTOCOL addInfoRecord = record.AddParamsBase as ONK_ANATOMICAL_EXAMINATION_PROTOCOL;
							if (addInfoRecord != null && addInfoRecord.OnkMovementCard == null)
							{
								selectedOMC.OnkAnatomicalExaminationProtocols.Add(addInfoRecord);
							}
							else
							{
								ONK_CYTOLOGY_ROUTE_BASE cytroplasmRecord = record.AddParamsBase as ONK_CYTOLOGY_ROUTE_BASE;
								if (cytroplasmRecord != null && cytroplasmRecord.OnkMovementCard == null)
								{
									selectedOMC.OnkCytologyRoutes.Add(cytroplasmRecord);
								}
							}
						}
						return selectedOMC;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Обработчик добавления файлов в записи
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FilesListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			// Documents are added to a clone's file collection. Only when at least one document is
			// created does the clone overwrite the record, mark the form dirty and refresh the
			// list.
			var record = (ROUTE_RECORD)RouteRecord.Clone();
			if (VCLib.Client.AdministratorClientModule.CreateDocumentList(record.RouteRecordFiles).Count > 0)
			{
				RouteRecord.MergeFrom(record, MergeOverwriteMode.Overwrite);
				SetDirty();
				FilesListView.RefreshData();
			}
		}

		/// <summary>
		/// Обработчик принудительной активации записи в списке прикрепленных файлов
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FilesListView_ItemActivate(object sender, EventArgs e)
		{
			// Opens the selected item as a FILE through the doctor module. The list is bound to
			// RouteRecordFiles, so its items are files.
			DoctorClientModule.OpenDocument((FILE)FilesListView.SelectedObject);
		}
		#endregion

		private void RouteTypeComboBox_OnEdited(object sender, EventArgs e)
		{
			// Makes the local facility the performer when PerformerLpu is null or a different
			// facility, marking the form dirty and refreshing the picker. If it already matches,
			// nothing changes.
			void CheckLpu()
			{
				if (RouteRecord.PerformerLpu == null)
				{
					RouteRecord.PerformerLpu = LocalConfiguration.LpuMain;
					SetDirty();
					LpuMainLinkBox.RefreshData();
					return;
				}
				else if (!BaseObject.Equals(RouteRecord.PerformerLpu, LocalConfiguration.LpuMain))
				{
					RouteRecord.PerformerLpu = LocalConfiguration.LpuMain;
					SetDirty();
					LpuMainLinkBox.RefreshData();
					return;
				}
			}
            
			if (!internalRefresh)
			{
				ROUTE_TO_DOCTOR_INSPECTION doctorRoute = RouteRecord as ROUTE_TO_DOCTOR_INSPECTION;
				// Teleconsultation needs the speciality's consultation type. When the type is
				// present, it is copied to EhrRusCncm76clke and the facility picker is unlocked,
				// returning before the final lock. The field is cleared first, so a missing type
				// leaves it null.
				if (doctorRoute != null && !doctorRoute.RouteType.IsNull && doctorRoute.RouteType.Value == (int)DirectionTypes.Teleconsultation)
				{
					doctorRoute.EhrRusCncm76clke = null;
					if (doctorRoute.Speciality.ConsultationType != null)
					{
						LpuMainLinkBox.ForceReadOnly = false;
						doctorRoute.EhrRusCncm76clke = doctorRoute.Speciality.ConsultationType;
						SetDirty();
						return;
					}
					// The route type is reset to Common (an ordinary referral), and the performer is forced back to the
					// local facility.
					MessageBox.Show("По данной специальности нельзя провести телеконсультацию.\r\nОтсутствует указание на федеральный справочник типов консультаций");
					// internalRefresh brackets the reset and the picker refresh. A re-entered call
					// during this window therefore only runs CheckLpu.
					internalRefresh = true;
					doctorRoute.RouteType.Value = (int)DirectionTypes.Common;
					RouteTypeComboBox.RefreshData();
					CheckLpu();
					internalRefresh = false;
				}
				else CheckLpu();
			}
			else
			{
				CheckLpu();
			}
			// Every path except a successful teleconsultation setup ends with the facility picker
			// read-only.
			LpuMainLinkBox.ForceReadOnly = true;
		}


		private void LpuMainLinkBox_OnEdited(object sender, EventArgs e)
		{
			// Checks only when a facility is set on a teleconsultation route. Fetch(true) loads
			// the facility's settings parameters and the entry data. A parameter named
			// telemed_email returns silently, and any other outcome only shows a warning.
			if (RouteRecord.PerformerLpu != null)
			{
				ROUTE_TO_DOCTOR_INSPECTION doctorRoute = RouteRecord as ROUTE_TO_DOCTOR_INSPECTION;
				if (doctorRoute != null && !doctorRoute.RouteType.IsNull && doctorRoute.RouteType.Value == (int)DirectionTypes.Teleconsultation)
				{
                    RouteRecord.FetchAttributes.Add(new Path(ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.silLpuSettings, LPU_SETTINGS.sicSettingsParameter, SETTINGS_PARAMETER.siaParamName));
					RouteRecord.FetchAttributes.Add(new Path(ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.silLpuSettings, LPU_SETTINGS.sicSettingsParameter, SETTINGS_PARAMETER.siaParamValue));
					RouteRecord.FetchAttributes.Add(new Path(ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.siaCode));
					RouteRecord.FetchAttributes.Add(new Path(ROUTE_RECORD.sipEntryAmbulance));
					RouteRecord.FetchAttributes.Add(new Path(ROUTE_RECORD.sicRouteRemoteEntrys));
					
					
					RouteRecord.Fetch(true);
                    string message = "Учреждение не настроено в системе.Запись на телеконсультацию в него запрещена";
                    if (RouteRecord.PerformerLpu.LpuSettings != null)
                    {
                        foreach (SETTINGS_PARAMETER param in RouteRecord.PerformerLpu.LpuSettings.SettingsParameter)
                        {
                            if (param.ParamName.Value == "telemed_email")
                            {
                                return;
                            }
                        }
                    }
                    MessageBox.Show(message);
				}
			}
		}

		private void buttonOnko_Click(object sender, EventArgs e)
        {
            // Toggles the onko sub-record. Removing sets it to null, while creating delegates to
            // AppointmentSelectorForm.CreateRouteToOnk. RefreshData then re-derives the button
            // text and cover panel from the record.
            if (RouteRecord.RouteToOnk != null)
            {
                RouteRecord.RouteToOnk = null;
                OnkoHidePanel.BringToFront();
                buttonOnko.Text = "Создать доп.данные для направления на исследование";
            }
            else
            {
                buttonOnko.Text = "Удалить доп.данные для направления на исследование";
                OnkoHidePanel.SendToBack();
                AppointmentSelectorForm.CreateRouteToOnk(RouteRecord);
            }

            RefreshData();
        }

        protected override void Dispose(bool disposing)
		{
			// Disposes the designer container, if one was created, only when called from Dispose
			// rather than from a finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.RefferalCommentsTextBox = new PriteTra.UI.DbcTextBox();
            this.AddInfoGlassButton = new VCLib.WinForms.Controls.WinUIButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ConnectButton = new System.Windows.Forms.Button();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.ReasonTextBox = new PriteTra.UI.DbcTextBox();
            this.Remotepanel = new System.Windows.Forms.Panel();
            this.RemoteMOcheckBox = new System.Windows.Forms.CheckBox();
            this.RemoteMOLinkBox = new PriteTra.UI.DbcLinkBox2();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.OnkoHidePanel = new System.Windows.Forms.Panel();
            this.buttonOnko = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.PlannedExecuteVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ReferralTypeLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ResearchMethodLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.vcPageControl1 = new PriteTra.UI.VCPageControl();
            this.ConsultationPage = new PriteTra.UI.VCPage();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.ConsultationRefferalCommentTextBox = new PriteTra.UI.DbcTextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.FilesListView = new PriteTra.UI.DbcListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.RouteTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.LpuMainLinkBox = new PriteTra.UI.DbcLinkBox2();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.DiagnosticanPage = new PriteTra.UI.VCPage();
            this.MergeRoutePage = new PriteTra.UI.VCPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.mergeRouteTreeControl1 = new AKUZ.Client.MergeRouteTreeControl();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.Remotepanel.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.vcPageControl1.SuspendLayout();
            this.ConsultationPage.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.DiagnosticanPage.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // RefferalCommentsTextBox
            // 
            this.RefferalCommentsTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RefferalCommentsTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RefferalCommentsTextBox.Location = new System.Drawing.Point(3, 3);
            this.RefferalCommentsTextBox.Multiline = true;
            this.RefferalCommentsTextBox.Name = "RefferalCommentsTextBox";
            this.RefferalCommentsTextBox.Size = new System.Drawing.Size(724, 426);
            this.RefferalCommentsTextBox.TabIndex = 0;
            // 
            // AddInfoGlassButton
            // 
            this.AddInfoGlassButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.AddInfoGlassButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.AddInfoGlassButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.AddInfoGlassButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.AddInfoGlassButton.Border = true;
            this.AddInfoGlassButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.AddInfoGlassButton.BorderSize = 1F;
            this.tableLayoutPanel1.SetColumnSpan(this.AddInfoGlassButton, 3);
            this.AddInfoGlassButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.AddInfoGlassButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.AddInfoGlassButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.AddInfoGlassButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AddInfoGlassButton.FocusedBorder = false;
            this.AddInfoGlassButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.AddInfoGlassButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.AddInfoGlassButton.Location = new System.Drawing.Point(29, 3);
            this.AddInfoGlassButton.Name = "AddInfoGlassButton";
            this.AddInfoGlassButton.Radius = 4;
            this.AddInfoGlassButton.Size = new System.Drawing.Size(712, 27);
            this.AddInfoGlassButton.TabIndex = 1;
            this.AddInfoGlassButton.Text = "Дополнительные данные";
            this.AddInfoGlassButton.UseVisualStyleBackColor = false;
            this.AddInfoGlassButton.Click += new System.EventHandler(this.AddInfoGlassButton_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.ConnectButton, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tabControl2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.AddInfoGlassButton, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(744, 500);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // ConnectButton
            // 
            this.ConnectButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ConnectButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ConnectButton.Image = global::AKUZ.Client.Properties.Resources.JoinDocImg;
            this.ConnectButton.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.ConnectButton.Location = new System.Drawing.Point(1, 4);
            this.ConnectButton.Margin = new System.Windows.Forms.Padding(1, 4, 3, 3);
            this.ConnectButton.Name = "ConnectButton";
            this.ConnectButton.Size = new System.Drawing.Size(22, 23);
            this.ConnectButton.TabIndex = 21;
            this.ConnectButton.TabStop = false;
            this.toolTip1.SetToolTip(this.ConnectButton, "Привязать исследование к Маршрутной карте больного ЗНО");
            this.ConnectButton.UseVisualStyleBackColor = true;
            this.ConnectButton.Click += new System.EventHandler(this.ConnectButton_Click);
            // 
            // tabControl2
            // 
            this.tabControl2.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tableLayoutPanel1.SetColumnSpan(this.tabControl2, 4);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Controls.Add(this.tabPage6);
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.tabPage5);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(3, 36);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(738, 461);
            this.tabControl2.TabIndex = 23;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.mergeRouteTreeControl1);
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(730, 432);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "Анализы";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.ReasonTextBox);
            this.tabPage6.Controls.Add(this.Remotepanel);
            this.tabPage6.Location = new System.Drawing.Point(4, 25);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(730, 432);
            this.tabPage6.TabIndex = 3;
            this.tabPage6.Text = "Цель";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // ReasonTextBox
            // 
            this.ReasonTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ReasonTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReasonTextBox.Location = new System.Drawing.Point(3, 3);
            this.ReasonTextBox.Multiline = true;
            this.ReasonTextBox.Name = "ReasonTextBox";
            this.ReasonTextBox.Size = new System.Drawing.Size(724, 374);
            this.ReasonTextBox.TabIndex = 1;
            // 
            // Remotepanel
            // 
            this.Remotepanel.Controls.Add(this.RemoteMOcheckBox);
            this.Remotepanel.Controls.Add(this.RemoteMOLinkBox);
            this.Remotepanel.Controls.Add(this.label4);
            this.Remotepanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Remotepanel.Location = new System.Drawing.Point(3, 377);
            this.Remotepanel.Name = "Remotepanel";
            this.Remotepanel.Size = new System.Drawing.Size(724, 52);
            this.Remotepanel.TabIndex = 2;
            // 
            // RemoteMOcheckBox
            // 
            this.RemoteMOcheckBox.AutoSize = true;
            this.RemoteMOcheckBox.Enabled = false;
            this.RemoteMOcheckBox.Location = new System.Drawing.Point(4, 6);
            this.RemoteMOcheckBox.Name = "RemoteMOcheckBox";
            this.RemoteMOcheckBox.Size = new System.Drawing.Size(195, 17);
            this.RemoteMOcheckBox.TabIndex = 0;
            this.RemoteMOcheckBox.Text = "Место проведения исследования";
            this.RemoteMOcheckBox.UseVisualStyleBackColor = true;
            // 
            // RemoteMOLinkBox
            // 
            this.RemoteMOLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RemoteMOLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RemoteMOLinkBox.EnteredText = "";
            this.RemoteMOLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.RemoteMOLinkBox.Location = new System.Drawing.Point(30, 27);
            this.RemoteMOLinkBox.Name = "RemoteMOLinkBox";
            this.RemoteMOLinkBox.Size = new System.Drawing.Size(691, 20);
            this.RemoteMOLinkBox.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(1, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "МО";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.RefferalCommentsTextBox);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(730, 432);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "Комментарий";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.panel1);
            this.tabPage5.Controls.Add(this.buttonOnko);
            this.tabPage5.Location = new System.Drawing.Point(4, 25);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(730, 432);
            this.tabPage5.TabIndex = 2;
            this.tabPage5.Text = "Онко-диагноз";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // OnkoHidePanel
            // 
            this.OnkoHidePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OnkoHidePanel.Location = new System.Drawing.Point(0, 0);
            this.OnkoHidePanel.Name = "OnkoHidePanel";
            this.OnkoHidePanel.Size = new System.Drawing.Size(724, 388);
            this.OnkoHidePanel.TabIndex = 17;
            // 
            // buttonOnko
            // 
            this.buttonOnko.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonOnko.Location = new System.Drawing.Point(3, 3);
            this.buttonOnko.Name = "buttonOnko";
            this.buttonOnko.Size = new System.Drawing.Size(724, 38);
            this.buttonOnko.TabIndex = 16;
            this.buttonOnko.Text = "Создать доп.данные для направления на исследование";
            this.buttonOnko.UseVisualStyleBackColor = true;
            this.buttonOnko.Click += new System.EventHandler(this.buttonOnko_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 107);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(148, 13);
            this.label10.TabIndex = 15;
            this.label10.Text = "Плановая дата проведения";
            // 
            // PlannedExecuteVCLibDateBox
            // 
            this.PlannedExecuteVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PlannedExecuteVCLibDateBox.EditTextInShortDateFromat = true;
            this.PlannedExecuteVCLibDateBox.Location = new System.Drawing.Point(172, 104);
            this.PlannedExecuteVCLibDateBox.Name = "PlannedExecuteVCLibDateBox";
            this.PlannedExecuteVCLibDateBox.Size = new System.Drawing.Size(116, 20);
            this.PlannedExecuteVCLibDateBox.TabIndex = 14;
            // 
            // ReferralTypeLinkBox
            // 
            this.ReferralTypeLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ReferralTypeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReferralTypeLinkBox.EnteredText = "";
            this.ReferralTypeLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ReferralTypeLinkBox.Location = new System.Drawing.Point(17, 30);
            this.ReferralTypeLinkBox.Name = "ReferralTypeLinkBox";
            this.ReferralTypeLinkBox.Size = new System.Drawing.Size(695, 20);
            this.ReferralTypeLinkBox.TabIndex = 11;
            // 
            // ResearchMethodLinkBox
            // 
            this.ResearchMethodLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ResearchMethodLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ResearchMethodLinkBox.EnteredText = "";
            this.ResearchMethodLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ResearchMethodLinkBox.Location = new System.Drawing.Point(17, 76);
            this.ResearchMethodLinkBox.Name = "ResearchMethodLinkBox";
            this.ResearchMethodLinkBox.Size = new System.Drawing.Size(695, 20);
            this.ResearchMethodLinkBox.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(210, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Метод диагностического исследования";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 11);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(95, 13);
            this.label14.TabIndex = 10;
            this.label14.Text = "Вид направления";
            // 
            // vcPageControl1
            // 
            this.vcPageControl1.Controls.Add(this.DiagnosticanPage);
            this.vcPageControl1.Controls.Add(this.MergeRoutePage);
            this.vcPageControl1.Controls.Add(this.ConsultationPage);
            this.vcPageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vcPageControl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.vcPageControl1.Location = new System.Drawing.Point(0, 0);
            this.vcPageControl1.Name = "vcPageControl1";
            this.vcPageControl1.Pages.AddRange(new PriteTra.UI.VCPage[] {
            this.DiagnosticanPage,
            this.ConsultationPage,
            this.MergeRoutePage});
            this.vcPageControl1.Size = new System.Drawing.Size(744, 500);
            this.vcPageControl1.TabIndex = 3;
            this.vcPageControl1.VCPage = this.DiagnosticanPage;
            // 
            // ConsultationPage
            // 
            this.ConsultationPage.Controls.Add(this.tabControl1);
            this.ConsultationPage.Controls.Add(this.RouteTypeComboBox);
            this.ConsultationPage.Controls.Add(this.groupBox1);
            this.ConsultationPage.Controls.Add(this.label2);
            this.ConsultationPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ConsultationPage.Location = new System.Drawing.Point(0, 0);
            this.ConsultationPage.Name = "ConsultationPage";
            this.ConsultationPage.Size = new System.Drawing.Size(298, 275);
            this.ConsultationPage.TabIndex = 1;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tabControl1.Location = new System.Drawing.Point(3, 80);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(292, 192);
            this.tabControl1.TabIndex = 3;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.ConsultationRefferalCommentTextBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(284, 164);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Обоснование";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // ConsultationRefferalCommentTextBox
            // 
            this.ConsultationRefferalCommentTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ConsultationRefferalCommentTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ConsultationRefferalCommentTextBox.Location = new System.Drawing.Point(3, 3);
            this.ConsultationRefferalCommentTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.ConsultationRefferalCommentTextBox.Multiline = true;
            this.ConsultationRefferalCommentTextBox.Name = "ConsultationRefferalCommentTextBox";
            this.ConsultationRefferalCommentTextBox.Size = new System.Drawing.Size(278, 158);
            this.ConsultationRefferalCommentTextBox.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.FilesListView);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(284, 164);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Прикрепленные данные";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // FilesListView
            // 
            this.FilesListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FilesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.FilesListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FilesListView.FullRowSelect = true;
            this.FilesListView.GridLines = true;
            this.FilesListView.HeaderImages = null;
            this.FilesListView.HideSelection = false;
            this.FilesListView.Location = new System.Drawing.Point(3, 3);
            this.FilesListView.Margin = new System.Windows.Forms.Padding(0);
            this.FilesListView.MultiSelect = false;
            this.FilesListView.Name = "FilesListView";
            this.FilesListView.OwnerDraw = true;
            this.FilesListView.SelectedObject = null;
            this.FilesListView.ShowItemToolTips = true;
            this.FilesListView.Size = new System.Drawing.Size(278, 158);
            this.FilesListView.StyleType = null;
            this.FilesListView.TabIndex = 0;
            this.FilesListView.UseCompatibleStateImageBehavior = false;
            this.FilesListView.View = System.Windows.Forms.View.Details;
            this.FilesListView.ViewFilter = null;
            this.FilesListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.FilesListView_OnAdd);
            this.FilesListView.ItemActivate += new System.EventHandler(this.FilesListView_ItemActivate);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование документа";
            this.columnHeader1.Width = 262;
            // 
            // RouteTypeComboBox
            // 
            this.RouteTypeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RouteTypeComboBox.ChoiceAttributeMode = true;
            this.RouteTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RouteTypeComboBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.RouteTypeComboBox.FormattingEnabled = true;
            this.RouteTypeComboBox.Location = new System.Drawing.Point(111, 5);
            this.RouteTypeComboBox.Name = "RouteTypeComboBox";
            this.RouteTypeComboBox.Size = new System.Drawing.Size(184, 23);
            this.RouteTypeComboBox.TabIndex = 2;
            this.RouteTypeComboBox.OnEdited += new System.EventHandler(this.RouteTypeComboBox_OnEdited);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.LpuMainLinkBox);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.groupBox1.Location = new System.Drawing.Point(3, 30);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(292, 44);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Место проведения консультации";
            // 
            // LpuMainLinkBox
            // 
            this.LpuMainLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LpuMainLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LpuMainLinkBox.EnteredText = "";
            this.LpuMainLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.LpuMainLinkBox.Location = new System.Drawing.Point(35, 17);
            this.LpuMainLinkBox.Name = "LpuMainLinkBox";
            this.LpuMainLinkBox.Size = new System.Drawing.Size(251, 20);
            this.LpuMainLinkBox.TabIndex = 1;
            this.LpuMainLinkBox.OnEdited += new System.EventHandler(this.LpuMainLinkBox_OnEdited);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(27, 15);
            this.label3.TabIndex = 0;
            this.label3.Text = "МО";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label2.Location = new System.Drawing.Point(1, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 15);
            this.label2.TabIndex = 0;
            this.label2.Text = "Тип консультации";
            // 
            // DiagnosticanPage
            // 
            this.DiagnosticanPage.Controls.Add(this.tableLayoutPanel1);
            this.DiagnosticanPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DiagnosticanPage.Location = new System.Drawing.Point(0, 0);
            this.DiagnosticanPage.Name = "DiagnosticanPage";
            this.DiagnosticanPage.Size = new System.Drawing.Size(744, 500);
            this.DiagnosticanPage.TabIndex = 0;
            // 
            // MergeRoutePage
            // 
            this.MergeRoutePage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MergeRoutePage.Location = new System.Drawing.Point(0, 0);
            this.MergeRoutePage.Name = "MergeRoutePage";
            this.MergeRoutePage.Size = new System.Drawing.Size(744, 500);
            this.MergeRoutePage.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.OnkoHidePanel);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.ResearchMethodLinkBox);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.ReferralTypeLinkBox);
            this.panel1.Controls.Add(this.PlannedExecuteVCLibDateBox);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 41);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(724, 388);
            this.panel1.TabIndex = 18;
            // 
            // mergeRouteTreeControl1
            // 
            this.mergeRouteTreeControl1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mergeRouteTreeControl1.CheckBoxes = true;
            this.mergeRouteTreeControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mergeRouteTreeControl1.HideSelection = false;
            this.mergeRouteTreeControl1.Location = new System.Drawing.Point(3, 3);
            this.mergeRouteTreeControl1.Name = "mergeRouteTreeControl1";
            this.mergeRouteTreeControl1.Size = new System.Drawing.Size(724, 426);
            this.mergeRouteTreeControl1.TabIndex = 1;
            // 
            // AppointmentSelectorExtensionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vcPageControl1);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "AppointmentSelectorExtensionForm";
            this.Size = new System.Drawing.Size(744, 500);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.Remotepanel.ResumeLayout(false);
            this.Remotepanel.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.vcPageControl1.ResumeLayout(false);
            this.ConsultationPage.ResumeLayout(false);
            this.ConsultationPage.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.DiagnosticanPage.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
