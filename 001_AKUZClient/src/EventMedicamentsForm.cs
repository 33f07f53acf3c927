/*
 * A data form for an ambulance event that shows the event's medicaments in an embedded
 * drug-interaction view and its recipe forms in a list. It lets the user start a new destination
 * or a new recipe from here. Both buttons first pass through SaveEvent. They then clone the event
 * and add a new child record to the clone. That record is prefilled from the medical examination
 * given to the constructor, or from the local configuration when there is none. The record is
 * opened in its own form process, and this form refreshes only when that process returns an object
 * of the expected type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

using PriteTra.UI;
using PriteTra.UI.Common;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;

using PriteTra.Processes.UI;

using PriteTra.Processes.Client;
using PriteTra.Processes.Common;

using PriteTra.Entities;

using VCLib.Extensions.BaseObject;

using AKUZ.Entities;
using PHARM.Entities;

namespace AKUZ.Client
{
    public partial class EventMedicamentsForm : AKUZDataForm
    {
        /// <summary>
        /// Hides the base member and casts the bound object, so anything other than an
        /// AMBULANCE_EVENT at the data path throws here.
        /// </summary>
        private new AMBULANCE_EVENT EventBase { get { return (AMBULANCE_EVENT)DataObjectAtPath; } }
        /// <summary>
        /// May be null; both button handlers then take the post and date from LocalConfiguration
        /// instead.
        /// </summary>
        private MEDICAL_EXAMINATION MedicalExamination;
        public EventMedicamentsForm(MEDICAL_EXAMINATION me)
        {
            MedicalExamination = me;
            if (MedicalExamination != null)
            {
                // Replaces the examination's fetch attributes with just the MKB code and the post
                // link, then fetches them, so the button handlers can later read Mkb and Post.
                MedicalExamination.FetchAttributes = new PathsCollection();
                MedicalExamination.FetchAttributes.Add((Step) MEDICAL_EXAMINATION.siaMkb);
                MedicalExamination.FetchAttributes.Add((Step) MEDICAL_RECORD.sipPost);
                MedicalExamination.Fetch(false);
            }
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // The drug-interaction view is bound to the current object itself, while the recipe
            // list is bound to the event's recipe form collection.
            DrugInteractionForm.SetDataPath(new Path((Step) Step.CurrentObject));
            Connect(DrugInteractionForm);

            RecipesListView.SetDataPath(new Path((Step) AMBULANCE_EVENT.sicRecipeForms));
            Connect(RecipesListView);
        }

        public override void RefreshData()
        {
            // Rechecked on every refresh, so the button follows whether the commercial recipe
            // module is loaded.
            RecipeButton.Enabled = CommercialRecipeClientModule.IsLoaded();
            base.RefreshData();
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection listRequiredAttributes = base.GetRequiredAttributes(context);
            listRequiredAttributes.GetCollection(DataPath);

            return listRequiredAttributes;
        }

        private void DestCreateButton_Click(object sender, EventArgs e)
        {
            // Сохраняем случай.
            if (SaveEvent())
            {               
                // The new destination is built on the object returned by Clone, not on EventBase
                // directly.
                AMBULANCE_EVENT newAmbulanceEvent = (AMBULANCE_EVENT)EventBase.Clone();
                LIST_OF_DESTINATION destination = newAmbulanceEvent.ListOfDestination;
                // An event without a list of destinations gets one created in the clone's
                // apartment and linked back to the clone.
                if (destination == null)
                {
                    destination = (LIST_OF_DESTINATION)(newAmbulanceEvent.Apartment.GetInstance("AKUZ.LIST_OF_DESTINATION", true));
                    destination.AmbulanceEvent = newAmbulanceEvent;
                }

                DESTINATION dest = (DESTINATION)destination.Destinations.AddNewChild();
                if (MedicalExamination != null)
                {
                    // GetTheSame fetches each referenced object in the new record's apartment, so
                    // the new record only links to objects from its own apartment.
                    dest.DataAdd.Value = MedicalExamination.ExaminationDate.Value;
                    dest.PostAdd = MedicalExamination.Post.GetTheSame(dest.Apartment);
                    dest.MedicalExamination = MedicalExamination.GetTheSame(dest.Apartment);
                }
                else
                {
                    dest.DataAdd.Value = LocalConfiguration.GetDateTime().Date;
                    dest.PostAdd = LocalConfiguration.CurrentPost.GetTheSame(dest.Apartment);
                }

                // The path tells the opened form where the destination sits under the event; a
                // null or non-DESTINATION result skips the refresh.
                dest = OpenFormProcess.Run(dest,
                                            true,
                                            null,
                                            null,
                                            new Path(AMBULANCE_EVENT.silListOfDestination, LIST_OF_DESTINATION.sicDestinations)) as DESTINATION;

                if (dest != null)
                    DoRefresh();
            }
        }

        private void RecipeButton_Click(object sender, EventArgs e)
        {
            if (SaveEvent())
            {
                AMBULANCE_EVENT newAmbulanceEvent = (AMBULANCE_EVENT) EventBase.Clone();

                RECIPE_FORM recipeForm = (RECIPE_FORM)newAmbulanceEvent.RecipeForms.AddNewChild();
                if (MedicalExamination == null)
                {
                    recipeForm.Post = LocalConfiguration.CurrentPost.GetTheSame(recipeForm.Apartment);
                    recipeForm.RecipeDate.Value = LocalConfiguration.GetDateTime().Date;
                    recipeForm.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
                }
                else
                {
                    recipeForm.Post = MedicalExamination.Post.GetTheSame(recipeForm.Apartment);
                    recipeForm.RecipeDate.Value = MedicalExamination.ExaminationDate.Value;
                    recipeForm.PostingDate.Value = MedicalExamination.ExaminationDate.Value;
                    recipeForm.MKBCode.Value = MedicalExamination.Mkb.Value;
                }

                // Forces the posting date to match the recipe date in both branches.
                recipeForm.PostingDate.Value = recipeForm.RecipeDate.Value;

                List<DESTINATION_COMPONENTS> destComponent = new List<DESTINATION_COMPONENTS>();
                // Several selected cells can share a row, and each row maps to one component. The
                // list makes sure each component gets only one recipe element. For example, cells
                // at rows 2, 2 and 5 produce two elements, for rows 2 and 5. The row index is used
                // directly as an index into cMedicamentsOfEvents of EventBase.
                foreach (DataGridViewCell cell in DrugInteractionForm.ElementsDataGrid.SelectedCells)
                {
                    DESTINATION_COMPONENTS dc = (DESTINATION_COMPONENTS)EventBase.cMedicamentsOfEvents[cell.RowIndex];
                    if (!destComponent.Contains(dc))
                    {
                        destComponent.Add(dc);
                        CreateRecipeElement(dc, recipeForm);
                    }
                }

                recipeForm = OpenFormProcess.Run(recipeForm, true, null, null, new Path(AMBULANCE_EVENT.sicRecipeForms)) as RECIPE_FORM;

                if (recipeForm != null)
                    DoRefresh();
            }
        }

        /// <summary>
        /// Returns true when nothing is modified, or when the user agrees and DoSave succeeds. It
        /// returns false when the user declines or the save fails, and the callers then do nothing.
        /// </summary>
        private bool SaveEvent()
        {
            if (EventBase.IsModified(true) || _IsDirty)
            {
                if (MessageBox.Show (this, "Для продолжения необходимо сохранить текущий случай заболевания.\n\r" +
                                                        "Сохранить данные?", 
                                                        "Сохранение случая", 
                                                        MessageBoxButtons.YesNo,
                                                        MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (!DoSave())
                        return false;
                }
                else
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Copies the MNN, the medication form (if any) and the dose. Each scheme, frequency and
        /// count value from the parent destination is copied only when it is set, so unset values
        /// leave the element's defaults.
        /// </summary>
        private void CreateRecipeElement(DESTINATION_COMPONENTS dc, RECIPE_FORM rf)
        {
            RECIPE_FORM_ELEMENT recipeElement = (RECIPE_FORM_ELEMENT) rf.RecipeFormElements.AddNewChild();
                    
            recipeElement.CMnn = dc.CMnn.GetTheSame(recipeElement.Apartment);
            if (dc.MedicationForms != null)
                recipeElement.MedicationForms = dc.MedicationForms.GetTheSame(recipeElement.Apartment);
            recipeElement.RGDoseView.Value = dc.Dose.Value;
            if (!dc.Destination.SchemeReception.IsNull)
                recipeElement.Signa.Value = dc.Destination.SchemeReception.Value;
            if (!dc.Destination.Frequency.IsNull)
                recipeElement.TakingCountPerDay.Value = dc.Destination.Frequency.Value;
            if (!dc.Destination.NumberMake.IsNull)
                recipeElement.TakingDuration.Value = dc.Destination.NumberMake.Value;          
        }

        /// <summary>
        /// Opens a clone of the selected recipe form in its own process; unlike the button
        /// handlers, this does not refresh the form afterwards.
        /// </summary>
        private void RecipesListView_OnOpen(object sender, DbcListViewEventArgs e)
        {
            object o = RecipesListView.SelectedObject.Clone();
            VCLib.Common.Process p = OpenFormProcess.Create(o, true, null, null, null, true);
            p.Run();
        }

    }
}
