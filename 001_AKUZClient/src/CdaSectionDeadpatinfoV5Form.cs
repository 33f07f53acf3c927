/*
 * Binds each control of the deceased-patient section form to an attribute of the
 * CDA_SECTION_DEADPATINFO_V5 data object and decides which controls may be edited.
 * CustomInitControls gives every control its data path before connecting it, and further narrows
 * the reference-list link boxes with fetch attributes, hidden filters or search paths. RefreshData
 * locks the whole form in the "OpenFormIEMK" and "OpenFormIEMKFR" contexts; in the first of these
 * it reopens a set of fields whose stored value is missing. SetForceReadOnly runs from Initialize
 * and whenever the newborn-term link box is edited. It enables the newborn count and mass boxes
 * only while that reference is set, then refreshes the form. The death date and death time editors
 * are kept in step through their OnEdited handlers.
 */
using System;
using System.Windows.Forms;

using AKUZ.Entities;
using AKUZ.Common;
using PriteTra.UI;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.WinForms.Controls;
using VCLib.Common;
using PriteTra.Expression;
using EHR.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма контейнера "Раздел документа, содержащий информацию об умершем".
    /// </summary>
    public partial class CdaSectionDeadpatinfoV5Form : AKUZDataForm
    {
        /// <summary>
        /// Объект данных для формы.
        /// </summary>
        private CDA_SECTION_DEADPATINFO_V5 CdaSectionDeadpatinfoV5
        {
            get
            {
                // The cast throws InvalidCastException if the data object at this form's path is
                // of another type, so every member below depends on the form being opened on this
                // section type.
                return (CDA_SECTION_DEADPATINFO_V5)this.DataObjectAtPath;
            }
        }

        /// <summary>
        /// Конструктор - создание нового экземпляра класса CdaSectionDeadpatinfoV5Form.
        /// </summary>
        public CdaSectionDeadpatinfoV5Form()
            : base()
        {
            // The designer only lays out the controls; their data binding is set later in
            // CustomInitControls.
            InitializeComponent();
        }

        /// <summary>
        /// Формирование формы.
        /// </summary>
        protected override void CustomInitControls()
        {
            // фамилия
            this.LastNameDbcTextBox.SetDataPath(CDA_SECTION_DEADPATINFO_V5.siaLastName);
            // Each control receives its data path before Connect is called; the same order is kept
            // for every field below.
            this.Connect(this.LastNameDbcTextBox);

            // имя
            this.FirstNameDbcTextBox.SetDataPath(CDA_SECTION_DEADPATINFO_V5.siaFirstName);
            this.Connect(this.FirstNameDbcTextBox);

            // отчество
            this.FatherNameDbcTextBox.SetDataPath(CDA_SECTION_DEADPATINFO_V5.siaFatherName);
            this.Connect(this.FatherNameDbcTextBox);

            // пол
            this.SexDbcComboBoxTbl.SetDataPath(CDA_SECTION_DEADPATINFO_V5.sichSex);
            this.Connect(this.SexDbcComboBoxTbl);

            // дата рождения 
            this.BirthDateVCLibDateBox.SetDataPath(CDA_SECTION_DEADPATINFO_V5.siaBirthDate);
            this.Connect(this.BirthDateVCLibDateBox);

            // дата смерти
            this.DeathDateVCLibDateBox.SetDataPath(CDA_SECTION_DEADPATINFO_V5.siaDeathDate);
            // Overrides the designer's EditTextInShortDateFromat = true for the death date and the
            // death time, while the birth date keeps the designer setting.
            this.DeathDateVCLibDateBox.EditTextInShortDateFromat = false;
            this.Connect(this.DeathDateVCLibDateBox);

            // время смерти
            this.DeathTimeVCLibDateBox.SetDataPath(CDA_SECTION_DEADPATINFO_V5.siaDeathTime);
            this.DeathTimeVCLibDateBox.EditTextInShortDateFromat = false;
            this.Connect(this.DeathTimeVCLibDateBox);

            // местность пост. жительства
            this.EhrRusPrk438VCLibLinkBox.SetDataPath(CDA_SECTION_DEADPATINFO_V5.sipEhrRusPrk438);
            // Adds siaIdEHR to the attributes fetched for the chosen record; the region and
            // death-place-type boxes do the same.
            this.EhrRusPrk438VCLibLinkBox.FetchAttributes = new PathsCollection(EHR_RUS_PRK438.siaIdEHR);
            this.Connect(this.EhrRusPrk438VCLibLinkBox);

            // семейное положение
            this.EhrRusJjd6fhfvqcVCLibLinkBox.SetDataPath(CDA_SECTION_DEADPATINFO_V5.sipEhrRusJjd6fhfvqc);
            this.Connect(this.EhrRusJjd6fhfvqcVCLibLinkBox);

            // занятость 
            this.EhrRusH6K2RK7817VCLibLinkBox.SetDataPath(CDA_SECTION_DEADPATINFO_V5.sipEhrRusH6K2RK7817);
            this.EhrRusH6K2RK7817VCLibLinkBox.FetchAttributes = new PathsCollection { EHR_RUS_H6K2RK7817.siaF_106_u };
            // The occupation list is restricted by a criterion on siaF_106_u against Null with the
            // flag argument true. The education and death-place-type lists use the same form of
            // criterion on their own code fields.
            this.EhrRusH6K2RK7817VCLibLinkBox.HiddenFilter = new Criterion(EHR_RUS_H6K2RK7817.siaF_106_u, new Null(), true);
            // Typed text is matched against both the code and the name attribute, and the chosen
            // record is then displayed by its name.
            this.EhrRusH6K2RK7817VCLibLinkBox.SetSearchPath(
                            new PathsList
                            {
                                EHR_RUS_H6K2RK7817.siaF_106_u,
                                EHR_RUS_H6K2RK7817.siaNAME_F_106_u
                            });
            this.EhrRusH6K2RK7817VCLibLinkBox.DisplayLexem = new Path(EHR_RUS_H6K2RK7817.siaNAME_F_106_u);
            this.Connect(this.EhrRusH6K2RK7817VCLibLinkBox);

            // образование
            this.EhrRusSrml41u2geVCLibLinkBox.SetDataPath(CDA_SECTION_DEADPATINFO_V5.sipEhrRusSrml41u2ge);

            // The education list carries a collection of two criteria: ACTUAL compared with the
            // constant 1, and CODE_106_u against Null with the flag set.
            this.EhrRusSrml41u2geVCLibLinkBox.HiddenFilter = 
                new Criteria
                {
                    new Criterion(EHR_RUS_SRML41U2GE.siaACTUAL, new ConstOperand(1)),
                    new Criterion(EHR_RUS_SRML41U2GE.siaCODE_106_u, new Null(), true)
                };
            this.Connect(this.EhrRusSrml41u2geVCLibLinkBox);

            // доношенность новорожденного  
            this.EhrRus71DRHAEA4KVCLibLinkBox.SetDataPath(CDA_SECTION_DEADPATINFO_V5.sipEhrRus71DRHAEA4K);
            this.Connect(this.EhrRus71DRHAEA4KVCLibLinkBox);

            // тип мест наст. смерти
            this.EhrRusL0T0ENKF8HVCLibLinkBox.SetDataPath(CDA_SECTION_DEADPATINFO_V5.sipEhrRusL0T0ENKF8H);
            this.EhrRusL0T0ENKF8HVCLibLinkBox.FetchAttributes = new PathsCollection(EHR_RUS_L0T0ENKF8H.siaIdEHR);
            this.EhrRusL0T0ENKF8HVCLibLinkBox.HiddenFilter = new Criterion(EHR_RUS_L0T0ENKF8H.siaCODE_106_u, new Null(), true);
            this.Connect(this.EhrRusL0T0ENKF8HVCLibLinkBox);

            // местность смерти 
            this.EhrRusPrk438_1VCLibLinkBox.SetDataPath(CDA_SECTION_DEADPATINFO_V5.sipEhrRusPrk438_1);
            this.Connect(this.EhrRusPrk438_1VCLibLinkBox);

            // место жительства 
            this.LocationDbcTextBox.SetDataPath(CDA_SECTION_DEADPATINFO_V5.siaLocation);
            this.Connect(this.LocationDbcTextBox);

            // регион РФ
            this.EhrRusJ5PHS5F9RAVCLibLinkBox.SetDataPath(CDA_SECTION_DEADPATINFO_V5.sipEhrRusJ5PHS5F9RA);
            this.EhrRusJ5PHS5F9RAVCLibLinkBox.FetchAttributes = new PathsCollection(EHR_RUS_J5PHS5F9RA.siaIdEHR);
            this.Connect(this.EhrRusJ5PHS5F9RAVCLibLinkBox);

            // место смерти
            this.DeathLocationDbcTextBox.SetDataPath(CDA_SECTION_DEADPATINFO_V5.siaDeathLocation);
            this.Connect(this.DeathLocationDbcTextBox);

            // масса ребенка при рождении
            this.ChildMassAKUZNumBox.SetDataPath(CDA_SECTION_DEADPATINFO_V5.siaChildMass);
            this.Connect(this.ChildMassAKUZNumBox);

            // которым по счету был рожден у матери
            this.ChildCountAKUZNumBox.SetDataPath(CDA_SECTION_DEADPATINFO_V5.siaChildCount);
            this.Connect(this.ChildCountAKUZNumBox);

            this.omsPolicyTextBox.SetDataPath(CDA_SECTION_DEADPATINFO_V5.siaOMS);
            this.Connect(this.omsPolicyTextBox);
        }

        public override void RefreshData()
        {
            // In "OpenFormIEMK" the form is locked first, and then only controls whose value is
            // missing are reopened. For example, a record with LastName null and Sex set leaves
            // the last-name box editable and the sex box locked. Patronymic, residence, region,
            // OMS, death time, newborn term and the numeric boxes are not reopened here.
            if (this.Context == "OpenFormIEMK")
            {
                this.ForceReadOnly = true;
                // Plain attributes are tested with IsNull, while reference attributes below are
                // tested against null.
                if (this.CdaSectionDeadpatinfoV5.LastName.IsNull)
                {
                    this.LastNameDbcTextBox.ForceEditable = true;
                }
                if (this.CdaSectionDeadpatinfoV5.FirstName.IsNull)
                {
                    this.FirstNameDbcTextBox.ForceEditable = true;
                }
                if (this.CdaSectionDeadpatinfoV5.Sex.IsNull)
                {
                    this.SexDbcComboBoxTbl.ForceEditable = true;
                }
                if (this.CdaSectionDeadpatinfoV5.BirthDate.IsNull)
                {
                    this.BirthDateVCLibDateBox.ForceEditable = true;
                }


                if (this.CdaSectionDeadpatinfoV5.DeathDate.IsNull)
                {
                    this.DeathDateVCLibDateBox.ForceEditable = true;
                }


                if (this.CdaSectionDeadpatinfoV5.EhrRusPrk438 == null)
                {
                    this.EhrRusPrk438VCLibLinkBox.ForceEditable = true;
                }


                if (this.CdaSectionDeadpatinfoV5.EhrRusJjd6fhfvqc == null)
                {
                    this.EhrRusJjd6fhfvqcVCLibLinkBox.ForceEditable = true;
                }


                if (this.CdaSectionDeadpatinfoV5.EhrRusH6K2RK7817 == null)
                {
                    this.EhrRusH6K2RK7817VCLibLinkBox.ForceEditable = true;
                }


                if (this.CdaSectionDeadpatinfoV5.EhrRusSrml41u2ge == null)
                {
                    this.EhrRusSrml41u2geVCLibLinkBox.ForceEditable = true;
                }

                if (this.CdaSectionDeadpatinfoV5.EhrRusL0T0ENKF8H == null)
                {
                    this.EhrRusL0T0ENKF8HVCLibLinkBox.ForceEditable = true;
                }


                if (this.CdaSectionDeadpatinfoV5.EhrRusPrk438_1 == null)
                {
                    this.EhrRusPrk438_1VCLibLinkBox.ForceEditable = true;
                }


                // Death location is the only field reopened for an empty string as well as for a
                // null value.
                if (this.CdaSectionDeadpatinfoV5.DeathLocation.IsNull)
                {
                    this.DeathLocationDbcTextBox.ForceEditable = true;
                }
                else if (this.CdaSectionDeadpatinfoV5.DeathLocation.Value == string.Empty)
                {
                    this.DeathLocationDbcTextBox.ForceEditable = true;
                }
                
            }
            else if (this.Context == "OpenFormIEMKFR")
            {
                this.ForceReadOnly = true;
            }

            // The flags are set before base.RefreshData is called, so the refresh runs with them
            // already in place.
            base.RefreshData();
        }

        public override void Initialize()
        {
            base.Initialize();
            // Runs after base.Initialize because SetForceReadOnly reads the data object, and
            // through it RefreshData applies the context rules once at start.
            this.SetForceReadOnly();
        }

        private void EhrRus71DRHAEA4KVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            // Re-evaluates the numeric newborn fields each time the newborn-term choice changes.
            this.SetForceReadOnly();
        }

        /// <summary>
        /// Задаем возможность ввода числовых полей в зависимости от доношенности новорожденного.
        /// </summary>
        private void SetForceReadOnly()
        {
            // With no newborn-term reference, both numeric boxes are locked. Choosing a value
            // unlocks them on the next edit event, and clearing it locks them again; their stored
            // values are left as they are.
            if (this.CdaSectionDeadpatinfoV5.EhrRus71DRHAEA4K == null)
            {
                this.ChildCountAKUZNumBox.ForceReadOnly = true;
                this.ChildMassAKUZNumBox.ForceReadOnly = true;
            }
            else
            {
                this.ChildCountAKUZNumBox.ForceReadOnly = false;
                this.ChildMassAKUZNumBox.ForceReadOnly = false;
            }
            // Refreshing here reapplies the context rules in RefreshData, so a form opened as
            // "OpenFormIEMK" or "OpenFormIEMKFR" is locked again after every newborn-term edit.
            this.RefreshData();
        }

        private void DeathTimeVCLibDateBox_OnEdited(object sender, EventArgs e)
        {
            // The time edit is passed, together with the death date attribute, to the static
            // helper on CDAGreenBaseForm; this form does nothing else with the time itself.
            CDAGreenBaseForm.UpdateTimeOnControlWithoutCurrentDate(this.CdaSectionDeadpatinfoV5.DeathDate, this.CdaSectionDeadpatinfoV5.DeathTime);
        }

        private void DeathDateVCLibDateBox_OnEdited(object sender, EventArgs e)
        {
            // Clearing the death date also clears the death time and refreshes only the time box,
            // so a time is never left without a date. Entering a date leaves the time unchanged.
            if (this.CdaSectionDeadpatinfoV5.DeathDate.IsNull)
            {
                this.CdaSectionDeadpatinfoV5.DeathTime.IsNull = true;
                this.DeathTimeVCLibDateBox.RefreshData();
            }
        }
    }
}
