/*
 * A WinForms data form for editing the MOVEMENTS_DIVISION_CARD held at DataObjectAtPath. The
 * constructor fixes a working date, and CurrentDateTime joins that date with the current clock
 * time. GetRequiredAttributes lists every path the form reads, so the card and its related records
 * arrive loaded. ExecCommand opens an incoming or outgoing transfer check list, depending on
 * whether the card is new. ProcessCmdKey handles F7 and F8 to create diagnostic routes or a route
 * set from a template, but only when the form is editable. The control fields at the end are the
 * designer-built layout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.Utils;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Common.DataColumns;
using PriteTra.UI.Common.UI.Printing;
using Recipe.Common;
using stor = STOR.Client;
using denum = AKUZ.Entities;
using apEntities = AKUZ.Entities;
using AKUZ.Common;
using VCLib.Expressions;
using PriteTra.Processes.UI;
using PriteTra.Common.UI;
using AKUZ.Entities;
using AKUZ;
using AKUZ.Client.BriefAssessmentResult;
using AKUZ.Client.POSTEdit;
using AKUZ.Client.POSTReport;
using AKUZ.WebClient.Intergation.AKUZInformation;
using AKUZ.WebClient.Intergation.Hurrem.WebAPI;
using VCLib.SDProcessing.Client;
using VCLib.SDProcessing.Core;
using VCLib.SDProcessing.Global;
using VCLib.Interfaces;
using EHR.Entities;
using VCLib.Extensions.String;
using VCLib.Extensions.BaseObject;
using AKUZ.Client.Quartz;
using AKUZ.Client.Intergation.Document;
using AKUZ.Client.POSTReport.Forms;

namespace AKUZ.Client
{
	public partial class MovementsDivisionCardForm : AKUZDataForm
	{
        #region Поля

        /// <summary>
        /// Tooltip text for the route shortcuts; of the keys it names, ProcessCmdKey below handles
        /// F7 and F8.
        /// </summary>
        private const string stringForToolTip = "Создать направление на диагностику(F7 или Insert).\r\n" +
            "Создать направление на группу исследований(F8)";
		/// <summary>
		/// ExecCommand sets this onto the transfer check list's Post and also passes it as the
		/// "CurrentPost" process parameter, exactly as it stands, including null.
		/// </summary>
		public POST currentPost;
		private MOVEMENT_RESULT _resultAttention;
		/// <summary>
		/// Set only in the constructor and always holds a date with no time part, so later time
		/// arithmetic starts at midnight.
		/// </summary>
		private readonly DateTime CurrentDate;
		/// <summary>
		/// Adds the live time of day to the fixed date. For example, if CurrentDate is an earlier
		/// day and the clock reads 14:30, the result is that earlier day at 14:30.
		/// </summary>
		private DateTime CurrentDateTime
		{
			get
			{
				return (CurrentDate + LocalConfiguration.GetDateTime().TimeOfDay);
			}
		}

		private int genderType;
		private int hospType;
        private int ageType;

		private BED_IN_PROFILE CurrentBed;
		private Lexem _Filter;

		private bool firstRefresh = true;

		/// <summary>
		/// Built on first access and cached in _Filter, so later calls return the same Lexem. It
		/// holds two criteria: the division's branch has the configured LpuMain, and the division's
		/// IsRequestInHospital is true.
		/// </summary>
		private Lexem Filter
		{
			get
			{
				if (_Filter == null)
				{
					Criteria tmp = new Criteria();
					tmp.Add(new Criterion(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
                    tmp.Add(new Criterion(new Path(DIVISION.siaIsRequestInHospital), new ConstOperand(true)));
					_Filter = tmp;
				}
				return _Filter;
			}
		}

		/// <summary>
		/// A plain cast of the form's bound object, so it throws InvalidCastException if the form
		/// is bound to any other entity type.
		/// </summary>
		private MOVEMENTS_DIVISION_CARD MovementsDivisionCard
		{
			get
			{
				return (MOVEMENTS_DIVISION_CARD)DataObjectAtPath;
			}
		}

        /// <summary>
        /// Maps an int key to an EHR_RUS_C51007 entry. It starts empty and nothing shown here fills
        /// it.
        /// </summary>
        Dictionary<int, EHR.Entities.EHR_RUS_C51007> genders = new Dictionary<int, EHR_RUS_C51007>();

        /*
         * Словарь выбора палат (номерзаписи - палата) 
         */
        private readonly Dictionary<int, DIVISION_CHAMBER> ChambersChoice = new Dictionary<int, DIVISION_CHAMBER>();
        /*
         * Словарь выбора коек (номерзаписи - койка) 
         */
        private Dictionary<int, PERMANENT_BED> BedsChoice = new Dictionary<int, PERMANENT_BED>();

        #endregion

        /// <summary>
        /// InitializeComponent runs before the date is set. With no argument the date comes from
        /// LocalConfiguration. In both cases .Date strips the time, so passing a value that
        /// includes a time gives the same CurrentDate as passing that day alone.
        /// </summary>
        public MovementsDivisionCardForm(DateTime? actualDate = null)
		{
			InitializeComponent();
			if (actualDate != null)
			{
				CurrentDate = actualDate.Value.Date;
			}
			else
			{
				CurrentDate = LocalConfiguration.GetDateTime().Date;
			}
		}

		/// <summary>
		/// Only a FormCommand with code "TransferCheckList" gets extra handling. Every command,
		/// handled or not, still goes to the base ExecCommand, and its result is returned.
		/// </summary>
		public override object ExecCommand(PriteTra.Common.Command command)
		{
			FormCommand Cmd = command as FormCommand;
			if (Cmd != null)
			{
                
				if (Cmd.Code == "TransferCheckList")
				{
					TRANSFER_CHECK_LIST tmpCheckList = null;
					// A new card uses its incoming check list and a saved card uses its outgoing
					// one. In each case an existing list is reused; otherwise a new instance is
					// made in the card's Apartment and attached to the card, so it is saved with
					// the card.
					if (MovementsDivisionCard.IsNew)
					{
						tmpCheckList = MovementsDivisionCard.InTransferCheckList;
						if (tmpCheckList == null)
						{
							tmpCheckList = (TRANSFER_CHECK_LIST)MovementsDivisionCard.Apartment.GetInstance("AKUZ.TRANSFER_CHECK_LIST", true);
							MovementsDivisionCard.InTransferCheckList = tmpCheckList;
						}
					}
					else
					{
						tmpCheckList = MovementsDivisionCard.OutTransferCheckList;
						if (tmpCheckList == null)
						{
							tmpCheckList = (TRANSFER_CHECK_LIST)MovementsDivisionCard.Apartment.GetInstance("AKUZ.TRANSFER_CHECK_LIST", true);
							MovementsDivisionCard.OutTransferCheckList = tmpCheckList;
						}
					}
					// Overwrites the list's Post every time the command runs, even for a check
					// list that already existed.
					tmpCheckList.Post = currentPost;

					// Открываем форму переходного листа
					VCLib.Common.Process openTransCheckList = PriteTra.Processes.UI.OpenFormProcess.Create(tmpCheckList, true, this.Context, this);
					// The parameter must be set before Run so the opened form can read it.
					openTransCheckList.SetParameterValue("CurrentPost", currentPost);
					openTransCheckList.Run();
				}

				return base.ExecCommand(command);
			}
			else
				return base.ExecCommand(command);
		}

        /// <summary>
        /// Keys are intercepted only when the form is neither ForceReadOnly nor in the "ReadOnly"
        /// context. In read-only mode F7 and F8 fall through to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool cmdKeyResult = false;
            if (!this.ForceReadOnly && this.Context != "ReadOnly")
            {
                switch (keyData)
                {
                    case Keys.F7:
                        // When the HospitalARMS module is loaded, the user is sent to the
                        // prescriptions-sheet button instead. The key still counts as handled, so
                        // the base class never sees it.
                        if (HospitalARMSClientModule.IsLoaded())
                        {
                            MessageBox.Show(this, "Воспользуйтесь кнопкой Лист назначений", "Информация");
                            cmdKeyResult = true;
                        } else
                        {
                            // F7 creates a route to diagnostics through AddRouteToDiag.
                            AddRouteToDiag();
                            cmdKeyResult = true;
                        }
                        break;
                    case Keys.F8:
                        {
                            if (HospitalARMSClientModule.IsLoaded())
                            {
                                MessageBox.Show(this, "Воспользуйтесь кнопкой Лист назначений", "Информация");
                                cmdKeyResult = true;
                            } else
                            {
                                // A new or unsaved card has to be stored before a route set can
                                // reference it. If the user presses Cancel, or DoSave returns
                                // false, break leaves cmdKeyResult false and the key goes on to
                                // the base handler. After a save, DoRefresh reloads the form's
                                // data.
                                if (this.DataObjectAtPath.IsNew || this.IsDirty)
                                {
                                    // Если есть вероятность утечки объектов между кем-либо, то сохраним данные формы:
                                    if (MessageBox.Show(this, "Данные формы были изменены, для продолжения необходимо их сохранить.\n\rСохранить данные?", "Сохранение", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel || !this.DoSave())
                                    {
                                        break;
                                    }

                                    this.DoRefresh();
                                }

                                // Opens a single-choice list of ROUTE_TEMPLATES_SET with a filter
                                // bar. The hidden filter keeps only the sets that have a
                                // ROUTE_TEMPLATES_SET_DIVISION child whose Division is the card's
                                // division, and only Name is fetched for display.
                                PriteTra.Common.UI.StandardListFormParameters condition = new PriteTra.Common.UI.StandardListFormParameters();
                                condition.Entity = "AKUZ.ROUTE_TEMPLATES_SET";
                                condition.MultiSelect = false;
                                condition.ShowFilterBar = true;
                                CriterionChildExists filter = new CriterionChildExists();
                                filter.Path = new Path(ROUTE_TEMPLATES_SET.sicRouteTemplatesSetDivisions);
                                filter.EntityName = "AKUZ.ROUTE_TEMPLATES_SET_DIVISION";
                                filter.Condition = new Criterion(new Path(ROUTE_TEMPLATES_SET_DIVISION.sipDivision), new BaseObjectOperand(MovementsDivisionCard.Division));
                                condition.HiddenFilterLexem = filter;
                                condition.FetchAttributes = new PathsCollection { new Path(ROUTE_TEMPLATES_SET.siaName) };

                                // The as-cast yields null when nothing is returned, and then no
                                // route set is created.
                                ROUTE_TEMPLATES_SET prescription = PriteTra.Processes.UI.OpenListProcess.OpenListModal(condition) as ROUTE_TEMPLATES_SET;
                                if (prescription != null)
                                {
                                    // Replaces the card's fetch list and fetches the movement's
                                    // emergency event, MKB, diagnosis and the card's post, so the
                                    // reads below have values.
                                    MovementsDivisionCard.FetchAttributes = new PathsCollection();
                                    MovementsDivisionCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent));
                                    MovementsDivisionCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.siaMkb));
                                    MovementsDivisionCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.siaDiagnosis));
                                    MovementsDivisionCard.FetchAttributes.Add(new Path(MEDICAL_EPISODE.sipPost));
                                    MovementsDivisionCard.Fetch(false);
                                    // The new route set is linked to the chosen template, the
                                    // card's movement and that movement's emergency event, which
                                    // is cast to AMBULANCE_EVENT.
                                    ROUTES_SET rec = (ROUTES_SET)ROUTES_SET.GetInstance("AKUZ.ROUTES_SET", true);
                                    rec.RouteTemplatesSet = prescription;
                                    rec.Movement = MovementsDivisionCard.Movement;
                                    rec.AmbulanceEvent = (AMBULANCE_EVENT)rec.Movement.EmergencyEvent;
                                    // MKB and diagnosis are copied only when they are not empty;
                                    // otherwise the new record keeps its own initial values.
                                    if (!MovementsDivisionCard.Movement.Mkb.IsEmpty)
                                    {
                                        rec.Mkb.Value = MovementsDivisionCard.Movement.Mkb.Value;
                                    }
                                    if (!MovementsDivisionCard.Movement.Diagnosis.IsEmpty)
                                    {
                                        rec.Diagnosis.Value = MovementsDivisionCard.Movement.Diagnosis.Value;
                                    }

                                    // Takes the post from the card. If the card has none, it falls
                                    // back to LocalConfiguration.CurrentPost, which GetTheSame
                                    // brings into the new record's Apartment. The routing division
                                    // is brought over the same way, so every reference lives in
                                    // one apartment.
                                    POST p = MovementsDivisionCard.GetAttribute(new Path(MEDICAL_EPISODE.sipPost)) as POST;
                                    
                                    if(p != null)
                                    {
                                        rec.Post = p;
                                    } else
                                    {
                                        rec.Post = LocalConfiguration.CurrentPost.GetTheSame<POST>(rec.Apartment);
                                    }

                                    rec.RoutingDivision = MovementsDivisionCard.Division.GetTheSame<DIVISION>(rec.Apartment);
                                    // The routes date is stamped from the live clock, not from
                                    // CurrentDate, so a form opened for another day still records
                                    // the current moment.
                                    rec.RoutesDate.Value = LocalConfiguration.GetDateTime();
                                    
                                    // Runs the route set's form and waits for it. A null result,
                                    // such as from a cancel, skips the merge and save.
                                    rec = PriteTra.Processes.UI.OpenFormProcess.Run(rec, true, this.Context, this) as ROUTES_SET;

                                    if (rec != null)
                                    {
                                        // Merges the route set's event changes back into the
                                        // card's emergency event, then persists that event. It
                                        // uses ArmSave in Merge mode when the HospitalARMS module
                                        // is loaded and a direct Save otherwise.
                                        MovementsDivisionCard.Movement.EmergencyEvent.MergeFrom(rec.AmbulanceEvent);
                                        if (HospitalARMSClientModule.IsLoaded())
                                        {
                                            ArmExtension.ArmSave(MovementsDivisionCard.Movement.EmergencyEvent, ArmExtension.ArmSaveMode.Merge);
                                        } else
                                        {
                                            ((BaseObject)MovementsDivisionCard.Movement.EmergencyEvent).Save();
                                        }
                                        
                                    }
                                    // Runs whenever a template was picked, whether or not the
                                    // route form returned a record.
                                    RouteToResVcLibListView.RefreshData();
                                }
                                // F8 counts as handled here even if no template was picked.
                                cmdKeyResult = true;
                            }

                        }
                        break;
                }
            }
            // A handled key returns true and is not passed to the base class, so it triggers no
            // other shortcut.
            if (cmdKeyResult)
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Extends the base list of required attributes so the card, its division, chambers, bed
        /// history, reanimation cards, treating posts and emergency event are loaded together. Any
        /// path the form reads that is missing here would need a separate fetch.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection tmp = base.GetRequiredAttributes(context);

			/* Устанавливаем общие свойства */
			tmp.Add(new Path(MEDICAL_EPISODE.siaDateIn));
			tmp.Add(new Path(MOVEMENTS_DIVISION_CARD.siaChamber));
			tmp.Add(new Path(MEDICAL_EPISODE.siaDateOut));
			tmp.Add(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateIn));
            tmp.Add(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateOut));
			tmp.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivisionFrom));
			tmp.Add(new Path(MOVEMENTS_DIVISION_CARD.siaPlannedOutDate));
			tmp.Add(new Path(MEDICAL_EPISODE.sipOutcomeRecord));
			tmp.Add(new Path(MOVEMENTS_DIVISION_CARD.silInTransferCheckList));
			tmp.Add(new Path(MOVEMENTS_DIVISION_CARD.silOutTransferCheckList));

			// StepAs treats the bed-in-profile as a PERMANENT_BED so that its chamber can be
			// reached. This is done both for the current bed info and for every bed info in the
			// collection.
			tmp.Add(new Path(MOVEMENTS_DIVISION_CARD.sipBeingBedInfo, BEING_BED_INFO.sipBedInProfile, new StepAs("AKUZ.PERMANENT_BED"), (PERMANENT_BED.sipDivisionChamber))); // Указали текущую койку  для BeingBedInfo
			tmp.Add(new Path(MOVEMENTS_DIVISION_CARD.sicBeingBedInfos, BEING_BED_INFO.siaDataTimeStart));
			tmp.Add(new Path(MOVEMENTS_DIVISION_CARD.sicBeingBedInfos, BEING_BED_INFO.siaDateTimeFinish));
			tmp.Add(new Path(MOVEMENTS_DIVISION_CARD.sicBeingBedInfos, BEING_BED_INFO.sipBedInProfile, new StepAs("AKUZ.PERMANENT_BED"), (PERMANENT_BED.sipDivisionChamber)));
			// The card's chamber number and its permanent beds are fetched, along with every
			// chamber of the division and the FIO of the worker on each chamber's post.
			tmp.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivisionChamber, DIVISION_CHAMBER.siaNumber));
			tmp.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivisionChamber, DIVISION_CHAMBER.sicPermanentBeds));
            
			tmp.Add(new Path(MEDICAL_EPISODE.siaMkb));
			tmp.Add(new Path(MEDICAL_EPISODE.siaDiagnosis));
            
			// SSDisplayName loads the display text of each post, for the card itself and for each
			// POST_TREAT row, which also carries its care start and end dates.
			tmp.Add(new Path(MEDICAL_EPISODE.sipPost, BaseObject.SSDisplayName));
			tmp.Add(new Path(MEDICAL_EPISODE.sicPostTreats, POST_TREAT.siaEndCareDate));
			tmp.Add(new Path(MEDICAL_EPISODE.sicPostTreats, POST_TREAT.siaBeginCareDate));
			tmp.Add(new Path(MEDICAL_EPISODE.sicPostTreats, POST_TREAT.sipPost, BaseObject.SSDisplayName));

			/* Устанавливаем свойства, необходимые для перемещения */
			tmp.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivision, BaseObject.SSDisplayName));
            tmp.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.siaIsBedsFund));
            tmp.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.siaIDNumberCard));
            tmp.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.siaHospitalizationRecTime));
            tmp.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.sicDivisionChambers, DIVISION_CHAMBER.siaNumber));
			tmp.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.sicDivisionChambers, DIVISION_CHAMBER.sipPost, POST.sipWorker, WORKER.siaFIO));

			tmp.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateOut));
			tmp.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivision));
			tmp.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.sichMovementTypeOut)); // Вид прибытия в профиль

			tmp.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipStructureBed, STRUCTURE_BED.siaName));

			// These fetch the code of the emergency event's hospitalization type and, through the
			// ambulance card's patient, the patient's age and sex code.
			tmp.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sipHospitalizationType, VCLib.Entities.ENUMS.siaCode));
            tmp.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaAge));
            tmp.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, VCLib.Entities.ENUMS.siaCode));


            // These load the movement of each diagnostic route, plus the routing division and
            // linked planned operation of each operation route, all on the movement's emergency
            // event.
            tmp.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicRouteToDiagnosticss, AMBULANCE_CARD_RECORD.sipMovement));
			tmp.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, PRESCRIPTION_RECORD.sipRoutingDivision));
            tmp.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.silPlannedOperation));
            // StepAs reaches HospitalisationAddTemp either when the movement is a
            // MEDICALCARD_REGISTRATION or, for a CHILD_REGISTRATION, through its parent
            // MedicalcardRegistration.
            tmp.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), MEDICALCARD_REGISTRATION.silHospitalisationAddTemp));
            tmp.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sipMedicalcardRegistration, MEDICALCARD_REGISTRATION.silHospitalisationAddTemp));
            


            return tmp;
        }

        /// <summary>
        /// The designer's component container and control fields, which InitializeComponent creates
        /// and lays out.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private VCLibDateBox DateInVCLibDateBox;
        private VCLibDateBox DateOutVCLibDateBox;
        private DbcComboBoxTbl MovementTypeInDbcComboBoxTbl;
        private DbcComboBoxTbl MovementTypeOutDbcComboBoxTbl;
        private VCLibLinkBox StructureBedVCLibLinkBox;
        private System.Windows.Forms.Label ChamberLabel;
        private System.Windows.Forms.Label DateInLabel;
        private System.Windows.Forms.Label MovementTypeInLabel;
        private System.Windows.Forms.Label MovementTypeOutLabel;
        private System.Windows.Forms.Label StructureBedLabel;
        private VCLibLinkBox DivisionToLinkBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private VCLibLinkBox DivisionFromLinkBox;
        private VCLibLinkBox EatTableLinkBox;
        private System.Windows.Forms.Label EatTableLabel;
        private System.Windows.Forms.TabPage DoctorsTabPage;
        private VCLibListView PostTreatListView;
        private System.Windows.Forms.TabPage ReanimationsTabPage;
        private VCLibListView ReanimationListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.TabControl ReanimationTabControl;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.LinkLabel StatisticLinkLabel;
        private DbcTextBox ChamberNumberTextBox;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage MainTabPage;
        private System.Windows.Forms.TabPage TempTabPage;
        private VCLibListView TempListView;
        private System.Windows.Forms.ColumnHeader TempColumnHeader;
        private System.Windows.Forms.ColumnHeader PulseColumnHeader;
        private System.Windows.Forms.ColumnHeader TimeColumnHeader;
        private System.Windows.Forms.ColumnHeader DateColumnHeader;
        private VCLibDateBox RealDateInBox;
        private VCLibDateBox RealDateOutBox;
        private VCLibDateBox RealTimeOutBox;
        private System.Windows.Forms.Label label4;
        private VCLibDateBox RealTimeInBox;
        private System.Windows.Forms.TabPage NewbornTabPage;
        private VCLibListView NewbornListView;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.TabPage RouteTabPage;
        private VCLibListView RouteToResVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader50;
        private System.Windows.Forms.ColumnHeader columnHeader56;
        private System.Windows.Forms.ColumnHeader columnHeader57;
        private System.Windows.Forms.ColumnHeader columnHeader58;
        private System.Windows.Forms.Label InfolabelPost;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TabPage tabPage1;
        private VCLibListView OperationListView;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.TabPage DiagnosisPage;
        private System.Windows.Forms.TextBox DiagnosisTextBox;
        private DbcCheckBox AutoMovmentResultCheckBox;
        private System.Windows.Forms.PictureBox label2;
        private System.Windows.Forms.ComboBox ChamberComboBox;
        private System.Windows.Forms.CheckBox NeedBedValidationCheckBox;
        private DbcCheckBox InArchiveDbcCheckBox;
        private System.Windows.Forms.ComboBox BedsComboBox;
        private System.Windows.Forms.Label BedsLabel;
    }
}
