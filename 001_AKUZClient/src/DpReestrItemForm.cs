/*
 * Shows one DP_REESTR_ITEM record in a read-only panel built from the designer layout.
 * CustomInitControls binds each field control to one attribute of the record with SetDataPath and
 * then registers it with Connect. RefreshData turns on read-only mode before each base refresh.
 * GetRequiredAttributes adds the path from the record through ExaminationBase to AmbulanceCard,
 * which is the same chain the patient link follows. The two link handlers open the linked
 * examination, or its ambulance card, as a modal form, and hand any exception to the client
 * exception handler instead of letting it escape the click event.
 */
using System;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using CE = PriteTra.Expression;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Окно редактирования "Data" объекта "DP_REESTR_ITEM".
    /// </summary>
    public partial class DpReestrItemForm : AKUZDataForm
    {
        /// <summary>
        /// Создает экземпляр формы.
        /// </summary>
        public DpReestrItemForm()
        {
            // Creates every control and places it on the three tabs. The bindings to the record's
            // attributes are added later, in CustomInitControls.
            InitializeComponent();
        }


        /// <summary>
        /// Обрабатывает переопределения индексов при инициализации управляющих элементов редактора.
        /// </summary>
        protected override void CustomInitControls()
        {
            
            // Every control follows the same two steps: first SetDataPath names the DP_REESTR_ITEM
            // attribute it shows, then Connect registers it with the form. A new field needs both
            // steps, in this order, like the pairs below.
            D_ENDAKUZDateBox3.SetDataPath(DP_REESTR_ITEM.siaD_END);
            Connect(D_ENDAKUZDateBox3);

            DI_BLOODAKUZDateBox3.SetDataPath(DP_REESTR_ITEM.siaDI_BLOOD);
            Connect(DI_BLOODAKUZDateBox3);

            DI_EKGRAKUZDateBox3.SetDataPath(DP_REESTR_ITEM.siaDI_EKGR);
            Connect(DI_EKGRAKUZDateBox3);

            DI_MOSHAKUZDateBox3.SetDataPath(DP_REESTR_ITEM.siaDI_MOSH);
            Connect(DI_MOSHAKUZDateBox3);

            DI_PRIDAKUZDateBox3.SetDataPath(DP_REESTR_ITEM.siaDI_PRID);
            Connect(DI_PRIDAKUZDateBox3);

            DI_SHITAKUZDateBox3.SetDataPath(DP_REESTR_ITEM.siaDI_SHIT);
            Connect(DI_SHITAKUZDateBox3);

            DI_URINEAKUZDateBox3.SetDataPath(DP_REESTR_ITEM.siaDI_URINE);
            Connect(DI_URINEAKUZDateBox3);

            // The extra spaces before the semicolon do not change the call. This date box is bound
            // the same way as the others.
            DIG_ANDAKUZDateBox3.SetDataPath(DP_REESTR_ITEM.siaDIG_AND)   ;    
            Connect(DIG_ANDAKUZDateBox3);
            
            DIG_ESTRAKUZDateBox3.SetDataPath(DP_REESTR_ITEM.siaDIG_ESTR);
            Connect(DIG_ESTRAKUZDateBox3);

            DIG_FSGAKUZDateBox3.SetDataPath(DP_REESTR_ITEM.siaDIG_FSG);
            Connect(DIG_FSGAKUZDateBox3);

            DIG_LGAKUZDateBox3.SetDataPath(DP_REESTR_ITEM.siaDIG_LG);
            Connect(DIG_LGAKUZDateBox3);

            DIG_PROLAKUZDateBox3.SetDataPath(DP_REESTR_ITEM.siaDIG_PROL);
            Connect(DIG_PROLAKUZDateBox3);

            DIG_T3AKUZDateBox3.SetDataPath(DP_REESTR_ITEM.siaDIG_T3);
            Connect(DIG_T3AKUZDateBox3);

            DIG_T4AKUZDateBox3.SetDataPath(DP_REESTR_ITEM.siaDIG_T4);
            Connect(DIG_T4AKUZDateBox3);

            DIG_TTGAKUZDateBox3.SetDataPath(DP_REESTR_ITEM.siaDIG_TTG);
            Connect(DIG_TTGAKUZDateBox3);

            DO_ENDOAKUZDateBox3.SetDataPath(DP_REESTR_ITEM.siaDO_ENDO);
            Connect(DO_ENDOAKUZDateBox3);

            DO_GINEKAKUZDateBox3.SetDataPath(DP_REESTR_ITEM.siaDO_GINEK);
            Connect(DO_GINEKAKUZDateBox3);

            DO_HIRURAKUZDateBox3.SetDataPath(DP_REESTR_ITEM.siaDO_HIRUR);
            Connect(DO_HIRURAKUZDateBox3);

            DO_NEVRAKUZDateBox3.SetDataPath(DP_REESTR_ITEM.siaDO_NEVR);
            Connect(DO_NEVRAKUZDateBox3);

            DO_OFTALAKUZDateBox3.SetDataPath(DP_REESTR_ITEM.siaDO_OFTAL);
            Connect(DO_OFTALAKUZDateBox3);

            DO_OTOLAKUZDateBox3.SetDataPath(DP_REESTR_ITEM.siaDO_OTOL);
            Connect(DO_OTOLAKUZDateBox3);

            DO_PED1AKUZDateBox3.SetDataPath(DP_REESTR_ITEM.siaDO_PED1);
            Connect(DO_PED1AKUZDateBox3);

            DO_PED2AKUZDateBox3.SetDataPath(DP_REESTR_ITEM.siaDO_PED2);
            Connect(DO_PED2AKUZDateBox3);

            DO_PSIHAKUZDateBox3.SetDataPath(DP_REESTR_ITEM.siaDO_PSIH);
            Connect(DO_PSIHAKUZDateBox3);

            DO_UROLAKUZDateBox3.SetDataPath(DP_REESTR_ITEM.siaDO_UROL);
            Connect(DO_UROLAKUZDateBox3);

            // DSDbcTextBox and ErrorTextDbcTextBox below use the same binding pattern as the date
            // and number boxes, even though they are plain text boxes.
            DRODAKUZDateBox3.SetDataPath(DP_REESTR_ITEM.siaDROD);
            Connect(DRODAKUZDateBox3);

            DSDbcTextBox.SetDataPath(DP_REESTR_ITEM.siaDS);
            Connect(DSDbcTextBox);

            // The multi-line error box under the tab control is bound like the other fields, so it
            // shows the record's ErrorText attribute and is read-only along with the rest.
            ErrorTextDbcTextBox.SetDataPath(DP_REESTR_ITEM.siaErrorText);
            Connect(ErrorTextDbcTextBox);

            FAMDbcTextBox.SetDataPath(DP_REESTR_ITEM.siaFAM);
            Connect(FAMDbcTextBox);

            FLATAKUZNumBox.SetDataPath(DP_REESTR_ITEM.siaFLAT);
            Connect(FLATAKUZNumBox);

            FLATLETDbcTextBox.SetDataPath(DP_REESTR_ITEM.siaFLATLET);
            Connect(FLATLETDbcTextBox);

            HOUSEAKUZNumBox.SetDataPath(DP_REESTR_ITEM.siaHOUSE);
            Connect(HOUSEAKUZNumBox);

            HOUSELETDbcTextBox.SetDataPath(DP_REESTR_ITEM.siaHOUSELET);
            Connect(HOUSELETDbcTextBox);

            KODADRDbcTextBox.SetDataPath(DP_REESTR_ITEM.siaKODADR);
            Connect(KODADRDbcTextBox);

            KV_ENDOAKUZNumBox.SetDataPath(DP_REESTR_ITEM.siaKV_ENDO);
            Connect(KV_ENDOAKUZNumBox);

            KV_GINEKAKUZNumBox.SetDataPath(DP_REESTR_ITEM.siaKV_GINEK);
            Connect(KV_GINEKAKUZNumBox);

            KV_HIRURAKUZNumBox.SetDataPath(DP_REESTR_ITEM.siaKV_HIRUR);
            Connect(KV_HIRURAKUZNumBox);

            KV_NEVRAKUZNumBox.SetDataPath(DP_REESTR_ITEM.siaKV_NEVR);
            Connect(KV_NEVRAKUZNumBox);

            KV_OFTALAKUZNumBox.SetDataPath(DP_REESTR_ITEM.siaKV_OFTAL);
            Connect(KV_OFTALAKUZNumBox);

            KV_OTOLAKUZNumBox.SetDataPath(DP_REESTR_ITEM.siaKV_OTOL);
            Connect(KV_OTOLAKUZNumBox);

            KV_PED1AKUZNumBox.SetDataPath(DP_REESTR_ITEM.siaKV_PED1);
            Connect(KV_PED1AKUZNumBox);

            KV_PED2AKUZNumBox.SetDataPath(DP_REESTR_ITEM.siaKV_PED2);
            Connect(KV_PED2AKUZNumBox);

            KV_PSIHAKUZNumBox.SetDataPath(DP_REESTR_ITEM.siaKV_PSIH);
            Connect(KV_PSIHAKUZNumBox);

            KV_UROLAKUZNumBox.SetDataPath(DP_REESTR_ITEM.siaKV_UROL);
            Connect(KV_UROLAKUZNumBox);

            NAMEDbcTextBox.SetDataPath(DP_REESTR_ITEM.siaNAME);
            Connect(NAMEDbcTextBox);

            OTCHDbcTextBox.SetDataPath(DP_REESTR_ITEM.siaOTCH);
            Connect(OTCHDbcTextBox);

            P_NOMAKUZNumBox.SetDataPath(DP_REESTR_ITEM.siaP_NOM);
            Connect(P_NOMAKUZNumBox);

            POLDbcTextBox.SetDataPath(DP_REESTR_ITEM.siaPOL);
            Connect(POLDbcTextBox);

            POVTORDbcTextBox.SetDataPath(DP_REESTR_ITEM.siaPOVTOR);
            Connect(POVTORDbcTextBox);

            SN_POLDbcTextBox.SetDataPath(DP_REESTR_ITEM.siaSN_POL);
            Connect(SN_POLDbcTextBox);

            STREETDbcTextBox.SetDataPath(DP_REESTR_ITEM.siaSTREET);
            Connect(STREETDbcTextBox);

            SUM_KFAKUZNumBox.SetDataPath(DP_REESTR_ITEM.siaSUM_KF);
            Connect(SUM_KFAKUZNumBox);

            SUM_RFAKUZNumBox.SetDataPath(DP_REESTR_ITEM.siaSUM_RF);
            Connect(SUM_RFAKUZNumBox);

            SUM_RTAKUZNumBox.SetDataPath(DP_REESTR_ITEM.siaSUM_RT);
            Connect(SUM_RTAKUZNumBox);

            VPOLISAKUZNumBox.SetDataPath(DP_REESTR_ITEM.siaVPOLIS);
            Connect(VPOLISAKUZNumBox);
        }

        /// <summary>
        /// Объект данных формы.
        /// </summary>
        private DP_REESTR_ITEM DpReestrItem
        {
            // The form's data object, cast to DP_REESTR_ITEM on every read. If the object has
            // another type, the cast throws InvalidCastException. A null object comes back as
            // null, so a caller that uses a member of it gets a NullReferenceException.
            get { return (DP_REESTR_ITEM) DataObjectAtPath; }
        }

        /// <summary>
        /// Обновление данных на форме.
        /// </summary>
        public override void RefreshData()
        {
            // This is set on every refresh, before the base refresh runs, so no refresh can leave
            // the fields editable. This matches the Editing = false that the designer gives the
            // boxes.
            ForceReadOnly = true;

            base.RefreshData();
        }

        /// <summary>
        /// Определяет требуемые атрибуты в зависимости от контекста "context".
        /// </summary>
        /// <param name="context">Контекст.</param>
        /// <returns></returns>
        public override CE::PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // The base list comes first, so this override only adds to the required attributes and
            // never removes any.
            var defaultAttributes = base.GetRequiredAttributes(context);
            
            // A two-step path: ExaminationBase on the record, then AmbulanceCard on that
            // EVENT_BASE. The patient link walks this same path.
            defaultAttributes.Add(new CE::Path(
                DP_REESTR_ITEM.sipExaminationBase,
                EVENT_BASE.sipAmbulanceCard));

            // Returns the same collection object the base method returned, now with the extra path
            // added.
            return defaultAttributes;
        }
        
        /// <summary>
        /// Обрабатывает щелчок по ссылке PatientLinkLabel.
        /// </summary>
        private void PatientLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // If ExaminationBase is not an EVENT_BASE, this cast throws InvalidCastException.
                // If it is null, evBase is null and reading AmbulanceCard throws
                // NullReferenceException. In both cases the catch below handles the exception.
                var evBase = (EVENT_BASE) DpReestrItem.ExaminationBase;
                // открыть форму пациента
                OpenFormProcess.OpenModal(
                    evBase.AmbulanceCard,
                    "operator"
                );              
            }
            catch (Exception ex)
            {
                // Exceptions thrown inside a LinkClicked handler would otherwise leave the event.
                // Routing them here keeps the form open and reports the failure.
                PriteTra.Client.ExceptionHandler.Catch(ex);
            }
        }


        /// <summary>
        /// Обрабатывает щелчок по ссылке EventLinkLabel.
        /// </summary>
        private void EventLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
               
                // Opens ExaminationBase directly, with no cast, so this link works even when the
                // object is not an EVENT_BASE. It passes the same "operator" argument as the
                // patient link.
                OpenFormProcess.OpenModal(
                     DpReestrItem.ExaminationBase,
                     "operator");
            }
            catch (Exception ex)
            {
                // Same handling as the patient link: any failure in the lookup or in opening the
                // form is passed to the client exception handler.
                PriteTra.Client.ExceptionHandler.Catch(ex);
            }
        }

    }
}
