/*
 * Edits one record of the tuberculosis register. Its fields are bound to record attributes. The
 * two child documents and the contact list are edited on clones, which are merged back only when
 * the child form returns a result. RefreshData keeps the registration record and the post-mortem
 * detection card exclusive by disabling one's add/edit link once the other exists. Save confirms
 * first, then sends the whole record through a named process and replaces the data object with any
 * record the process returns. Address refresh and delete run separate register processes keyed by
 * the patient card number.
 */
using System;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Common;

namespace AKUZ.Client
{
    public partial class FrbtRecordForm : AKUZDataForm
    {
        #region Свойства
        /// <summary>
        /// Typed view of the bound data object that every handler below reads and writes through;
        /// the explicit cast throws if the object at the form's path is not an FRBT_RECORD, and
        /// gives null if there is none.
        /// </summary>
        AKUZ.Entities.FRBT_RECORD FrbtRecord { get { return (AKUZ.Entities.FRBT_RECORD)DataObjectAtPath; } }
        #endregion
        #region Конструктор
        public FrbtRecordForm()
        {
            // Creates the controls and attaches the link-label, list-view and refresh-button
            // handlers defined below.
            this.InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Each editor gets its record attribute path through SetDataPath before it is passed to
        /// Connect.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.IncludeDateVCLibDateBox.SetDataPath(AKUZ.Entities.FRBT_RECORD.siaIncludeDate);
            this.Connect(this.IncludeDateVCLibDateBox);

            this.ExcludeVCLibDateBox.SetDataPath(AKUZ.Entities.FRBT_RECORD.siaExcludeDate);
            this.Connect(this.ExcludeVCLibDateBox);

            this.BlockedDbcCheckBox.SetDataPath(AKUZ.Entities.FRBT_RECORD.siaBlocked);
            this.Connect(this.BlockedDbcCheckBox);

            this.PatientCardDbcTextBox.SetDataPath(AKUZ.Entities.FRBT_RECORD.siaPatientCard);
            this.Connect(this.PatientCardDbcTextBox);

            //Адреса
            this.AddressesVCLibListView.SetDataPath(AKUZ.Entities.FRBT_RECORD.sicFrbtPatientAddresss);
            // Hands the toolbar's edit, add and delete buttons to the list view; the refresh
            // button keeps its own Click handler from the designer.
            this.AddressesVCLibListView.SetOpenButton(this.EditAddressToolStripButton);
            this.AddressesVCLibListView.SetAddButton(this.AddAddressToolStripButton);
            this.AddressesVCLibListView.SetDelButton(this.DeleteAddressToolStripButton);

            // The three paths give the list's columns in order: address type, address, phone,
            // matching the three column headers created in the designer.
            PathsList pathsList = new PathsList();
            pathsList.Add(AKUZ.Entities.FRBT_PATIENT_ADDRESS.sipAddressTypeId);
            pathsList.Add(AKUZ.Entities.FRBT_PATIENT_ADDRESS.sipFrbtAddress);
            pathsList.Add(AKUZ.Entities.FRBT_PATIENT_ADDRESS.siaPhone);
            this.AddressesVCLibListView.Attributes = pathsList;
            this.Connect(this.AddressesVCLibListView);

            // The organisation control holds two inner editors, one bound to the plain id
            // attribute and one to the linked reference, and each is connected separately.
            MoIdMdr308Control.MoIdDbcTextBox.SetDataPath(AKUZ.Entities.FRBT_RECORD.siaMoId);
            this.Connect(MoIdMdr308Control.MoIdDbcTextBox);
            MoIdMdr308Control.MoIdAsMdr308VCLibLinkBox.SetDataPath(AKUZ.Entities.FRBT_RECORD.sipMoIdAsMdr308);
            this.Connect(MoIdMdr308Control.MoIdAsMdr308VCLibLinkBox);
        }

        /// <summary>
        /// Sets link texts and delete-link visibility from the two child references before the base
        /// refresh. Each block sets the other child's link, so the two stay exclusive: a
        /// post-mortem card disables the registration link and a registration record disables the
        /// card link. With neither, both are enabled; with both, both are disabled.
        /// </summary>
        public override void RefreshData()
        {
            if (FrbtRecord.FrbtCardPostMortemDetection == null)
            {
                this.FrbtCardPostMortemDetectionLinkLabel.Text = "Добавить";
                this.DeleteFrbtCardPostMortemDetectionLinkLabel.Visible = false;
                this.FrbtRegistrationRecordLinkLabel.Enabled = true;
            }
            else
            {
                this.FrbtCardPostMortemDetectionLinkLabel.Text = "Редактировать";
                this.DeleteFrbtCardPostMortemDetectionLinkLabel.Visible = true;
                this.FrbtRegistrationRecordLinkLabel.Enabled = false;
            }

            if (FrbtRecord.FrbtRegistrationRecord == null)
            {
                this.FrbtRegistrationRecordLinkLabel.Text = "Добавить";
                this.DeleteFrbtRegistrationRecordLinkLabel.Visible = false;
                this.FrbtCardPostMortemDetectionLinkLabel.Enabled = true;
            }
            else
            {
                this.FrbtRegistrationRecordLinkLabel.Text = "Редактировать";
                this.DeleteFrbtRegistrationRecordLinkLabel.Visible = true;
                this.FrbtCardPostMortemDetectionLinkLabel.Enabled = false;
            }

            base.RefreshData();
        }

        /// <summary>
        /// A new record is sent as a create after confirmation, and the method returns whether or
        /// not the user agreed. An existing record is sent as an update only when the form is
        /// dirty, so saving an unchanged record shows no prompt.
        /// </summary>
        protected override void Save()
        {
            if (this.FrbtRecord.IsNewObj.Value)
            {
                if (MessageBox.Show("Вы уверены, что хотите добавить данные в регистр?", "Отправка данных", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    SendFRBTRecord(true);
                }
                return;
            }

            if (IsDirty)
            {
                if (MessageBox.Show("Вы уверены, что хотите обновить данные в регистре?", "Обновление данных", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    SendFRBTRecord(false);
                }
            }
        }

        /// <summary>
        ///     Послать данные записи федерального регистра
        /// </summary>
        /// <param name="create">Создать, в противном случае обновить</param>
        private void SendFRBTRecord(bool create)
        {
            // Runs the named process with the current record; a null result shows nothing and
            // leaves the form unchanged.
            var process = new Process("SendFRBTRecordProcess", FrbtRecord);

            var result = process.Run();
            if (result != null)
            {
                // An error stops the method before the new-object flag changes or the data object
                // is replaced.
                var error = result["error"] as string;
                if (error != null)
                {
                    MessageBox.Show(error, "Федеральный регистр больных туберкулёзом", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                var message = result["message"] as string;
                if (message != null)
                {
                    MessageBox.Show(message, "Федеральный регистр больных туберкулёзом", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Only a create that returned a message clears IsNewObj, so the next Save
                    // takes the update branch instead of creating again.
                    if (create)
                    {
                        FrbtRecord.IsNewObj.Value = false;
                    }
                }

                // The value keyed by the process itself replaces the form's data object when it is
                // a record; any other value keeps the current one.
                var createdObject = result[process] as AKUZ.Entities.FRBT_RECORD;
                if (createdObject != null)
                {
                    this.DataObject = createdObject;
                }
            }
        }

        #region Обработчики событий
        /// <summary>
        /// Edits the post-mortem card on a clone of the record, creating an empty card in the clone
        /// if none exists. If the opened form returns nothing, the clone is dropped and the record
        /// stays as it was, without the new card. Otherwise the whole clone overwrites the record,
        /// the form is marked dirty, and RefreshData switches the link to edit and disables the
        /// registration link.
        /// </summary>
        private void FrbtCardPostMortemDetectionLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var clone = (AKUZ.Entities.FRBT_RECORD)FrbtRecord.Clone();
            if (clone.FrbtCardPostMortemDetection == null)
            {
                clone.FrbtCardPostMortemDetection = (AKUZ.Entities.FRBT_CARD_POST_MORTEM_DETECTION)clone.Apartment.GetInstance("AKUZ.FRBT_CARD_POST_MORTEM_DETECTION", true);
            }
            var process = PriteTra.Processes.UI.OpenFormProcess.Create(clone.FrbtCardPostMortemDetection, true, null, this, new Path(AKUZ.Entities.FRBT_RECORD.silFrbtCardPostMortemDetection));
            var result = process.Run();

            if (result[process] != null)
            {
                FrbtRecord.MergeFrom(clone, MergeOverwriteMode.Overwrite, null);
                this.SetDirty();
                this.RefreshData();
            }
        }

        /// <summary>
        /// The delete link is visible only while a card exists, so the reference read here is
        /// expected to be non-null; clearing it and refreshing re-enables the registration link.
        /// </summary>
        private void DeleteFrbtCardPostMortemDetectionLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (FrbtRecord.FrbtCardPostMortemDetection.IsNew)
            {
                FrbtRecord.FrbtCardPostMortemDetection = null;
            }
            else
            {
                FrbtRecord.FrbtCardPostMortemDetection = null;
            }

            this.SetDirty();
            this.RefreshData();
        }

        /// <summary>
        /// Same clone, open and merge sequence as for the post-mortem card, applied to the
        /// registration record; success disables the card link.
        /// </summary>
        private void FrbtRegistrationRecordLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var clone = (AKUZ.Entities.FRBT_RECORD)FrbtRecord.Clone();
            if (clone.FrbtRegistrationRecord == null)
            {
                clone.FrbtRegistrationRecord = (AKUZ.Entities.FRBT_REGISTRATION_RECORD)clone.Apartment.GetInstance("AKUZ.FRBT_REGISTRATION_RECORD", true);
            }
            var process = PriteTra.Processes.UI.OpenFormProcess.Create(clone.FrbtRegistrationRecord, true, null, this, new Path(AKUZ.Entities.FRBT_RECORD.silFrbtRegistrationRecord));
            var result = process.Run();

            if (result[process] != null)
            {
                FrbtRecord.MergeFrom(clone, MergeOverwriteMode.Overwrite, null);
                this.SetDirty();
                this.RefreshData();
            }
        }

        /// <summary>
        /// Visible only while a registration record exists; clearing it re-enables the post-mortem
        /// card link on refresh.
        /// </summary>
        private void DeleteFrbtRegistrationRecordLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (FrbtRecord.FrbtRegistrationRecord.IsNew)
            {
                FrbtRecord.FrbtRegistrationRecord = null;
            }
            else
            {
                FrbtRecord.FrbtRegistrationRecord = null;
            }

            this.SetDirty();
            this.RefreshData();
        }

        private void TubAddressVCLibListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            var clone = (AKUZ.Entities.FRBT_RECORD)FrbtRecord.Clone();
            var process = PriteTra.Processes.UI.OpenFormProcess.Create((AKUZ.Entities.FRBT_PATIENT_ADDRESS)clone.FrbtPatientAddresss.AddNewChild(), true);
            var result = process.Run();

            if (result[process] is AKUZ.Entities.FRBT_PATIENT_ADDRESS)
            {
                FrbtRecord.MergeFrom(clone, MergeOverwriteMode.Overwrite, null);
                this.SetDirty();
                this.RefreshData();
            }
        }

        private void RefreshAddressesToolStripButton_Click(object sender, EventArgs e)
        {
            // The local list is replaced only when the register returns addresses. An error or an
            // empty answer leaves it as it was and the form is not marked dirty.
            var process = new VCLib.Common.Process("LoadFRBTRecordAddressesProcess");
            // The register is queried by patient card number, read through Value without a check,
            // so the record is expected to have one.
            process.SetParameterValue("PatientCard", FrbtRecord.PatientCard.Value);
            var result = process.Run();

            var createdObject = result[process] as System.Collections.Generic.List<AKUZ.Entities.FRBT_PATIENT_ADDRESS>;
            if (createdObject != null && createdObject.Count > 0)
            {
                // RemoveAll before the loop makes the returned list replace the local addresses
                // rather than add to them; only the list view is redrawn, not the whole form.
                FrbtRecord.FrbtPatientAddresss.RemoveAll();
                foreach (var record in createdObject)
                {
                    FrbtRecord.FrbtPatientAddresss.AddChild(record);
                }
                this.SetDirty();
                this.AddressesVCLibListView.RefreshData();
            }

            // Message and error are checked independently, so one run can show both boxes, the
            // error with an error icon.
            var message = result["message"] as string;
            if (message != null)
            {
                MessageBox.Show(message, "Федеральный регистр больных туберкулёзом", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            var error = result["error"] as string;
            if (error != null)
            {
                MessageBox.Show(error, "Федеральный регистр больных тубёркулёзом", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The new address is added to the clone's collection, so cancelling the address form
        /// leaves the record's own list without a blank entry. On success the clone overwrites the
        /// record and only the list is redrawn.
        /// </summary>
        private void AddressesVCLibListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            var clone = (AKUZ.Entities.FRBT_RECORD)this.FrbtRecord.Clone();
            var process = PriteTra.Processes.UI.OpenFormProcess.Create((AKUZ.Entities.FRBT_PATIENT_ADDRESS)clone.FrbtPatientAddresss.AddNewChild(), true);
            if (process.Run()[process] is AKUZ.Entities.FRBT_PATIENT_ADDRESS)
            {
                FrbtRecord.MergeFrom(clone, MergeOverwriteMode.Overwrite, null);
                this.SetDirty();
                this.AddressesVCLibListView.RefreshData();
            }
        }

        /// <summary>
        /// Edits the selected address on a clone and merges the result into the original object in
        /// place. An unsaved address opens in the default context and a stored one in
        /// "UpdateContext"; a cancelled form yields null and leaves the address untouched.
        /// </summary>
        private void AddressesVCLibListView_OnOpen(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            AKUZ.Entities.FRBT_PATIENT_ADDRESS oldAddress = (AKUZ.Entities.FRBT_PATIENT_ADDRESS)this.AddressesVCLibListView.SelectedObject;
            AKUZ.Entities.FRBT_PATIENT_ADDRESS clone = (AKUZ.Entities.FRBT_PATIENT_ADDRESS)oldAddress.Clone();
            VCLib.Common.Process process = oldAddress.IsNewObj.Value ? PriteTra.Processes.UI.OpenFormProcess.Create(clone, true) : PriteTra.Processes.UI.OpenFormProcess.Create(clone, true, "UpdateContext");
            clone = process.Run()[process] as AKUZ.Entities.FRBT_PATIENT_ADDRESS;

            if (clone != null)
            {
                oldAddress.MergeFrom(clone, MergeOverwriteMode.Overwrite, null);
                this.SetDirty();
                this.AddressesVCLibListView.RefreshData();
            }
        }

        /// <summary>
        /// Deletes on the register first, keyed by the record's patient card and the address type's
        /// IdEHR value. The local row is removed only when the process returns a message and no
        /// error; an error, or a result with neither, leaves the list unchanged. This path does not
        /// call SetDirty.
        /// </summary>
        private void AddressesVCLibListView_OnDel(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            if (MessageBox.Show("Вы уверены, что хотите удалить контактную информацию из регистра?", "Федеральный регистр больных тубёркулёзом", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                var address = (AKUZ.Entities.FRBT_PATIENT_ADDRESS)this.AddressesVCLibListView.SelectedObject;

                var process = new VCLib.Common.Process("DeleteFRBTRecordAddressProcess");
                process.SetParameterValue("PatientCard", address.FrbtRecord.PatientCard.Value);
                process.SetParameterValue("AddressTypeId", address.AddressTypeId.IdEHR.Value);                
                var result = process.Run();

                var error = result["error"] as string;
                if (error != null)
                {
                    MessageBox.Show(error, "Федеральный регистр больных туберкулёзом", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    var message = result["message"] as string;
                    if (message != null)
                    {
                        MessageBox.Show(message, "Федеральный регистр больных туберкулёзом", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        FrbtRecord.FrbtPatientAddresss.Remove(this.AddressesVCLibListView.SelectedObject);
                        this.AddressesVCLibListView.RefreshData();
                    }
                }
            }
        }
        #endregion
    }
}
