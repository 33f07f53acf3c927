/*
 * Edits one blood group and Rh-factor analysis record, taken from the base data form's
 * DataObjectAtPath. CustomInitControls binds five editors to record attributes and limits the two
 * link boxes to fixed id lists. GetRequiredAttributes asks the base form to load the signature,
 * the event's record list and the emergency admission fields that ResiveLabel_LinkClicked later
 * copies. RefreshData switches between editable and read-only depending on whether a RECORD_SIGN
 * exists. The sign link creates that signature, marks the form dirty and refreshes, and IsValid
 * fails an unsigned record once base validation has passed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using EHR.Entities;
using VCLib.Entities;
using AKUZ.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма создания результата анализа крови на группу крови и резус-фактор
    /// </summary>
    public partial class BloodGroupRecordForm : AKUZDataForm
    {
        /// <summary>
        /// <see cref="BaseForm.Caption"/>
        /// </summary>
        public override string Caption
        {
            get
            {
                return "Определение группы крови и Rh-фактора";
            }
        }

        /// <summary>
        /// Определение группы крови и Rh-фактора
        /// </summary>
        private BLOOD_GROUP_RECORD BloodGroupRecord
        {
            get
            {
                // An explicit cast, so it throws InvalidCastException if the bound data object is
                // some other type.
                return (BLOOD_GROUP_RECORD)base.DataObjectAtPath;
            }
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        public BloodGroupRecordForm()
        {
            InitializeComponent();
        }

        /// <summary>
        ///     <see cref="AKUZDataForm.CustomInitControls"/>
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each editor is given its attribute path before it is passed to Connect; every pair
            // below keeps that order.
            PostVCLibLinkBox.SetDataPath((Step)MEDICAL_RECORD.sipPost);
            Connect(PostVCLibLinkBox);
            PostingDateVCLibDateBox.SetDataPath((Step)AMBULANCE_CARD_RECORD.siaPostingDate);
            Connect(PostingDateVCLibDateBox);
            CellanoGroupDbcComboBoxTbl.SetDataPath((Step)BLOOD_GROUP_RECORD.sichCellanoGroup);
            Connect(CellanoGroupDbcComboBoxTbl);

            BloodGroupVCLibLinkBox.SetDataPath((Step)BLOOD_GROUP_RECORD.sipBloodGroup);
            // Only EHR_RUS_GRP472 entries whose siaIdEHR appears in this list can be chosen; the
            // filter is hidden, so the user cannot change it.
            List<Int32> bloodGroupIds = new List<Int32>() { 101, 102, 103, 104, 1021, 1022, 1023, 1024, 1031, 1032, 1041, 1042, 1043, 1044, 1045, 1046, 1047, 1048, 1049, 1050, 1051, 1052, 105 };
            BloodGroupVCLibLinkBox.HiddenFilter = new Criterion(EHR_RUS_GRP472.siaIdEHR, new ConstOperand(bloodGroupIds.ToArray()), CriterionOperator.In);

            Connect(BloodGroupVCLibLinkBox);
            RhFactorVCLibLinkBox.SetDataPath((Step)BLOOD_GROUP_RECORD.sipRhFactor);
            // The Rh-factor box uses the same kind of hidden filter, restricted to these four ids.
            List<Int32> rhFactorIds = new List<Int32>() { 205, 211, 212, 213 };
            RhFactorVCLibLinkBox.HiddenFilter = new Criterion(EHR_RUS_GRP472.siaIdEHR, new ConstOperand(rhFactorIds.ToArray()), CriterionOperator.In);
            Connect(RhFactorVCLibLinkBox);
        }

        /// <summary>
        /// <see cref="BaseDataForm.GetRequiredAttributes"/>
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);
            // RecordSign is read by RefreshData, IsValid and the sign link, so it must be loaded
            // with the record.
            result.Add(new Path((Step)MEDICAL_RECORD.silRecordSign));
            result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicBloodGroupRecords, BaseObject.SSDisplayName));
            
            // StepAs treats the event as AKUZ.EMERGENCY_EVENT so the admission data can be
            // reached; these five paths are exactly the fields ResiveLabel_LinkClicked reads.
            result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.silPrepareDataHospitalisation, PREPARE_DATA_HOSPITALISATION.sipBloodGroup, ENUMS.siaCode));
            result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.silPrepareDataHospitalisation, PREPARE_DATA_HOSPITALISATION.sipRhesus_factor, ENUMS.siaCode));
            result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.silPrepareDataHospitalisation, PREPARE_DATA_HOSPITALISATION.siaBloodDate));
            result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.silPrepareDataHospitalisation, PREPARE_DATA_HOSPITALISATION.sichCellanoGroup));
            result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.silPrepareDataHospitalisation, MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));

            return result;
        }

        /// <summary>
        /// <see cref="IFormable.RefreshData"/>
        /// </summary>
        override public void RefreshData()
        {
            // Unsigned records stay editable, show a red prompt to sign and offer the
            // admission-data import; signed ones become read-only, turn green and hide the import.
            // Both branches set these flags before base.RefreshData runs.
            if (BloodGroupRecord.RecordSign == null)
            {
                this.SignLinkLabel.Text = "Утвердить результат анализа?";
                this.SignLinkLabel.ForeColor = System.Drawing.Color.Red;
                this.ForceReadOnly = false;
                this.ResiveLabel.Visible = true;
            }
            else
            {
                this.SignLinkLabel.Text = "Результат анализа утвержден.";
                this.SignLinkLabel.ForeColor = System.Drawing.Color.Green;
                this.ForceReadOnly = true;
                this.ResiveLabel.Visible = false;
            }
            base.RefreshData();
        }

        /// <summary>
        /// <see cref="BaseForm.IsValid"/>
        /// </summary>
        public override bool IsValid()
        {
            var result = base.IsValid();
            // The form's own checks run only when base validation passes. They stop at the first
            // gap, in the order doctor, date, signature, and show one message each.
            if(result)
            {
                if(BloodGroupRecord.Post == null)
                {
                    MessageBox.Show("Не указан врач проводивший анализ");
                    return false;
                }
                if (BloodGroupRecord.PostingDate.IsNull)
                {
                    MessageBox.Show("Не указана дата проведения анализа");
                    return false;
                }

                if (BloodGroupRecord.RecordSign == null)
                {
                    MessageBox.Show("Данный анализ требует утверждения");
                    return false;
                }
            }
            return result;
        }

        /// <summary>
        /// Подписать результат
        /// </summary>
        private void SignLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (BloodGroupRecord.RecordSign == null)
            {
                // All four fields must be filled before signing, but CellanoGroup is not required.
                if (BloodGroupRecord.Post == null || BloodGroupRecord.PostingDate.IsNull || BloodGroupRecord.RhFactor == null || BloodGroupRecord.BloodGroup == null)
                {
                    MessageBox.Show("Отсутствуют необходимые данные для подписи");
                    return;
                }
                var text = new System.Text.StringBuilder();
                text.AppendLine(@"После подписи редактирование результатов анализа");
                text.AppendLine(@"будет невозможно. Утвердить анализ?");
                text.AppendLine(@"Подтвердил: " + LocalConfiguration.CurrentPost.DisplayName);
                text.AppendLine(@"Дата: " + LocalConfiguration.GetDateTime().ToString("dd.MM.yy HH:mm"));
                text.AppendLine(@"Идентификатор: " + LocalConfiguration.CurrentUser.UserID.Value.ToString());

                // Nothing changes unless the user presses OK; Cancel leaves the record unsigned
                // and editable.
                if (MessageBox.Show(text.ToString(), @"Подтверждение данных анализа", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    // The new signature is created in the record's own apartment and filled with
                    // the current user, the current time and the current post's display name.
                    RECORD_SIGN signature = (RECORD_SIGN)BloodGroupRecord.Apartment.GetInstance("AKUZ.RECORD_SIGN", true);
                    signature.Users = LocalConfiguration.CurrentUser;
                    signature.SignDateTime.Value = LocalConfiguration.GetDateTime();
                    signature.UserInfo.Value = LocalConfiguration.CurrentPost.DisplayName;
                    BloodGroupRecord.RecordSign = signature;
                    // SetDirty marks the record as changed so the new signature is saved; the
                    // following RefreshData then locks the form and hides the import link.
                    base.SetDirty();
                    this.RefreshData();
                }
            }
            else
            {
                MessageBox.Show("Данный анализ уже утвержден");
            }
        }

        private void ResiveLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The as cast gives null for any event that is not an EMERGENCY_EVENT, and then the
            // handler does nothing and shows no message.
            EMERGENCY_EVENT event_ = BloodGroupRecord.AmbulanceEvent as EMERGENCY_EVENT;
            if (event_ != null)
            {
                if (event_.PrepareDataHospitalisation != null)
                {
                    var data = event_.PrepareDataHospitalisation;
                    // Both blood group and Rh factor must be present in the admission data. Each
                    // enum code is then mapped separately, and a code that maps to null leaves
                    // that field of the record as it was.
                    if (data.BloodGroup != null && data.Rhesus_factor != null)
                    {
                        EHR_RUS_GRP472 bloggGroupLocal = EHR_RUS_GRP472.GetBloodGroupFromEnum(data.BloodGroup.Code.Value);
                        if (bloggGroupLocal != null)
                        {
                            BloodGroupRecord.BloodGroup = bloggGroupLocal;
                        }

                        EHR_RUS_GRP472 rhLocal = EHR_RUS_GRP472.GetRhFactorFromEnum(data.Rhesus_factor.Code.Value);
                        if (rhLocal != null)
                        {
                            BloodGroupRecord.RhFactor = rhLocal;
                        }

                        // Cellano group and doctor are copied only when the admission data has
                        // them, so existing values are not cleared.
                        if (!data.CellanoGroup.IsNull)
                        {
                            BloodGroupRecord.CellanoGroup.Value = data.CellanoGroup.Value;
                        }

                        // The date is taken from the admission blood-test date; when that is empty,
                        // today's date with the time cut off is used.
                        BloodGroupRecord.PostingDate.Value = data.BloodDate.IsNull ? LocalConfiguration.GetDateTime().Date : data.BloodDate.Value;
                        if (data.Post != null)
                        {
                            BloodGroupRecord.Post = data.Post;
                        }

                        // Returning here skips the missing-data message below.
                        this.RefreshData();
                        return;
                    }
                }
                
                // Reached when the admission data is absent or lacks the blood group or the Rh
                // factor.
                MessageBox.Show("В сведениях приемного покоя не хватает данных по данному анализу");
            }
        }
    }
}
