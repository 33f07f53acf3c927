/*
 * Backs the donor work-exemption certificate on the shared green CDA base form and lets the user
 * add or remove its single document-info section. The Add and Delete buttons are paired in
 * CustomInitControls, and their clicks go through OnObjectEdition, which works out the action from
 * the button name's length. Additions are edited on a clone and merged into the live object only
 * when the section form returns a result. Deletions clear the attribute on the live object after
 * confirmation. GetRequiredAttributes requests the patient's OMS policy form, and
 * ValidationBeforeCreation checks it along with the section.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Help;
using PriteTra.Common.Security;
using PriteTra.Expression;
using PriteTra.Expression.Logical;
using PriteTra.Processes.UI.Ex;
using PriteTra.UI.Security;
using VCLib.Client.Browser;
using VCLib.Client.CoreProxy;
using VCLib.Client.Settings;
using VCLib.Common;
using VCLib.Common.Fields;
using VCLib.Dates;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.Expressions.Logical;
using VCLib.SDProcessing;
using VCLib.Types.StateMachines;
using VCLib.WinForms.Controls;
using VCLib.Xml;
using PriteTra.Settings.Security;

using AKUZ.Entities;
using EHR.Entities;
using FIAS.Entities;
using OBSC.Entities;
using PHARM.Entities;
using VMP.Entities;
using STOR.Entities;
using SELSARIA.Entities;
using GlassButton = PriteTra.UI.GlassButton;

namespace AKUZ.Client
{
    public partial class CdaWorkExemptionFordonorForm : CDAGreenBaseForm
    {
        /// <summary>
        /// Casts the form's current data object to CDA_WORK_EXEMPTION_FORDONOR for the methods
        /// below.
        /// </summary>
        private CDA_WORK_EXEMPTION_FORDONOR CdaWorkExemptionFordonor { get { return (CDA_WORK_EXEMPTION_FORDONOR)DataObjectAtPath; } }

        /// ---------------------------------------------------------------------
        /// <summary>
        /// Конструктор
        /// </summary>
        /// ---------------------------------------------------------------------
        public CdaWorkExemptionFordonorForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Only one Add and Delete pair exists here. The designer starts the Delete button
            // disabled. The base initialisation follows the pairing.
            SetConnectedControls(button1Add, button1Delete);            
            base.CustomInitControls();
        }

        /// ---------------------------------------------------------------------
        /// <summary>
        /// Обновление данных
        /// </summary>
        /// ---------------------------------------------------------------------
        public override void RefreshData()
        {
            // A failure in the base refresh is shown as text, with message and stack trace, in the
            // web browser instead of being thrown.
            try
            {
                // Вызов базового метода
                base.RefreshData();
            }
            catch (Exception ex)
            {
                SetTextToWebBrowser(string.Format("Критическая ошибка! " +
                    "Обратитесь в техподдержку. ({0}) Stack trace: {1}", ex.Message, ex.StackTrace));
            }
        }

        /// ---------------------------------------------------------------------
        /// <summary>
        /// Запрос на получении необходимых атрибутов
        /// </summary>
        /// <param name="context">Контекст запроса</param>
        /// ---------------------------------------------------------------------
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Builds a new collection. The section attribute goes in ahead of the paths returned
            // by the base class.
            PathsCollection paths = new PathsCollection();
            paths.Add(CDA_WORK_EXEMPTION_FORDONOR.silCdaSectionDocinfoWorkExemptionFordonor);
            paths.Add(base.GetRequiredAttributes(context));
            // This path runs card note → ambulance card → patient → OMS policy → policy form,
            // which requests up front the values that ValidationBeforeCreation reads.
            paths.Add(new Path(
                CDA_WORK_EXEMPTION_FORDONOR.sipCardNote,
                AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient,
                PATIENT.sipPolicyOMS,
                OMS_POLICY.sichPolicyForm                
            ));
            return paths;
        }

        /// ---------------------------------------------------------------------
        /// <summary>
        /// Проверки перед формированием документа
        /// </summary>
        /// ---------------------------------------------------------------------
        protected override void ValidationBeforeCreation()
        {
            // After the base checks, SectionValidation gets only the missing-section message. The
            // unfilled-fields message and the last argument are null.
            base.ValidationBeforeCreation();

            // Сведения о документе
            SectionValidation(CdaWorkExemptionFordonor.CdaSectionDocinfoWorkExemptionFordonor,
                "Для формирования документа необходимо заполнить секцию сведений о документе.",
                null, null);
            // The policy checks run only when the card note has an ambulance card. Without one, no
            // policy error is added.
            if (CdaWorkExemptionFordonor.CardNote.AmbulanceCard != null)
            {
                // The as cast means a missing policy, or an object of another type, gives null and
                // leads to the no-policy error.
                OMS_POLICY omsPolicy = CdaWorkExemptionFordonor.CardNote.AmbulanceCard.Patient.GetAttribute(new Path(PATIENT.sipPolicyOMS)) as OMS_POLICY;
                if (omsPolicy != null)
                {
                    // A policy that exists but has no policy form adds its own error. Errors
                    // collects the message and the method carries on.
                    if (omsPolicy.PolicyForm.IsNull)
                    {
                        Errors.Add("У пациента не указан вид полиса ОМС!");
                    }
                }
                else
                {
                    Errors.Add("У пациента не указан полис ОМС!");
                }    
            }
        }

        /// ---------------------------------------------------------------------
        /// <summary>
        /// Объект был отредактирован
        /// </summary>
        /// <param name="sender">Объект, который был отреадктирован</param>
        /// <param name="e">Параметры сообщения</param>
        /// ---------------------------------------------------------------------
        protected override void OnObjectEdition(object sender, EventArgs e)
        {
            BaseObject result = null;
            GlassButton button = sender as GlassButton;
            if (button != null)
            {
                // Index 6 follows "button", so "button1Add" and "button1Delete" both yield "1".
                string tagContext = button.Name.Substring(6, 1);
                // Work is done on a clone, so a section edit that returns nothing leaves the live
                // object unchanged.
                CDA_WORK_EXEMPTION_FORDONOR WorkExemptionFordonorNote = CdaWorkExemptionFordonor.Clone() as CDA_WORK_EXEMPTION_FORDONOR;
                // "button1Add" has 10 characters and takes the add branch. "button1Delete" has 13
                // and goes to deletion.
                if (button.Name.Length == 10)
                {
                    switch (tagContext)
                    {
                        // Сведения о документе
                        case "1":
                            if (WorkExemptionFordonorNote.CdaSectionDocinfoWorkExemptionFordonor == null)
                            {
                                // A missing section is created in the clone's apartment before its
                                // form opens.
                                WorkExemptionFordonorNote.CdaSectionDocinfoWorkExemptionFordonor = CDA_SECTION_DOCINFO_WORK_EXEMPTION_FORDONOR.GetInstance(true, WorkExemptionFordonorNote.Apartment);
                            }
                            // The form opens with no context. The as cast makes any other return
                            // type null, which is treated as no change.
                            result = PriteTra.Processes.UI.OpenFormProcess.Run(WorkExemptionFordonorNote.CdaSectionDocinfoWorkExemptionFordonor,
                                true, null, this, null) as CDA_SECTION_DOCINFO_WORK_EXEMPTION_FORDONOR;
                            break;

                    }

                    if (result != null)
                    {

                        // Only now does the live object change: the clone is merged over it, and
                        // the button pair is told an addition happened.
                        CdaWorkExemptionFordonor.MergeFrom(WorkExemptionFordonorNote, MergeOverwriteMode.Overwrite, null);
                        OnSectionEditionButtonChange(TypeOfAction.Addition, button);
                    }
                }
                else
                {
                    string secName = string.Empty;
                    Step section = null;
                    switch (tagContext)
                    {
                        // Сведения о документе
                        case "1":
                            secName = "Сведения о документе";
                            // result holds the section already on the clone, so a section that was
                            // never added gives no prompt.
                            result = WorkExemptionFordonorNote.CdaSectionDocinfoWorkExemptionFordonor;
                            section = CDA_WORK_EXEMPTION_FORDONOR.silCdaSectionDocinfoWorkExemptionFordonor;
                            break;
                    }

                    if (result != null)
                    {
                        // The attribute is cleared on the live object only on OK. Cancel resets
                        // result, so nothing counts as edited.
                        if (MessageBox.Show("Удалить " + secName + "?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            CdaWorkExemptionFordonor.SetAttribute(section, null);
                            OnSectionEditionButtonChange(TypeOfAction.Deletion, button);
                        }
                        else
                            result = null;
                    }
                }
            }
            else if (sender is PriteTra.UI.VCLibLinkBox)
            {
                // Если редактировалась ссылка на объект
                e = new OnEditedEventArgs();
            }

            // In the delete branch result is reset to null if the user cancelled the prompt, so
            // the edited args are passed only after a confirmed deletion.
            if (result != null)
            {
                // Если результат есть, то значит был внесен какие-то изменения
                // в объект
                e = new OnEditedEventArgs();
            }
            // The base handler always runs. It gets OnEditedEventArgs only after a change or when
            // a link box raised the event.
            base.OnObjectEdition(sender, e);
        }
    }
}
