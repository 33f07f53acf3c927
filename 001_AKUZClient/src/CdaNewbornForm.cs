/*
 * Presents the optional sections of a CDA_NEWBORN data object as rows, each with an Add/Open
 * button and a Delete button. RefreshData reads which sections are null and sets each button's
 * caption and enabled state to match. An Add click on an empty section builds a new section on a
 * clone of the newborn object, opens it in an editor through OpenFormProcess.Run, and merges the
 * clone back only when the editor returns an object. An Add click on an existing section edits a
 * clone of that section and merges the result into it. Every change ends with SetDirty and then
 * RefreshData, so the buttons always follow the data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.Reporting;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra;

namespace AKUZ.Client
{
    /// <summary>
    /// Группа - Информация о новорожденном
    /// </summary>
    public class CdaNewbornForm : AKUZDataForm
    {
        #region Variables

        /// <summary>
        /// Inside GetRequiredAttributes this name is hidden by the method's parameter of the same
        /// name, so there it means the parameter.
        /// </summary>
        private const string context = "newBorn";

        private Dictionary<Button, ButtonsLink> _controls;

        #endregion Variables

        #region Swections Handlers

        /// <summary>
        /// Casts the object the form is bound to. A null DataObjectAtPath gives null here, and any
        /// handler below would then throw on its first member access. An object of another type
        /// throws InvalidCastException.
        /// </summary>
        private CDA_NEWBORN CdaNewborn
        {
            get { return (CDA_NEWBORN)DataObjectAtPath; }
        }

        #endregion Swections Handlers

        #region Constructors & Deconstructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public CdaNewbornForm()
        {
            // Builds the labels and buttons and wires their Click handlers. The base constructor
            // has already run, so the inherited errorProvider and presetProvider it initialises
            // already exist.
            InitializeComponent();
            // The field has no initializer, so this branch always runs and leaves an empty
            // dictionary.
            if (_controls == null)
                _controls = new Dictionary<Button, ButtonsLink>();

            // Validation of this form's data uses the newborn-specific context, not whatever the
            // base class set.
            ValidationContext = new NewBornValidationContext();
        }

        #region Initialize Methods

        /// <summary>
        /// Adds nothing beyond the base control setup.
        /// </summary>
        protected override void CustomInitControls()
        {
            base.CustomInitControls();

        }

        /// <summary>
        /// Returns the base collection with the paths of all eleven sections appended. These are
        /// the same eleven properties that RefreshData and the click handlers read.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection attributes = base.GetRequiredAttributes(context);
            attributes.Add(CDA_NEWBORN.sipCdaSectionNbinfoNewborn);
            attributes.Add(CDA_NEWBORN.sipCdaVitalparamMeasuring);
            attributes.Add(CDA_NEWBORN.silCdaScoresNewborn);
            attributes.Add(CDA_NEWBORN.silCdaSectionImmNewborn);
            attributes.Add(CDA_NEWBORN.silCdaSectionAllNewborn);
            attributes.Add(CDA_NEWBORN.silCdaSectionProcNewborn);
            attributes.Add(CDA_NEWBORN.silCdaSumNewbornRenmezo);
            attributes.Add(CDA_NEWBORN.silCdaSectionOperationNewborn);
            attributes.Add(CDA_NEWBORN.silCdaSectionProcedureNewborn);
            attributes.Add(CDA_NEWBORN.silCdaSectionRegimeNewborn);
            attributes.Add(CDA_NEWBORN.silCdaSectionServicesNewborn);
            return attributes;
        }

        #endregion  Initialize Methods
        #endregion Constructors & Deconstructors

        #region Methods

        #region Refresh

        /// <summary>
        /// Sets both buttons of each of the eleven rows from one null check per section, then lets
        /// the base refresh run.
        /// </summary>
        public override void RefreshData()
        {
            // Example: a section that has not been created yet shows "Добавить" (Add) with Delete
            // disabled. After a successful add it shows "Открыть" (Open) with Delete enabled.
            NbinfoAdd.Text = CdaNewborn.CdaSectionNbinfoNewborn != null ? "Открыть" : "Добавить";
            NbinfoDelete.Enabled = CdaNewborn.CdaSectionNbinfoNewborn != null;

            VitalparamAdd.Text = CdaNewborn.CdaVitalparamMeasuring != null ? "Открыть" : "Добавить";
            VitalparamDelete.Enabled = CdaNewborn.CdaVitalparamMeasuring != null;

            ScoresAdd.Text = CdaNewborn.CdaScoresNewborn != null ? "Открыть" : "Добавить";
            ScoresDelete.Enabled = CdaNewborn.CdaScoresNewborn != null;

            ImmAdd.Text = CdaNewborn.CdaSectionImmNewborn != null ? "Открыть" : "Добавить";
            ImmDelete.Enabled = CdaNewborn.CdaSectionImmNewborn != null;

            AllAdd.Text = CdaNewborn.CdaSectionAllNewborn != null ? "Открыть" : "Добавить";
            AllDelete.Enabled = CdaNewborn.CdaSectionAllNewborn != null;

            ProcAdd.Text = CdaNewborn.CdaSectionProcNewborn != null ? "Открыть" : "Добавить";
            ProcDelete.Enabled = CdaNewborn.CdaSectionProcNewborn != null;

            SumAdd.Text = CdaNewborn.CdaSumNewbornRenmezo != null ? "Открыть" : "Добавить";
            SumDelete.Enabled = CdaNewborn.CdaSumNewbornRenmezo != null;

            OperationAdd.Text = CdaNewborn.CdaSectionOperationNewborn != null ? "Открыть" : "Добавить";
            OperationDelete.Enabled = CdaNewborn.CdaSectionOperationNewborn != null;

            ProcedureAdd.Text = CdaNewborn.CdaSectionProcedureNewborn != null ? "Открыть" : "Добавить";
            ProcedureDelete.Enabled = CdaNewborn.CdaSectionProcedureNewborn != null;

            RegimeAdd.Text = CdaNewborn.CdaSectionRegimeNewborn != null ? "Открыть" : "Добавить";
            RegimeDelete.Enabled = CdaNewborn.CdaSectionRegimeNewborn != null;

            ServicesAdd.Text = CdaNewborn.CdaSectionServicesNewborn != null ? "Открыть" : "Добавить";
            ServicesDelete.Enabled = CdaNewborn.CdaSectionServicesNewborn != null;

            // The base refresh runs only after all button states are set.
            base.RefreshData();
        }

        #endregion Refresh

        #region Docs

        /// <summary>
        /// Creates or edits the newborn-information section, and changes the live object only when
        /// the editor returns a result.
        /// </summary>
        private void NbinfoAdd_Click(object sender, EventArgs e)
        {
            if (CdaNewborn.CdaSectionNbinfoNewborn == null)
            {
                // The new section is attached to a clone, so the live CdaNewborn stays unchanged
                // if the editor returns null.
                CDA_NEWBORN newNewBorn = (CDA_NEWBORN)CdaNewborn.Clone();
                // The instance is created through the clone's Apartment by type name; the cast
                // throws if the result is another type.
                CDA_SECTION_NBINFO_NEWBORN nbinfo = (CDA_SECTION_NBINFO_NEWBORN)newNewBorn.Apartment.GetInstance("AKUZ.CDA_SECTION_NBINFO_NEWBORN", true);
                newNewBorn.CdaSectionNbinfoNewborn = nbinfo;

                // This section is the only one opened with a named form context; all the other
                // sections pass null.
                nbinfo = OpenFormProcess.Run(nbinfo, true, "CdaMatherinityHospDischargeEpicrisisRenmezoFormContext", this) as CDA_SECTION_NBINFO_NEWBORN;

                // The as-cast gives null both when Run returns null and when it returns another
                // type, and then nothing is merged or marked dirty.
                if (nbinfo != null)
                {
                    // This merges the whole clone, which holds the instance handed to the editor,
                    // not the reference Run returned. Overwrite mode lets the clone's values
                    // replace the live ones.
                    CdaNewborn.MergeFrom(newNewBorn, MergeOverwriteMode.Overwrite);
                    SetDirty();
                    // Turns this row's caption to Open and enables its Delete button.
                    RefreshData();
                }
            }
            else
            {
                // Editing a clone keeps the live section untouched until the editor returns a
                // result.
                CDA_SECTION_NBINFO_NEWBORN nbinfo = (CDA_SECTION_NBINFO_NEWBORN)CdaNewborn.CdaSectionNbinfoNewborn.Clone();                
                nbinfo = OpenFormProcess.Run(nbinfo, true, "CdaMatherinityHospDischargeEpicrisisRenmezoFormContext", this) as CDA_SECTION_NBINFO_NEWBORN;
                if (nbinfo != null)
                {
                    // Merges into the existing section object rather than replacing it, so
                    // anything else that holds a reference to it sees the edits.
                    CdaNewborn.CdaSectionNbinfoNewborn.MergeFrom(nbinfo, MergeOverwriteMode.Overwrite);
                    SetDirty();
                    RefreshData();
                }
            }

        }
                
        /// <summary>
        /// Delete is enabled only while the section exists; clearing it and refreshing turns the
        /// row back to Add with Delete disabled.
        /// </summary>
        private void NbinfoDelete_Click(object sender, EventArgs e)
        {
            CdaNewborn.CdaSectionNbinfoNewborn = null;
            SetDirty();
            RefreshData();
        }

        /// <summary>
        /// Same clone-edit-merge sequence as NbinfoAdd_Click, for the vital-parameter measurement
        /// section.
        /// </summary>
        private void VitalparamAdd_Click(object sender, EventArgs e)
        {
            if (CdaNewborn.CdaVitalparamMeasuring == null)
            {
                CDA_NEWBORN newNewBorn = (CDA_NEWBORN)CdaNewborn.Clone();
                CDA_VITALPARAM_MEASURING item = (CDA_VITALPARAM_MEASURING)newNewBorn.Apartment.GetInstance("AKUZ.CDA_VITALPARAM_MEASURING", true);
                newNewBorn.CdaVitalparamMeasuring = item;

                item = OpenFormProcess.Run(item, true, null, this) as CDA_VITALPARAM_MEASURING;

                if (item != null)
                {
                    CdaNewborn.MergeFrom(newNewBorn, MergeOverwriteMode.Overwrite);
                    SetDirty();
                    RefreshData();
                }
            }
            else
            {
                CDA_VITALPARAM_MEASURING item = (CDA_VITALPARAM_MEASURING)CdaNewborn.CdaVitalparamMeasuring.Clone();                
                item = OpenFormProcess.Run(item, true, null, this) as CDA_VITALPARAM_MEASURING;
                if (item != null)
                {
                    CdaNewborn.CdaVitalparamMeasuring.MergeFrom(item, MergeOverwriteMode.Overwrite);
                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Removes the vital-parameter section; the refresh then disables this Delete button.
        /// </summary>
        private void VitalparamDelete_Click(object sender, EventArgs e)
        {
            CdaNewborn.CdaVitalparamMeasuring = null;
            SetDirty();
            RefreshData();
        }

        /// <summary>
        /// Same clone-edit-merge sequence for the scores section, stored in CdaScoresNewborn.
        /// </summary>
        private void ScoresAdd_Click(object sender, EventArgs e)
        {
            if (CdaNewborn.CdaScoresNewborn == null)
            {
                CDA_NEWBORN newNewBorn = (CDA_NEWBORN)CdaNewborn.Clone();
                CDA_SECTION_SCORES_NEWBORN item = (CDA_SECTION_SCORES_NEWBORN)newNewBorn.Apartment.GetInstance("AKUZ.CDA_SECTION_SCORES_NEWBORN", true);
                newNewBorn.CdaScoresNewborn = item;

                item = OpenFormProcess.Run(item, true, null, this) as CDA_SECTION_SCORES_NEWBORN;

                if (item != null)
                {
                    CdaNewborn.MergeFrom(newNewBorn, MergeOverwriteMode.Overwrite);
                    SetDirty();
                    RefreshData();
                }
            }
            else
            {
                CDA_SECTION_SCORES_NEWBORN item = (CDA_SECTION_SCORES_NEWBORN)CdaNewborn.CdaScoresNewborn.Clone();                
                item = OpenFormProcess.Run(item, true, null, this) as CDA_SECTION_SCORES_NEWBORN;
                if (item != null)
                {
                    CdaNewborn.CdaScoresNewborn.MergeFrom(item, MergeOverwriteMode.Overwrite);
                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Clears CdaScoresNewborn and resets its row to Add.
        /// </summary>
        private void ScoresDelete_Click(object sender, EventArgs e)
        {
            CdaNewborn.CdaScoresNewborn = null;
            SetDirty();
            RefreshData();
        }

        /// <summary>
        /// Same clone-edit-merge sequence for the immunisation section.
        /// </summary>
        private void ImmAdd_Click(object sender, EventArgs e)
        {
            if (CdaNewborn.CdaSectionImmNewborn == null)
            {
                CDA_NEWBORN newNewBorn = (CDA_NEWBORN)CdaNewborn.Clone();
                CDA_SECTION_IMM_NEWBORN item = (CDA_SECTION_IMM_NEWBORN)newNewBorn.Apartment.GetInstance("AKUZ.CDA_SECTION_IMM_NEWBORN", true);
                newNewBorn.CdaSectionImmNewborn = item;

                item = OpenFormProcess.Run(item, true, null, this) as CDA_SECTION_IMM_NEWBORN;

                if (item != null)
                {
                    CdaNewborn.MergeFrom(newNewBorn, MergeOverwriteMode.Overwrite);
                    SetDirty();
                    RefreshData();
                }
            }
            else
            {
                CDA_SECTION_IMM_NEWBORN item = (CDA_SECTION_IMM_NEWBORN)CdaNewborn.CdaSectionImmNewborn.Clone();                
                item = OpenFormProcess.Run(item, true, null, this) as CDA_SECTION_IMM_NEWBORN;
                if (item != null)
                {
                    CdaNewborn.CdaSectionImmNewborn.MergeFrom(item, MergeOverwriteMode.Overwrite);
                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Clears the immunisation section and resets its row.
        /// </summary>
        private void ImmDelete_Click(object sender, EventArgs e)
        {
            CdaNewborn.CdaSectionImmNewborn = null;
            SetDirty();
            RefreshData();
        }

        /// <summary>
        /// Same clone-edit-merge sequence for CdaSectionAllNewborn.
        /// </summary>
        private void AllAdd_Click(object sender, EventArgs e)
        {
            if (CdaNewborn.CdaSectionAllNewborn == null)
            {
                CDA_NEWBORN newNewBorn = (CDA_NEWBORN)CdaNewborn.Clone();
                CDA_SECTION_ALL_NEWBORN item = (CDA_SECTION_ALL_NEWBORN)newNewBorn.Apartment.GetInstance("AKUZ.CDA_SECTION_ALL_NEWBORN", true);
                newNewBorn.CdaSectionAllNewborn = item;

                item = OpenFormProcess.Run(item, true, null, this) as CDA_SECTION_ALL_NEWBORN;

                if (item != null)
                {
                    CdaNewborn.MergeFrom(newNewBorn, MergeOverwriteMode.Overwrite);
                    SetDirty();
                    RefreshData();
                }
            }
            else
            {
                CDA_SECTION_ALL_NEWBORN item = (CDA_SECTION_ALL_NEWBORN)CdaNewborn.CdaSectionAllNewborn.Clone();                
                item = OpenFormProcess.Run(item, true, null, this) as CDA_SECTION_ALL_NEWBORN;
                if (item != null)
                {
                    CdaNewborn.CdaSectionAllNewborn.MergeFrom(item, MergeOverwriteMode.Overwrite);
                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Clears CdaSectionAllNewborn and resets its row.
        /// </summary>
        private void AllDelete_Click(object sender, EventArgs e)
        {
            CdaNewborn.CdaSectionAllNewborn = null;
            SetDirty();
            RefreshData();
        }

        /// <summary>
        /// Same clone-edit-merge sequence for CdaSectionProcNewborn. It is a separate property from
        /// CdaSectionProcedureNewborn, which has its own handler.
        /// </summary>
        private void ProcAdd_Click(object sender, EventArgs e)
        {
            if (CdaNewborn.CdaSectionProcNewborn == null)
            {
                CDA_NEWBORN newNewBorn = (CDA_NEWBORN)CdaNewborn.Clone();
                CDA_SECTION_PROC_NEWBORN item = (CDA_SECTION_PROC_NEWBORN)newNewBorn.Apartment.GetInstance("AKUZ.CDA_SECTION_PROC_NEWBORN", true);
                newNewBorn.CdaSectionProcNewborn = item;

                item = OpenFormProcess.Run(item, true, null, this) as CDA_SECTION_PROC_NEWBORN;

                if (item != null)
                {
                    CdaNewborn.MergeFrom(newNewBorn, MergeOverwriteMode.Overwrite);
                    SetDirty();
                    RefreshData();
                }
            }
            else
            {
                CDA_SECTION_PROC_NEWBORN item = (CDA_SECTION_PROC_NEWBORN)CdaNewborn.CdaSectionProcNewborn.Clone();
                item = OpenFormProcess.Run(item, true, null, this) as CDA_SECTION_PROC_NEWBORN;
                if (item != null)
                {
                    CdaNewborn.CdaSectionProcNewborn.MergeFrom(item, MergeOverwriteMode.Overwrite);
                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Clears CdaSectionProcNewborn only; CdaSectionProcedureNewborn is left as it is.
        /// </summary>
        private void ProcDelete_Click(object sender, EventArgs e)
        {
            CdaNewborn.CdaSectionProcNewborn = null;
            SetDirty();
            RefreshData();
        }

        /// <summary>
        /// Creates or edits CdaSumNewbornRenmezo. The instance type is looked up by the name
        /// "AKUZ.CDA_SUM_NEWBORN_RENMEZO".
        /// </summary>
        private void SumAdd_Click(object sender, EventArgs e)
        {
            if (CdaNewborn.CdaSumNewbornRenmezo == null)
            {
                CDA_NEWBORN newNewBorn = (CDA_NEWBORN)CdaNewborn.Clone();
                CDA_SUM_NEWBORN_RENMEZO item = (CDA_SUM_NEWBORN_RENMEZO)newNewBorn.Apartment.GetInstance("AKUZ.CDA_SUM_NEWBORN_RENMEZO", true);
                newNewBorn.CdaSumNewbornRenmezo = item;

                // This is the same add pattern, for the CDA_SUM_NEWBORN_RENMEZO section.
                item = OpenFormProcess.Run(item, true, null, this) as CDA_SUM_NEWBORN_RENMEZO;

                if (item != null)
                {
                    CdaNewborn.MergeFrom(newNewBorn, MergeOverwriteMode.Overwrite);
                    SetDirty();
                    RefreshData();
                }
            }
            else
            {
                CDA_SUM_NEWBORN_RENMEZO item = (CDA_SUM_NEWBORN_RENMEZO)CdaNewborn.CdaSumNewbornRenmezo.Clone();
                item = OpenFormProcess.Run(item, true, null, this) as CDA_SUM_NEWBORN_RENMEZO;
                if (item != null)
                {
                    // As in the other edit branches, the existing object receives the edited
                    // values in place.
                    CdaNewborn.CdaSumNewbornRenmezo.MergeFrom(item, MergeOverwriteMode.Overwrite);
                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Clears CdaSumNewbornRenmezo and resets its row.
        /// </summary>
        private void SumDelete_Click(object sender, EventArgs e)
        {
            CdaNewborn.CdaSumNewbornRenmezo = null;
            SetDirty();
            RefreshData();
        }

        /// <summary>
        /// Same clone-edit-merge sequence for the operation section.
        /// </summary>
        private void OperationAdd_Click(object sender, EventArgs e)
        {
            if (CdaNewborn.CdaSectionOperationNewborn == null)
            {
                CDA_NEWBORN newNewBorn = (CDA_NEWBORN)CdaNewborn.Clone();
                CDA_SECTION_OPERATION_NEWBORN item = (CDA_SECTION_OPERATION_NEWBORN)newNewBorn.Apartment.GetInstance("AKUZ.CDA_SECTION_OPERATION_NEWBORN", true);
                newNewBorn.CdaSectionOperationNewborn = item;

                item = OpenFormProcess.Run(item, true, null, this) as CDA_SECTION_OPERATION_NEWBORN;

                if (item != null)
                {
                    CdaNewborn.MergeFrom(newNewBorn, MergeOverwriteMode.Overwrite);
                    SetDirty();
                    RefreshData();
                }
            }
            else
            {
                CDA_SECTION_OPERATION_NEWBORN item = (CDA_SECTION_OPERATION_NEWBORN)CdaNewborn.CdaSectionOperationNewborn.Clone();
                item = OpenFormProcess.Run(item, true, null, this) as CDA_SECTION_OPERATION_NEWBORN;
                if (item != null)
                {
                    CdaNewborn.CdaSectionOperationNewborn.MergeFrom(item, MergeOverwriteMode.Overwrite);
                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Clears the operation section and resets its row.
        /// </summary>
        private void OperationDelete_Click(object sender, EventArgs e)
        {
            CdaNewborn.CdaSectionOperationNewborn = null;
            SetDirty();
            RefreshData();
        }

        /// <summary>
        /// Same clone-edit-merge sequence for CdaSectionProcedureNewborn.
        /// </summary>
        private void ProcedureAdd_Click(object sender, EventArgs e)
        {
            if (CdaNewborn.CdaSectionProcedureNewborn == null)
            {
                CDA_NEWBORN newNewBorn = (CDA_NEWBORN)CdaNewborn.Clone();
                CDA_SECTION_PROCEDURE_NEWBORN item = (CDA_SECTION_PROCEDURE_NEWBORN)newNewBorn.Apartment.GetInstance("AKUZ.CDA_SECTION_PROCEDURE_NEWBORN", true);
                newNewBorn.CdaSectionProcedureNewborn = item;

                item = OpenFormProcess.Run(item, true, null, this) as CDA_SECTION_PROCEDURE_NEWBORN;

                if (item != null)
                {
                    CdaNewborn.MergeFrom(newNewBorn, MergeOverwriteMode.Overwrite);
                    SetDirty();
                    RefreshData();
                }
            }
            else
            {
                CDA_SECTION_PROCEDURE_NEWBORN item = (CDA_SECTION_PROCEDURE_NEWBORN)CdaNewborn.CdaSectionProcedureNewborn.Clone();
                item = OpenFormProcess.Run(item, true, null, this) as CDA_SECTION_PROCEDURE_NEWBORN;
                if (item != null)
                {
                    CdaNewborn.CdaSectionProcedureNewborn.MergeFrom(item, MergeOverwriteMode.Overwrite);
                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Clears CdaSectionProcedureNewborn and resets its row.
        /// </summary>
        private void ProcedureDelete_Click(object sender, EventArgs e)
        {
            CdaNewborn.CdaSectionProcedureNewborn = null;
            SetDirty();
            RefreshData();
        }

        /// <summary>
        /// Same clone-edit-merge sequence for the regime section; its instance type name is
        /// "AKUZ.CDA_SECTION_REGIME_NEWBORN".
        /// </summary>
        private void RegimeAdd_Click(object sender, EventArgs e)
        {
            if (CdaNewborn.CdaSectionRegimeNewborn == null)
            {
                CDA_NEWBORN newNewBorn = (CDA_NEWBORN)CdaNewborn.Clone();
                CDA_SECTION_REGIME_NEWBORN item = (CDA_SECTION_REGIME_NEWBORN)newNewBorn.Apartment.GetInstance("AKUZ.CDA_SECTION_REGIME_NEWBORN", true);
                newNewBorn.CdaSectionRegimeNewborn = item;

                item = OpenFormProcess.Run(item, true, null, this) as CDA_SECTION_REGIME_NEWBORN;

                if (item != null)
                {
                    CdaNewborn.MergeFrom(newNewBorn, MergeOverwriteMode.Overwrite);
                    SetDirty();
                    RefreshData();
                }
            }
            else
            {
                CDA_SECTION_REGIME_NEWBORN item = (CDA_SECTION_REGIME_NEWBORN)CdaNewborn.CdaSectionRegimeNewborn.Clone();
                item = OpenFormProcess.Run(item, true, null, this) as CDA_SECTION_REGIME_NEWBORN;
                if (item != null)
                {
                    CdaNewborn.CdaSectionRegimeNewborn.MergeFrom(item, MergeOverwriteMode.Overwrite);
                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Clears the regime section and resets its row.
        /// </summary>
        private void RegimeDelete_Click(object sender, EventArgs e)
        {
            CdaNewborn.CdaSectionRegimeNewborn = null;
            SetDirty();
            RefreshData();
        }

        /// <summary>
        /// Same clone-edit-merge sequence for the services section, the last row of the form.
        /// </summary>
        private void ServicesAdd_Click(object sender, EventArgs e)
        {
            if (CdaNewborn.CdaSectionServicesNewborn == null)
            {
                CDA_NEWBORN newNewBorn = (CDA_NEWBORN)CdaNewborn.Clone();
                CDA_SECTION_SERVICES_NEWBORN item = (CDA_SECTION_SERVICES_NEWBORN)newNewBorn.Apartment.GetInstance("AKUZ.CDA_SECTION_SERVICES_NEWBORN", true);
                newNewBorn.CdaSectionServicesNewborn = item;

                item = OpenFormProcess.Run(item, true, null, this) as CDA_SECTION_SERVICES_NEWBORN;

                if (item != null)
                {
                    CdaNewborn.MergeFrom(newNewBorn, MergeOverwriteMode.Overwrite);
                    SetDirty();
                    RefreshData();
                }
            }
            else
            {
                CDA_SECTION_SERVICES_NEWBORN item = (CDA_SECTION_SERVICES_NEWBORN)CdaNewborn.CdaSectionServicesNewborn.Clone();
                item = OpenFormProcess.Run(item, true, null, this) as CDA_SECTION_SERVICES_NEWBORN;
                if (item != null)
                {
                    CdaNewborn.CdaSectionServicesNewborn.MergeFrom(item, MergeOverwriteMode.Overwrite);
                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Clears the services section and resets the bottom row.
        /// </summary>
        private void ServicesDelete_Click(object sender, EventArgs e)
        {
            CdaNewborn.CdaSectionServicesNewborn = null;
            SetDirty();
            RefreshData();
        }
        #endregion Docs

        #endregion Methods        

        #region Designer

        /// <summary>
        /// Container disposed in Dispose when it is not null; InitializeComponent never assigns it.
        /// </summary>
        private IContainer components;
        private Label teleconsultationAuthorLabel;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        /// <summary>
        /// Each section has a Delete button (a 30-pixel image button) and an Add/Open button in one
        /// row; their Click handlers are attached in InitializeComponent.
        /// </summary>
        private GlassButton NbinfoDelete;
        private GlassButton NbinfoAdd;
        private GlassButton VitalparamDelete;
        private GlassButton VitalparamAdd;
        private GlassButton ScoresDelete;
        private GlassButton ScoresAdd;
        private GlassButton ImmDelete;
        private GlassButton ImmAdd;
        private GlassButton AllDelete;
        private GlassButton AllAdd;
        private GlassButton ProcDelete;
        private GlassButton ProcAdd;
        private GlassButton SumDelete;
        private GlassButton SumAdd;
        private GlassButton OperationDelete;
        private GlassButton OperationAdd;
        private GlassButton ProcedureDelete;
        private GlassButton ProcedureAdd;
        private GlassButton RegimeDelete;
        private GlassButton RegimeAdd;
        private GlassButton ServicesDelete;
        private GlassButton ServicesAdd;

        /// <summary>
        /// Disposes the component container only when called with disposing true; the base class
        /// disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places eleven label rows at x=14, starting at y=10 and 29 pixels apart. Each row's Add
        /// button is at x=278 and its Delete button at x=361, both 5 pixels above the label. Every
        /// Delete button starts disabled and every Add button starts as "Добавить", so the form
        /// reads as empty until RefreshData runs. Minimum, maximum and current size are all
        /// 395x323, so the panel cannot be resized. The inherited providers are wrapped in
        /// BeginInit/EndInit and layout is suspended while the controls are added.
        /// </summary>
        private void InitializeComponent()
        {
            teleconsultationAuthorLabel = new Label();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            label6 = new Label();
            label7 = new Label();
            label8 = new Label();
            label9 = new Label();
            label10 = new Label();
            NbinfoDelete = new GlassButton();
            NbinfoAdd = new GlassButton();
            VitalparamDelete = new GlassButton();
            VitalparamAdd = new GlassButton();
            ScoresDelete = new GlassButton();
            ScoresAdd = new GlassButton();
            ImmDelete = new GlassButton();
            ImmAdd = new GlassButton();
            AllDelete = new GlassButton();
            AllAdd = new GlassButton();
            ProcDelete = new GlassButton();
            ProcAdd = new GlassButton();
            SumDelete = new GlassButton();
            SumAdd = new GlassButton();
            OperationDelete = new GlassButton();
            OperationAdd = new GlassButton();
            ProcedureDelete = new GlassButton();
            ProcedureAdd = new GlassButton();
            RegimeDelete = new GlassButton();
            RegimeAdd = new GlassButton();
            ServicesDelete = new GlassButton();
            ServicesAdd = new GlassButton();
            ((ISupportInitialize)errorProvider).BeginInit();
            ((ISupportInitialize)presetProvider).BeginInit();
            SuspendLayout();
            // 
            // teleconsultationAuthorLabel
            // 
            teleconsultationAuthorLabel.AutoSize = true;
            teleconsultationAuthorLabel.BackColor = Color.Transparent;
            teleconsultationAuthorLabel.Location = new Point(14, 10);
            teleconsultationAuthorLabel.Name = "teleconsultationAuthorLabel";
            teleconsultationAuthorLabel.Size = new Size(167, 13);
            teleconsultationAuthorLabel.TabIndex = 33;
            teleconsultationAuthorLabel.Text = "Информация о новорожденном";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(14, 39);
            label1.Name = "label1";
            label1.Size = new Size(202, 13);
            label1.TabIndex = 34;
            label1.Text = "Информация о витальных параметрах";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Location = new Point(14, 68);
            label2.Name = "label2";
            label2.Size = new Size(218, 13);
            label2.TabIndex = 35;
            label2.Text = "Объективизированная оценка состояния";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = Color.Transparent;
            label3.Location = new Point(14, 97);
            label3.Name = "label3";
            label3.Size = new Size(149, 13);
            label3.TabIndex = 36;
            label3.Text = "Вакцинация и иммунизация";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = Color.Transparent;
            label4.Location = new Point(14, 126);
            label4.Name = "label4";
            label4.Size = new Size(135, 13);
            label4.TabIndex = 37;
            label4.Text = "Патологические реакции";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = Color.Transparent;
            label5.Location = new Point(14, 155);
            label5.Name = "label5";
            label5.Size = new Size(254, 13);
            label5.TabIndex = 38;
            label5.Text = "Диагностические исследования и консультации";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = Color.Transparent;
            label6.Location = new Point(14, 184);
            label6.Name = "label6";
            label6.Size = new Size(119, 13);
            label6.TabIndex = 39;
            label6.Text = "Проведенное лечение";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.BackColor = Color.Transparent;
            label7.Location = new Point(14, 213);
            label7.Name = "label7";
            label7.Size = new Size(166, 13);
            label7.TabIndex = 40;
            label7.Text = "Хирургические вмешательства";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.BackColor = Color.Transparent;
            label8.Location = new Point(14, 242);
            label8.Name = "label8";
            label8.Size = new Size(134, 13);
            label8.TabIndex = 41;
            label8.Text = "Медицинские процедуры";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.BackColor = Color.Transparent;
            label9.Location = new Point(14, 271);
            label9.Name = "label9";
            label9.Size = new Size(82, 13);
            label9.TabIndex = 42;
            label9.Text = "Рекомендации";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.BackColor = Color.Transparent;
            label10.Location = new Point(14, 300);
            label10.Name = "label10";
            label10.Size = new Size(112, 13);
            label10.TabIndex = 43;
            label10.Text = "Медицинские услуги";
            // 
            // NbinfoDelete
            // 
            NbinfoDelete.BackColor = Color.Transparent;
            NbinfoDelete.Enabled = false;
            NbinfoDelete.Image = AKUZ.Client.Properties.Resources.delete1;
            NbinfoDelete.Location = new Point(361, 5);
            NbinfoDelete.Name = "NbinfoDelete";
            NbinfoDelete.Size = new Size(30, 23);
            NbinfoDelete.TabIndex = 47;
            NbinfoDelete.Click += new EventHandler(NbinfoDelete_Click);
            // 
            // NbinfoAdd
            // 
            NbinfoAdd.BackColor = Color.Transparent;
            NbinfoAdd.ForeColor = Color.Black;
            NbinfoAdd.Location = new Point(278, 5);
            NbinfoAdd.Name = "NbinfoAdd";
            NbinfoAdd.Size = new Size(77, 23);
            NbinfoAdd.TabIndex = 46;
            NbinfoAdd.Tag = "CDA_SECTION_NBINFO_NEWBORN";
            NbinfoAdd.Text = "Добавить";
            NbinfoAdd.Click += new EventHandler(NbinfoAdd_Click);
            // 
            // VitalparamDelete
            // 
            VitalparamDelete.BackColor = Color.Transparent;
            VitalparamDelete.Enabled = false;
            VitalparamDelete.Image = AKUZ.Client.Properties.Resources.delete1;
            VitalparamDelete.Location = new Point(361, 34);
            VitalparamDelete.Name = "VitalparamDelete";
            VitalparamDelete.Size = new Size(30, 23);
            VitalparamDelete.TabIndex = 49;
            VitalparamDelete.Click += new EventHandler(VitalparamDelete_Click);
            // 
            // VitalparamAdd
            // 
            VitalparamAdd.BackColor = Color.Transparent;
            VitalparamAdd.ForeColor = Color.Black;
            VitalparamAdd.Location = new Point(278, 34);
            VitalparamAdd.Name = "VitalparamAdd";
            VitalparamAdd.Size = new Size(77, 23);
            VitalparamAdd.TabIndex = 48;
            VitalparamAdd.Tag = "CDA_VITALPARAM_MEASURING";
            VitalparamAdd.Text = "Добавить";
            VitalparamAdd.Click += new EventHandler(VitalparamAdd_Click);
            // 
            // ScoresDelete
            // 
            ScoresDelete.BackColor = Color.Transparent;
            ScoresDelete.Enabled = false;
            ScoresDelete.Image = AKUZ.Client.Properties.Resources.delete1;
            ScoresDelete.Location = new Point(361, 63);
            ScoresDelete.Name = "ScoresDelete";
            ScoresDelete.Size = new Size(30, 23);
            ScoresDelete.TabIndex = 51;
            ScoresDelete.Click += new EventHandler(ScoresDelete_Click);
            // 
            // ScoresAdd
            // 
            ScoresAdd.BackColor = Color.Transparent;
            ScoresAdd.ForeColor = Color.Black;
            ScoresAdd.Location = new Point(278, 63);
            ScoresAdd.Name = "ScoresAdd";
            ScoresAdd.Size = new Size(77, 23);
            ScoresAdd.TabIndex = 50;
            ScoresAdd.Tag = "CDA_SECTION_SCORES_NEWBORN";
            ScoresAdd.Text = "Добавить";
            ScoresAdd.Click += new EventHandler(ScoresAdd_Click);
            // 
            // ImmDelete
            // 
            ImmDelete.BackColor = Color.Transparent;
            ImmDelete.Enabled = false;
            ImmDelete.Image = AKUZ.Client.Properties.Resources.delete1;
            ImmDelete.Location = new Point(361, 92);
            ImmDelete.Name = "ImmDelete";
            ImmDelete.Size = new Size(30, 23);
            ImmDelete.TabIndex = 53;
            ImmDelete.Click += new EventHandler(ImmDelete_Click);
            // 
            // ImmAdd
            // 
            ImmAdd.BackColor = Color.Transparent;
            ImmAdd.ForeColor = Color.Black;
            ImmAdd.Location = new Point(278, 92);
            ImmAdd.Name = "ImmAdd";
            ImmAdd.Size = new Size(77, 23);
            ImmAdd.TabIndex = 52;
            ImmAdd.Tag = "CDA_SECTION_IMM_NEWBORN";
            ImmAdd.Text = "Добавить";
            ImmAdd.Click += new EventHandler(ImmAdd_Click);
            // 
            // AllDelete
            // 
            AllDelete.BackColor = Color.Transparent;
            AllDelete.Enabled = false;
            AllDelete.Image = AKUZ.Client.Properties.Resources.delete1;
            AllDelete.Location = new Point(361, 121);
            AllDelete.Name = "AllDelete";
            AllDelete.Size = new Size(30, 23);
            AllDelete.TabIndex = 55;
            AllDelete.Click += new EventHandler(AllDelete_Click);
            // 
            // AllAdd
            // 
            AllAdd.BackColor = Color.Transparent;
            AllAdd.ForeColor = Color.Black;
            AllAdd.Location = new Point(278, 121);
            AllAdd.Name = "AllAdd";
            AllAdd.Size = new Size(77, 23);
            AllAdd.TabIndex = 54;
            AllAdd.Tag = "CDA_SECTION_ALL_NEWBORN";
            AllAdd.Text = "Добавить";
            AllAdd.Click += new EventHandler(AllAdd_Click);
            // 
            // ProcDelete
            // 
            ProcDelete.BackColor = Color.Transparent;
            ProcDelete.Enabled = false;
            ProcDelete.Image = AKUZ.Client.Properties.Resources.delete1;
            ProcDelete.Location = new Point(361, 150);
            ProcDelete.Name = "ProcDelete";
            ProcDelete.Size = new Size(30, 23);
            ProcDelete.TabIndex = 57;
            ProcDelete.Click += new EventHandler(ProcDelete_Click);
            // 
            // ProcAdd
            // 
            ProcAdd.BackColor = Color.Transparent;
            ProcAdd.ForeColor = Color.Black;
            ProcAdd.Location = new Point(278, 150);
            ProcAdd.Name = "ProcAdd";
            ProcAdd.Size = new Size(77, 23);
            ProcAdd.TabIndex = 56;
            ProcAdd.Tag = "CDA_SECTION_PROC_NEWBORN";
            ProcAdd.Text = "Добавить";
            ProcAdd.Click += new EventHandler(ProcAdd_Click);
            // 
            // SumDelete
            // 
            SumDelete.BackColor = Color.Transparent;
            SumDelete.Enabled = false;
            SumDelete.Image = AKUZ.Client.Properties.Resources.delete1;
            SumDelete.Location = new Point(361, 179);
            SumDelete.Name = "SumDelete";
            SumDelete.Size = new Size(30, 23);
            SumDelete.TabIndex = 59;
            SumDelete.Click += new EventHandler(SumDelete_Click);
            // 
            // SumAdd
            // 
            SumAdd.BackColor = Color.Transparent;
            SumAdd.ForeColor = Color.Black;
            SumAdd.Location = new Point(278, 179);
            SumAdd.Name = "SumAdd";
            SumAdd.Size = new Size(77, 23);
            SumAdd.TabIndex = 58;
            SumAdd.Tag = "CDA_SECTION_SUM_NEWBORN";
            SumAdd.Text = "Добавить";
            SumAdd.Click += new EventHandler(SumAdd_Click);
            // 
            // OperationDelete
            // 
            OperationDelete.BackColor = Color.Transparent;
            OperationDelete.Enabled = false;
            OperationDelete.Image = AKUZ.Client.Properties.Resources.delete1;
            OperationDelete.Location = new Point(361, 208);
            OperationDelete.Name = "OperationDelete";
            OperationDelete.Size = new Size(30, 23);
            OperationDelete.TabIndex = 61;
            OperationDelete.Click += new EventHandler(OperationDelete_Click);
            // 
            // OperationAdd
            // 
            OperationAdd.BackColor = Color.Transparent;
            OperationAdd.ForeColor = Color.Black;
            OperationAdd.Location = new Point(278, 208);
            OperationAdd.Name = "OperationAdd";
            OperationAdd.Size = new Size(77, 23);
            OperationAdd.TabIndex = 60;
            OperationAdd.Tag = "CDA_SECTION_OPERATION_NEWBORN";
            OperationAdd.Text = "Добавить";
            OperationAdd.Click += new EventHandler(OperationAdd_Click);
            // 
            // ProcedureDelete
            // 
            ProcedureDelete.BackColor = Color.Transparent;
            ProcedureDelete.Enabled = false;
            ProcedureDelete.Image = AKUZ.Client.Properties.Resources.delete1;
            ProcedureDelete.Location = new Point(361, 237);
            ProcedureDelete.Name = "ProcedureDelete";
            ProcedureDelete.Size = new Size(30, 23);
            ProcedureDelete.TabIndex = 63;
            ProcedureDelete.Click += new EventHandler(ProcedureDelete_Click);
            // 
            // ProcedureAdd
            // 
            ProcedureAdd.BackColor = Color.Transparent;
            ProcedureAdd.ForeColor = Color.Black;
            ProcedureAdd.Location = new Point(278, 237);
            ProcedureAdd.Name = "ProcedureAdd";
            ProcedureAdd.Size = new Size(77, 23);
            ProcedureAdd.TabIndex = 62;
            ProcedureAdd.Tag = "CDA_SECTION_PROCEDURE_NEWBORN";
            ProcedureAdd.Text = "Добавить";
            ProcedureAdd.Click += new EventHandler(ProcedureAdd_Click);
            // 
            // RegimeDelete
            // 
            RegimeDelete.BackColor = Color.Transparent;
            RegimeDelete.Enabled = false;
            RegimeDelete.Image = AKUZ.Client.Properties.Resources.delete1;
            RegimeDelete.Location = new Point(361, 266);
            RegimeDelete.Name = "RegimeDelete";
            RegimeDelete.Size = new Size(30, 23);
            RegimeDelete.TabIndex = 65;
            RegimeDelete.Click += new EventHandler(RegimeDelete_Click);
            // 
            // RegimeAdd
            // 
            RegimeAdd.BackColor = Color.Transparent;
            RegimeAdd.ForeColor = Color.Black;
            RegimeAdd.Location = new Point(278, 266);
            RegimeAdd.Name = "RegimeAdd";
            RegimeAdd.Size = new Size(77, 23);
            RegimeAdd.TabIndex = 64;
            RegimeAdd.Tag = "CDA_SECTION_LABODELI_MATERNITY_EPICRISIS";
            RegimeAdd.Text = "Добавить";
            RegimeAdd.Click += new EventHandler(RegimeAdd_Click);
            // 
            // ServicesDelete
            // 
            ServicesDelete.BackColor = Color.Transparent;
            ServicesDelete.Enabled = false;
            ServicesDelete.Image = AKUZ.Client.Properties.Resources.delete1;
            ServicesDelete.Location = new Point(361, 295);
            ServicesDelete.Name = "ServicesDelete";
            ServicesDelete.Size = new Size(30, 23);
            ServicesDelete.TabIndex = 67;
            ServicesDelete.Click += new EventHandler(ServicesDelete_Click);
            // 
            // ServicesAdd
            // 
            ServicesAdd.BackColor = Color.Transparent;
            ServicesAdd.ForeColor = Color.Black;
            ServicesAdd.Location = new Point(278, 295);
            ServicesAdd.Name = "ServicesAdd";
            ServicesAdd.Size = new Size(77, 23);
            ServicesAdd.TabIndex = 66;
            ServicesAdd.Tag = "CDA_SECTION_SERVICES_NEWBORN";
            ServicesAdd.Text = "Добавить";
            ServicesAdd.Click += new EventHandler(ServicesAdd_Click);
            // 
            // CdaNewbornForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
            Controls.Add(ServicesDelete);
            Controls.Add(ServicesAdd);
            Controls.Add(RegimeDelete);
            Controls.Add(RegimeAdd);
            Controls.Add(ProcedureDelete);
            Controls.Add(ProcedureAdd);
            Controls.Add(OperationDelete);
            Controls.Add(OperationAdd);
            Controls.Add(SumDelete);
            Controls.Add(SumAdd);
            Controls.Add(ProcDelete);
            Controls.Add(ProcAdd);
            Controls.Add(AllDelete);
            Controls.Add(AllAdd);
            Controls.Add(ImmDelete);
            Controls.Add(ImmAdd);
            Controls.Add(ScoresDelete);
            Controls.Add(ScoresAdd);
            Controls.Add(VitalparamDelete);
            Controls.Add(VitalparamAdd);
            Controls.Add(NbinfoDelete);
            Controls.Add(NbinfoAdd);
            Controls.Add(label10);
            Controls.Add(label9);
            Controls.Add(label8);
            Controls.Add(label7);
            Controls.Add(label6);
            Controls.Add(label5);
            Controls.Add(label4);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(teleconsultationAuthorLabel);
            FetchMode = default(FetchMode);
            MaximumSize = new Size(395, 323);
            MinimumSize = new Size(395, 323);
            Name = "CdaNewbornForm";
            Size = new Size(395, 323);
            ((ISupportInitialize)errorProvider).EndInit();
            ((ISupportInitialize)presetProvider).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Designer
    }
}
