/*
 * Builds the set of process keys for the doctor client module: it takes the list returned by the
 * base class and appends one ProcessKey after another. Each key pairs a command or process name
 * with a second string. That string is either an identifier prefixed with AKUZ. or null. Most
 * entries share the COMMAND_OPEN_FORM name and differ only in that identifier. Named processes are
 * mixed in with them, some tied to an identifier and some with null. The method changes no fields
 * and only reads the two class members that supply process names.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;

using PriteTra;
using PriteTra.Common;

using VCLib.Client;
using VCLib.Common;
using VCLib.Crypto;


using EHR.Entities;
using SELSARIA.Entities;

using System.Net.Sockets;
using VCLib.Entities;
using System.Management;
using AKUZ.Common;
using FIAS.Entities;
using STOR.Entities;

using System.Data.SqlClient;
using VCLib.Expressions;
namespace AKUZ.Client
{
    internal partial class DoctorClientModule : ClientModuleBase, ILoadableClientModule, ICommandsProvider
    {
        /// <summary>
        /// The result holds whatever the base class returns first, followed by every key added
        /// below in the order of the Add calls, so the base entries always come before this
        /// module's entries.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            // The list from the base method is extended in place rather than copied. Whatever
            // object the base returns is the one handed back to the caller, with these entries
            // appended to it.
            List<ProcessKey> list = base.GetProcessKeys();

            //--- Формы.

            list.Add(new ProcessKey("OpenDoRegistryForm", null));

            // Each COMMAND_OPEN_FORM entry adds one identifier under the same command name. To add
            // another form, append one more pair with its identifier as the second argument;
            // nothing else in this method needs to change.
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.AMBULANCE_CARD"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ROUTE_MAP"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.UNDERAGE_EXAMINATION"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.UNDERAGE_EXAMINATION_DOC"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EXAMINATION_DIAGNOSIS_BEFORE"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EXAMINATION_DIAGNOSIS_AFTER"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.AMBULANCE_EVENT"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DOCTOR_VISIT"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.HOSPITALIZATION_REFERRAL"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.HOSPITALISATION_REFFERAL_LINK_RESEARCH"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CANCEL_HOSPITALIZATION_REFERRAL"));

            // List.Add does not check for duplicates, so an identifier written twice in this
            // method would appear twice in the returned list rather than being merged.
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.OUTCOME_OF_INSPECTION"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.AMBULANCE_SURGICAL_OPERATION"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ONKO_SERVICE"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MKB"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ENTRY_AMBULANCE"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CLINIC_EXAMINATION_ENTRY"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.AMBULANCE_DOCTOR_INSPECTION"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.AMBULANCE_RECORD"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ROUTE_RECORD"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ROUTE_RECORD_CANCEL"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ACCOMPANYING_DISEASES"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ASSOCIATED_DISEASE"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.HTML_REPORT"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SPORT_RECOMENDATION"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ANTIWORMING_TERAPY"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.REORGANISATION_MOUTH"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PASS_CLASSES"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.TICKET"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ENTRY_PRE"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.REQUIRED_DOCS_FOR_EXAMINATION"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.LOCAL_REMOTE_DIRECTION"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.REMOTE_DIRECTION"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.REMOTE_DIRECTION_HISTORY_ENTRY"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.REMOTE_DIRECTION_CANCEL"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.REFERRAL_SIMPLE"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CONSULTANT_LIST"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CONSULTANT_LIST_SERVICE"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CONSULTANT_LIST_COMMISSION"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PRESCRIPTION_OF_OUTCOME"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ROUTE_MAP_F131U"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ROUTE_MAP_F131U_V2"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ROUTE_MAP_REABILITATION"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ONK_TREATMENT_CASE"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.LEK_PR"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.LEK_PREP"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MOVEMENT_RESULT_LEK_PREP_LINK"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.B_DIAG"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.B_PROT"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.COUNCIL"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.REK_REFFERAL"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.REK_REFFERAL_LINK_STATUS"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CDA_MEDICAL_EXAMINATION_DIAGNOSIS"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ICL_DEVICE_INPUT"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ICL_DEVICE_RESEARCH"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ICL_RESEARCH_PARAM"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SPORTS_FUNCTIONAL_RESEARCH"));   //Функциональные исследования
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PROCEDURE_TREATMENT_RECORD"));//Запись в процедурном кабинете

            //--- Процессы.

            list.Add(new ProcessKey(DoNewDoctorInspectionProcessName, null));

            // From here the first argument is no longer always COMMAND_OPEN_FORM. A null second
            // argument registers the name with no identifier, while a non-null one ties the name
            // to that single identifier.
            list.Add(new ProcessKey("PrintMainPageProcess", null));
            // ChangeEntryDate is registered only together with AKUZ.SICK_CALL_ACCEPT_LINK, not
            // with null, so it yields just that one pair.
            list.Add(new ProcessKey("ChangeEntryDate", "AKUZ.SICK_CALL_ACCEPT_LINK"));

            // The three diary process names share AKUZ.POST as their identifier. Only the full
            // pair of name and identifier tells these three keys apart, for example
            // diaryVisitsBase with AKUZ.POST versus diaryRecipies with AKUZ.POST.
            list.Add(new ProcessKey("diaryVisitsBase", "AKUZ.POST"));
            list.Add(new ProcessKey("diaryVisitsReg", "AKUZ.POST"));
            list.Add(new ProcessKey("diaryRecipies", "AKUZ.POST"));
            // viewCDADocument takes null, like PrintMainPageProcess above, so it is added without
            // any identifier.
            list.Add(new ProcessKey("viewCDADocument", null));

            // WelneLorTC is added as a process name with null. AKUZ.WELNELOR_TC_PATIENT is added
            // separately two lines down as a COMMAND_OPEN_FORM identifier, so these are two
            // distinct keys in the list.
            list.Add(new ProcessKey("WelneLorTC", null));
            // The process name comes from the telemedstatus_commandName member rather than a
            // literal, so whatever value that member holds is what ends up in this key, paired
            // with AKUZ.REPEATED_PRESCRIPTION_RECORD.
            list.Add(new ProcessKey(telemedstatus_commandName, "AKUZ.REPEATED_PRESCRIPTION_RECORD"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.WELNELOR_TC_PATIENT"));
            // Form entries resume after the process entries. The grouping comments in this method
            // only separate lines visually and impose no order or rule on the resulting list.
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ROUTE_TEMPLATE"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ROUTE_TEMPLATES_SET"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CONSILIUM_LINK_POST"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CONSILIUM"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CONSILIUM_DECISION"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.REHABILITATION_CONSILIUM_DECISION"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.RVC19_CONTACT"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.RVC19_DOCUMENT"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MOVEMENT_RESULT_REHAB_LOAD"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MKF_DIAGNOSIS"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MKF_DIAGNOSIS_ELEMENT"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.REHABILITATION_TARGET"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.REHABILITATION_TASK"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MDK_POST"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.REHABILITATION_TARGET_DICTIONARY"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.REHABILITATION_POTENTIAL_DICTIONARY"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.REHABILITATION_PROGNOSIS_DICTIONARY"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MKF_ELEMENT_REASON_DICTIONARY"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.REHABILITATION_TASK_DICTIONARY"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.REHABILITATION_TECHNOLOGY_DICTIONARY"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EVENT_REHABILITATION_CARD"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.REHAB_SCALES"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MESSAGE_TO_PORTAVITA"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SICK_CALL_BASE"));
            // Направление в СМЭ
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DIRECTION_MEDICAL_DOCUMENTATION"));
            // These five consecutive form identifiers are plain COMMAND_OPEN_FORM pairs like all
            // the others. Their placement after the medical documentation entry links them to
            // nothing in the returned list.
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ANESTHESIOLOGICAL_CARE_CARD"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ANESTHESIOLOGICAL_CARE_PARAMETER"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.INHALATIONAL_ANESTHETIC_PARAMETER"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.INTRAVENOUS_BOLUS_PARAMETER"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.INTRAVENOUS_DRIP_PARAMETER"));

            // Three more COMMAND_OPEN_FORM identifiers follow. They are the last form entries
            // before the closing group of process names, all of which take null.
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.BURN_CARD"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EXAMINATION_TYPE_LINK"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CLINICAL_RECOMMENDATION"));
            //---
            list.Add(new ProcessKey("AddNewRehabilitationTaskDictionary", null));
            // The three AddNew process names are registered with null, the same way as the other
            // process names that have no identifier attached.
            list.Add(new ProcessKey("AddNewRehabilitationTargetDictionary", null));
            list.Add(new ProcessKey("AddNewRehabilitationTechnologyDictionary", null));
            //--- ЕМКРФ.
            list.Add(new ProcessKey("OpenEMKRF", null));
            // WebiomedBrowserSet is the last key appended. Nothing after it alters the list before
            // it is returned, so it always ends up as the final element of the result.
            list.Add(new ProcessKey("WebiomedBrowserSet", null));
            return list;   
        }
    }
}
