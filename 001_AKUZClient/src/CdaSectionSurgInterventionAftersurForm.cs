/*
 * Edits two optional child sections, Dgn and Prescribe, of the
 * CDA_SECTION_SURG_INTERVENTION_AFTERSUR object bound to the form. Each section has a fill/open
 * button and a delete button. Edits are made on a clone and copied into the live object only when
 * OpenFormProcess.Run returns a non-null result. Every change then calls SetDirty and RefreshData,
 * and RefreshData switches each button's text, image and delete state by whether its section is
 * null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using VCLib.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
    public partial class CdaSectionSurgInterventionAftersurForm : AKUZDataForm
    {
        #region Constructors and distructors

        /// <summary>
        /// Casts DataObjectAtPath on every access, so binding the form to an object of another type
        /// throws InvalidCastException here rather than at load.
        /// </summary>
        private Entities.CDA_SECTION_SURG_INTERVENTION_AFTERSUR CdaSectionSurgInterventionAftersur
        {
            get { return (Entities.CDA_SECTION_SURG_INTERVENTION_AFTERSUR)DataObjectAtPath; }
        }

        public CdaSectionSurgInterventionAftersurForm()
        {
            InitializeComponent();
        }

        #endregion

        #region ValidationProcessor

        /// <summary>
        /// Both section paths are appended after whatever the base form already requires.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);

            paths.Add(Entities.CDA_SECTION_SURG_INTERVENTION_AFTERSUR.silCdaSectionSurgInterventionDgn);
            paths.Add(Entities.CDA_SECTION_SURG_INTERVENTION_AFTERSUR.silCdaSectionSurgInterventionPrescribe);

            return paths;
        }

        #endregion

        #region Public Methods

        public override void RefreshData()
        {
            // A present section shows "open" with the ok image and enables its delete button; a
            // null one shows "fill" with the on_16 image and disables delete, so a section cannot
            // be deleted while it is absent.
            if (CdaSectionSurgInterventionAftersur.CdaSectionSurgInterventionDgn != null)
            {
                DgnButton.Text = "Открыть результаты";
                DgnButton.Image = Properties.Resources.ok;
                DeleteDgnButton.Enabled = true;
            }
            else
            {
                DgnButton.Text = "Заполнить результаты";
                DgnButton.Image = Properties.Resources.on_16;
                DeleteDgnButton.Enabled = false;
            }
            if (CdaSectionSurgInterventionAftersur.CdaSectionSurgInterventionPrescribe != null)
            {
                PrescribeButton.Text = "Открыть результаты";
                PrescribeButton.Image = Properties.Resources.ok;
                DeletePrescribeButton.Enabled = true;
            }
            else
            {
                PrescribeButton.Text = "Заполнить результаты";
                PrescribeButton.Image = Properties.Resources.on_16;
                DeletePrescribeButton.Enabled = false;
            }
            
            // Button states are set before the base refresh runs.
            base.RefreshData();
        }
        #endregion

        private void PrescribeButton_Click(object sender, EventArgs e)
        {
            // With no section yet, the whole parent is cloned and the new child is created in the
            // clone's Apartment, so the live object stays untouched if editing is abandoned.
            if (CdaSectionSurgInterventionAftersur.CdaSectionSurgInterventionPrescribe == null)
            {
                Entities.CDA_SECTION_SURG_INTERVENTION_AFTERSUR clonedObj = (Entities.CDA_SECTION_SURG_INTERVENTION_AFTERSUR)CdaSectionSurgInterventionAftersur.Clone();
                Entities.CDA_SECTION_SURG_INTERVENTION_PRESCRIBE clonedF = (Entities.CDA_SECTION_SURG_INTERVENTION_PRESCRIBE)clonedObj.Apartment.GetInstance("AKUZ.CDA_SECTION_SURG_INTERVENTION_PRESCRIBE", true); // Instance to Edit
                // The child is attached to the cloned parent before editing, so the parent-level
                // MergeFrom below carries it into the live object.
                clonedObj.CdaSectionSurgInterventionPrescribe = clonedF;
                clonedF = OpenFormProcess.Run(clonedF, true, null, this) as Entities.CDA_SECTION_SURG_INTERVENTION_PRESCRIBE;

                // The returned object is only tested for null; what gets merged is clonedObj,
                // which still holds the instance that was passed to Run.
                if (clonedF != null)
                {
                    CdaSectionSurgInterventionAftersur.MergeFrom(clonedObj);
                    SetDirty();
                    RefreshData();
                }
            }
            else
            {
                // When the section already exists, only the child is cloned, and the result is
                // merged into the existing child rather than replacing it.
                Entities.CDA_SECTION_SURG_INTERVENTION_PRESCRIBE clonedObj = (Entities.CDA_SECTION_SURG_INTERVENTION_PRESCRIBE)CdaSectionSurgInterventionAftersur.CdaSectionSurgInterventionPrescribe.Clone();
                clonedObj = OpenFormProcess.Run(clonedObj, true, null, this) as Entities.CDA_SECTION_SURG_INTERVENTION_PRESCRIBE;

                if (clonedObj != null)
                {
                    CdaSectionSurgInterventionAftersur.CdaSectionSurgInterventionPrescribe.MergeFrom(clonedObj);
                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Mirrors PrescribeButton_Click for the Dgn section, with the same clone-then-merge steps.
        /// </summary>
        private void DgnButton_Click(object sender, EventArgs e)
        {
            if (CdaSectionSurgInterventionAftersur.CdaSectionSurgInterventionDgn == null)
            {
                Entities.CDA_SECTION_SURG_INTERVENTION_AFTERSUR clonedObj = (Entities.CDA_SECTION_SURG_INTERVENTION_AFTERSUR)CdaSectionSurgInterventionAftersur.Clone();
                Entities.CDA_SECTION_SURG_INTERVENTION_DGN clonedF = (Entities.CDA_SECTION_SURG_INTERVENTION_DGN)clonedObj.Apartment.GetInstance("AKUZ.CDA_SECTION_SURG_INTERVENTION_DGN", true); // Instance to Edit
                clonedObj.CdaSectionSurgInterventionDgn = clonedF;
                clonedF = OpenFormProcess.Run(clonedF, true,null,this) as Entities.CDA_SECTION_SURG_INTERVENTION_DGN;

                if (clonedF != null)
                {
                    CdaSectionSurgInterventionAftersur.MergeFrom(clonedObj);
                    SetDirty();
                    RefreshData();
                }
            }
            else
            {
                Entities.CDA_SECTION_SURG_INTERVENTION_DGN clonedObj = (Entities.CDA_SECTION_SURG_INTERVENTION_DGN)CdaSectionSurgInterventionAftersur.CdaSectionSurgInterventionDgn.Clone();
                clonedObj = OpenFormProcess.Run(clonedObj, true,null,this) as Entities.CDA_SECTION_SURG_INTERVENTION_DGN;

                if (clonedObj != null)
                {
                    CdaSectionSurgInterventionAftersur.CdaSectionSurgInterventionDgn.MergeFrom(clonedObj);
                    SetDirty();
                    RefreshData();
                }
            }
        }

        private void DeleteDgnButton_Click(object sender, EventArgs e)
        {
            // Clears the section without asking for confirmation; RefreshData then disables this
            // delete button again.
            CdaSectionSurgInterventionAftersur.CdaSectionSurgInterventionDgn = null;
            SetDirty();
            RefreshData();
        }

        private void DeletePrescribeButton_Click(object sender, EventArgs e)
        {
            CdaSectionSurgInterventionAftersur.CdaSectionSurgInterventionPrescribe = null;
            SetDirty();
            RefreshData();
        }       
    }
}
