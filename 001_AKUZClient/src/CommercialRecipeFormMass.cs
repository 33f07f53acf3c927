/*
 * Builds a batch of recipe form elements for one examination, groups them into recipe forms and
 * hands those forms to a list form. The constructor fetches the examination, fills a virtual
 * medicament list from ServiceClientHolder and loads the current user's templates whose MKB code
 * fragment matches the examination's. The user adds entries to the selected list by activating a
 * medicament or a template; each entry is a RECIPE_FORM_ELEMENT on its own new RECIPE_FORM, and
 * the embedded element editor edits whichever entry is selected. The selected list can be saved as
 * a template, and the Next button merges its elements into forms by recipe type and opens
 * CommercialRecipeFormListMass.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Text.RegularExpressions;
using AKUZ.Entities;
using AKUZ.Common;
using AKUZ.Common.UI;
using AKUZ.Client.Holders;
using EHR.Entities;
using PHARM.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Controls.SimpleControls;
using PriteTra.Processes.UI;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.ActionProvider;
using PriteTra.UI.Common.LayoutManagers;
using VCLib.Common;
using VCLib.Exceptions;
using PriteTra.UI.Common;
using VCLib.Extensions;
using VCLib.Extensions.BaseObject;
using VCLib.WinForms.Controls.UI;
using TextBox = System.Windows.Forms.TextBox;

namespace AKUZ.Client
{
    public class CommercialRecipeFormMass : BaseForm
    {
        /// <summary>
        /// Holds whichever examination was passed to the constructor; later code branches on its
        /// runtime type (MEDICAL_EXAMINATION or NURSE_MEDICAL_EXAMINATION) to read the MKB code,
        /// dates and post.
        /// </summary>
        AMBULANCE_CARD_RECORD Examination;

        /// <summary>
        /// Filtered and sorted medicaments behind the virtual list. Row index N of
        /// NewMedicamentsListView is element N here, so the list must be replaced before
        /// VirtualListSize is set to its count.
        /// </summary>
        List<PRESCRIPTION_GROUPED_BILL_OF_GOODS.Medicament> viewElements = new List<PHARM.Entities.PRESCRIPTION_GROUPED_BILL_OF_GOODS.Medicament>();

        /// <summary>
        /// Set to true only when the list form opened by CreatePrescriptions reports CloseAll, just
        /// before this form closes itself.
        /// </summary>
        public bool NeedRefreshAfetClose;

        /// <summary>
        /// Attributes fetched for every template: its name, its MKB code and the element fields
        /// that TemplatesListView_ItemActivate reads. The constructor query uses it, and so does
        /// the refetch after a new template is saved, so that both kinds of list item carry the
        /// same data.
        /// </summary>
        PathsCollection pcTemplate = new PriteTra.Expression.PathsCollection();

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Virtual-mode list of all medicaments; rows come from viewElements through
        /// RetrieveVirtualItem rather than from Items.
        /// </summary>
        private SmartListView NewMedicamentsListView;
        private System.Windows.Forms.ColumnHeader columnHeader0;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Selected entries; each item's Tag is the RECIPE_FORM_ELEMENT that CreatePrescriptions,
        /// template saving and the element editor work on.
        /// </summary>
        private SmartListView ChekMedsListView;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.GroupBox ElementGroupBox;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Embedded editor for the element selected in ChekMedsListView; it is read-only with no
        /// data object whenever nothing is selected.
        /// </summary>
        private CommercialRecipeElementMassForm CommercialRecipeElementMassForm;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private TextBox SearchtextBox;
        private TextBox FullNameTextBoxTextBox;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage MedsTabPage;
        private System.Windows.Forms.TabPage TemplatesTabPage;
        /// <summary>
        /// Templates of the current user; each item's Tag is the fetched RECIPE_FORM_TEMPLATE.
        /// </summary>
        private SmartListView TemplatesListView;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private VCLib.WinForms.Controls.UI.TextBox TemplateNameTextBox;
        private System.Windows.Forms.Button CreateTemplateButton;
        private System.Windows.Forms.LinkLabel CleanLinkLabel;
        private System.Windows.Forms.Button NextBbutton;
        private System.Windows.Forms.Button CancelButton;

        /// <summary>
        /// Callers must pass at least one of the two examinations, because Examination is
        /// dereferenced unconditionally further down; when both are given, the doctor's examination
        /// wins.
        /// </summary>
        public CommercialRecipeFormMass(MEDICAL_EXAMINATION me, NURSE_MEDICAL_EXAMINATION nurseExamination = null)
        {
            InitializeComponent();
            if (me != null)
            {
                // The fetch lists name exactly the attributes later read from the examination: MKB
                // code, date, ambulance card and ambulance event, plus the doctor for the nurse
                // case.
                me.FetchAttributes = new PathsCollection();
                me.FetchAttributes.Add(MEDICAL_EXAMINATION.siaMkb);
                me.FetchAttributes.Add(MEDICAL_EXAMINATION.siaExaminationDate);
                me.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard));
                me.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent));

                me.Fetch(false);
            }
            else if (nurseExamination != null)
            {
                nurseExamination.FetchAttributes = new PathsCollection();
                nurseExamination.FetchAttributes.Add(NURSE_MEDICAL_EXAMINATION.siaMkb);
                nurseExamination.FetchAttributes.Add(NURSE_MEDICAL_EXAMINATION.sipDoctor);
                nurseExamination.FetchAttributes.Add(AMBULANCE_CARD_RECORD.siaPostingDate);
                nurseExamination.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard));
                nurseExamination.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent));

                nurseExamination.Fetch(false);
            }
            // The nurse examination is cast to the common AMBULANCE_CARD_RECORD base so that later
            // code can reach AmbulanceCard and AmbulanceEvent without branching.
            Examination = me != null ? me : (AMBULANCE_CARD_RECORD)nurseExamination;

            NewMedicamentsListView.VirtualMode = true;
            NewMedicamentsListView.VirtualListSize = 0;
            // DoubleBuffered is a protected ListView property, so reflection is used to switch it
            // on for this list.
            typeof(ListView).GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance |
                System.Reflection.BindingFlags.NonPublic).SetValue(NewMedicamentsListView, true, null);
            // Called with no filter, so the list starts with every loaded medicament.
            NewRefreshListView();

            // The editor starts empty and read-only until an entry in ChekMedsListView is
            // selected.
            CommercialRecipeElementMassForm.ForceReadOnly = true;
            CommercialRecipeElementMassForm.DataObject = null;
            CommercialRecipeElementMassForm.Initialize();
            SearchtextBox.Select();
            SearchtextBox.Focus();

            #region Получение шаблонов
            var queat = new Query();
            queat.EntityName = "AKUZ.RECIPE_FORM_TEMPLATE";
            var cr1 = new Criteria();
            // Only templates whose Users reference equals the current user are returned.
            cr1.Add(new Criterion(new Path(RECIPE_FORM_TEMPLATE.sipUsers), new BaseObjectOperand(LocalConfiguration.CurrentUser)));
            var ls = new LexemList();
            ls.Add(new Path(RECIPE_FORM_TEMPLATE.siaMKBCode));
            ls.Add(new ConstOperand(1));
            ls.Add(new ConstOperand(3));
            LexemList ls2 = new LexemList();
            // Both sides of the comparison apply SubString with the same operands 1 and 3, one to
            // the template's stored code and one to the examination's code. Two codes therefore
            // match when those fragments agree, even if the full codes differ.
            ls2.Add(new ConstOperand(Examination is MEDICAL_EXAMINATION ? (Examination as MEDICAL_EXAMINATION).Mkb.Value : (Examination as NURSE_MEDICAL_EXAMINATION).Mkb.Value));
            ls2.Add(new ConstOperand(1));
            ls2.Add(new ConstOperand(3));
            cr1.Add(new Criterion(new SubString(ls), new SubString(ls2)));
            queat.Condition = cr1;

            pcTemplate.Add(new Path(RECIPE_FORM_TEMPLATE.siaName));
            pcTemplate.Add(new Path(RECIPE_FORM_TEMPLATE.siaMKBCode));
            pcTemplate.Add(new Path(RECIPE_FORM_TEMPLATE.sicRecipeFormTemplateElementss, RECIPE_FORM_TEMPLATE_ELEMENTS.siaEndRecipeDate));
            pcTemplate.Add(new Path(RECIPE_FORM_TEMPLATE.sicRecipeFormTemplateElementss, RECIPE_FORM_TEMPLATE_ELEMENTS.siaIssueUnitsCount));
            pcTemplate.Add(new Path(RECIPE_FORM_TEMPLATE.sicRecipeFormTemplateElementss, RECIPE_FORM_TEMPLATE_ELEMENTS.siaPeriodicity));
            pcTemplate.Add(new Path(RECIPE_FORM_TEMPLATE.sicRecipeFormTemplateElementss, RECIPE_FORM_TEMPLATE_ELEMENTS.siaRGDoseView));
            pcTemplate.Add(new Path(RECIPE_FORM_TEMPLATE.sicRecipeFormTemplateElementss, RECIPE_FORM_TEMPLATE_ELEMENTS.siaSigna));
            pcTemplate.Add(new Path(RECIPE_FORM_TEMPLATE.sicRecipeFormTemplateElementss, RECIPE_FORM_TEMPLATE_ELEMENTS.siaTakingCountPerDay));
            pcTemplate.Add(new Path(RECIPE_FORM_TEMPLATE.sicRecipeFormTemplateElementss, RECIPE_FORM_TEMPLATE_ELEMENTS.siaTakingDuration));
            pcTemplate.Add(new Path(RECIPE_FORM_TEMPLATE.sicRecipeFormTemplateElementss, RECIPE_FORM_TEMPLATE_ELEMENTS.siaUnitsCount));
            pcTemplate.Add(new Path(RECIPE_FORM_TEMPLATE.sicRecipeFormTemplateElementss, RECIPE_FORM_TEMPLATE_ELEMENTS.siaUnitsCountPerTaking));
            pcTemplate.Add(new Path(RECIPE_FORM_TEMPLATE.sicRecipeFormTemplateElementss, RECIPE_FORM_TEMPLATE_ELEMENTS.sipCMnn, C_MNN.siaNameRus));
            pcTemplate.Add(new Path(RECIPE_FORM_TEMPLATE.sicRecipeFormTemplateElementss, RECIPE_FORM_TEMPLATE_ELEMENTS.sipCTrn, C_TRN.siaNameRus));
            pcTemplate.Add(new Path(RECIPE_FORM_TEMPLATE.sicRecipeFormTemplateElementss, RECIPE_FORM_TEMPLATE_ELEMENTS.sipEhrRus6kiqts8t99, EHR_RUS_6KIQTS8T99.siaNameEHR));
            pcTemplate.Add(new Path(RECIPE_FORM_TEMPLATE.sicRecipeFormTemplateElementss, RECIPE_FORM_TEMPLATE_ELEMENTS.sipEhrRus9a9g09e8kl));
            pcTemplate.Add(new Path(RECIPE_FORM_TEMPLATE.sicRecipeFormTemplateElementss, RECIPE_FORM_TEMPLATE_ELEMENTS.sipEhrRusD4U765T5TH));
            pcTemplate.Add(new Path(RECIPE_FORM_TEMPLATE.sicRecipeFormTemplateElementss, RECIPE_FORM_TEMPLATE_ELEMENTS.sipEhrRusJe1hcqeueh));
            pcTemplate.Add(new Path(RECIPE_FORM_TEMPLATE.sicRecipeFormTemplateElementss, RECIPE_FORM_TEMPLATE_ELEMENTS.sipEhrRusS0JLHGTLBJ));
            pcTemplate.Add(new Path(RECIPE_FORM_TEMPLATE.sicRecipeFormTemplateElementss, RECIPE_FORM_TEMPLATE_ELEMENTS.sipMedicationForms, MEDICATION_FORMS.siaName));
            pcTemplate.Add(new Path(RECIPE_FORM_TEMPLATE.sicRecipeFormTemplateElementss, RECIPE_FORM_TEMPLATE_ELEMENTS.sichPeriod));
            pcTemplate.Add(new Path(RECIPE_FORM_TEMPLATE.sicRecipeFormTemplateElementss, RECIPE_FORM_TEMPLATE_ELEMENTS.sichRecipeType));
            queat.ReturnAttributes = pcTemplate;

            // Each returned template becomes a row showing its name and MKB code, with the
            // template object in Tag.
            var rftmplList = queat.Run();
            foreach (RECIPE_FORM_TEMPLATE rf in rftmplList)
            {
                var lvi = new ListViewItem(rf.Name.Value);
                lvi.SubItems.Add(rf.MKBCode.Value);

                lvi.Tag = rf;
                TemplatesListView.Items.Add(lvi);
            }
            #endregion
        }

        /// <summary>
        /// Length of the search text at the last change that triggered a refresh; it lets shrinking
        /// below three characters restore the full list only once.
        /// </summary>
        private int lastLen;
        /// <summary>
        /// Refreshes only when the text has three or more characters, or when it drops below three
        /// after a filtered refresh. Example: typing "amo" filters the list; deleting to "am" sees
        /// lastLen 3 and restores the full list, setting lastLen to 2; deleting to "a" then does
        /// nothing.
        /// </summary>
        private void SearchtextBox_TextChanged(object sender, EventArgs e)
        {
            if (SearchtextBox.Text.Length > 0)
                SearchtextBox.BackColor = Color.Yellow;
            else
                SearchtextBox.BackColor = SystemColors.Window;
            string s = SearchtextBox.Text;
            if (s.Length > 2)
            {
                lastLen = s.Length;
                NewRefreshListView(SearchtextBox.Text);
            }
            else if (lastLen > 2)
            {
                lastLen = s.Length;
                NewRefreshListView();
            }
        }

        /// <summary>
        /// Builds a case-insensitive regex from the filter, collects the matching medicaments from
        /// ServiceClientHolder, sorts them by name and resizes the virtual list. With a null or
        /// empty filter every medicament is kept.
        /// </summary>
        private void NewRefreshListView(string prefilter = null)
        {
            NewMedicamentsListView.Items.Clear();
            string pattern = string.Empty;
            if (!string.IsNullOrEmpty(prefilter))
            {
                // Words separated by spaces become escaped parts joined by lazy ".*?", so they
                // must appear in this order but not next to each other. Example: "amox 500" gives
                // the pattern "amox.*?500", which matches "Amoxicillin tabs 500 mg".
                var s3 = prefilter.Trim().Split(' ');
                if (s3.Length > 1)
                    foreach (var s in s3)
                    {
                        if (string.IsNullOrEmpty(pattern))
                            pattern = Regex.Escape(s.Trim());
                        else
                            pattern = string.Format("{0}.*?{1}", pattern.Trim(), Regex.Escape(s.Trim()));
                    }
                else
                    pattern = Regex.Escape(prefilter.Trim());
            }
            // If ServiceClientHolder is not loaded, the list stays empty and the view shows zero
            // rows.
            viewElements = new List<PRESCRIPTION_GROUPED_BILL_OF_GOODS.Medicament>();
            if (ServiceClientHolder.IsLoaded())
            {
                foreach (ObjectCustomListItem i in ServiceClientHolder.ListMedicaments)
                    if (string.IsNullOrEmpty(pattern) || Regex.IsMatch(i.Text, pattern, RegexOptions.IgnoreCase))
                        viewElements.Add((PHARM.Entities.PRESCRIPTION_GROUPED_BILL_OF_GOODS.Medicament)i.DataObject);
                // Sorting by Name keeps row order stable, and the selection handlers rely on that
                // order because they index viewElements by the selected row.
                viewElements.Sort((x, y) => x.Name.CompareTo(y.Name));
            }

            // Setting the size makes the ListView request rows again through RetrieveVirtualItem.
            NewMedicamentsListView.VirtualListSize = viewElements.Count;
        }

        private void NewMedicamentsListView_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            e.Item = GetItem(e.ItemIndex);
        }

        /// <summary>
        /// Returns a blank item when viewElements is null (after Closing) or when the index is
        /// beyond the current count, so a request for a row that no longer exists does not index
        /// outside the list.
        /// </summary>
        private ListViewItem GetItem(int index)
        {
            ListViewItem lvi;
            if (viewElements == null || viewElements.Count <= index)
                return new ListViewItem();
            var prep = viewElements[index];
            lvi = GetLvi(prep);
            return lvi;
        }

        private void NewMedicamentsListView_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on a selected medicament adds it, the same as activating the row.
            if (NewMedicamentsListView.SelectedIndices.Count > 0 && e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                AddMeds();
            }
        }

        private void ChekMedsListView_KeyDown(object sender, KeyEventArgs e)
        {
            if (ChekMedsListView.SelectedIndices.Count > 0 && e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
                // MultiSelect is off, so the first selected index is the only one; removing the
                // item drops the element from everything built later.
                ChekMedsListView.Items.RemoveAt(ChekMedsListView.SelectedIndices[0]);
            }
        }
        
        private void NewMedicamentsListView_ItemActivate(object sender, EventArgs e)
        {
            AddMeds();
        }
        
        /// <summary>
        /// Asks GetMedicamentDataProcess for full data on the selected medicament, passing the
        /// client's dictionary update stamp. On success it creates a new element on its own new
        /// RECIPE_FORM, fills it from the examination and the returned data, and appends it to
        /// ChekMedsListView.
        /// </summary>
        private void AddMeds()
        {
            var prep = viewElements[NewMedicamentsListView.SelectedIndices[0]];
            // No Data result is treated as a stale selection: the list is rebuilt from the holder
            // and the user is told the directory was updated and asked to pick the medicament
            // again.
            VCLib.Common.Process p = new VCLib.Common.Process("GetMedicamentDataProcess", prep.Id);
            p.SetParameterValue("LastUpdate", ServiceClientHolder.LastUpdateDictionary);
            var hp = p.Run()["Data"] as PRESCRIPTION_GROUPED_BILL_OF_GOODS;
            if (hp != null)
            {
                var lvi = GetLvi(prep);

                // The element and its form live in one apartment; every referenced object is
                // fetched or re-resolved into that apartment with GetInstance or GetTheSame before
                // it is assigned.
                RECIPE_FORM_ELEMENT rfe = (RECIPE_FORM_ELEMENT)BaseObject.GetInstance("AKUZ.RECIPE_FORM_ELEMENT", true);
                rfe.RecipeForm = (RECIPE_FORM)rfe.Apartment.GetInstance("AKUZ.RECIPE_FORM", true);
                // The element is linked in both directions: it points to its form and sits in that
                // form's element collection.
                rfe.RecipeForm.RecipeFormElements.Add(rfe);
                rfe.RecipeForm.AmbulanceCard = AMBULANCE_CARD.GetInstance(Examination.AmbulanceCard.AmbulanceCardID.Value, rfe.Apartment);
                if (Examination is MEDICAL_EXAMINATION)
                {
                    MEDICAL_EXAMINATION me = Examination as MEDICAL_EXAMINATION;
                    
                    rfe.RecipeForm.MKBCode.Value = me.Mkb.Value;
                    rfe.RecipeForm.RecipeDate.Value = me.ExaminationDate.Value;
                    rfe.RecipeForm.PostingDate.Value = me.ExaminationDate.Value;
                    // For a doctor's examination the post is the current user's post; for a nurse
                    // examination the examination's doctor is used when set.
                    rfe.RecipeForm.Post = LocalConfiguration.CurrentPost;
                }
                else
                {
                    if (Examination is NURSE_MEDICAL_EXAMINATION)
                    {
                        var nme = Examination as NURSE_MEDICAL_EXAMINATION;
                        
                        rfe.RecipeForm.MKBCode.Value = nme.Mkb.Value;
                        rfe.RecipeForm.RecipeDate.Value = nme.PostingDate.Value;
                        rfe.RecipeForm.PostingDate.Value = nme.PostingDate.Value;
                        rfe.RecipeForm.Post = nme.Doctor ?? LocalConfiguration.CurrentPost;
                    }
                }
                rfe.RecipeForm.AmbulanceEvent = Examination.AmbulanceEvent.GetTheSame(rfe.Apartment);
                // The new form is also added to the ambulance event's RecipeForms collection.
                rfe.RecipeForm.AmbulanceEvent.RecipeForms.Add(rfe.RecipeForm);
                // The trade name (CTrn) is set only for product type 1, or when the international
                // name is missing, empty or "~". The international name (CMnn) is copied whenever
                // it exists.
                var gbs = hp.ProductType.Value == 1 || (string.IsNullOrEmpty(hp.CMnn?.NameRus.Value) || hp.CMnn?.NameRus.Value == "~");
                if (gbs)
                    rfe.CTrn = hp.CTrn.GetTheSame(rfe.Apartment);
                if (hp.CMnn != null)
                    rfe.CMnn = hp.CMnn.GetTheSame(rfe.Apartment);
                rfe.RGDoseView.Value = hp.DoseView.Value;
                if (hp.MedicationForms != null)
                    rfe.MedicationForms = hp.MedicationForms.GetTheSame(rfe.Apartment);
                if (hp.EhrRus9a9g09e8kl != null)
                    rfe.EhrRus9a9g09e8kl = hp.EhrRus9a9g09e8kl.GetTheSame(rfe.Apartment);
                // Tag is replaced with the new element, so ChekMedsListView items always carry a
                // RECIPE_FORM_ELEMENT; the row text is only the medicament name from GetLvi.
                lvi.Tag = rfe;

                ChekMedsListView.Items.Add(lvi);
                // Clearing the search text goes through SearchtextBox_TextChanged, so a filtered
                // list returns to the full list and focus goes back for the next search.
                SearchtextBox.Text = "";
                SearchtextBox.Select();
                SearchtextBox.Focus();
            }
            else
            {
                NewRefreshListView();
                throw new ClientInformationException("Справочник был обновлен! Перевыберите препарат в списке!",
                    "Ошибка выполнения операции");
            }
        }

        /// <summary>
        /// Builds a single-column row showing the medicament name, with the medicament in Tag.
        /// </summary>
        private ListViewItem GetLvi(PRESCRIPTION_GROUPED_BILL_OF_GOODS.Medicament prep)
        {
            var lvi = new ListViewItem(prep.Name);
            lvi.Tag = prep;
            return lvi;
        }

        /// <summary>
        /// Shows the selected medicament's full name in the disabled multiline box below the list,
        /// since the list column may be too narrow.
        /// </summary>
        private void NewMedicamentsListView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (NewMedicamentsListView.SelectedIndices.Count > 0)
            {
                var rptg = viewElements[NewMedicamentsListView.SelectedIndices[0]];

                if (rptg != null)
                    FullNameTextBoxTextBox.Text = rptg.Name;
            }
        }

        /// <summary>
        /// Groups the selected elements into recipe forms by recipe type. Type 2 elements all go
        /// into one form with Period 6. Type 0 elements share a form with up to three elements when
        /// their conditions match. Type 1 elements each keep their own form. Elements of any other
        /// type are not passed on.
        /// </summary>
        private void CreatePrescriptions()
        {
            RECIPE_FORM currentRF = null;
            List<RECIPE_FORM> rfsGBS = new List<RECIPE_FORM>();
            List<RECIPE_FORM> rfs = new List<RECIPE_FORM>();
            foreach (ListViewItem lvi in ChekMedsListView.Items)
            {
                // Grouping works on the result of Clone rather than on the element tagged in the
                // list.
                var e = (RECIPE_FORM_ELEMENT)((RECIPE_FORM_ELEMENT)lvi.Tag).Clone();

                if (e.RecipeForm.RecipeType.Value == 2)
                {
                    // The first type 2 element's form becomes the shared form, with Period set to
                    // 6; every later type 2 element is copied into it by CopyElement, and its own
                    // form is not added to rfs.
                    if (currentRF == null)
                    {
                        e.RecipeForm.Period.Value = 6;
                        currentRF = e.RecipeForm;
                        rfs.Add(currentRF);
                    }
                    else
                        CopyElement(currentRF, e);
                }
                else if (e.RecipeForm.RecipeType.Value == 0) // рецепт
                {
                    // An element marked SingleRecipe keeps its own form, and that form never
                    // enters rfsGBS, so no other element is merged into it.
                    if (!e.SingleRecipe.IsNull && e.SingleRecipe.Value)
                        rfs.Add(e.RecipeForm);
                    else if (rfsGBS.Count > 0)
                    {
                        // ищем подходящий рецепт по условиям
                        bool flag = false;
                        // A form accepts the element only if IsChronic, Period, EndRecipeDate
                        // (both null or equal) and the VK number and date (all four null or both
                        // pairs equal) match, and the form holds fewer than three elements.
                        // Example: four matching elements A, B, C, D give one form with A, B and
                        // C, and a new form for D.
                        foreach (RECIPE_FORM rfa in rfsGBS)
                            if (rfa.IsChronic.Value == e.RecipeForm.IsChronic.Value &&
                                rfa.Period.Value == e.RecipeForm.Period.Value &&
                                ((rfa.EndRecipeDate.IsNull && e.RecipeForm.EndRecipeDate.IsNull) ||
                                rfa.EndRecipeDate.Value == e.RecipeForm.EndRecipeDate.Value) &&
                                ((rfa.VKDate.IsNull && rfa.VKNumber.IsNull && e.RecipeForm.VKNumber.IsNull && e.RecipeForm.VKDate.IsNull)
                                || (rfa.VKDate.Value == e.RecipeForm.VKDate.Value && rfa.VKNumber.Value == e.RecipeForm.VKNumber.Value))
                                && rfa.RecipeFormElements.Count < 3)
                            {
                                // если нашли, копируем
                                CopyElement(rfa, e);
                                flag = true;
                                break;
                            }

                        // No matching form with room was found, so the element's own form starts a
                        // new group and is also queued for output.
                        if (!flag)
                        {
                            rfsGBS.Add(e.RecipeForm);
                            rfs.Add(e.RecipeForm);
                        }
                    }
                    else
                    {
                        rfsGBS.Add(e.RecipeForm);
                        rfs.Add(e.RecipeForm);
                    }
                }
                else if (e.RecipeForm.RecipeType.Value == 1) // требование
                    rfs.Add(e.RecipeForm);
            }

            // rfs keeps the order in which forms were first created. After OpenFormProcess.Run
            // returns, CloseAll on the list form decides whether this form closes too and flags
            // the caller to refresh.
            CommercialRecipeFormListMass f = new CommercialRecipeFormListMass(rfs);
            f.SchemaComponent = UIHelper.GetSchemaComponent(this);
            OpenFormProcess.Run(f, true, "NewAppointment", this);
            if (f.CloseAll)
            {
                NeedRefreshAfetClose = true;
                CloseFormProcess.Run(this);
            }
        }

        /// <summary>
        /// Appends a new child element to the target form and copies the old element's references
        /// into the target's apartment by ID. Scalar fields are copied only when they are not null,
        /// and Signa is always copied.
        /// </summary>
        private void CopyElement(RECIPE_FORM rf, RECIPE_FORM_ELEMENT rfeOld)
        {
            var rfe = (RECIPE_FORM_ELEMENT)rf.RecipeFormElements.AddNewChild();
            if (rfeOld.CMnn != null)
                rfe.CMnn = C_MNN.GetInstance(rfeOld.CMnn.CMnnID.Value, rfe.Apartment);
            if (rfeOld.CTrn != null)
                rfe.CTrn = C_TRN.GetInstance(rfeOld.CTrn.CTrnID.Value, rfe.Apartment);
            if (rfeOld.EhrRus6kiqts8t99 != null)
                rfe.EhrRus6kiqts8t99 = EHR_RUS_6KIQTS8T99.GetInstance(rfeOld.EhrRus6kiqts8t99.EhrRus6kiqts8t99ID.Value, rfe.Apartment);
            if (rfeOld.EhrRus9a9g09e8kl != null)
                rfe.EhrRus9a9g09e8kl = EHR_RUS_9A9G09E8KL.GetInstance(rfeOld.EhrRus9a9g09e8kl.EhrRus9a9g09e8klID.Value, rfe.Apartment);
            if (rfeOld.EhrRusD4U765T5TH != null)
                rfe.EhrRusD4U765T5TH = EHR_RUS_D4U765T5TH.GetInstance(rfeOld.EhrRusD4U765T5TH.EhrRusD4u765t5thID.Value, rfe.Apartment);
            if (rfeOld.EhrRusJe1hcqeueh != null)
                rfe.EhrRusJe1hcqeueh = EHR_RUS_JE1HCQEUEH.GetInstance(rfeOld.EhrRusJe1hcqeueh.EhrRusJe1hcqeuehID.Value, rfe.Apartment);
            if (rfeOld.EhrRusS0JLHGTLBJ != null)
                rfe.EhrRusS0JLHGTLBJ = EHR_RUS_S0JLHGTLBJ.GetInstance(rfeOld.EhrRusS0JLHGTLBJ.EhrRusS0jlhgtlbjID.Value, rfe.Apartment);
            if (!rfeOld.IssueUnitsCount.IsNull)
                rfe.IssueUnitsCount.Value = rfeOld.IssueUnitsCount.Value;
            if (rfeOld.MedicationForms != null)
                rfe.MedicationForms = MEDICATION_FORMS.GetInstance(rfeOld.MedicationForms.MedicationFormsID.Value, rfe.Apartment);
            if (!rfeOld.Periodicity.IsNull)
                rfe.Periodicity.Value = rfeOld.Periodicity.Value;
            // The child is tied to the target form explicitly, in addition to having been created
            // in its element collection.
            rfe.RecipeForm = rf;
            if (!rfeOld.RGDoseView.IsNull) 
                rfe.RGDoseView.Value = rfeOld.RGDoseView.Value;
            rfe.Signa.Value = rfeOld.Signa.Value;
            if (!rfeOld.TakingCountPerDay.IsNull)
                rfe.TakingCountPerDay.Value = rfeOld.TakingCountPerDay.Value;
            if (!rfeOld.TakingDuration.IsNull)
                rfe.TakingDuration.Value = rfeOld.TakingDuration.Value;
            if (!rfeOld.UnitsCount.IsNull)
                rfe.UnitsCount.Value = rfeOld.UnitsCount.Value;
            if (!rfeOld.UnitsCountPerTaking.IsNull)
                rfe.UnitsCountPerTaking.Value = rfeOld.UnitsCountPerTaking.Value;
        }

        /// <summary>
        /// Saves the selected list as one new template for the current user, named from
        /// TemplateNameTextBox and keyed by the examination's MKB code. It refuses an empty list or
        /// an empty name with a warning.
        /// </summary>
        private void CreateTemplateButton_Click(object sender, EventArgs e)
        {
            if (ChekMedsListView.Items.Count > 0)
            {
                if (string.IsNullOrEmpty(TemplateNameTextBox.Text))
                    MessageBox.Show("Укажите название шаблона!", "Создание шаблона", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                {
                    var rft = RECIPE_FORM_TEMPLATE.GetInstance();

                    foreach (ListViewItem elementItem in ChekMedsListView.Items)
                    {
                        var rfe = (RECIPE_FORM_ELEMENT)elementItem.Tag;

                        // The owner, name and MKB code are assigned on every loop pass, always
                        // with the same values, so they are set whenever at least one item exists.
                        rft.Users = LocalConfiguration.CurrentUser;
                        rft.Name.Value = TemplateNameTextBox.Text;
                        rft.MKBCode.Value = Examination is MEDICAL_EXAMINATION ? (Examination as MEDICAL_EXAMINATION).Mkb.Value : (Examination as NURSE_MEDICAL_EXAMINATION).Mkb.Value;

                        var rfte = (RECIPE_FORM_TEMPLATE_ELEMENTS)rft.RecipeFormTemplateElementss.AddNewChild();
                        rfte.RecipeType.Value = rfe.RecipeForm.RecipeType.Value;
                        if (!rfe.RecipeForm.EndRecipeDate.IsNull)
                            rfte.EndRecipeDate.Value = VCLib.SDProcessing.U.GetDateTimeDiff(VCLib.SDProcessing.DatePartEnum.Day, rfe.RecipeForm.RecipeDate.Value.Date, rfe.RecipeForm.EndRecipeDate.Value.Date);
                        rfte.Period.Value = rfe.RecipeForm.Period.Value;
                        if (rfe.CMnn != null)
                            rfte.CMnn = C_MNN.GetInstance(rfe.CMnn.CMnnID.Value, rfte.Apartment);
                        if (rfe.CTrn != null)
                            rfte.CTrn = C_TRN.GetInstance(rfe.CTrn.CTrnID.Value, rfte.Apartment);
                        if (rfe.EhrRus6kiqts8t99 != null)
                            rfte.EhrRus6kiqts8t99 = EHR_RUS_6KIQTS8T99.GetInstance(rfe.EhrRus6kiqts8t99.EhrRus6kiqts8t99ID.Value, rfte.Apartment);
                        if (rfe.EhrRus9a9g09e8kl != null)
                            rfte.EhrRus9a9g09e8kl = EHR_RUS_9A9G09E8KL.GetInstance(rfe.EhrRus9a9g09e8kl.EhrRus9a9g09e8klID.Value, rfte.Apartment);
                        if (rfe.EhrRusD4U765T5TH != null)
                            rfte.EhrRusD4U765T5TH = EHR_RUS_D4U765T5TH.GetInstance(rfe.EhrRusD4U765T5TH.EhrRusD4u765t5thID.Value, rfte.Apartment);
                        if (rfe.EhrRusJe1hcqeueh != null)
                            rfte.EhrRusJe1hcqeueh = EHR_RUS_JE1HCQEUEH.GetInstance(rfe.EhrRusJe1hcqeueh.EhrRusJe1hcqeuehID.Value, rfte.Apartment);
                        if (rfe.EhrRusS0JLHGTLBJ != null)
                            rfte.EhrRusS0JLHGTLBJ = EHR_RUS_S0JLHGTLBJ.GetInstance(rfe.EhrRusS0JLHGTLBJ.EhrRusS0jlhgtlbjID.Value, rfte.Apartment);
                        if (!rfe.IssueUnitsCount.IsNull)
                            rfte.IssueUnitsCount.Value = rfe.IssueUnitsCount.Value;
                        if (rfe.MedicationForms != null)
                            rfte.MedicationForms = MEDICATION_FORMS.GetInstance(rfe.MedicationForms.MedicationFormsID.Value, rfte.Apartment);
                        if (!rfe.Periodicity.IsNull)
                            rfte.Periodicity.Value = rfe.Periodicity.Value;
                        if (!rfe.RGDoseView.IsNull)
                            rfte.RGDoseView.Value = rfe.RGDoseView.Value;
                        rfte.Signa.Value = rfe.Signa.Value;
                        if (!rfe.TakingCountPerDay.IsNull)
                            rfte.TakingCountPerDay.Value = rfe.TakingCountPerDay.Value;
                        if (!rfe.TakingDuration.IsNull)
                            rfte.TakingDuration.Value = rfe.TakingDuration.Value;
                        if (!rfe.UnitsCount.IsNull)
                            rfte.UnitsCount.Value = rfe.UnitsCount.Value;
                        if (!rfe.UnitsCountPerTaking.IsNull)
                            rfte.UnitsCountPerTaking.Value = rfe.UnitsCountPerTaking.Value;
                    }

                    // After saving, the template is refetched with pcTemplate so its row and
                    // elements carry the same attributes as the templates loaded in the
                    // constructor, then it is added to the list and selected.
                    rft.Save();

                    TemplateNameTextBox.Text = string.Empty;
                    #region Обновление списка шаблонов
                    rft.FetchAttributes = pcTemplate;
                    rft.Fetch(false);

                    var lvi = new ListViewItem(rft.Name.Value);
                    lvi.SubItems.Add(rft.MKBCode.Value);

                    lvi.Tag = rft;
                    TemplatesListView.Items.Add(lvi);
                    lvi.Selected = true;
                    lvi.Focused = true;
                    #endregion

                    MessageBox.Show("Шаблон сохранен!", "Сохранение шаблона", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
                MessageBox.Show("Отсутствуют элементы для шаблона!", "Создание шаблона", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// After confirmation, empties the selected list and resets the element editor to empty and
        /// read-only.
        /// </summary>
        private void CleanLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (ChekMedsListView.Items.Count > 0)
                if (MessageBox.Show(this, "Вы действительно хотите удалить все элементы?", "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    ChekMedsListView.Items.Clear();
                    CommercialRecipeElementMassForm.DataObject = null;
                    CommercialRecipeElementMassForm.ForceReadOnly = true;
                    CommercialRecipeElementMassForm.Initialize();
                }
        }

        /// <summary>
        /// Recreates every element of the activated template as a new element, each on its own new
        /// RECIPE_FORM, and appends them to the selected list without removing what is already
        /// there. Rows fill all five columns from the template.
        /// </summary>
        private void TemplatesListView_ItemActivate(object sender, EventArgs e)
        {
            var rft = (RECIPE_FORM_TEMPLATE)TemplatesListView.Items[TemplatesListView.SelectedIndices[0]].Tag;
            foreach (RECIPE_FORM_TEMPLATE_ELEMENTS rfte in rft.RecipeFormTemplateElementss)
            {
                var lvie = new ListViewItem(rfte.CMnn != null ? rfte.CMnn.NameRus.Value : string.Empty);
                lvie.SubItems.Add(rfte.CTrn != null ? rfte.CTrn.NameRus.Value : string.Empty);
                lvie.SubItems.Add(rfte.MedicationForms != null ? rfte.MedicationForms.Name.Value : string.Empty);
                lvie.SubItems.Add(rfte.RGDoseView.Value);
                lvie.SubItems.Add(rfte.EhrRus6kiqts8t99 != null ? rfte.EhrRus6kiqts8t99.NameEHR.Value : string.Empty);

                var rfee = (RECIPE_FORM_ELEMENT)BaseObject.GetInstance("AKUZ.RECIPE_FORM_ELEMENT", true);
                rfee.RecipeForm = (RECIPE_FORM)rfee.Apartment.GetInstance("AKUZ.RECIPE_FORM", true);
                rfee.RecipeForm.RecipeFormElements.Add(rfee);
                rfee.RecipeForm.AmbulanceCard = AMBULANCE_CARD.GetInstance(Examination.AmbulanceCard.AmbulanceCardID.Value, rfee.Apartment);
                if (Examination is MEDICAL_EXAMINATION)
                {
                    MEDICAL_EXAMINATION me = Examination as MEDICAL_EXAMINATION;
                    
                    rfee.RecipeForm.MKBCode.Value = me.Mkb.Value;
                    rfee.RecipeForm.RecipeDate.Value = me.ExaminationDate.Value;
                    rfee.RecipeForm.PostingDate.Value = me.ExaminationDate.Value;
                    // Unlike AddMeds, the post comes from the examination: its Post, or for a
                    // nurse examination the doctor when set, otherwise the nurse examination's
                    // Post, resolved by primary key into the new apartment.
                    rfee.RecipeForm.Post = POST.GetInstance(me.Post.PrimaryKey, rfee.Apartment);
                }
                else
                {
                    if (Examination is NURSE_MEDICAL_EXAMINATION)
                    {
                        var nme = Examination as NURSE_MEDICAL_EXAMINATION;
                        
                        rfee.RecipeForm.MKBCode.Value = nme.Mkb.Value;
                        rfee.RecipeForm.RecipeDate.Value = nme.PostingDate.Value;
                        rfee.RecipeForm.PostingDate.Value = nme.PostingDate.Value;
                        rfee.RecipeForm.Post = POST.GetInstance(nme.Doctor?.PrimaryKey ?? nme.Post.PrimaryKey, rfee.Apartment);
                    }
                }
                rfee.RecipeForm.AmbulanceEvent = Examination.AmbulanceEvent.GetTheSame(rfee.Apartment);
                rfee.RecipeForm.AmbulanceEvent.RecipeForms.Add(rfee.RecipeForm);

                rfee.RecipeForm.RecipeType.Value = rfte.RecipeType.Value;
                if (!rfte.EndRecipeDate.IsNull)
                    rfee.RecipeForm.EndRecipeDate.Value = rfee.RecipeForm.RecipeDate.Value.AddDays(rfte.EndRecipeDate.Value);
                rfee.RecipeForm.Period.Value = rfte.Period.Value;
                if (rfte.CMnn != null)
                    rfee.CMnn = C_MNN.GetInstance(rfte.CMnn.CMnnID.Value, rfee.Apartment);
                if (rfte.CTrn != null)
                    rfee.CTrn = C_TRN.GetInstance(rfte.CTrn.CTrnID.Value, rfee.Apartment);
                if (rfte.EhrRus6kiqts8t99 != null)
                    rfee.EhrRus6kiqts8t99 = EHR_RUS_6KIQTS8T99.GetInstance(rfte.EhrRus6kiqts8t99.EhrRus6kiqts8t99ID.Value, rfee.Apartment);
                if (rfte.EhrRus9a9g09e8kl != null)
                    rfee.EhrRus9a9g09e8kl = EHR_RUS_9A9G09E8KL.GetInstance(rfte.EhrRus9a9g09e8kl.EhrRus9a9g09e8klID.Value, rfee.Apartment);
                if (rfte.EhrRusD4U765T5TH != null)
                    rfee.EhrRusD4U765T5TH = EHR_RUS_D4U765T5TH.GetInstance(rfte.EhrRusD4U765T5TH.EhrRusD4u765t5thID.Value, rfee.Apartment);
                if (rfte.EhrRusJe1hcqeueh != null)
                    rfee.EhrRusJe1hcqeueh = EHR_RUS_JE1HCQEUEH.GetInstance(rfte.EhrRusJe1hcqeueh.EhrRusJe1hcqeuehID.Value, rfee.Apartment);
                if (rfte.EhrRusS0JLHGTLBJ != null)
                    rfee.EhrRusS0JLHGTLBJ = EHR_RUS_S0JLHGTLBJ.GetInstance(rfte.EhrRusS0JLHGTLBJ.EhrRusS0jlhgtlbjID.Value, rfee.Apartment);
                if (!rfte.IssueUnitsCount.IsNull)
                    rfee.IssueUnitsCount.Value = rfte.IssueUnitsCount.Value;
                if (rfte.MedicationForms != null)
                    rfee.MedicationForms = MEDICATION_FORMS.GetInstance(rfte.MedicationForms.MedicationFormsID.Value, rfee.Apartment);
                if (!rfte.Periodicity.IsNull)
                    rfee.Periodicity.Value = rfte.Periodicity.Value;
                if (!rfte.RGDoseView.IsNull)
                    rfee.RGDoseView.Value = rfte.RGDoseView.Value;
                rfee.Signa.Value = rfte.Signa.Value;
                if (!rfte.TakingCountPerDay.IsNull)
                    rfee.TakingCountPerDay.Value = rfte.TakingCountPerDay.Value;
                if (!rfte.TakingDuration.IsNull)
                    rfee.TakingDuration.Value = rfte.TakingDuration.Value;
                if (!rfte.UnitsCount.IsNull)
                    rfee.UnitsCount.Value = rfte.UnitsCount.Value;
                if (!rfte.UnitsCountPerTaking.IsNull)
                    rfee.UnitsCountPerTaking.Value = rfte.UnitsCountPerTaking.Value;

                lvie.Tag = rfee;
                ChekMedsListView.Items.Add(lvie);
            }
        }

        private void TemplatesListView_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete asks for confirmation; on Yes the template object is deleted and only then is
            // its row removed from the list.
            if (e.KeyCode == Keys.Delete && TemplatesListView.SelectedIndices.Count > 0)
                if (MessageBox.Show(this, "Вы действительно хотите удалить выбранный шаблон?", "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    e.Handled = true;
                    var lvi = TemplatesListView.Items[TemplatesListView.SelectedIndices[0]];
                    ((RECIPE_FORM_TEMPLATE)lvi.Tag).Delete();
                    TemplatesListView.Items.Remove(lvi);
                }
        }

        private void NextBbutton_Click(object sender, EventArgs e)
        {
            CreatePrescriptions();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            CloseFormProcess.Run(this);
        }

        /// <summary>
        /// Binds the editor to the selected element and makes it editable; with no selection, or a
        /// tag that is not a RECIPE_FORM_ELEMENT, it unbinds and becomes read-only. RefreshData
        /// runs in every case so the editor shows the new state.
        /// </summary>
        private void ChekMedsListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ChekMedsListView.SelectedItems.Count > 0)
            {
                var rfee = ChekMedsListView.SelectedItems[0].Tag as RECIPE_FORM_ELEMENT;
                if (rfee != null)
                {
                    CommercialRecipeElementMassForm.ForceReadOnly = false;
                    CommercialRecipeElementMassForm.DataObject = rfee;
                }
                else
                {
                    CommercialRecipeElementMassForm.DataObject = null;
                    CommercialRecipeElementMassForm.ForceReadOnly = true;
                }
            }
            else
            {
                CommercialRecipeElementMassForm.DataObject = null;
                CommercialRecipeElementMassForm.ForceReadOnly = true;
            }

            CommercialRecipeElementMassForm.RefreshData();
        }

        /// <summary>
        /// Clears the virtual list and drops viewElements after the base closing logic; GetItem
        /// returns blank items once viewElements is null.
        /// </summary>
        public override void Closing(bool discardData)
        {
            base.Closing(discardData);
            NewMedicamentsListView.Clear();
            viewElements = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for the form. It also wires the event handlers in this class to the
        /// lists, the search box, the buttons and the link label, and docks the element editor
        /// inside ElementGroupBox.
        /// </summary>
        private void InitializeComponent()
        {
            NewMedicamentsListView = new SmartListView();
            columnHeader0 = new System.Windows.Forms.ColumnHeader();
            label4 = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            CleanLinkLabel = new System.Windows.Forms.LinkLabel();
            ChekMedsListView = new SmartListView();
            columnHeader2 = new System.Windows.Forms.ColumnHeader();
            columnHeader6 = new System.Windows.Forms.ColumnHeader();
            columnHeader7 = new System.Windows.Forms.ColumnHeader();
            columnHeader8 = new System.Windows.Forms.ColumnHeader();
            columnHeader9 = new System.Windows.Forms.ColumnHeader();
            ElementGroupBox = new System.Windows.Forms.GroupBox();
            SearchtextBox = new TextBox();
            FullNameTextBoxTextBox = new TextBox();
            tabControl1 = new System.Windows.Forms.TabControl();
            MedsTabPage = new System.Windows.Forms.TabPage();
            TemplatesTabPage = new System.Windows.Forms.TabPage();
            TemplateNameTextBox = new VCLib.WinForms.Controls.UI.TextBox();
            CreateTemplateButton = new System.Windows.Forms.Button();
            TemplatesListView = new SmartListView();
            columnHeader14 = new System.Windows.Forms.ColumnHeader();
            columnHeader15 = new System.Windows.Forms.ColumnHeader();
            NextBbutton = new System.Windows.Forms.Button();
            CancelButton = new System.Windows.Forms.Button();
            CommercialRecipeElementMassForm = new CommercialRecipeElementMassForm();
            groupBox1.SuspendLayout();
            ElementGroupBox.SuspendLayout();
            tabControl1.SuspendLayout();
            MedsTabPage.SuspendLayout();
            TemplatesTabPage.SuspendLayout();
            SuspendLayout();
            // 
            // NewMedicamentsListView
            // 
            NewMedicamentsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader0 });
            NewMedicamentsListView.Dock = DockStyle.Fill;
            NewMedicamentsListView.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            NewMedicamentsListView.FullRowSelect = true;
            NewMedicamentsListView.GridLines = true;
            NewMedicamentsListView.HeaderImages = null;
            NewMedicamentsListView.HideSelection = false;
            NewMedicamentsListView.Location = new Point(3, 3);
            NewMedicamentsListView.MultiSelect = false;
            NewMedicamentsListView.Name = "NewMedicamentsListView";
            NewMedicamentsListView.ShowItemToolTips = true;
            NewMedicamentsListView.Size = new Size(562, 440);
            NewMedicamentsListView.TabIndex = 0;
            NewMedicamentsListView.UseCompatibleStateImageBehavior = false;
            NewMedicamentsListView.View = View.Details;
            NewMedicamentsListView.VirtualMode = true;
            NewMedicamentsListView.ItemActivate += new EventHandler(NewMedicamentsListView_ItemActivate);
            NewMedicamentsListView.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(NewMedicamentsListView_ItemSelectionChanged);
            NewMedicamentsListView.RetrieveVirtualItem += new RetrieveVirtualItemEventHandler(NewMedicamentsListView_RetrieveVirtualItem);
            NewMedicamentsListView.KeyDown += new KeyEventHandler(NewMedicamentsListView_KeyDown);
            // 
            // columnHeader0
            // 
            columnHeader0.Text = "МНН";
            columnHeader0.Width = 449;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(9, 9);
            label4.Name = "label4";
            label4.Size = new Size(42, 13);
            label4.TabIndex = 5;
            label4.Text = "Поиск:";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(CleanLinkLabel);
            groupBox1.Controls.Add(ChekMedsListView);
            groupBox1.Location = new Point(585, 3);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(577, 174);
            groupBox1.TabIndex = 2;
            groupBox1.TabStop = false;
            groupBox1.Text = "Выбранные позиции";
            // 
            // CleanLinkLabel
            // 
            CleanLinkLabel.AutoSize = true;
            CleanLinkLabel.Location = new Point(518, -1);
            CleanLinkLabel.Name = "CleanLinkLabel";
            CleanLinkLabel.Size = new Size(54, 13);
            CleanLinkLabel.TabIndex = 1;
            CleanLinkLabel.TabStop = true;
            CleanLinkLabel.Text = "Очистить";
            CleanLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(CleanLinkLabel_LinkClicked);
            // 
            // ChekMedsListView
            // 
            ChekMedsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader2, columnHeader6, columnHeader7, columnHeader8, columnHeader9 });
            ChekMedsListView.Dock = DockStyle.Fill;
            ChekMedsListView.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            ChekMedsListView.FullRowSelect = true;
            ChekMedsListView.GridLines = true;
            ChekMedsListView.HeaderImages = null;
            ChekMedsListView.HideSelection = false;
            ChekMedsListView.Location = new Point(3, 16);
            ChekMedsListView.MultiSelect = false;
            ChekMedsListView.Name = "ChekMedsListView";
            ChekMedsListView.ShowItemToolTips = true;
            ChekMedsListView.Size = new Size(571, 155);
            ChekMedsListView.TabIndex = 0;
            ChekMedsListView.UseCompatibleStateImageBehavior = false;
            ChekMedsListView.View = View.Details;
            ChekMedsListView.SelectedIndexChanged += new EventHandler(ChekMedsListView_SelectedIndexChanged);
            ChekMedsListView.KeyDown += new KeyEventHandler(ChekMedsListView_KeyDown);
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "МНН";
            columnHeader2.Width = 149;
            // 
            // columnHeader6
            // 
            columnHeader6.Text = "ТРН";
            columnHeader6.Width = 133;
            // 
            // columnHeader7
            // 
            columnHeader7.Text = "Лек форма";
            columnHeader7.Width = 110;
            // 
            // columnHeader8
            // 
            columnHeader8.Text = "Дозировка";
            columnHeader8.Width = 112;
            // 
            // columnHeader9
            // 
            columnHeader9.Text = "Узлы СМНН";
            // 
            // ElementGroupBox
            // 
            ElementGroupBox.Controls.Add(CommercialRecipeElementMassForm);
            ElementGroupBox.Location = new Point(588, 183);
            ElementGroupBox.Name = "ElementGroupBox";
            ElementGroupBox.Size = new Size(574, 374);
            ElementGroupBox.TabIndex = 3;
            ElementGroupBox.TabStop = false;
            ElementGroupBox.Text = "Элемент";
            // 
            // SearchtextBox
            // 
            SearchtextBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            SearchtextBox.Location = new Point(57, 6);
            SearchtextBox.Name = "SearchtextBox";
            SearchtextBox.Size = new Size(522, 22);
            SearchtextBox.TabIndex = 0;
            SearchtextBox.TextChanged += new EventHandler(SearchtextBox_TextChanged);
            // 
            // FullNameTextBoxTextBox
            // 
            FullNameTextBoxTextBox.Enabled = false;
            FullNameTextBoxTextBox.Location = new Point(3, 512);
            FullNameTextBoxTextBox.Multiline = true;
            FullNameTextBoxTextBox.Name = "FullNameTextBoxTextBox";
            FullNameTextBoxTextBox.Size = new Size(579, 45);
            FullNameTextBoxTextBox.TabIndex = 6;
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(MedsTabPage);
            tabControl1.Controls.Add(TemplatesTabPage);
            tabControl1.Location = new Point(3, 34);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(576, 472);
            tabControl1.TabIndex = 7;
            // 
            // MedsTabPage
            // 
            MedsTabPage.Controls.Add(NewMedicamentsListView);
            MedsTabPage.Location = new Point(4, 22);
            MedsTabPage.Name = "MedsTabPage";
            MedsTabPage.Padding = new Padding(3);
            MedsTabPage.Size = new Size(568, 446);
            MedsTabPage.TabIndex = 0;
            MedsTabPage.Text = "Медикаменты";
            MedsTabPage.UseVisualStyleBackColor = true;
            // 
            // TemplatesTabPage
            // 
            TemplatesTabPage.Controls.Add(TemplateNameTextBox);
            TemplatesTabPage.Controls.Add(CreateTemplateButton);
            TemplatesTabPage.Controls.Add(TemplatesListView);
            TemplatesTabPage.Location = new Point(4, 22);
            TemplatesTabPage.Name = "TemplatesTabPage";
            TemplatesTabPage.Padding = new Padding(3);
            TemplatesTabPage.Size = new Size(568, 446);
            TemplatesTabPage.TabIndex = 1;
            TemplatesTabPage.Text = "Шаблоны";
            TemplatesTabPage.UseVisualStyleBackColor = true;
            // 
            // TemplateNameTextBox
            // 
            TemplateNameTextBox.Location = new Point(6, 8);
            TemplateNameTextBox.Name = "TemplateNameTextBox";
            TemplateNameTextBox.Size = new Size(367, 20);
            TemplateNameTextBox.TabIndex = 12;
            TemplateNameTextBox.WatermarkText = null;
            // 
            // CreateTemplateButton
            // 
            CreateTemplateButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            CreateTemplateButton.Location = new Point(379, 6);
            CreateTemplateButton.Name = "CreateTemplateButton";
            CreateTemplateButton.Size = new Size(183, 23);
            CreateTemplateButton.TabIndex = 11;
            CreateTemplateButton.Text = "Создать новый шаблон";
            CreateTemplateButton.UseVisualStyleBackColor = true;
            CreateTemplateButton.Click += new EventHandler(CreateTemplateButton_Click);
            // 
            // TemplatesListView
            // 
            TemplatesListView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            TemplatesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader14, columnHeader15 });
            TemplatesListView.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            TemplatesListView.FullRowSelect = true;
            TemplatesListView.GridLines = true;
            TemplatesListView.HeaderImages = null;
            TemplatesListView.HideSelection = false;
            TemplatesListView.Location = new Point(6, 35);
            TemplatesListView.MultiSelect = false;
            TemplatesListView.Name = "TemplatesListView";
            TemplatesListView.ShowItemToolTips = true;
            TemplatesListView.Size = new Size(556, 405);
            TemplatesListView.TabIndex = 1;
            TemplatesListView.UseCompatibleStateImageBehavior = false;
            TemplatesListView.View = View.Details;
            TemplatesListView.ItemActivate += new EventHandler(TemplatesListView_ItemActivate);
            TemplatesListView.KeyDown += new KeyEventHandler(TemplatesListView_KeyDown);
            // 
            // columnHeader14
            // 
            columnHeader14.Text = "Наименование";
            columnHeader14.Width = 490;
            // 
            // columnHeader15
            // 
            columnHeader15.Text = "МКБ";
            columnHeader15.Width = 54;
            // 
            // NextBbutton
            // 
            NextBbutton.Location = new Point(950, 563);
            NextBbutton.Name = "NextBbutton";
            NextBbutton.Size = new Size(103, 23);
            NextBbutton.TabIndex = 11;
            NextBbutton.Text = "Продолжить";
            NextBbutton.UseVisualStyleBackColor = true;
            NextBbutton.Click += new EventHandler(NextBbutton_Click);
            // 
            // CancelButton
            // 
            CancelButton.Location = new Point(1059, 563);
            CancelButton.Name = "CancelButton";
            CancelButton.Size = new Size(103, 23);
            CancelButton.TabIndex = 10;
            CancelButton.Text = "Отмена";
            CancelButton.UseVisualStyleBackColor = true;
            CancelButton.Click += new EventHandler(CancelButton_Click);
            // 
            // CommercialRecipeElementMassForm
            // 
            CommercialRecipeElementMassForm.DisplayAttributes = null;
            CommercialRecipeElementMassForm.DisplayFormat = null;
            CommercialRecipeElementMassForm.Dock = DockStyle.Fill;
            CommercialRecipeElementMassForm.InModalState = false;
            CommercialRecipeElementMassForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            CommercialRecipeElementMassForm.Location = new Point(3, 16);
            CommercialRecipeElementMassForm.MaximumSize = new Size(569, 351);
            CommercialRecipeElementMassForm.MinimumSize = new Size(569, 351);
            CommercialRecipeElementMassForm.Name = "CommercialRecipeElementMassForm";
            CommercialRecipeElementMassForm.ShowErrorsForm = true;
            CommercialRecipeElementMassForm.Size = new Size(569, 351);
            CommercialRecipeElementMassForm.TabIndex = 0;
            // 
            // CommercialRecipeFormMass
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(NextBbutton);
            Controls.Add(CancelButton);
            Controls.Add(tabControl1);
            Controls.Add(FullNameTextBoxTextBox);
            Controls.Add(SearchtextBox);
            Controls.Add(label4);
            Controls.Add(ElementGroupBox);
            Controls.Add(groupBox1);
            MaximumSize = new Size(1166, 589);
            MinimumSize = new Size(1166, 589);
            Name = "CommercialRecipeFormMass";
            Size = new Size(1166, 589);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ElementGroupBox.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            MedsTabPage.ResumeLayout(false);
            TemplatesTabPage.ResumeLayout(false);
            TemplatesTabPage.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }

}
