/*
 * Shows one UNLOADING_ATTACHED_DATA record in controls that are mostly read-only, together with
 * its lists of errors and contacts. CustomInitControls binds each control to one attribute path of
 * that record, and GetRequiredAttributes adds EmcID to the attributes the base form requests. Both
 * button handlers read the record through the UnloadingAttachedData property. AKButton_Click uses
 * EmcID to look up and open the matching AMBULANCE_CARD. UpdateFromAKButton_Click runs a process
 * on a clone of the record and, on success, merges the result back and redraws the controls.
 */
#region Using directives

using System;
using PriteTra;
using PriteTra.Common;
using VCLib.Common;
using PriteTra.Expression;
using PriteTra.UI;
using System.Windows.Forms;
using VCLib.WinForms.Controls;
using VCLib.Entities;
using AKUZ.Entities;
using VCLib.Client;
using PriteTra.Processes.UI;
using VCLib.WinForms.Controls;
using VCLib.DataBinding;



#endregion

namespace AKUZ.Client
{
    /// <summary>
    /// Данные для выгрузки в АКУЗ
    /// </summary>
    public partial class UnloadingAttachedDataForm : AKUZDataForm
    {
        #region Свойства

        /// <summary>
        /// Редактируемые данные для выгрузки
        /// </summary>
        private UNLOADING_ATTACHED_DATA UnloadingAttachedData
        {
            // The cast throws InvalidCastException if the inherited DataObjectAtPath holds an
            // object of another type, so this form must only be given UNLOADING_ATTACHED_DATA
            // records.
            get { return (UNLOADING_ATTACHED_DATA)this.DataObjectAtPath; }
        }

        #endregion

        #region Конструкторы

        public UnloadingAttachedDataForm()
        {
            // Creates and lays out all the controls that CustomInitControls later binds; it has to
            // run first, or the binding calls would hit null fields.
            this.InitializeComponent();
   		}

        #endregion

        #region Подготовка к работе с данными

        /// <summary>
        /// Проинициализировать компоненты управления
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each pair points a control at one attribute path and then registers it with the form
            // through Connect. A control that gets a path but is never connected, or the reverse,
            // is left out of the form's data handling.
            this.FAMDbcTextBox.SetDataPath(UNLOADING_ATTACHED_DATA.siaFAM);
            this.Connect(this.FAMDbcTextBox);

            this.IMDbcTextBox.SetDataPath(UNLOADING_ATTACHED_DATA.siaIM);
            this.Connect(this.IMDbcTextBox);

            this.OTDbcTextBox.SetDataPath(UNLOADING_ATTACHED_DATA.siaOT);
            this.Connect(this.OTDbcTextBox);

            this.DRVCLibDateBox.SetDataPath(UNLOADING_ATTACHED_DATA.siaDR);
            this.Connect(this.DRVCLibDateBox);

            this.SNILSDbcTextBox.SetDataPath(UNLOADING_ATTACHED_DATA.siaSNILS);
            this.Connect(this.SNILSDbcTextBox);

            this.NPOLISDbcTextBox.SetDataPath(UNLOADING_ATTACHED_DATA.siaNPOLIS);
            this.Connect(this.NPOLISDbcTextBox);

            this.SPOLISDbcTextBox.SetDataPath(UNLOADING_ATTACHED_DATA.siaSPOLIS);
            this.Connect(this.SPOLISDbcTextBox);

            this.VPOLISDdbcComboBoxTbl1.SetDataPath(UNLOADING_ATTACHED_DATA.sichVPOLIS);
            this.Connect(this.VPOLISDdbcComboBoxTbl1);

            this.DOCTYPEDbcTextBox.SetDataPath(UNLOADING_ATTACHED_DATA.siaDOCTYPE);
            this.Connect(this.DOCTYPEDbcTextBox);

            this.DOCSERDbcTextBox.SetDataPath(UNLOADING_ATTACHED_DATA.siaDOCSER);
            this.Connect(this.DOCSERDbcTextBox);

            this.DOCNUMDbcTextBox.SetDataPath(UNLOADING_ATTACHED_DATA.siaDOCNUM);
            this.Connect(this.DOCNUMDbcTextBox);

            this.REGIONdbcTextBox.SetDataPath(UNLOADING_ATTACHED_DATA.siaREGION);
            this.Connect(this.REGIONdbcTextBox);

            this.GORODdbcTextBox.SetDataPath(UNLOADING_ATTACHED_DATA.siaGOROD);
            this.Connect(this.GORODdbcTextBox);

            this.RAJONdbcTextBox.SetDataPath(UNLOADING_ATTACHED_DATA.siaRAJON);
            this.Connect(this.RAJONdbcTextBox);

            this.NPdbcTextBox.SetDataPath(UNLOADING_ATTACHED_DATA.siaNP);
            this.Connect(this.NPdbcTextBox);

            this.ULdbcTextBox.SetDataPath(UNLOADING_ATTACHED_DATA.siaUL);
            this.Connect(this.ULdbcTextBox);

            this.DOMdbcTextBox.SetDataPath(UNLOADING_ATTACHED_DATA.siaDOM);
            this.Connect(this.DOMdbcTextBox);

            this.KVdbcTextBox.SetDataPath(UNLOADING_ATTACHED_DATA.siaKV);
            this.Connect(this.KVdbcTextBox);

            this.CODE_MOTextBox.SetDataPath(UNLOADING_ATTACHED_DATA.siaCODE_MO);
            this.Connect(this.CODE_MOTextBox);

            this.PODRdbcTextBox.SetDataPath(UNLOADING_ATTACHED_DATA.siaPODR);
            this.Connect(this.PODRdbcTextBox);

            this.N_UCHdbcTextBox.SetDataPath(UNLOADING_ATTACHED_DATA.siaN_UCH);
            this.Connect(this.N_UCHdbcTextBox);

            this.TYPE_UCHdbcTextBox.SetDataPath(UNLOADING_ATTACHED_DATA.siaTYPE_UCH);
            this.Connect(this.TYPE_UCHdbcTextBox);

            this.FAM_DOCTdbcTextBox.SetDataPath(UNLOADING_ATTACHED_DATA.siaFAM_DOCT);
            this.Connect(this.FAM_DOCTdbcTextBox);

            this.IM_DOCTdbcTextBox.SetDataPath(UNLOADING_ATTACHED_DATA.siaIM_DOCT);
            this.Connect(this.IM_DOCTdbcTextBox);

            this.OT_DOCTdbcTextBox.SetDataPath(UNLOADING_ATTACHED_DATA.siaOT_DOCT);
            this.Connect(this.OT_DOCTdbcTextBox);

            this.SNILS_DOCTakuzMaskedTextBox.SetDataPath(UNLOADING_ATTACHED_DATA.siaSNILS_DOCT);
            this.Connect(this.SNILS_DOCTakuzMaskedTextBox);

            this.POST_DOCTdbcTextBox.SetDataPath(UNLOADING_ATTACHED_DATA.siaPOST_DOCT);
            this.Connect(this.POST_DOCTdbcTextBox);

            this.TYPE_DOCTdbcTextBox.SetDataPath(UNLOADING_ATTACHED_DATA.siaTYPE_DOCT);
            this.Connect(this.TYPE_DOCTdbcTextBox);

            this.TYPE_PRIKRdbcComboBoxTbl.SetDataPath(UNLOADING_ATTACHED_DATA.sichTYPE_PRIKR);
            this.Connect(this.TYPE_PRIKRdbcComboBoxTbl);

            this.DATA_PRIKRvcLibDateBox.SetDataPath(UNLOADING_ATTACHED_DATA.siaDATE_PRIKR);
            this.Connect(this.DATA_PRIKRvcLibDateBox);

            this.DATE_OTKRRvcLibDateBox.SetDataPath(UNLOADING_ATTACHED_DATA.siaDATE_OTKR);
            this.Connect(this.DATE_OTKRRvcLibDateBox);

            this.SMOdbcTextBox.SetDataPath(UNLOADING_ATTACHED_DATA.siaSMO);
            this.Connect(this.SMOdbcTextBox);

            // The Attributes order sets what each column shows: CODE goes under the first header
            // ("код") and COMMENT under the second ("Ошибка"), as those headers are defined in
            // InitializeComponent.
            this.UnloadingAttachedErrorsList.SetDataPath(UNLOADING_ATTACHED_DATA.sicUnloadingAttachedErrors);
            this.UnloadingAttachedErrorsList.Attributes = new PathsList() {
				UNLOADING_ATTACHED_ERROR.siaCODE, UNLOADING_ATTACHED_ERROR.siaCOMMENT};
            this.Connect(this.UnloadingAttachedErrorsList);

            // The same column rule holds here: the contact TYPE choice fills the "Тип" column and
            // CONTACT fills "Контакт".
            this.ContactListView.SetDataPath(UNLOADING_ATTACHED_DATA.sicUnloadingAttachedContacts);
            this.ContactListView.Attributes = new PathsList() 
            {
                UNLOADING_ATTACHED_CONTACT.sichTYPE, UNLOADING_ATTACHED_CONTACT.siaCONTACT
            };
            this.Connect(this.ContactListView);

            this.ErrordbcTextBox.SetDataPath(UNLOADING_ATTACHED_DATA.siaError);
            this.Connect(this.ErrordbcTextBox);
        }

        /// <summary>
        /// Обновить данные в элементах управления
        /// </summary>
        public override void RefreshData()
        {
            // Only delegates to the base class; UpdateFromAKButton_Click calls it after a merge to
            // redraw the bound controls.
            base.RefreshData();

        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            var reqAttrs = base.GetRequiredAttributes(context);
            // EmcID is shown in no control, yet AKButton_Click uses it as the lookup key, so it is
            // added here to the attributes the base form requests.
            reqAttrs.Add(UNLOADING_ATTACHED_DATA.siaEmcID);
            return reqAttrs;
        }
        /// <summary>
        /// Открыть карту вызова Скорой помощи, если выгрузка из неё
        /// </summary>

        void AKButton_Click(object sender, EventArgs e)
        {

            // Matches AMBULANCE_CARD records whose AmbulanceCardID equals this record's EmcID.
            var searchCrit = new Criterion(new Path(AMBULANCE_CARD.siaAmbulanceCardID), new ConstOperand(this.UnloadingAttachedData.EmcID.Value));
            var Query = new Query(AMBULANCE_CARD._Entity, searchCrit);
            var qr = Query.Run();
            // If no card matches, nothing happens and no message is shown; if several match, only
            // the first result is opened.
            if (qr.Count > 0)
            {

                OpenFormProcess.Create(qr[0] as AMBULANCE_CARD, true, "Integration").Run();
            }
        }

        #endregion


        void UpdateFromAKButton_Click(object sender, EventArgs e)
        {
            // The process receives the result of Clone rather than the form's own object, so the
            // form's object changes only through the MergeFrom call below.
            var ud = this.UnloadingAttachedData.Clone() as UNLOADING_ATTACHED_DATA;
            Process p = new Process("PatientUpdateProcessName", ud);
            var output = p.Run();
            // A non-null "object" entry counts as success; otherwise the handler looks at the
            // "warrning" and "error" entries.
            if (output["object"] != null)
            {
                UNLOADING_ATTACHED_DATA nud = output["object"] as UNLOADING_ATTACHED_DATA;
                this.UnloadingAttachedData.MergeFrom(nud);

                // Redraws the controls after the merge, since the merge changes the bound object
                // but not what the controls already show.
                this.RefreshData();

                MessageBox.Show("Данные обновлены." , "Ответ сервера",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                if ((output["warrning"] != null) || (output["error"] != null))
                {
                    // The ?? picks "warrning" when both keys are set, so the user sees only one
                    // message. If neither key is set, the handler returns with no message at all.
                    MessageBox.Show(((object)output["warrning"] ?? (object)output["error"])?.ToString() , "Ответ сервера",
             MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
    }
}
