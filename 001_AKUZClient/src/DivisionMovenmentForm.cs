/*
 * Edits the discharge or transfer part of one division movement card: actual out date and time,
 * outcome code, target division and target bed profile. RefreshData is the hub. Each edit handler
 * calls it, and it recomputes the accounting dates, derives the calculated movement result, sets
 * which controls are enabled or read-only, and trims the outcome list. FormCommands and
 * ExecCommand offer and run deleting the outcome record, which goes through DeleteMovementResult
 * and ClearMovementsDivisionCard, and opening a transfer checklist. CanClose and Closing prepare
 * follow-up objects when data is kept. The flags notEnable and needAllRemove are set on the first
 * refresh and steer every later refresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Common.Classes;
using PriteTra.Expression;
using PriteTra.Processes.UI;

using VCLib;
using VCLib.Client;
using VCLib.Common;
using VCLib.Crypto;
using VCLib.Entities;
using VCLib.WinForms.Controls;
using VCLib.WinForms.Common.Forms;
using VCLib.Common.Classes;

using AKUZ.Entities;
using AKUZ.Client.AKUZLpuSettings;

namespace AKUZ.Client
{
    /// <summary>
    /// Works on the card reached through DataObjectAtPath, and uses currentDateTime and currentPost
    /// handed in by the caller.
    /// </summary>
    public class DivisionMovenmentForm : AKUZDataForm
    {
        /// <summary>
        /// Cached base filter for selectable target divisions. It matches divisions whose branch
        /// belongs to LocalConfiguration.LpuMain and that have IsRequestInHospital true,
        /// IsReanimationDubler false and IsActive true.
        /// </summary>
        private Lexem _Filter = null;
        private Lexem Filter
        {
            get
            {
                // Built on first read and reused for the form's lifetime, so LpuMain is captured
                // at that moment.
                if (_Filter == null)
                {
                    _Filter = new Criteria
                    {
						new Criterion(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)),
                        new Criterion(new Path(DIVISION.siaIsRequestInHospital), new ConstOperand(true)),
                        new Criterion(new Path(DIVISION.siaIsReanimationDubler), new ConstOperand(false)),
                        new Criterion(new Path(DIVISION.siaIsActive), new ConstOperand(true))
                    };
                }
                return _Filter;
            }
        }

        /// <summary>
        /// Supplies the day for the default out time, the reference date for bed-profile validity
        /// checks, the bed finish time in Closing, and the age calculation for temporary beds.
        /// </summary>
        private DateTime currentDateTime;
        /// <summary>
        /// Set by RefreshData from GetCalcMovementResult only while DateOut has a value, and
        /// cleared only in DeleteMovementResult. While it is non-null, CheckAutoResult locks
        /// automatic result creation off.
        /// </summary>
        private MOVEMENT_RESULT _resultAttention = null;
        private POST currentPost;
        /// <summary>
        /// True when this card is not the movement's last division card. It is computed once on the
        /// first refresh, and it makes the form read-only and FormCommands return null.
        /// </summary>
        private Boolean notEnable = false;
        /// <summary>
        /// Set on the first refresh when the latest reanimation card has no DateOut. RefreshData
        /// then strips the outcome list down to code 99 and items with a null object.
        /// </summary>
        private Boolean needAllRemove = false;

        /// <summary>
        /// Direct cast, so the form must be bound to a MOVEMENTS_DIVISION_CARD or every member that
        /// reads this property throws InvalidCastException.
        /// </summary>
        private MOVEMENTS_DIVISION_CARD MovementsDivisionCard
        {
            get { return (MOVEMENTS_DIVISION_CARD)DataObjectAtPath; }
        }

        /// <summary>
        /// Guards the one-time part of RefreshData, which computes notEnable, sets the default out
        /// time and checks reanimation cards.
        /// </summary>
        private bool firstRefresh = true;

        /// <summary>
        /// InitializeComponent runs first so every control field exists before anything else
        /// touches the form.
        /// </summary>
        public DivisionMovenmentForm(DateTime currentDateTime, POST currentPost)
        {
            InitializeComponent();
            this.currentDateTime = currentDateTime;
            this.currentPost = currentPost;
        }

        public override string Caption
        {
            get { return "Выписка/Перевод пациента"; }
        }

		/// <summary>
		/// Получить/установить набор кнопок формы
		/// </summary>
		public override CommandCollection FormCommands
		{
			// Rebuilt on every read. For a saved card each read adds three fetch attributes and
			// calls Fetch, so the command set reflects the stored outcome record, checklist and
			// outcome code.
			get
			{
				CommandCollection lst = new CommandCollection();

                // A card that is not the movement's last one gets no commands at all (null rather
                // than an empty collection).
                if (!notEnable)
                {
                    lst.Add(FormCommand.CreateDefault("Ок", "DefaultCommandOK"));

                    if (!MovementsDivisionCard.IsNew)
                    {
                        // Fetch runs before OutcomeRecord is read, so the delete command appears
                        // only when an outcome record is stored for this card.
                        MovementsDivisionCard.FetchAttributes.Add(MEDICAL_EPISODE.sipOutcomeRecord);
                        MovementsDivisionCard.FetchAttributes.Add(MOVEMENTS_DIVISION_CARD.silOutTransferCheckList);
                        MovementsDivisionCard.FetchAttributes.Add(MOVEMENTS_DIVISION_CARD.sichMovementTypeOut);
                        MovementsDivisionCard.Fetch();

                        if (MovementsDivisionCard.OutcomeRecord != null)
                        {
                            var command = FormCommand.CreateDefault("Удалить данные о выписке", "deleteMovementResult");
                            if (!lst.Contains(command))
                                lst.Add(command);   
                        }
                    }

                    // The checklist command depends only on the HimssEnable setting and outcome
                    // code 1, so it is offered for new cards too. The outcome handler calls
                    // SendFormCmdStateChanged so this getter is re-read after a code change.
                    if (LocalConfiguration.LpuSettings.HimssEnable.Value && !MovementsDivisionCard.MovementTypeOut.IsNull && MovementsDivisionCard.MovementTypeOut.Value == 1)
                    {
                        var command = FormCommand.CreateDefault("Чек-лист перевода", "TransferCheckList");
                        if (!lst.Contains(command))
                            lst.Add(command);
                    }
                }
                else
                {
                    lst = null;
                }

				return lst;
			}
		}

        /// <summary>
        /// Adds to the base list every path this form reads, so they are loaded with the card.
        /// These include the division flags and CodeMz used in Closing, HospitalizationRecTime for
        /// CalcDateIn and CalcDateOut, IDNumberCard and DivisionID for the target division filter,
        /// and the chamber data.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection lst = base.GetRequiredAttributes(context);

            lst.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.siaIsReanimationDubler));
            lst.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.siaIsActive));
            lst.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.sipDivisionType));
            lst.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.siaCodeMz));
            lst.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.siaIsBedsFund));

            // BeingBedInfo's finish time is written in Closing when a bed-fund division's card
            // gets an out date.
            lst.Add(new Path(MOVEMENTS_DIVISION_CARD.sipBeingBedInfo, BEING_BED_INFO.siaDateTimeFinish));

            lst.Add(new Path(MOVEMENTS_DIVISION_CARD.sipStructureBed));              
            lst.Add(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateIn));
            lst.Add(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateOut));
            lst.Add(new Path(MEDICAL_EPISODE.siaDateIn));
            lst.Add(new Path(MEDICAL_EPISODE.siaDateOut));
            // Hospitalization type, patient birthday and patient sex code feed the BedSettings
            // that ClearMovementsDivisionCard builds for a temporary bed.
            lst.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sipHospitalizationType, ENUMS.siaCode));
            lst.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            lst.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, ENUMS.siaCode));

            lst.Add(new Path(MOVEMENTS_DIVISION_CARD.sipStructureBedTo));
            lst.Add(new Path(MOVEMENTS_DIVISION_CARD.sichMovementTypeOut));
            lst.Add(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateOut));
            lst.Add(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateIn));
            
            lst.Add(new Path(MOVEMENTS_DIVISION_CARD.sichMovementTypeOut));
            lst.Add(new Path(MEDICAL_EPISODE.sipOutcomeRecord));
            lst.Add(new Path(MOVEMENTS_DIVISION_CARD.siaChamber));

            // These paths go through the ambulance records of the emergency event, narrowed by
            // StepAs to the named record entities, to reach routing and planned operation data.
            lst.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_OPERATION"), PRESCRIPTION_RECORD.sipRoutingDivision));

            lst.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.siaIDNumberCard));
            lst.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivision, BaseObject.SSDisplayName));

            lst.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.siaHospitalizationRecTime));
            lst.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.sicDivisionChambers, DIVISION_CHAMBER.siaNumber));
            lst.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.sicDivisionChambers, DIVISION_CHAMBER.sipPost, POST.sipWorker, WORKER.siaFIO));
            
            // Reanimation card dates, division and outcome are read in RefreshData to find an
            // unfinished reanimation transfer, and in the outcome handler for code 99.
            lst.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateIn));
            lst.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateOut));
            lst.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivision));
            lst.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.sichMovementTypeOut));

            lst.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipStructureBed, STRUCTURE_BED.siaName));

            lst.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AMBULANCE_CARD_RECORD.sipMovement));
            lst.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_OPERATION"), ROUTE_TO_OPERATION.silPlannedOperation));

            lst.Add(new Path(MEDICAL_EPISODE.siaMkb));
            lst.Add(new Path(MEDICAL_EPISODE.siaDiagnosis));

            // HospitalisationAddTemp is loaded through both registration kinds, matching the two
            // casts CanClose uses to reach it.
            lst.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), MEDICALCARD_REGISTRATION.silHospitalisationAddTemp));
            lst.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sipMedicalcardRegistration, MEDICALCARD_REGISTRATION.silHospitalisationAddTemp));

            return lst;
        }

        /// <summary>
        /// Called by the framework and by each edit handler. The order matters: derived dates
        /// first, then the result and checkbox checks that read DateOut, then the read-only state,
        /// the base refresh, the target division box and the outcome list.
        /// </summary>
        public override void RefreshData()
        {
            if (firstRefresh)
            {
                // notEnable is true unless this card equals the movement's
                // LastMovementsDivisionCard.
                notEnable = !Equals(MovementsDivisionCard, MovementsDivisionCard.Movement.GetAttribute(MOVEMENT.sipLastMovementsDivisionCard));

                // The default applies only when both out date and outcome are empty. It takes the
                // day of currentDateTime and the current clock time. Example: currentDateTime is
                // day D at 00:00 and LocalConfiguration.GetDateTime reads 14:35, so RealDateOut
                // becomes D 14:35.
                if (MovementsDivisionCard.RealDateOut.IsNull && MovementsDivisionCard.MovementTypeOut.IsNull)
                {
                    MovementsDivisionCard.RealDateOut.Value = currentDateTime.Date + LocalConfiguration.GetDateTime().TimeOfDay;
                }

                if (MovementsDivisionCard.MovementsDivisionReanimationCards.Count > 0)
                {
                    // After sorting by DateIn, the last element is taken as the latest reanimation
                    // stay. The message and needAllRemove come only on the first refresh.
                    MovementsDivisionCard.MovementsDivisionReanimationCards.Sort(new PathsList(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateIn)));
                    if (MovementsDivisionCard.MovementsDivisionReanimationCards[MovementsDivisionCard.MovementsDivisionReanimationCards.Count - 1].DateOut.IsNull)
                    {
                        MessageBox.Show("Существует незакрытый перевод в реанимацию.", "Информация",MessageBoxButtons.OK);
                        needAllRemove = true;
                    }
                }
                firstRefresh = false;
            }

            // The dates must be recalculated before DateOut is tested below, because an edited
            // RealDateOut reaches DateOut only here.
            CalcDateIn();
            CalcDateOut();

            if (!MovementsDivisionCard.DateOut.IsNull)
            {
                // With no DateOut the previous result is kept rather than reset.
                _resultAttention = MovementsDivisionCard.GetCalcMovementResult();
            }

            //проверим выполнимость автоматического формирование формы 066
            CheckAutoResult();

            // Runs after CheckAutoResult, so it has the last word on the next-card checkbox. It
            // can re-enable the checkbox that CheckAutoResult disabled when the module is not
            // loaded.
            CheckNeedCreateNextCard(); 

            if (!notEnable)
            {
                // A saved card with an outcome record is locked and shows the designer warning
                // text until that record is deleted.
                if (!MovementsDivisionCard.IsNew && MovementsDivisionCard.OutcomeRecord != null)
                {
                    WarningLabel.Visible = true;
                    ForceReadOnly = true;
                }
                else
                {
                    WarningLabel.Visible = false;
                    ForceReadOnly = false;
                }
            }
            else
            {
                // This branch replaces the label text for the rest of the form's life. notEnable
                // never changes after the first refresh, so the designer text is not needed again.
                WarningLabel.Text = "Пациент уже принят другим отделением.Отмена, изменение выписки запрещено";
                WarningLabel.Visible = true;
                ForceReadOnly = true;
            }
            
            base.RefreshData();

            // The target division box stays usable only for outcome codes 1 and 99. A null outcome
            // code or any other code disables it.
            if (!MovementsDivisionCard.MovementTypeOut.IsNull)
            {
                if (MovementsDivisionCard.MovementTypeOut.Value == 1 || MovementsDivisionCard.MovementTypeOut.Value == 99)
                {
                    DivisionToLinkBox.Enabled = true;
                }
                else
                {
                    DivisionToLinkBox.Enabled = false;
                }
            }
            else
            {
                DivisionToLinkBox.Enabled = false;
            }

            if (needAllRemove)
            {
                // The loop walks backwards so RemoveAt does not shift items that are still to be
                // visited. Items whose object is null are always kept.
                for (int i = MovementTypeOutDbcComboBoxTbl.Items.Count - 1; i >= 0; i--)
                {
                    DbcComboBoxItem item = (DbcComboBoxItem)MovementTypeOutDbcComboBoxTbl.Items[i];

                    if (item.Object != null && (int)item.Object != 99)
                    {
                        MovementTypeOutDbcComboBoxTbl.Items.RemoveAt(i);
                    }
                }
            }
            else
            {
                // Without an open reanimation transfer, only the nine listed outcome codes
                // survive. Example: an item with object 5 is removed, and one with object 11 is
                // kept.
                for (int i = MovementTypeOutDbcComboBoxTbl.Items.Count - 1; i >= 0; i--)
                {
                    DbcComboBoxItem item = (DbcComboBoxItem)MovementTypeOutDbcComboBoxTbl.Items[i];

                    if (item.Object != null &&
                        (int)item.Object != 1 && //Переведен в другое отделение
                        (int)item.Object != 11 && //Амбулаторное лечение
                        (int)item.Object != 12 && //Дневной стационар
                        (int)item.Object != 15 && //Переведен в трансплантат
                        (int)item.Object != 3 && //Самовольно покинул лечебное учреждение
                        (int)item.Object != 7 && //Отказ от госпитализации после осмотра врачом
                        (int)item.Object != 8 && //Отменено плановое оперативное вмешательство
                        (int)item.Object != 99 && //Умер в реанимации
                         (int)item.Object != 6)  //Отказ от госпитализации
                    {
                        MovementTypeOutDbcComboBoxTbl.Items.RemoveAt(i);
                    }
                }
            }    
        }

        /// <summary>
        /// Binds each control to a card attribute. Each date box and its time box share one
        /// DateTime attribute, so editing either one changes the same value.
        /// </summary>
        protected override void CustomInitControls()
        {
            RealDateInBox.SetDataPath(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateIn));
            Connect(RealDateInBox);
            RealTimeInBox.SetDataPath(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateIn));
            RealTimeInBox.EditTextInShortDateFromat = false;
            Connect(RealTimeInBox);
            RealDateOutBox.SetDataPath(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateOut));
            Connect(RealDateOutBox);
            RealTimeOutBox.SetDataPath(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateOut));
            RealTimeOutBox.EditTextInShortDateFromat = false;
            Connect(RealTimeOutBox);
            // The outcome combo is bound to MovementTypeOut, which every outcome-based branch in
            // this form reads.
            MovementTypeOutDbcComboBoxTbl.SetDataPath(MOVEMENTS_DIVISION_CARD.sichMovementTypeOut);
            Connect(MovementTypeOutDbcComboBoxTbl);
            DivisionToLinkBox.SetDataPath(new Path(MOVEMENTS_DIVISION_CARD.sipDivisionTo));
            // The target division lookup searches by code and by name, and fetches only the
            // display name.
            DivisionToLinkBox.SetSearchPath(new[]
            {
                new Path(DIVISION.siaCode), 
                new Path(DIVISION.siaName), 
            });
            DivisionToLinkBox.FetchAttributes = new PathsCollection(new Path(BaseObject.SSDisplayName));
            Connect(DivisionToLinkBox);
            StructureBadToVCLibLinkBox.SetDataPath(MOVEMENTS_DIVISION_CARD.sipStructureBedTo);
            // Until a target division is chosen, the bed lookup is limited to beds carrying this
            // literal name. StructureBadToVCLibLinkBox_OnSelecting rebuilds the filter each time
            // the lookup opens.
            StructureBadToVCLibLinkBox.HiddenFilter = new Criteria
            {
                new Criterion(new Path(STRUCTURE_BED.siaName), new ConstOperand("Отсутствует отделение!"))
            };
            Connect(StructureBadToVCLibLinkBox);
            AutoMovmentResultCheckBox.SetDataPath(MOVEMENTS_DIVISION_CARD.siaNeedAutoCreateResult);
            Connect(AutoMovmentResultCheckBox);

            // Lists every division card of the same movement, ordered by RealDateIn, showing only
            // cards whose Modified property is false.
            CardsListView.SetDataPath(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementsDivisionCards));
            CardsListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(MOVEMENTS_DIVISION_CARD.siaRealDateIn, false));
            CardsListView.Attributes = new PathsList
            {
                new Path(MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.siaName),
                new Path(MOVEMENTS_DIVISION_CARD.siaRealDateIn),
                new Path(MOVEMENTS_DIVISION_CARD.siaRealDateOut),
                new Path(MOVEMENTS_DIVISION_CARD.sichMovementTypeOut),
                new Path(MEDICAL_EPISODE.siaIExistMovementResult)
            };
            CardsListView.ViewFilter = new Criterion(new Path(BaseObject.SSProperties, new StepString("Modified")), new ConstOperand(false));
            Connect(CardsListView);
            MergeCardCheckBox.SetDataPath(MOVEMENTS_DIVISION_CARD.siaNeedMergeCards);
            Connect(MergeCardCheckBox);

            // With region setting 1, the user cannot change automatic result creation or merging,
            // and the footnote is hidden. CheckAutoResult separately forces NeedAutoCreateResult
            // on in that region outside the nurse workspace context.
            if (LocalConfiguration.LpuSettings.Region == 1)
            {
                AutoMovmentResultCheckBox.Enabled = false;
                MergeCardCheckBox.ForceReadOnly = true;
                label3.Visible = false;
            }
        }

        /// <summary>
        /// Keeps any failure from the base validation and adds one rule: outcome code 1 with
        /// HimssEnable on requires an outgoing transfer checklist.
        /// </summary>
        public override bool IsValid()
        {
            var result = base.IsValid();

            if (!MovementsDivisionCard.MovementTypeOut.IsNull && MovementsDivisionCard.MovementTypeOut.Value == 1 &&
                LocalConfiguration.LpuSettings.HimssEnable.Value && MovementsDivisionCard.OutTransferCheckList == null)
            {
                MessageBox.Show("Не заполнен чек-лист перевода (стандарт HIMSS EMRAM)");
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Handles the two form command codes, and still passes every command, handled or not, to
        /// the base implementation.
        /// </summary>
        public override object ExecCommand(Command command)
        {
            FormCommand fc = command as FormCommand;
            if (fc != null)
            {
                switch (fc.Code)
                {
                    case "deleteMovementResult": DeleteMovementResult();
                        break;
                    case "TransferCheckList":

                        // Reuses the card's existing checklist. Otherwise it creates one in the
                        // card's apartment and links it to the card with the current post before
                        // the form opens, so the checklist exists even if the user closes it
                        // without changes.
                        TRANSFER_CHECK_LIST checkList = null;
                        if (MovementsDivisionCard.OutTransferCheckList != null)
                        {
                            checkList = MovementsDivisionCard.OutTransferCheckList;
                        }
                        else
                        {
                            checkList = (TRANSFER_CHECK_LIST)MovementsDivisionCard.Apartment.GetInstance("AKUZ.TRANSFER_CHECK_LIST", true);
                            MovementsDivisionCard.OutTransferCheckList = checkList;
                            checkList.Post = currentPost;
                        }

                        var prop = OpenFormProcess.Create(checkList, true, Context, this);
                        prop.SetParameterValue("CurrentPost", currentPost);
                        prop.Run();      

                        break; 
                }

                return base.ExecCommand(command);
            }
            return base.ExecCommand(command);
        }

        /// <summary>
        /// Acts only when the base allows closing and data is kept. It first drops any
        /// HospitalisationAddTemp on the registration, so a value left from an earlier close
        /// attempt does not survive.
        /// </summary>
        public override bool CanClose(bool discardData)
        {
            bool result = base.CanClose(discardData);
            if (result == true && discardData == false)
            {
                var medRecord = MovementsDivisionCard.Movement as MEDICALCARD_REGISTRATION;
                if (medRecord != null)
                {
                    medRecord.HospitalisationAddTemp = null;
                }
                else
                {
                    // The child registration branch reaches the temp object through its
                    // MedicalcardRegistration.
                    var child = MovementsDivisionCard.Movement as CHILD_REGISTRATION;
                    if (child != null)
                    {
                        child.MedicalcardRegistration.HospitalisationAddTemp = null; 
                    }
                }

                // A new temp object is created only when the user left the next-card checkbox
                // unchecked, actually edited the outcome during this session, and chose code 1, 8,
                // 11 or 12.
                if (NeedCreateNextCardWinUICheckBox.Checked == false &&
                    MovementsDivisionCard.MovementTypeOut.WasEdited &&
                    !MovementsDivisionCard.MovementTypeOut.IsNull &&
                    (MovementsDivisionCard.MovementTypeOut.Value == 1 || //Переведен в другое отделение
                    MovementsDivisionCard.MovementTypeOut.Value == 8 || //Отменена операция
                    MovementsDivisionCard.MovementTypeOut.Value == 11 ||//Амбулаторное лечение
                    MovementsDivisionCard.MovementTypeOut.Value == 12))//Дневной стационар
                {
                    var Movmediccard = MovementsDivisionCard.Movement as MEDICALCARD_REGISTRATION;
                    if (Movmediccard != null)
                    {
                        Movmediccard.HospitalisationAddTemp = (HOSPITALISATION_ADD_TEMP)MovementsDivisionCard.Apartment.GetInstance("AKUZ.HOSPITALISATION_ADD_TEMP", true);
                    }
                    else
                    {
                        var Movchild = MovementsDivisionCard.Movement as CHILD_REGISTRATION;
                        if (Movchild != null)
                        {
                            Movchild.MedicalcardRegistration.HospitalisationAddTemp = (HOSPITALISATION_ADD_TEMP)MovementsDivisionCard.Apartment.GetInstance("AKUZ.HOSPITALISATION_ADD_TEMP", true);
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Runs only when data is kept. For a bed-fund division with an out date, it ends the
        /// current bed occupation at currentDateTime and frees the chamber.
        /// </summary>
        public override void Closing(bool discardData)
        {
            if (discardData == false)
            {
                if (MovementsDivisionCard.Division.IsBedsFund.Value && !MovementsDivisionCard.DateOut.IsNull)
                {
                    var bedInfo = MovementsDivisionCard.GetAttribute(MOVEMENTS_DIVISION_CARD.sipBeingBedInfo) as BEING_BED_INFO;
                    if (bedInfo != null)
                    {
                        bedInfo.DateTimeFinish.Value = currentDateTime;
                        MovementsDivisionCard.Chamber.IsNull = true;
                        MovementsDivisionCard.DivisionChamber = null;
                    }
                }

                // For a reanimation dubler division with outcome 1 while UseReanimationDublerAI is
                // on, it looks for an active, non-dubler reanimation division with the same
                // CodeMz. If it finds one, it warns that form 066/y will not be created.
                if (HospitalARMSClientModule.UseReanimationDublerAI && MovementsDivisionCard.Division.IsReanimationDubler.Value && MovementsDivisionCard.MovementTypeOut.Value == 1 )
                {
                    Query query = new Query(DIVISION._Entity);

                    Criteria condition = new Criteria();
                    condition.Add(new Criterion(new Path(DIVISION.siaIsActive), new ConstOperand(true)));
                    condition.Add(new Criterion(new Path(DIVISION.siaIsReanimationDubler), new ConstOperand(false)));
                    condition.Add(new Criterion(new Path(DIVISION.sipDivisionType), new BaseObjectOperand(ENUMS._Entity, (int)Enums.DivisionTypeSpecial.ReanimationAndIntenseTherapyDepartment, null)));
                    condition.Add(new Criterion(new Path(DIVISION.siaCodeMz), new ConstOperand(MovementsDivisionCard.Division.CodeMz.Value)));
                    query.Condition = condition;
                    // Top = 1 keeps the count at 0 or 1, which is all the check below needs.
                    query.Top = 1;

                    QueryResult queryResult = query.Run();
                    if (queryResult.Count == 1)
                    {
                        MessageBox.Show("Внимание! Задействована технология переноса данных\r\nреанимационного отделения.Форма 066/у не будет сформирована.");
                    }

                    // Returns early so the automatic-creation message in the other branch is not
                    // shown for this case.
                    base.Closing(discardData);
                    return;
                }
                else
                {
                    if (AutoMovmentResultCheckBox.Checked)
                    {
                        MessageBox.Show("Внимание! Форма 066/у будет сформирована в автоматическом режиме.\r\nОднако необходимо зайти в нее и указать недостающие обязательные параметры.");
                    }  
                }
            }
            base.Closing(discardData);
        }

        /// <summary>
        /// Also wired to RealTimeInBox.OnEdited. Both boxes share RealDateIn, so either edit
        /// recomputes DateIn.
        /// </summary>
        private void RealDateInBox_OnEdited(object sender, EventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// Also wired to RealTimeOutBox.LostFocus, because the time box has no OnEdited handler of
        /// its own.
        /// </summary>
        private void RealDateOutBox_OnEdited(object sender, EventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// Return recalculates at once without the user leaving the time box.
        /// </summary>
        private void RealTimeOutBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                RefreshData();
            }
        }

        /// <summary>
        /// Sets the target division and bed profile to match the chosen outcome code. The next-card
        /// checkbox is enabled here only when HimssEnable is off.
        /// </summary>
        private void MovementTypeOutDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
        {
            if (!MovementsDivisionCard.MovementTypeOut.IsNull && MovementsDivisionCard.MovementTypeOut.Value == 1)
            {
                DivisionToLinkBox.Enabled = true;
                // Code 1 clears the target so the user must choose a different division.
                MovementsDivisionCard.DivisionTo = null;
                StructureBadToVCLibLinkBox.Enabled = true;
                if (!LocalConfiguration.LpuSettings.HimssEnable.Value)
                    NeedCreateNextCardWinUICheckBox.Enabled = true;
            }
            else if (!MovementsDivisionCard.MovementTypeOut.IsNull && 
                    (MovementsDivisionCard.MovementTypeOut.Value == 8 || //Отменена операция
                    MovementsDivisionCard.MovementTypeOut.Value == 11 || //Амбулаторное лечение
                    MovementsDivisionCard.MovementTypeOut.Value == 12)) //Дневной стационар
            {
                DivisionToLinkBox.Enabled = false;
                // Codes 8, 11 and 12 keep the patient in the current division and bed profile.
                MovementsDivisionCard.DivisionTo = MovementsDivisionCard.Division;
                StructureBadToVCLibLinkBox.Enabled = true;
                MovementsDivisionCard.StructureBedTo = MovementsDivisionCard.StructureBed;

                if (!LocalConfiguration.LpuSettings.HimssEnable.Value)
                    NeedCreateNextCardWinUICheckBox.Enabled = true;
            }
            else if (!MovementsDivisionCard.MovementTypeOut.IsNull && MovementsDivisionCard.MovementTypeOut.Value == 99)
            {
                DivisionToLinkBox.Enabled = true;
                // Code 99 takes the division of the reanimation card with the latest DateOut among
                // cards with outcome 6. Example: two such cards closed at T1 < T2 give the
                // division of the T2 card. If no card matches, DivisionTo keeps its previous
                // value.
                DateTime date = DateTime.MinValue;
                foreach (MOVEMENTS_DIVISION_REANIMATION_CARD card in MovementsDivisionCard.MovementsDivisionReanimationCards)
                {
                    if (!card.DateOut.IsNull && card.DateOut.Value > date && card.MovementTypeOut.Value == 6)
                    {
                        date = card.DateOut.Value;
                        MovementsDivisionCard.DivisionTo = card.Division;
                    }
                }
                StructureBadToVCLibLinkBox.Enabled = false;
                MovementsDivisionCard.StructureBedTo = null;
            }
            else
            {
                DivisionToLinkBox.Enabled = false;
                MovementsDivisionCard.DivisionTo = null;
                StructureBadToVCLibLinkBox.Enabled = false;
                MovementsDivisionCard.StructureBedTo = null;
            }

            // Commands are refreshed because the checklist command depends on code 1, and the data
            // refresh recomputes the dependent checkboxes.
            SendFormCmdStateChanged();
            RefreshData();
        }

        /// <summary>
        /// Builds the lookup's hidden filter just before the list opens. When the current division
        /// has an IDNumberCard, it adds the same IDNumberCard and a DivisionID criterion with the
        /// true flag on top of Filter. Otherwise it uses Filter alone.
        /// </summary>
        private void DivisionToLinkBox_OnSelecting(object sender, EventArgs e)
        {
            if (!MovementsDivisionCard.Division.IDNumberCard.IsNull)
            {
                Criteria criteria = new Criteria
                {
                    Filter,
                    new Criterion(new Path(DIVISION.siaIDNumberCard), new ConstOperand(MovementsDivisionCard.Division.IDNumberCard.Value)),
                    new Criterion(new Path(DIVISION.siaDivisionID), new ConstOperand(MovementsDivisionCard.Division.DivisionID.Value), true)
                };

                // For code 99 the division-type criterion is added plainly. For any other non-null
                // code the same criterion carries the true flag. A null code adds neither.
                if (!MovementsDivisionCard.MovementTypeOut.IsNull)
                {
                    if (MovementsDivisionCard.MovementTypeOut.Value == 99)
                    {
                        criteria.Add(new Criterion(new Path(DIVISION.sipDivisionType), new BaseObjectOperand(ENUMS._Entity, (int)Enums.DivisionTypeSpecial.ReanimationAndIntenseTherapyDepartment, null)));
                    }
                    else if (MovementsDivisionCard.MovementTypeOut.Value != 99)
                    {
                        criteria.Add(new Criterion(new Path(DIVISION.sipDivisionType), new BaseObjectOperand(ENUMS._Entity, (int)Enums.DivisionTypeSpecial.ReanimationAndIntenseTherapyDepartment, null), true));
                    }
                }

                DivisionToLinkBox.HiddenFilter = criteria;
            }
            else
            {
                DivisionToLinkBox.HiddenFilter = Filter;
            }
        }

        /// <summary>
        /// Fills StructureBedTo automatically only when exactly one bed profile fits the new target
        /// division on currentDateTime's date. Zero or several matches leave it null for the user
        /// to choose.
        /// </summary>
        private void DivisionToLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (MovementsDivisionCard.DivisionTo != null)
            {
                Query query = new Query(STRUCTURE_BED._Entity);

                Criteria criteria = new Criteria();

                // A profile is valid on the date when DateBegin is on or before it and DateEnd is
                // empty or on or after it.
                Criteria criteria1 = new Criteria(ConditionType.Or);
                criteria1.Add(new Criterion(new Path(STRUCTURE_BED.siaDateEnd), new ConstOperand(null)));
                criteria1.Add(new Criterion(new Path(STRUCTURE_BED.siaDateEnd), new ConstOperand(currentDateTime.Date), CriterionOperator.GreaterOrEqual));
                criteria.Add(criteria1);

                criteria.Add(new Criterion(new Path(STRUCTURE_BED.siaDateBegin), new ConstOperand(currentDateTime.Date), CriterionOperator.LessOrEqual));

                CriterionExists criterionExists = new CriterionExists();
                criterionExists.EntityName = DIVISION_LINK_STRUCTURE_BED._Entity;

                Criteria criteria2 = new Criteria();
                // The link row must also have at least one AMOUNT_BED row valid on the same date,
                // using the same begin and end rule.
                CriterionChildExists criterionChildExists = new CriterionChildExists();
                criterionChildExists.Path = new Path(DIVISION_LINK_STRUCTURE_BED.sicAmountBeds);
                criterionChildExists.EntityName = AMOUNT_BED._Entity;
                Criteria criteria3 = new Criteria();
                criteria3.Add(new Criterion(new Path(AMOUNT_BED.siaDateBegin), new ConstOperand(currentDateTime.Date), CriterionOperator.LessOrEqual));

                Criteria criteria4 = new Criteria(ConditionType.Or);
                criteria4.Add(new Criterion(new Path(AMOUNT_BED.siaDateEnd), new ConstOperand(null)));
                criteria4.Add(new Criterion(new Path(AMOUNT_BED.siaDateEnd), new ConstOperand(currentDateTime.Date), CriterionOperator.GreaterOrEqual));
                criteria3.Add(criteria4);

                criterionChildExists.Condition = criteria3;
                criteria2.Add(criterionChildExists);

                criteria2.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipDivision), new BaseObjectOperand(MovementsDivisionCard.DivisionTo)));
                // OwnerQueryLevel = 1 ties the EXISTS subquery to the outer STRUCTURE_BED row by
                // comparing the link's bed ID with that row's ID.
                criteria2.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaStructureBedID), new Path(STRUCTURE_BED.siaStructureBedID) { OwnerQueryLevel = 1 }));
                criterionExists.Condition = criteria2;

                criteria.Add(criterionExists);

                query.ReturnAttributes.Add(BaseObject.SSDisplayName);
                query.Condition = criteria;
                // Top = 2 is enough to tell one match from several without loading the whole
                // result.
                query.Top = 2;
                
                QueryResult result = query.Run();
                if (result.Count == 1)
                {
                    MovementsDivisionCard.StructureBedTo = result[0] as STRUCTURE_BED;
                }
                else
                {
                    MovementsDivisionCard.StructureBedTo = null;
                }
            }
            else
            {
                MovementsDivisionCard.StructureBedTo = null;
            }

            RefreshData();
        }

        /// <summary>
        /// Applies the same validity and link rules as DivisionToLinkBox_OnEdited, so the list
        /// offers exactly the candidates the auto-fill considers. With no target division it falls
        /// back to the placeholder name filter.
        /// </summary>
        private void StructureBadToVCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            Criteria criteria = new Criteria();

            if (MovementsDivisionCard.DivisionTo != null)
            {
                Criteria criteria1 = new Criteria(ConditionType.Or);
                criteria1.Add(new Criterion(new Path(STRUCTURE_BED.siaDateEnd), new ConstOperand(null)));
                criteria1.Add(new Criterion(new Path(STRUCTURE_BED.siaDateEnd), new ConstOperand(currentDateTime.Date), CriterionOperator.GreaterOrEqual));
                criteria.Add(criteria1);

                criteria.Add(new Criterion(new Path(STRUCTURE_BED.siaDateBegin), new ConstOperand(currentDateTime.Date), CriterionOperator.LessOrEqual));

                CriterionExists criterionExists = new CriterionExists();
                criterionExists.EntityName = DIVISION_LINK_STRUCTURE_BED._Entity;

                Criteria criteria2 = new Criteria();
                CriterionChildExists criterionChildExists = new CriterionChildExists();
                criterionChildExists.Path = new Path(DIVISION_LINK_STRUCTURE_BED.sicAmountBeds);
                criterionChildExists.EntityName = AMOUNT_BED._Entity;
                Criteria criteria3 = new Criteria();
                criteria3.Add(new Criterion(new Path(AMOUNT_BED.siaDateBegin), new ConstOperand(currentDateTime.Date), CriterionOperator.LessOrEqual));

                Criteria criteria4 = new Criteria(ConditionType.Or);
                criteria4.Add(new Criterion(new Path(AMOUNT_BED.siaDateEnd), new ConstOperand(null)));
                criteria4.Add(new Criterion(new Path(AMOUNT_BED.siaDateEnd), new ConstOperand(currentDateTime.Date), CriterionOperator.GreaterOrEqual));
                criteria3.Add(criteria4);

                criterionChildExists.Condition = criteria3;
                criteria2.Add(criterionChildExists);

                criteria2.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipDivision), new BaseObjectOperand(MovementsDivisionCard.DivisionTo)));
                criteria2.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaStructureBedID), new Path(STRUCTURE_BED.siaStructureBedID) { OwnerQueryLevel = 1 }));
                criterionExists.Condition = criteria2;
                criteria.Add(criterionExists);

            }
            else
            {
                criteria.Add(new Criterion(new Path(STRUCTURE_BED.siaName), new ConstOperand("Отсутствует отделение!")));
            }

            StructureBadToVCLibLinkBox.HiddenFilter = criteria;
        }

        /// <summary>
        /// The refresh lets CheckNeedCreateNextCard react to the new StructureBedTo.
        /// </summary>
        private void StructureBadToVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            RefreshData();
        }

        #region Методы

        /// <summary>
        /// Вычислить дату поступления
        /// </summary>
        private void CalcDateIn()
        {
            // A day starts at the division's reception time. Example: with HospitalizationRecTime
            // 08:00, RealDateIn D 06:30 gives D-1 06:30 and so DateIn D-1, while D 09:00 gives
            // DateIn D. A missing RealDateIn or division clears DateIn.
            if (MovementsDivisionCard.RealDateIn.IsNull || MovementsDivisionCard.Division == null)
                MovementsDivisionCard.DateIn.IsNull = true;
            else
                MovementsDivisionCard.DateIn.Value = (MovementsDivisionCard.RealDateIn.Value - MovementsDivisionCard.Division.HospitalizationRecTime.Value.TimeOfDay).Date;
        }

        /// <summary>
        /// Вычислить дату выбытия
        /// </summary>
        private void CalcDateOut()
        {
            // Same rule for the out date. Example: with reception time 08:00, RealDateOut D 07:59
            // gives DateOut D-1.
            if (MovementsDivisionCard.RealDateOut.IsNull || MovementsDivisionCard.Division == null)
                MovementsDivisionCard.DateOut.IsNull = true;
            else
                MovementsDivisionCard.DateOut.Value = (MovementsDivisionCard.RealDateOut.Value - MovementsDivisionCard.Division.HospitalizationRecTime.Value.TimeOfDay).Date;
        }
        
        /// <summary>
        /// проверка возможности произведения режима авто создания формы 066/у
        /// </summary>
        private void CheckAutoResult()
        {
            // Unlocks the checkbox on each call, and each later check may lock it again. A later
            // check overrides an earlier value. Example: region 1 outside the nurse workspace
            // forces the value true, but an empty DateOut then sets it back to false.
            AutoMovmentResultCheckBox.ForceReadOnly = false;

            if (LocalConfiguration.LpuSettings.Region == 1 && Context != "DivisionNurseWorkSpace")
            {
                AutoMovmentResultCheckBox.ForceReadOnly = true;
                MovementsDivisionCard.NeedAutoCreateResult.Value = true;
            }

            // Without the hospital module loaded, both automatic options are turned off and the
            // method stops.
            if (!HospitalARMSClientModule.IsLoaded())
            {
                AutoMovmentResultCheckBox.ForceReadOnly = true;
                MovementsDivisionCard.NeedAutoCreateResult.Value = false;
                NeedCreateNextCardWinUICheckBox.Checked = false;
                NeedCreateNextCardWinUICheckBox.Enabled = false;

                return;
            }

            if (_resultAttention != null)
            {
                AutoMovmentResultCheckBox.ForceReadOnly = true;
                MovementsDivisionCard.NeedAutoCreateResult.Value = false;    
            }

            if (MovementsDivisionCard.DateOut.IsNull)
            {
                AutoMovmentResultCheckBox.ForceReadOnly = true;
                MovementsDivisionCard.NeedAutoCreateResult.Value = false;
            }
        }

        /// <summary>
        /// проверка возможности произведения режима авто создания нового перемещения
        /// </summary>
        private void CheckNeedCreateNextCard()
        {
            // The next-card checkbox can be enabled only with an out date, a target division, a
            // target bed profile, and no following card already present.
            if (!MovementsDivisionCard.DateOut.IsNull &&
                !MovementsDivisionCard.RealDateOut.IsNull &&
                MovementsDivisionCard.DivisionTo != null &&
                !ArmExtension.NextCardIsAlready(MovementsDivisionCard) &&
                MovementsDivisionCard.StructureBedTo != null)
            {
                if (MovementsDivisionCard.MovementTypeOut.Value == 1 || //Переведен в другое отделение
                    MovementsDivisionCard.MovementTypeOut.Value == 8 || //Отменена операция
                    MovementsDivisionCard.MovementTypeOut.Value == 12 ||//Дневной стационар
                    MovementsDivisionCard.MovementTypeOut.Value == 11) //Амбулаторное лечение 
                {
                    // With HimssEnable on, the method returns without touching the checkbox, so
                    // its Checked and Enabled values stay as they were.
                    if (LocalConfiguration.LpuSettings.HimssEnable.Value)
                        return;

                    NeedCreateNextCardWinUICheckBox.Enabled = true;
                }
                else
                {
                    NeedCreateNextCardWinUICheckBox.Checked = false;
                    NeedCreateNextCardWinUICheckBox.Enabled = false;
                }
                
            } 
            else
            {
                NeedCreateNextCardWinUICheckBox.Checked = false;
                NeedCreateNextCardWinUICheckBox.Enabled = false;
            }
        }

        /// <summary>
        /// Three guards run in order before anything is changed: the outcome record's
        /// MedicalRecordID must not appear in any SCHET_SLUCH event, no later division card may
        /// exist, and the user must confirm.
        /// </summary>
        private void DeleteMovementResult() 
        {
            Query queryLinkSS = new Query(SCHET_SLUCH._Entity);
            Criteria conditionLinkSS = new Criteria();
            // The command is offered only when OutcomeRecord is set, and this cast requires it to
            // be a MEDICAL_RECORD.
            conditionLinkSS.Add(new Criterion(SCHET_SLUCH.siaEvent, new ConstOperand(((MEDICAL_RECORD)MovementsDivisionCard.OutcomeRecord).MedicalRecordID.Value)));
            queryLinkSS.Condition = conditionLinkSS;
            queryLinkSS.Top = 1;
            if (queryLinkSS.Run().Count > 0)
            {
                MessageBox.Show("Стат.карта учтена в счет-реестре.Удаление запрещено", "Информация");
                return;
            }

            if (ArmExtension.NextCardIsAlready(MovementsDivisionCard))
            {
                MessageBox.Show("Существуют движения в отделениях после данного перевода.Удаление запрещено", "Информация");
                return;
            }

            if (MessageBox.Show("Удалить существующую форму 066/у?", "Пользовательские действия", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
            {
                MovementsDivisionCard.OutTransferCheckList = null;
                MovementsDivisionCard.InTransferCheckList = null;

                MOVEMENT_RESULT movementResult = (MOVEMENT_RESULT)((MOVEMENT_RESULT)MovementsDivisionCard.OutcomeRecord);
                _resultAttention = null;

                // Every card sharing this outcome record is found before the record is deleted and
                // this card's link is cleared. The return attributes are the ones
                // ClearMovementsDivisionCard reads for a temporary bed.
                Query query = new Query("AKUZ.MOVEMENTS_DIVISION_CARD");
                query.Condition = new Criterion(MEDICAL_EPISODE.sipOutcomeRecord, new BaseObjectOperand(movementResult));
		query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.siaIsBedsFund));
		query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, ENUMS.siaCode));
		query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sipHospitalizationType, ENUMS.siaCode));
		query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
		QueryResult queryResult = query.Run();
                
                movementResult.Delete();
                // The current card gets a full clear and is saved later by DoSave. The other cards
                // only get the temporary bed restore and are saved one by one.
                ClearMovementsDivisionCard(MovementsDivisionCard, true);

                // The result includes the current card, so Count > 1 means other cards exist. The
                // Equals check skips the current one.
                if (queryResult.Count > 1)
                {
                    foreach (MOVEMENTS_DIVISION_CARD card in queryResult)
                    {
                        if (!BaseObject.Equals(MovementsDivisionCard, card))
                        {
                            ClearMovementsDivisionCard(card, false);
                            card.Save();
                        }
                    }
                }

                // After the named process runs for this card, the form saves and re-reads its
                // commands, so the delete command disappears.
                var process = new Process("ReturnAllCanceledDestinationsProcessName");
                process.SetParameterValue("MovementsDivisionCard", MovementsDivisionCard);
                process.Run();

                DoSave();
                SendFormCmdStateChanged();
            }
        }

        /// <summary>
        /// Очистить карточку перемещения по переводу/выписке
        /// </summary>
        /// <param name="card"></param>
        /// <param name="needClear"></param>
        private void ClearMovementsDivisionCard(MOVEMENTS_DIVISION_CARD card, Boolean needClear) 
        {
            // needClear resets every outcome-related field of the card. The bed-fund part below
            // runs for every card, whatever the flag.
            if (needClear) 
            {
                card.DivisionTo = null;
                card.StructureBedTo = null;
                card.DateOut.IsNull = true;
                card.OutcomeRecord = null;
                card.RealDateOut.IsNull = true;
                card.MovementTypeOut.IsNull = true;
            }

            // For a bed-fund division the user confirms bed settings in a dialog prefilled from
            // the patient. A new temporary bed is created from those settings and occupied from
            // currentDateTime.
            if (card.Division.IsBedsFund.Value)
            {
                System.Windows.Forms.MessageBox.Show("Пациент будет восстановлен на временную койку", "Информация");

                BedSettings bedSettings = new BedSettings();
                bedSettings.GenderType = card.Movement.EmergencyEvent.AmbulanceCard.Patient.Sex.Code.Value;
                bedSettings.HospitalizationType = card.Movement.EmergencyEvent.HospitalizationType.Code.Value;
                // Age is whole days divided by 365 with integer division. Under 18 gives 2,
                // otherwise 1. Example: 6570 days gives 18, so 1. 6569 days gives 17, so 2.
                bedSettings.AgeType = (currentDateTime.Date - card.Movement.EmergencyEvent.AmbulanceCard.Patient.Birthday.Value.Date).Days / 365 < 18 ? 2 : 1;

                TEMPORARY_BED bed = (TEMPORARY_BED)card.Apartment.GetInstance("AKUZ.TEMPORARY_BED", true);

                BedsSettingsControl form = new BedsSettingsControl(bedSettings, true);
                form.SchemaComponent = UIHelper.GetSchemaComponent(this);

                // Values are read from form.BedSettings after the dialog returns, so the user's
                // edits override the prefilled ones.
                OpenFormProcess.Run(form, true, "BedsCollection");

                bed.Number.Value = "Временная койка";
                // The gender code is mapped through GetEhr using the GenderType mapping registered
                // for AKUZ.PERMANENT_BED.
                bed.GenderType = (EHR.Entities.EHR_RUS_C51007)EHR.Entities.GetEhrProcess.GetEhr("AKUZ.PERMANENT_BED", "GenderType", form.BedSettings.GenderType, null);
                bed.AgeType.Value = form.BedSettings.AgeType;
                bed.HospitalisationType.Value = form.BedSettings.HospitalizationType;
                bed.HasOxygen.Value = form.BedSettings.IsOxygen;
                bed.RehabTreatment.Value = form.BedSettings.IsRehab;

                // The occupation record is linked from both the bed and the card, and the card is
                // also set as the bed's main card, so either side can reach the other.
                BEING_BED_INFO bedsInfo = (BEING_BED_INFO)bed.BeingBedInfos.AddNewChild();
                bedsInfo.DataTimeStart.Value = currentDateTime;
                bedsInfo.MovementsDivisionCard = card;
                card.BeingBedInfos.Add(bedsInfo);
                bed.MovementsDivisionCardMain = card;
            }
        }

        #endregion

        /// <summary>
        /// Turning merging on also turns automatic result creation on. Turning merging off leaves
        /// it unchanged.
        /// </summary>
        private void MergeCardCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (MergeCardCheckBox.Checked && !AutoMovmentResultCheckBox.Checked)
            {
                AutoMovmentResultCheckBox.Checked = true;
            }
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base dispose
        /// the rest.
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
        /// Builds the fixed 665 by 415 layout and wires the event handlers. The target division and
        /// bed boxes start disabled, and the date-in boxes are read-only, so the entry date is not
        /// edited here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.MovementTypeOutLabel = new System.Windows.Forms.Label();
            this.MovementTypeOutDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.DivisionToLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.RealDateInBox = new PriteTra.UI.VCLibDateBox();
            this.RealDateOutBox = new PriteTra.UI.VCLibDateBox();
            this.RealTimeOutBox = new PriteTra.UI.VCLibDateBox();
            this.label4 = new System.Windows.Forms.Label();
            this.RealTimeInBox = new PriteTra.UI.VCLibDateBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.AutoMovmentResultCheckBox = new PriteTra.UI.DbcWinUICheckBox();
            this.NeedCreateNextCardWinUICheckBox = new VCLib.WinForms.Controls.WinUICheckBox();
            this.StructureBadToVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.WarningLabel = new System.Windows.Forms.Label();
            this.MergeCardCheckBox = new PriteTra.UI.DbcWinUICheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.CardsListView = new PriteTra.UI.DbcListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // MovementTypeOutLabel
            // 
            this.MovementTypeOutLabel.AutoSize = true;
            this.MovementTypeOutLabel.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.MovementTypeOutLabel.Location = new System.Drawing.Point(4, 38);
            this.MovementTypeOutLabel.Name = "MovementTypeOutLabel";
            this.MovementTypeOutLabel.Size = new System.Drawing.Size(243, 19);
            this.MovementTypeOutLabel.TabIndex = 10;
            this.MovementTypeOutLabel.Text = "Статистический тип исхода выписки:";
            // 
            // MovementTypeOutDbcComboBoxTbl
            // 
            this.MovementTypeOutDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.MovementTypeOutDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MovementTypeOutDbcComboBoxTbl.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MovementTypeOutDbcComboBoxTbl.FormattingEnabled = true;
            this.MovementTypeOutDbcComboBoxTbl.Location = new System.Drawing.Point(270, 38);
            this.MovementTypeOutDbcComboBoxTbl.Name = "MovementTypeOutDbcComboBoxTbl";
            this.MovementTypeOutDbcComboBoxTbl.Size = new System.Drawing.Size(385, 23);
            this.MovementTypeOutDbcComboBoxTbl.TabIndex = 4;
            this.MovementTypeOutDbcComboBoxTbl.OnEdited += new System.EventHandler(this.MovementTypeOutDbcComboBoxTbl_OnEdited);
            // 
            // DivisionToLinkBox
            // 
            this.DivisionToLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DivisionToLinkBox.Enabled = false;
            this.DivisionToLinkBox.EnteredText = "";
            this.DivisionToLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DivisionToLinkBox.Location = new System.Drawing.Point(270, 70);
            this.DivisionToLinkBox.Name = "DivisionToLinkBox";
            this.DivisionToLinkBox.Size = new System.Drawing.Size(385, 20);
            this.DivisionToLinkBox.TabIndex = 5;
            this.DivisionToLinkBox.OnEdited += new System.EventHandler(this.DivisionToLinkBox_OnEdited);
            this.DivisionToLinkBox.OnSelecting += new System.EventHandler(this.DivisionToLinkBox_OnSelecting);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label1.Location = new System.Drawing.Point(4, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 19);
            this.label1.TabIndex = 16;
            this.label1.Text = "В отделение:";
            // 
            // RealDateInBox
            // 
            this.RealDateInBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RealDateInBox.EditTextInShortDateFromat = true;
            this.RealDateInBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RealDateInBox.ForceReadOnly = true;
            this.RealDateInBox.Location = new System.Drawing.Point(270, 10);
            this.RealDateInBox.Name = "RealDateInBox";
            this.RealDateInBox.Size = new System.Drawing.Size(132, 20);
            this.RealDateInBox.TabIndex = 0;
            this.RealDateInBox.OnEdited += new System.EventHandler(this.RealDateInBox_OnEdited);
            // 
            // RealDateOutBox
            // 
            this.RealDateOutBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RealDateOutBox.EditTextInShortDateFromat = true;
            this.RealDateOutBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RealDateOutBox.Location = new System.Drawing.Point(478, 10);
            this.RealDateOutBox.Name = "RealDateOutBox";
            this.RealDateOutBox.Size = new System.Drawing.Size(120, 20);
            this.RealDateOutBox.TabIndex = 2;
            this.RealDateOutBox.OnEdited += new System.EventHandler(this.RealDateOutBox_OnEdited);
            // 
            // RealTimeOutBox
            // 
            this.RealTimeOutBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RealTimeOutBox.ButtonVisible = false;
            this.RealTimeOutBox.DateTimeFormat = "HH:mm";
            this.RealTimeOutBox.EditTextInShortDateFromat = true;
            this.RealTimeOutBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RealTimeOutBox.InputDateFormat = default(PriteTra.UI.VCLibDateBox.InputFormat);
            this.RealTimeOutBox.Location = new System.Drawing.Point(605, 10);
            this.RealTimeOutBox.Name = "RealTimeOutBox";
            this.RealTimeOutBox.Size = new System.Drawing.Size(50, 20);
            this.RealTimeOutBox.TabIndex = 3;
            this.RealTimeOutBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RealTimeOutBox_KeyDown);
            this.RealTimeOutBox.LostFocus += new System.EventHandler(this.RealDateOutBox_OnEdited);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label4.Location = new System.Drawing.Point(4, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(267, 19);
            this.label4.TabIndex = 97;
            this.label4.Text = "Фактическая дата поступления/выписки:";
            // 
            // RealTimeInBox
            // 
            this.RealTimeInBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RealTimeInBox.ButtonVisible = false;
            this.RealTimeInBox.DateTimeFormat = "HH:mm";
            this.RealTimeInBox.EditTextInShortDateFromat = true;
            this.RealTimeInBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RealTimeInBox.ForceReadOnly = true;
            this.RealTimeInBox.InputDateFormat = default(PriteTra.UI.VCLibDateBox.InputFormat);
            this.RealTimeInBox.Location = new System.Drawing.Point(415, 10);
            this.RealTimeInBox.Name = "RealTimeInBox";
            this.RealTimeInBox.Size = new System.Drawing.Size(50, 20);
            this.RealTimeInBox.TabIndex = 1;
            this.RealTimeInBox.OnEdited += new System.EventHandler(this.RealDateInBox_OnEdited);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ShowAlways = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Создание направления на диагностику";
            // 
            // AutoMovmentResultCheckBox
            // 
            this.AutoMovmentResultCheckBox.AccentColor = System.Drawing.Color.FromArgb(0, 95, 184);
            this.AutoMovmentResultCheckBox.AccentHoverColor = System.Drawing.Color.FromArgb(26, 110, 190);
            this.AutoMovmentResultCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AutoMovmentResultCheckBox.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.AutoMovmentResultCheckBox.Location = new System.Drawing.Point(270, 128);
            this.AutoMovmentResultCheckBox.Name = "AutoMovmentResultCheckBox";
            this.AutoMovmentResultCheckBox.Size = new System.Drawing.Size(305, 24);
            this.AutoMovmentResultCheckBox.TabIndex = 7;
            this.AutoMovmentResultCheckBox.Text = "Автоматическое создание формы 066/у";
            this.AutoMovmentResultCheckBox.UseVisualStyleBackColor = true;
            // 
            // NeedCreateNextCardWinUICheckBox
            // 
            this.NeedCreateNextCardWinUICheckBox.AccentColor = System.Drawing.Color.FromArgb(0, 95, 184);
            this.NeedCreateNextCardWinUICheckBox.AccentHoverColor = System.Drawing.Color.FromArgb(26, 110, 190);
            this.NeedCreateNextCardWinUICheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NeedCreateNextCardWinUICheckBox.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.NeedCreateNextCardWinUICheckBox.Location = new System.Drawing.Point(270, 158);
            this.NeedCreateNextCardWinUICheckBox.Name = "NeedCreateNextCardWinUICheckBox";
            this.NeedCreateNextCardWinUICheckBox.Size = new System.Drawing.Size(383, 24);
            this.NeedCreateNextCardWinUICheckBox.TabIndex = 8;
            this.NeedCreateNextCardWinUICheckBox.Text = "Автоматическое создание карты следующего отделения";
            this.NeedCreateNextCardWinUICheckBox.UseVisualStyleBackColor = true;
            // 
            // StructureBadToVCLibLinkBox
            // 
            this.StructureBadToVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.StructureBadToVCLibLinkBox.Enabled = false;
            this.StructureBadToVCLibLinkBox.EnteredText = "";
            this.StructureBadToVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.StructureBadToVCLibLinkBox.Location = new System.Drawing.Point(270, 99);
            this.StructureBadToVCLibLinkBox.Name = "StructureBadToVCLibLinkBox";
            this.StructureBadToVCLibLinkBox.Size = new System.Drawing.Size(385, 20);
            this.StructureBadToVCLibLinkBox.TabIndex = 6;
            this.StructureBadToVCLibLinkBox.OnEdited += new System.EventHandler(this.StructureBadToVCLibLinkBox_OnEdited);
            this.StructureBadToVCLibLinkBox.OnSelecting += new System.EventHandler(this.StructureBadToVCLibLinkBox_OnSelecting);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label2.Location = new System.Drawing.Point(4, 99);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 19);
            this.label2.TabIndex = 100;
            this.label2.Text = "На профиль:";
            // 
            // WarningLabel
            // 
            this.WarningLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.WarningLabel.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.WarningLabel.ForeColor = System.Drawing.Color.Red;
            this.WarningLabel.Location = new System.Drawing.Point(0, 230);
            this.WarningLabel.Name = "WarningLabel";
            this.WarningLabel.Size = new System.Drawing.Size(665, 24);
            this.WarningLabel.TabIndex = 10;
            this.WarningLabel.Text = "*Для изменения текущих данных вначале необходимо удалить существующую форму 066/у\r\n\r\n";
            // 
            // MergeCardCheckBox
            // 
            this.MergeCardCheckBox.AccentColor = System.Drawing.Color.FromArgb(0, 95, 184);
            this.MergeCardCheckBox.AccentHoverColor = System.Drawing.Color.FromArgb(26, 110, 190);
            this.MergeCardCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MergeCardCheckBox.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.MergeCardCheckBox.Location = new System.Drawing.Point(270, 188);
            this.MergeCardCheckBox.Name = "MergeCardCheckBox";
            this.MergeCardCheckBox.Size = new System.Drawing.Size(392, 24);
            this.MergeCardCheckBox.TabIndex = 9;
            this.MergeCardCheckBox.Text = "Объединять при наличии с предыдущим перемещением";
            this.MergeCardCheckBox.UseVisualStyleBackColor = true;
            this.MergeCardCheckBox.CheckedChanged += new System.EventHandler(this.MergeCardCheckBox_CheckedChanged);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(297, 211);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(321, 13);
            this.label3.TabIndex = 100;
            this.label3.Text = "* при включенной опции автоматизированного создания";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label5.Location = new System.Drawing.Point(5, 254);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(164, 19);
            this.label5.TabIndex = 10;
            this.label5.Text = "Учтенные перемещения";
            // 
            // CardsListView
            // 
            this.CardsListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CardsListView.CanAddObjects = false;
            this.CardsListView.CanDeleteObjects = false;
            this.CardsListView.CanOpenObjects = false;
            this.CardsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.CardsListView.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.CardsListView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CardsListView.FullRowSelect = true;
            this.CardsListView.GridLines = true;
            this.CardsListView.HideSelection = false;
            this.CardsListView.Location = new System.Drawing.Point(0, 276);
            this.CardsListView.MultiSelect = false;
            this.CardsListView.Name = "CardsListView";
            this.CardsListView.SelectedObject = null;
            this.CardsListView.ShowItemToolTips = true;
            this.CardsListView.Size = new System.Drawing.Size(665, 139);
            this.CardsListView.StyleType = null;
            this.CardsListView.TabIndex = 11;
            this.CardsListView.UseCompatibleStateImageBehavior = false;
            this.CardsListView.View = System.Windows.Forms.View.Details;
            this.CardsListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Отделение";
            this.columnHeader1.Width = 232;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Дата с";
            this.columnHeader2.Width = 126;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Дата по";
            this.columnHeader3.Width = 96;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Исход";
            this.columnHeader4.Width = 88;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Наличие выписки";
            this.columnHeader5.Width = 122;
            // 
            // DivisionMovenmentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.CardsListView);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.WarningLabel);
            this.Controls.Add(this.StructureBadToVCLibLinkBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.NeedCreateNextCardWinUICheckBox);
            this.Controls.Add(this.MergeCardCheckBox);
            this.Controls.Add(this.AutoMovmentResultCheckBox);
            this.Controls.Add(this.RealDateInBox);
            this.Controls.Add(this.RealDateOutBox);
            this.Controls.Add(this.MovementTypeOutLabel);
            this.Controls.Add(this.RealTimeOutBox);
            this.Controls.Add(this.DivisionToLinkBox);
            this.Controls.Add(this.RealTimeInBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.MovementTypeOutDbcComboBoxTbl);
            this.Controls.Add(this.label4);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MaximumSize = new System.Drawing.Size(665, 415);
            this.MinimumSize = new System.Drawing.Size(665, 415);
            this.Name = "DivisionMovenmentForm";
            this.Size = new System.Drawing.Size(665, 415);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Owns the tooltip component and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PriteTra.UI.DbcComboBoxTbl MovementTypeOutDbcComboBoxTbl;
        private System.Windows.Forms.Label MovementTypeOutLabel;
        private PriteTra.UI.VCLibLinkBox DivisionToLinkBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibDateBox RealDateInBox;
        private PriteTra.UI.VCLibDateBox RealDateOutBox;
        private PriteTra.UI.VCLibDateBox RealTimeOutBox;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.VCLibDateBox RealTimeInBox;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// Bound to NeedAutoCreateResult. CheckAutoResult locks or forces it, and
        /// MergeCardCheckBox_CheckedChanged can turn it on.
        /// </summary>
        private PriteTra.UI.DbcWinUICheckBox AutoMovmentResultCheckBox;
        private PriteTra.UI.VCLibLinkBox StructureBadToVCLibLinkBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label WarningLabel;
        /// <summary>
        /// Unlike the other checkboxes, this one is public and not connected to a card attribute.
        /// The outcome handler, CheckAutoResult and CheckNeedCreateNextCard set its state, and
        /// CanClose reads it.
        /// </summary>
        public VCLib.WinForms.Controls.WinUICheckBox NeedCreateNextCardWinUICheckBox;
        private PriteTra.UI.DbcWinUICheckBox MergeCardCheckBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Lists the movement's division cards as bound in CustomInitControls. Adding, deleting and
        /// opening items is switched off.
        /// </summary>
        private PriteTra.UI.DbcListView CardsListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
    }
}
