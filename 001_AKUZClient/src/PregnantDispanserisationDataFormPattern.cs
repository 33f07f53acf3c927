/*
 * Handles the editing form for a pregnancy event's dispensary-observation record, which is held in
 * PregnantDispanserisation. The bound data object is read as a PREGNANCY_EVENT, and the current
 * post and date come from ARM attributes. ExecCommand intercepts the "Save" form command: if
 * IsValid passes, it merges the record through ArmExtension and then calls DoRefresh. Every other
 * command is passed to the base class.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using PriteTra.Common;
using VCLib.Entities;
using VCLib.WinForms.Controls;
using VCLib.Client;
using VCLib.Common;
using EHR.Client;
using EHR.Entities;
using STOR.Entities;
using AKUZ.Client.Common;
using PHARM.Entities;
using System.Data.SqlClient;
using System.Security.Cryptography;
using PHARM.Client;
using AKUZ.Common;
using FIAS.Entities;
using Recipe.Common;
using Recipe.Common.Components;
using VCLib.Crypto;

using POST = AKUZ.Entities.POST;
namespace AKUZ.Client
{
    public partial class PregnantDispanserisationDataFormPattern : DataFormPattern
    {
        #region Массивы

        /// <summary>
        /// Static, so one map is shared by every instance of this form; it starts as null.
        /// </summary>
        private static Dictionary<TabPage, PriteTra.Common.Fields.StringField> tabPagesStringFields = null;

        private bool firstRefresh;
        private DateTime? lastDateValue;

        private PATIENT_FIELD_EDIT_REASON BloodGroupEditReason;
        private PATIENT_FIELD_EDIT_REASON RhEditReason;
        private ENUMS UnchangedBloodGroup;
        private ENUMS UnchangedRh;
        // Гарантирует, что причина была сохранена.
        private bool editReasonsSaved = true;
        #endregion

        private PREGNANT_DISPANSERISATION PregnantDispanserisation;

        private PREGNANCY_EVENT PregnancyEvent
        {
            get
            {
                // Yields null when the bound data object is not a PREGNANCY_EVENT.
                return this.DataObject as PREGNANCY_EVENT;
            }
        }

        private POST CurrentPost
        {
            get
            {
                // Yields null when the attribute is missing or is not a POST.
                return this.GetArmAttribute("CurrentPost") as POST;
            }
        }

        private DateTime CurrentDate
        {
            get
            {
                // A null attribute converts to DateTime.MinValue, while a value that cannot be
                // converted throws.
                return Convert.ToDateTime(this.GetArmAttribute("CurrentDate"));
            }
        }

        public PregnantDispanserisationDataFormPattern()
            : base()
        {
            InitializeComponent();

            firstRefresh = true;
        }

        /// <summary>
        /// Метод выполняет команды, введенные пользователем. 
        /// </summary>
        /// <param name="command"> Команда. </param>
        public override object ExecCommand(PriteTra.Common.Command command)
        {
            PriteTra.UI.Common.FormCommand baseCommand = command as PriteTra.UI.Common.FormCommand;
            if (baseCommand != null)
            {
                if (baseCommand.Code == "Save")
                {
                    if (IsValid())
                    {
                        // Uses merge mode, and DoRefresh runs only after the save call returns.
                        ArmExtension.ArmSave(PregnantDispanserisation, ArmExtension.ArmSaveMode.Merge);
                        DoRefresh();
                    }

                    // Returns null whether or not validation passed, so the base class never
                    // handles "Save".
                    return null;
                }
            }
            // Non-form commands and every form command other than "Save" go to the base handler.
            return base.ExecCommand(command);
        }

    }
}
