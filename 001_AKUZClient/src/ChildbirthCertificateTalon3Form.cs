/*
 * Edits a birth-certificate talon-3 record: it binds the talon's category, child list and
 * registered flag to controls, and lets the user add children, send children's registration info
 * and check the result among the talon's send records. Adding a child goes through a cloned talon
 * and a child form, and the clone is merged back only when that form returns a child. Sending and
 * status checks first validate and save the form, then run a named process with the talon or a
 * send record, then ask a parent BaseDataForm to refresh.
 */
using System;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Errors;
using PriteTra.Common.Fields;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.Expression.Operators;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Reporting;
using VCLib.Common;
using VCLib.WinForms.Controls;

using AKUZ.Entities;
using AKUZ.Common;

namespace AKUZ.Client
{
    public partial class ChildbirthCertificateTalon3Form : AKUZDataForm
    {
        #region Свойства

        /// <summary>
        /// Талон-3 свидетельства о рождении ребенка
        /// </summary>
        private CHILDBIRTH_CERTIFICATE_TALON_3 ChildbirthCertificateTalon3
        {
            get
            {
                // Explicit cast of the bound object, so binding this form to any other non-null
                // type throws InvalidCastException on first access.
                return (CHILDBIRTH_CERTIFICATE_TALON_3)DataObjectAtPath;
            }
        }


        #endregion


        /// <summary>
        /// Конструктор
        /// </summary>
        public ChildbirthCertificateTalon3Form()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Binds each control to its attribute path and connects it to the form; the add link is
        /// not given to the list view here and is handled by AddChild instead.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Категория ребенка
            TalonCategoryDbcComboBoxTbl.SetDataPath(CHILDBIRTH_CERTIFICATE_TALON_3.sichTalonCategory);
            Connect(TalonCategoryDbcComboBoxTbl);

            // Дети
            ChildbirthCertificateChildInfosDbcListView2.SetDataPath(new Path(CHILDBIRTH_CERTIFICATE_TALON_3.sicChildbirthCertificateChildInfos));
            // The list view itself drives the delete and open links, so they need no click
            // handlers on this form.
            ChildbirthCertificateChildInfosDbcListView2.SetDelButton(DeleteChildLinkLabel);
            ChildbirthCertificateChildInfosDbcListView2.SetOpenButton(OpenChildLinkLabel);
            Connect(ChildbirthCertificateChildInfosDbcListView2);

            // The checkbox is disabled in the designer, so ClarifyStatusButton_Click is the only
            // place on this form that sets this flag.
            IsRegistredCheckBox.SetDataPath(CHILDBIRTH_CERTIFICATE_TALON_3.siaChildrenRegistred);
            Connect(IsRegistredCheckBox);
        }

        /// <summary>
        /// Устанавливает перечень обязательных атрибутов
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Extends the base list with the register date and, for each FSS send record, the
            // type, status, object id and send date that ClarifyStatusButton_Click sorts and
            // matches on.
            PathsCollection result = base.GetRequiredAttributes(context);
            result.Add(new Path(CHILDBIRTH_CERTIFICATE_TALON.siaRegisterDate));
            result.Add(new Path(CHILDBIRTH_CERTIFICATE_TALON.sicChildbirthCertificateFssInfos,
                CHILDBIRTH_CERTIFICATE_FSS_INFO.sichSendType));
            result.Add(new Path(CHILDBIRTH_CERTIFICATE_TALON.sicChildbirthCertificateFssInfos,
                CHILDBIRTH_CERTIFICATE_FSS_INFO.sichFssStatus));
            result.Add(new Path(CHILDBIRTH_CERTIFICATE_TALON.sicChildbirthCertificateFssInfos,
                CHILDBIRTH_CERTIFICATE_FSS_INFO.siaChildbirthCertificateObjectId));
            result.Add(new Path(CHILDBIRTH_CERTIFICATE_TALON.sicChildbirthCertificateFssInfos,
                CHILDBIRTH_CERTIFICATE_FSS_INFO.siaSendDateTime));
            return result;
        }

        /// <summary>
        /// Получение уведомления об установке детей на учет
        /// </summary>
        private void SetRegistredButton_Click(object sender, EventArgs e)
        {
            // Validation and a successful save must come first, so the process works with the
            // stored talon rather than unsaved edits.
            if (Validate(true))
            {
                if (DoSave() == false)
                {
                    return;
                }

                VCLib.Common.Process process = new VCLib.Common.Process("SendChildrenRegisterInfoProcessName", new object[] { ChildbirthCertificateTalon3 });
                process.Run();

                // Only a parent that is a BaseDataForm is refreshed; any other parent, or none, is
                // skipped quietly.
                if (ParentControl != null)
                {
                    BaseDataForm parentForm = ParentControl as BaseDataForm;
                    if (parentForm != null)
                    {
                        parentForm.DoRefresh();
                    }
                }
            }
        }

        /// <summary>
        /// Уточнить статус о постановке ребенка на учет
        /// </summary>
        private void ClarifyStatusButton_Click(object sender, EventArgs e)
        {
            #region Поиск отправки детей на учет

            // Первая отправка детей на учет с данного талона
            CHILDBIRTH_CERTIFICATE_FSS_INFO firstRegistrationFssInfo = null;

            #region Сортировка отправок по датам

            // Sorts the talon's send records in place by send date with the single flag given, so
            // the search below depends on that order.
            ChildbirthCertificateTalon3.ChildbirthCertificateFssInfos.Sort(
                new LexemList(CHILDBIRTH_CERTIFICATE_FSS_INFO.siaSendDateTime),
                new bool[] { true });

            #endregion

            #region Поиск последней отправки детей на учет с данного талона

            foreach (CHILDBIRTH_CERTIFICATE_FSS_INFO fssInfo in ChildbirthCertificateTalon3.ChildbirthCertificateFssInfos)
            {
                // Takes the first record in that order whose SendType is 11 and SendStatus is 0;
                // those numbers come from the entities and are not explained here.
                if (fssInfo.SendType.Value == 11 && fssInfo.SendStatus.Value == 0)
                {
                    firstRegistrationFssInfo = fssInfo;
                    break;
                }
            }

            #endregion

            // With no such send there is nothing to check, so the user is warned and nothing is
            // saved or run.
            if (firstRegistrationFssInfo == null)
            {
                MessageBox.Show(
                       "Сведения с данного талона не отправлялись!",
                        "Запрос на регистрацию детей не найден",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                return;
            }

            #endregion

            #region Попытка получения результата запроса о направлении детей на учет

            // Результат регистрации талона
            CHILDBIRTH_CERTIFICATE_FSS_INFO resultFssStatusInfo = null;

            foreach (CHILDBIRTH_CERTIFICATE_FSS_INFO fssInfo in ChildbirthCertificateTalon3.ChildbirthCertificateFssInfos)
            {
                // A result record points at its request by holding the request's primary key in
                // ChildbirthCertificateObjectId.
                if (fssInfo.ChildbirthCertificateObjectId.Value.Equals(firstRegistrationFssInfo.PrimaryKey))
                {
                    resultFssStatusInfo = fssInfo;
                    break;
                }
            }

            if (resultFssStatusInfo == null)
            {
                // When no result is on the talon yet, the form is saved and a process is run with
                // the request record to fetch it; if validation or saving fails, the fetch is
                // skipped and the search below finds the same records as before.
                if (Validate(true) && DoSave())
                {
                    VCLib.Common.Process process = new VCLib.Common.Process("GetResultByIdProcessName", new object[] { firstRegistrationFssInfo });
                    process.Run();

                    if (ParentControl != null)
                    {
                        BaseDataForm parentForm = ParentControl as BaseDataForm;
                        if (parentForm != null)
                        {
                            parentForm.DoRefresh();
                        }
                    }
                }

                // Repeats the same search after the fetch and refresh, in case a result record has
                // now been attached to the talon.
                foreach (CHILDBIRTH_CERTIFICATE_FSS_INFO fssInfo in ChildbirthCertificateTalon3.ChildbirthCertificateFssInfos)
                {
                    if (fssInfo.ChildbirthCertificateObjectId.Value.Equals(firstRegistrationFssInfo.PrimaryKey))
                    {
                        resultFssStatusInfo = fssInfo;
                        break;
                    }
                }
            }

            #endregion

            // Only a found result with FssStatus 2 marks the children as registered; a missing
            // result or any other status shows the warning.
            if (resultFssStatusInfo != null && resultFssStatusInfo.FssStatus.Value == 2)
            {
                ChildbirthCertificateTalon3.ChildrenRegistred.Value = true;
                IsRegistredCheckBox.RefreshData();
                // The flag is changed in memory only; SetDirty leaves saving to the user.
                SetDirty();

                MessageBox.Show(
                       "Запрос на регистрацию детей принят и обработан ФСС",
                        "Запрос на регистрацию детей принят и обработан ФСС",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(
                       "Запрос на регистрацию детей не был принят ФСС",
                        "Запрос на регистрацию детей не был принят ФСС",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
            }
        }

        private void AddChildLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AddChild();
        }

        private void ChildbirthCertificateChildInfosDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            AddChild();
        }

        /// <summary>
        /// Works on a clone so that cancelling the child form leaves the real talon without an
        /// empty child.
        /// </summary>
        private void AddChild()
        {

            CHILDBIRTH_CERTIFICATE_TALON_3 tempTalon = (CHILDBIRTH_CERTIFICATE_TALON_3)ChildbirthCertificateTalon3.Clone();
            CHILDBIRTH_CERTIFICATE_CHILD_INFO tempChild = (CHILDBIRTH_CERTIFICATE_CHILD_INFO)tempTalon.ChildbirthCertificateChildInfos.AddNewChild();

            // A new child copies the talon's register date when one is set, so the form opens
            // already filled.
            if (!ChildbirthCertificateTalon3.RegisterDate.IsNull)
            {
                tempChild.RegisterDate.Value = ChildbirthCertificateTalon3.RegisterDate.Value;
            }
            // Opens the child form as a modal process; a null return means the user cancelled.
            tempChild = (CHILDBIRTH_CERTIFICATE_CHILD_INFO)OpenFormProcess.Run(tempChild, true, Context, this, new Path(CHILDBIRTH_CERTIFICATE_TALON_3.sicChildbirthCertificateChildInfos));

            if (tempChild != null)
            {
                // Overwrite merge copies the clone, now holding the new child, back into the bound
                // talon before the form is marked dirty and redrawn.
                ChildbirthCertificateTalon3.MergeFrom(tempTalon, MergeOverwriteMode.Overwrite, null);
                SetDirty();
                RefreshData();
            }
        }

        public void SetReadonly(bool forcereadonly)
        {
            // The add link is wired by hand rather than through the list view, so it is switched
            // here together with ForceReadOnly.
            AddChildLinkLabel.Enabled = !forcereadonly;
            ForceReadOnly = forcereadonly;
            RefreshData();
        }
    }
}
