/*
 * Edits one dynamic-observation record (DISPANSERISATION_INIT) and the end record reached through
 * it. CustomInitControls binds every control to a path on that record, RefreshData applies
 * one-time defaults to a new record and decides which panels are editable, and the edit and click
 * handlers change the record in place before refreshing the affected controls. Closing the
 * observation creates the end record, after which RefreshData locks the begin, visits and events
 * panels and opens the end panel. Adding visit or event rows to an unsaved record first asks the
 * user to save it.
 */
#region Using directives

using System;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

#endregion

namespace AKUZ.Client
	{

    /// <summary>
    /// Форма динамического наблюдения пациента
    /// </summary>
    public partial class HospitalPatientDispanserisationForm : AKUZDataForm
		{
        /// <summary>
        /// Post supplied by the caller; it becomes the doctor on the end record created by
        /// ClouseDynemicButton_Click.
        /// </summary>
        private POST currentPost;

        /// <summary>
        /// The unsaved record that has already received its defaults.
        /// </summary>
        private DISPANSERISATION_INIT defaultsAppliedTo;

        #region Свойства

        public override string Caption { get { return "Динамическое наблюдение"; } }

        /// <summary>
        /// A direct cast, so a bound object of another type fails with InvalidCastException rather
        /// than yielding null.
        /// </summary>
        private DISPANSERISATION_INIT DispanserisationInit
            { get { return (DISPANSERISATION_INIT)DataObjectAtPath; } }

        #endregion

        /// <summary>
        /// Конструктор формы.
        /// </summary>
        public HospitalPatientDispanserisationForm(POST currentPost)
        {
            this.currentPost = currentPost;

            // Создание элементов управления формы.
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация элементов управляющих данными
        /// </summary>
        protected override void CustomInitControls()
        {
            // The begin date uses the posting-date key from AMBULANCE_CARD_RECORD; its edits
            // trigger recalcCurrentGroup through DateBeginDateBox_OnEdited.
            DateBeginDateBox.SetDataPath(AMBULANCE_CARD_RECORD.siaPostingDate);
            Connect(DateBeginDateBox);

            CheckUpStatusBeginComboBox.SetDataPath(DISPANSERISATION_INIT.sipCheckUpStatusBegin);
            Connect(CheckUpStatusBeginComboBox);

            MkbLinkBox.SetDataPath(new Path(DISPANSERISATION_INIT.siaMkb));
            // The MKB name is fetched with the link because MkbLinkBox_OnEdited copies it into the
            // diagnosis text.
            MkbLinkBox.FetchAttributes = new PathsCollection(MKB.siaName);
            Connect(MkbLinkBox);

            MkbTextBox.SetDataPath(new Path(DISPANSERISATION_INIT.siaDiagnosis));
            Connect(MkbTextBox);

            // The end-panel controls go through silDispanserisationEnd; RefreshData keeps EndPanel
            // disabled while that link is null, and on this form only ClouseDynemicButton_Click
            // creates the end record.
            MkbLinkBox1.SetDataPath(
                new Path(
                    DISPANSERISATION_INIT.silDispanserisationEnd,
                    DISPANSERISATION_END.siaMkb));
            MkbLinkBox1.FetchAttributes = new PathsCollection(MKB.siaName);
            Connect(MkbLinkBox1);

            MkbTextBox1.SetDataPath(
            new Path(
                    DISPANSERISATION_INIT.silDispanserisationEnd,
                    DISPANSERISATION_END.siaDiagnosis));
            Connect(MkbTextBox1);

            DateEndDateBox.SetDataPath(
                new Path(
                    DISPANSERISATION_INIT.silDispanserisationEnd,
                    AMBULANCE_CARD_RECORD.siaPostingDate));
            Connect(DateEndDateBox);

            CheckUpStatusEndComboBox.SetDataPath(
                new Path(
                    DISPANSERISATION_INIT.silDispanserisationEnd,
                    DISPANSERISATION_END.sipCheckUpStatusEnd));
            Connect(CheckUpStatusEndComboBox);

            Post2LinkBox.SetDataPath(
                new Path(
                DISPANSERISATION_INIT.silDispanserisationEnd,
                MEDICAL_RECORD.sipPost));
            Post2LinkBox.FetchAttributes = new PathsCollection(new Path(RESOURCE.sipSpeciality, SPECIALITY.siaName));
            // Only posts whose division's branch belongs to the local main LPU
            // (LocalConfiguration.LpuMain) can be picked as the closing doctor.
            Post2LinkBox.HiddenFilter =
            new Criterion(
                new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain),
                new BaseObjectOperand(LocalConfiguration.LpuMain, null));
            Connect(Post2LinkBox);
            DispanserisationPresenceListView.SetDataPath(new Path(DISPANSERISATION_INIT.sicDispanserisationPresences));
            PathsList ppatternList = new PathsList();
            ppatternList.Add(new Path(DISPANSERISATION_PRESENCE.siaAppointmentDate));
            ppatternList.Add(new Path(DISPANSERISATION_PRESENCE.siaPresenceDate));
            DispanserisationPresenceListView.Attributes = ppatternList;
            // Visits are ordered by appointment date and events by begin date; the second OrderBy
            // argument is true here and false for events.
            DispanserisationPresenceListView.ListViewItemSorter =
                new VCLibListViewComparer(new OrderBy(DISPANSERISATION_PRESENCE.siaAppointmentDate, true));
            Connect(DispanserisationPresenceListView);

            DispanserisationEventsListView.SetDataPath(new Path(DISPANSERISATION_INIT.sicDispanserisationEventss));
            PathsList pRegPlanList = new PathsList();
            pRegPlanList.Add(new Path(DISPANSERISATION_EVENTS.sichEventsType));
            pRegPlanList.Add(new Path(DISPANSERISATION_EVENTS.siaDataBegin));
            pRegPlanList.Add(new Path(DISPANSERISATION_EVENTS.siaDateEnd));
            // The doctor column shows the post's display name rather than a plain attribute.
            pRegPlanList.Add(new Path(MEDICAL_RECORD.sipPost,BaseObject.SSDisplayName));
            DispanserisationEventsListView.Attributes = pRegPlanList;
            DispanserisationEventsListView.ListViewItemSorter =
                new VCLibListViewComparer(new OrderBy(DISPANSERISATION_EVENTS.siaDataBegin, false));
            Connect(DispanserisationEventsListView);

            DiagnosisAccompanyingDiseasesDbcListView2.SetDataPath(new Path(DISPANSERISATION_INIT.sicConcomitantDiseasess));
            Connect(DiagnosisAccompanyingDiseasesDbcListView2);

        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);

            // Adds the current group and every movement's new group, the attributes
            // recalcCurrentGroup reads and writes.
            result.Add(new Path(DISPANSERISATION_INIT.sipCurrentCheckUpGroup));
            result.Add(new Path(DISPANSERISATION_INIT.sicDispanserisationMovenments, DISPANSERISATION_MOVENMENT.sipNewCheckUpGroup));

            return result;
        }

        public override void RefreshData()
        {

            // Defaults are applied once, only to an unsaved record. The initial and current groups get
            // the same enum value, so the current group starts equal to the initial one until
            // movements change it.
            if (DispanserisationInit.IsNew && !ReferenceEquals(defaultsAppliedTo, DispanserisationInit))
            {
                defaultsAppliedTo = DispanserisationInit;
                // Periodicity starts at 1 for a new record.
                DispanserisationInit.Periodicity.Value = 1;
                EnumHolder enumIds = UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key);
                DispanserisationInit.CheckUpGroup = enumIds["CheckUpGroup", 3, DispanserisationInit.Apartment];
                DispanserisationInit.CurrentCheckUpGroup = enumIds["CheckUpGroup", 3, DispanserisationInit.Apartment];
            }

            // With no end record, only the begin panel is editable; once one exists, begin, visits
            // and events are locked and only the end panel can be edited.
            if (DispanserisationInit.DispanserisationEnd == null)
            {
                BeginPanel.Enabled = true;
                EndPanel.Enabled = false;
            }
            else
                {
                EndPanel.Enabled = true;
                BeginPanel.Enabled = false;
                MonitoringVisitsPanel.Enabled = false;
                EventsPanel.Enabled = false;

                    }

            // Runs after the defaults and panel states are set so the bound controls show the
            // defaulted values.
            base.RefreshData();
        }

		/// <summary>
		/// Copies the chosen MKB name into Diagnosis, or clears it when the link is emptied, then
		/// refreshes MkbTextBox because the model was changed directly rather than through the text
		/// box; errors go to ExceptionHandler instead of leaving the event.
		/// </summary>
		private void MkbLinkBox_OnEdited(object sender, EventArgs e)
		{
			try
			{
                MKB lMKB = (MKB)MkbLinkBox.SelectedObject;
                if (lMKB != null)
                {
                    DispanserisationInit.Diagnosis.Value = lMKB.Name.Value;
                }
                else
                {
                    DispanserisationInit.Diagnosis.Value = null;
                }
                        MkbTextBox.RefreshData();
			}
			catch (Exception ex)
			{
				ExceptionHandler.Catch(ex);
			}
		}

        /// <summary>
        /// Rebuilds the current group from the initial group and the movements. Each movement dated
        /// strictly after the posting date and carrying a new group overwrites the result, so the
        /// last such one in collection order wins. Example: posting date d, movements at d−5 (group
        /// B), d+10 (group C), d+20 (no group) gives C. The d−5 movement is skipped by the date
        /// test and the d+20 one by the null test. With no posting date nothing changes; with no
        /// qualifying movement the current group equals the initial group.
        /// </summary>
        private void recalcCurrentGroup()
        {
            if (DispanserisationInit.PostingDate.IsNull)
            {
                return;
            }
            DispanserisationInit.CurrentCheckUpGroup = DispanserisationInit.CheckUpGroup;
            DateTime d = DispanserisationInit.PostingDate.Value;
            foreach (DISPANSERISATION_MOVENMENT movement in DispanserisationInit.DispanserisationMovenments)
            {
                if (movement.DateEditing.Value > d && movement.NewCheckUpGroup != null)
                {
                    DispanserisationInit.CurrentCheckUpGroup = movement.NewCheckUpGroup;
                }
            }
                    }

		/// <summary>
		/// A new posting date changes which movements count, so the current group is recomputed.
		/// </summary>
		private void DateBeginDateBox_OnEdited(object sender, EventArgs e)
		{
            recalcCurrentGroup();
		}

        /// <summary>
        /// Visit rows can only be added under a saved record. Handled is reset to false, then set
        /// to true when the user cancels the prompt or DoSave returns false, which marks the add as
        /// handled. A record that is already saved passes straight through.
        /// </summary>
        private void DispanserisationPresenceListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            e.Handled = false;

            if (DispanserisationInit.IsNew)
            {
                if (System.Windows.Forms.DialogResult.OK !=
                     System.Windows.Forms.MessageBox.Show("Для продолжения необходимо сохранить карту ДН",
                         "Добавление контроля посещений по Д-наблюдению", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning))
                {
                    e.Handled = true;
                }
                else if (!DoSave())
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same save-first rule as for visits, applied to the events list.
        /// </summary>
        private void DispanserisationEventsListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            e.Handled = false;

            if (DispanserisationInit.IsNew)
            {
                if (System.Windows.Forms.DialogResult.OK !=
                     System.Windows.Forms.MessageBox.Show("Для продолжения необходимо сохранить карту ДН",
                        "Добавление мероприятия ДН", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning))
                {
                    e.Handled = true;
                }
                else if (!DoSave())
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Dereferences DispanserisationEnd without a check; the box sits in EndPanel, which
        /// RefreshData enables only once the end record exists. Any exception is passed to
        /// ExceptionHandler.
        /// </summary>
        private void MkbLinkBox1_OnEdited(object sender, EventArgs e)
        {
            try
            {
                MKB lMKB = (MKB)MkbLinkBox1.SelectedObject;
                if (lMKB != null)
                {
                    DispanserisationInit.DispanserisationEnd.Diagnosis.Value = lMKB.Name.Value;
                }
                else
                {
                    DispanserisationInit.DispanserisationEnd.Diagnosis.Value = null;
                }
                        MkbTextBox1.RefreshData();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// After confirmation, creates a new end record in the same apartment. It fills in the
        /// current post, the check-up group and the ambulance card copied from the initial record.
        /// The button lives in BeginPanel, which RefreshData disables once an end record exists.
        /// Cancelling leaves the record untouched.
        /// </summary>
        private void ClouseDynemicButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (System.Windows.Forms.DialogResult.OK == System.Windows.Forms.MessageBox.Show(
                    "Вы действительно хотите снять пациента с Динамического наблюдения",
                    "Снять с Динамического наблюдения", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question))
                {
                    DispanserisationInit.DispanserisationEnd =
                        (DISPANSERISATION_END)DispanserisationInit.Apartment.GetInstance("AKUZ.DISPANSERISATION_END", true);
                    DispanserisationInit.DispanserisationEnd.Post = currentPost;

                    EnumHolder enumIds = UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key);
                    DispanserisationInit.DispanserisationEnd.CheckUpGroup = enumIds["CheckUpGroup", 3, DispanserisationInit.Apartment];
                    
                    DispanserisationInit.DispanserisationEnd.AmbulanceCard = DispanserisationInit.AmbulanceCard;
                
                    // RefreshData must follow the assignment so its null test sees the new end
                    // record and swaps the panels. SetDirty then marks the form as changed.
                    RefreshData(); 
                    SetDirty();
                }

                        }
                        catch (Exception ex)
                        {
				ExceptionHandler.Catch(ex);
			}
		}
		}
    }
