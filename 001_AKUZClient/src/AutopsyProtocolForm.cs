/*
 * Binds the fields of an autopsy protocol to the form's controls and keeps dependent fields
 * consistent while the user edits. CustomInitControls gives each control its data path and
 * connects it; the education, employment and marital-status lists are loaded from EHR queries.
 * Handlers then keep them in step: the birth year follows the birthday, and a recent birthday can
 * switch the protocol to type 1. Type 1 or an empty type locks the social-status fields and the
 * address button. The death date box and the time box edit the same attribute, and the `date`
 * field carries the last combined value between edits.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;

using AKUZ.Common;
using AKUZ.Entities;

using EHR.Entities;

namespace AKUZ.Client
{
    public partial class AutopsyProtocolForm : AKUZDataForm
    {
        #region Свойства

        private AUTOPSY_PROTOCOL AutopsyProtocol
        {
            // Throws InvalidCastException if the bound object is not an AUTOPSY_PROTOCOL; every
            // handler below reads and writes through this property.
            get { return (AUTOPSY_PROTOCOL)DataObjectAtPath; }
        }

        #endregion
        /// <summary>
		///   Для случаев родов 'мертвым плодом' заполнить
		///только пункт 'дата рождения' (дата мертворождения),
		///дату смерти указывать не нужно.
		///    В случае если ребенок родился живым и умер, 
		///заполняется и дата рождения, и дата смерти.
        /// </summary>
        internal const String childDeathToolTip = "  Для случаев родов 'мертвым плодом' заполнить\r\nтолько пункт 'дата рождения' (дата мертворождения),\r\nдату смерти указывать не нужно.\r\n    В случае если ребенок родился живым и умер, \r\nзаполняется и дата рождения, и дата смерти.";

        #region Конструкторы

        public AutopsyProtocolForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Методы

        protected override void CustomInitControls()
        {
            ProtocolDateVCLibDateBox.SetDataPath(AUTOPSY_PROTOCOL.siaProtocolDate);
            Connect(ProtocolDateVCLibDateBox);

            LpuMainVCLibLinkBox.SetDataPath(AUTOPSY_PROTOCOL.sipLpuMain);
            Connect(LpuMainVCLibLinkBox);

            NumberAKUZNumBox.SetDataPath(AUTOPSY_PROTOCOL.siaNumber);
            Connect(NumberAKUZNumBox);

            LpuMainDeathVCLibLinkBox.SetDataPath(AUTOPSY_PROTOCOL.sipLpuMainDeath);
            Connect(LpuMainDeathVCLibLinkBox);

            CardNumberAKUZNumBox.SetDataPath(AUTOPSY_PROTOCOL.siaCardNumber);
            Connect(CardNumberAKUZNumBox);

            LastNameDbcTextBox.SetDataPath(AUTOPSY_PROTOCOL.siaLastName);
            Connect(LastNameDbcTextBox);

            FatherNameDbcTextBox.SetDataPath(AUTOPSY_PROTOCOL.siaFatherName);
            Connect(FatherNameDbcTextBox);

            BirthdayVCLibDateBox.SetDataPath(AUTOPSY_PROTOCOL.siaBirthday);
            Connect(BirthdayVCLibDateBox);

            FirstNameDbcTextBox.SetDataPath(AUTOPSY_PROTOCOL.siaFirstName);
            Connect(FirstNameDbcTextBox);

            SexDbcComboBoxTbl.SetDataPath(AUTOPSY_PROTOCOL.sipSex);
            Connect(SexDbcComboBoxTbl);

            AddressLegalTextBox.SetDataPath(new PriteTra.Expression.Path(AUTOPSY_PROTOCOL.sipAddressLegal, PATIENT_ADDRESS.siaAddress));
            Connect(AddressLegalTextBox);

            HighEducationDbcComboBoxTbl.SetDataPath(AUTOPSY_PROTOCOL.sipEducation);
            HighEducationDbcComboBoxTbl.ChoiceAttributeMode = false;
            // The query result is sorted, and a null is inserted at index 0 so the list starts
            // with an empty choice that can clear the reference. The same pattern repeats for
            // employment and marital status.
            QueryResult queryResult = EHR.Entities.GetEhrProcess.GetEhrs("AKUZ.AUTOPSY_PROTOCOL", "Education", null, null);
            queryResult.Sort(new LexemList(EHR_RUS_SRML41U2GE.siaIdEHR));
            List<BaseObject> list = queryResult.ToList();
            list.Insert(0, null);
            HighEducationDbcComboBoxTbl.FillComboBoxWithBaseObjects(list);
            Connect(HighEducationDbcComboBoxTbl);

            EmploymentDbcComboBoxTbl.SetDataPath(AUTOPSY_PROTOCOL.sipEmployment);
            EmploymentDbcComboBoxTbl.ChoiceAttributeMode = false;
            queryResult = EHR.Entities.GetEhrProcess.GetEhrs("AKUZ.AUTOPSY_PROTOCOL", "Employment", null, null);
            queryResult.Sort(new LexemList(EHR_RUS_6CM4779HLD.siaIdEHR));
            list = queryResult.ToList();
            list.Insert(0, null);
            EmploymentDbcComboBoxTbl.FillComboBoxWithBaseObjects(list);
            Connect(EmploymentDbcComboBoxTbl);

            MaritalStatusDbcComboBoxTbl.SetDataPath(AUTOPSY_PROTOCOL.sipMaritalStatus);
            MaritalStatusDbcComboBoxTbl.ChoiceAttributeMode = false;
            queryResult = EHR.Entities.GetEhrProcess.GetEhrs("AKUZ.AUTOPSY_PROTOCOL", "MaritalStatus", null, null);
            queryResult.Sort(new LexemList(EHR_RUS_SRML41U2GE.siaIdEHR));
            list = queryResult.ToList();
            list.Insert(0, null);
            MaritalStatusDbcComboBoxTbl.FillComboBoxWithBaseObjects(list);
            Connect(MaritalStatusDbcComboBoxTbl);

            // The date box and the time box below share the siaDeathDate path, so each box edits
            // one part of the same DateTime value.
            DeathDateVCLibDateBox.SetDataPath(AUTOPSY_PROTOCOL.siaDeathDate);
            DeathDateVCLibDateBox.ToolTipText = childDeathToolTip;
            Connect(DeathDateVCLibDateBox);

            DeathTimeBox.SetDataPath(AUTOPSY_PROTOCOL.siaDeathDate);
            // Turned off so that the box shows and edits the value through its HH:mm format rather
            // than the short date format.
            DeathTimeBox.EditTextInShortDateFromat = false;
            Connect(DeathTimeBox);

            LpuAdmissionDateVCLibDateBox.SetDataPath(AUTOPSY_PROTOCOL.siaLpuAdmissionDate);
            Connect(LpuAdmissionDateVCLibDateBox);

            PostVCLibLinkBox.SetDataPath(AUTOPSY_PROTOCOL.sipPost);
            Connect(PostVCLibLinkBox);

            AutopsyDoctorPresenceDbcCheckBox.SetDataPath(AUTOPSY_PROTOCOL.siaAutopsyDoctorPresence);
            Connect(AutopsyDoctorPresenceDbcCheckBox);

            AutopsyDateVCLibDateBox.SetDataPath(AUTOPSY_PROTOCOL.siaAutopsyDate);
            Connect(AutopsyDateVCLibDateBox);

            DeathOccurredThroughHourAKUZNumBox.SetDataPath(AUTOPSY_PROTOCOL.siaDeathOccurredThroughHour);
            Connect(DeathOccurredThroughHourAKUZNumBox);

            DeathOccurredThroughDayAKUZNumBox.SetDataPath(AUTOPSY_PROTOCOL.siaDeathOccurredThroughDay);
            Connect(DeathOccurredThroughDayAKUZNumBox);

            TypeComboBox.SetDataPath(AUTOPSY_PROTOCOL.sichProtocolType);
            Connect(TypeComboBox);

            YearAKUZNumBox.SetDataPath(AUTOPSY_PROTOCOL.siaBirthYear);
            YearAKUZNumBox.ToolTipText = childDeathToolTip;
            Connect(YearAKUZNumBox);
        }

        /// <summary>
        /// Last known death date and time. A default DateTime has Year 1, and the handlers treat
        /// that as "nothing remembered yet".
        /// </summary>
        private DateTime date;

        private void DeathDateVCLibDateBox_OnEdited(object sender, EventArgs e)
        {
            if (!AutopsyProtocol.DeathDate.IsNull)
            {
                if (date.Year != 1)
                {
                    AutopsyProtocol.DeathDate.Value = AutopsyProtocol.DeathDate.Date.Add(date.TimeOfDay);
                }
                date = AutopsyProtocol.DeathDate.Value;                
            }
            DeathTimeBox.RefreshData();
        }

        private void DeathTimeBox_OnEdited(object sender, EventArgs e)
        {
            // If the stored value is null, nothing is combined, but the date box is still
            // refreshed.
            if (!AutopsyProtocol.DeathDate.IsNull)
            {
                if (date.Year != 1)
                {
                    // Keeps the remembered calendar day and takes only the newly entered time of
                    // day. For example, if 05.04 09:00 is remembered and the edit yields 14:30,
                    // the stored value becomes 05.04 14:30.
                    date = date.Date.Add(AutopsyProtocol.DeathDate.Value.TimeOfDay);
                    AutopsyProtocol.DeathDate.Value = date;
                }
                else
                {
                    date = AutopsyProtocol.DeathDate.Value;
                }
            }
            // Both boxes show one attribute, so the other box must re-read it.
            DeathDateVCLibDateBox.RefreshData();
        }

        private void BirthdayVCLibDateBox_Leave(object sender, EventArgs e)
        {
            if (!AutopsyProtocol.Birthday.IsNull)
            {
                // Days is whole days only and is negative for a future birthday. For example, a
                // birthday 3 days before the configured current date gives 3 and leads to the
                // prompt, while 8 days does not. A future date also leads to the prompt.
                TimeSpan span = LocalConfiguration.GetDateTime() - AutopsyProtocol.Birthday.Value;
                // An empty type counts here as "not 1", so the user is prompted even though
                // LockPerinatal treats an empty type as locked.
                if ((AutopsyProtocol.ProtocolType.IsNull || AutopsyProtocol.ProtocolType.Value != 1) && (span.Days <= 7))
                {
                    if (MessageBox.Show(String.Format("Дата рождения пациента {0}\nСоздать свидетельство о перинатальной смерти?\nДа - о перинатальной, Нет - обычное свидетельство",
                        AutopsyProtocol.Birthday.Value.ToShortDateString()), "Свидетельство о смерти", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Only the Yes answer changes anything. LockPerinatal(false) applies the
                        // lock without clearing the existing marital, address, education and
                        // employment values.
                        AutopsyProtocol.ProtocolType.Value = 1;
                        TypeComboBox.RefreshData();
                        LockPerinatal(false);
                    }

                }
            }
        }

        public override void RefreshData()
        {
            // A stored birthday makes the birth year read-only, because
            // BirthdayVCLibDateBox_OnEdited derives the year from it.
            YearAKUZNumBox.ForceReadOnly = !AutopsyProtocol.Birthday.IsNull;
            // Reapplies the lock state for the loaded protocol type before the base refresh,
            // without clearing data.
            LockPerinatal(false);
            base.RefreshData();
        }

        private void BirthdayVCLibDateBox_OnEdited(object sender, EventArgs e)
        {
            if (AutopsyProtocol.Birthday.IsNull)
            {
                // Clearing the birthday only unlocks the year. The last derived BirthYear stays
                // stored.
                YearAKUZNumBox.ForceReadOnly = false;
            }
            else
            {
                YearAKUZNumBox.ForceReadOnly = true;
                AutopsyProtocol.BirthYear.Value = AutopsyProtocol.Birthday.Value.Year;
            }
            YearAKUZNumBox.RefreshData();
        }

        private void AddressLegalEditLinkLabel_Click(object sender, EventArgs e)
        {
            try
            {
                // The address is edited on a clone, so the real protocol stays untouched unless
                // the editor returns a BaseObject.
                AUTOPSY_PROTOCOL an = (AUTOPSY_PROTOCOL)AutopsyProtocol.Clone();
                
                if (an.AddressLegal == null)
                    an.AddressLegal = (PATIENT_ADDRESS)PriteTra.Common.BaseObject.GetInstance(PATIENT_ADDRESS._Entity);
                if (OpenFormProcess.Run(an.AddressLegal, true, null, this, 
                    new PriteTra.Expression.Path(AUTOPSY_PROTOCOL.sipAddressLegal)) is BaseObject)
                {
                    // Copies the edited clone back into the protocol. SetDirty marks the form
                    // changed, and the read-only address text is re-read.
                    AutopsyProtocol.MergeFrom(an);
                    SetDirty();
                    AddressLegalTextBox.RefreshData();
                }
            }
            catch (Exception ex)
            {
                // Any exception from cloning, the editor or the merge is passed to
                // ExceptionHandler.Catch instead of propagating out of the click.
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Locks or unlocks the social-status inputs for perinatal protocols. An empty type or type
        /// 1 counts as perinatal. With clean set, it first nulls marital status, address, education
        /// and employment on the protocol.
        /// </summary>
        private void LockPerinatal(bool clean)
        {
            bool tempflg = false;
            if (AutopsyProtocol.ProtocolType.IsNull || AutopsyProtocol.ProtocolType.Value == 1)
            {
                tempflg = true;

            }
            if (clean)
            {
                AutopsyProtocol.MaritalStatus = null;
                AutopsyProtocol.AddressLegal = null;
                AutopsyProtocol.Education = null;
                AutopsyProtocol.Employment = null;
            }
            MaritalStatusDbcComboBoxTbl.ForceReadOnly = tempflg;
            // The address text box is always read-only, so the address is locked by disabling its
            // edit button instead.
            AddressLegalEditLinkLabel.Enabled = !tempflg;
            HighEducationDbcComboBoxTbl.ForceReadOnly = tempflg;
            EmploymentDbcComboBoxTbl.ForceReadOnly = tempflg;
            // The child-death tooltips on the year and death-date boxes are active only in the
            // perinatal case.
            YearAKUZNumBox.toolTip1.Active = DeathDateVCLibDateBox.toolTip1.Active = tempflg;

            // Only the three combos are refreshed here. After a clean, AddressLegalTextBox is not
            // re-read by this method.
            MaritalStatusDbcComboBoxTbl.RefreshData();
            HighEducationDbcComboBoxTbl.RefreshData();
            EmploymentDbcComboBoxTbl.RefreshData();
        }

        private void TypeComboBox_OnEdited(object sender, EventArgs e)
        {
            // Every type change clears the four social fields, including a switch from type 1 to
            // another type, before the lock state is applied.
            LockPerinatal(true);
        }
        #endregion
    }
}
