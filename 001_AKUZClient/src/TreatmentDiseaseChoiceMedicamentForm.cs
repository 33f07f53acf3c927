/*
 * Lets the user pick which candidate medicaments a treatment keeps, either freely in a grid where
 * each row's Active flag is toggled, or by choosing a template combination and then one medicament
 * for each group of that combination. The constructor receives the
 * combination-to-group-to-medicament map, the combination colours and the list of factors treated
 * as present. RefreshData builds the combination radio buttons once, and each radio button gets
 * its own panel of per-group search combo boxes the first time it is checked. Selecting a
 * medicament in the grid or in a combo box fills three single-choice lists of restriction rows
 * (medication forms, reception methods, doses); these are queried once per medicament and then
 * cached, and checking a row copies its values onto that medicament. CanClose validates the
 * selection and removes every medicament left inactive, or removes all of them when the user chose
 * to return to the previous form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.UI;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common.Process;
using PriteTra.Expression;
using System.ComponentModel;
using PriteTra.Common;
using PriteTra.Common.Collections;
using System.Drawing;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using System.Text;
using VCLib.Common;
using EHR.Entities;
using PHARM.Entities;
using System.Linq;

namespace AKUZ.Client
    {
    public partial class TreatmentDiseaseChoiceMedicamentForm : AKUZDataForm
        {
        /// <summary>
        /// The form's bound object, cast from DataObjectAtPath. Every handler below reads and
        /// changes the treatment through it, so the form's data path must lead to a
        /// TREATMENT_DISEASE or the cast throws.
        /// </summary>
        private TREATMENT_DISEASE TreatmentDisease
            {
            get { return (TREATMENT_DISEASE) DataObjectAtPath; }
            }

        /// <summary>
        /// Guards the one-time setup in RefreshData. The group entries, the name sort and the radio
        /// buttons are built only on the first refresh, because a later refresh would add them a
        /// second time.
        /// </summary>
        bool firstRefresh = true;
        /// <summary>
        /// Candidate medicaments for each combination, split by group. Box_CheckedChanged builds
        /// one combo box per group from it, and deactivates the members when the combination loses
        /// its check. The constructor replaces this value with its argument, and TryGetValue is
        /// called on it without a null check.
        /// </summary>
        private Dictionary<TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION, Dictionary<TREATMENT_TEMPLATE_MEDICAMENT_GROUP, List<TREATMENT_DISEASE_LINK_MEDICAMENT>>> Dict = new Dictionary<TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION, Dictionary<TREATMENT_TEMPLATE_MEDICAMENT_GROUP, List<TREATMENT_DISEASE_LINK_MEDICAMENT>>>();
        /// <summary>
        /// Colour category of each combination. It may be null, in which case RefreshData puts
        /// every radio button in bucket 0 and leaves the default fore colour.
        /// </summary>
        private Dictionary<TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION, TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION.ColorType> ColorDict = new Dictionary<TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION, TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION.ColorType>();
        /// <summary>
        /// One TableLayoutPanel per combination radio button. GetNewPanel creates it the first time
        /// the button is checked, and it is reused afterwards so its combo boxes keep their items.
        /// </summary>
        private Dictionary<RadioButton, TableLayoutPanel> panels = new Dictionary<RadioButton, TableLayoutPanel>();
        /// <summary>
        /// Factors treated as present. A factor link's comment is shown, and a restriction row is
        /// coloured by a link, only when that link's factor is in this list. Contains is called on
        /// it directly, so it must not be null.
        /// </summary>
        private List<TREATMENT_DISEASE_TEMPLATE_FACTOR> Factors = new List<TREATMENT_DISEASE_TEMPLATE_FACTOR>();

        /// <summary>
        /// Cache of medication-form items per link medicament. Selecting the same medicament again
        /// skips the query and restores each row's Check and Color.
        /// </summary>
        private Dictionary<TREATMENT_DISEASE_LINK_MEDICAMENT, List<MedicationsFormItem>> MedForms =
            new Dictionary<TREATMENT_DISEASE_LINK_MEDICAMENT, List<MedicationsFormItem>>();

        /// <summary>
        /// Cache of reception-method items per link medicament, used the same way as MedForms.
        /// </summary>
        private Dictionary<TREATMENT_DISEASE_LINK_MEDICAMENT, List<MetodItem>> Metods =
            new Dictionary<TREATMENT_DISEASE_LINK_MEDICAMENT, List<MetodItem>>();

        /// <summary>
        /// Cache of dose items per link medicament, used the same way as MedForms.
        /// </summary>
        private Dictionary<TREATMENT_DISEASE_LINK_MEDICAMENT, List<DosesItem>> Doses =
            new Dictionary<TREATMENT_DISEASE_LINK_MEDICAMENT, List<DosesItem>>();

        /// <summary>
        /// Takes the three shared collections by reference and runs no other setup. The controls
        /// that use them are built later, in CustomInitControls and on the first RefreshData.
        /// </summary>
        public TreatmentDiseaseChoiceMedicamentForm(Dictionary<TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION, Dictionary<TREATMENT_TEMPLATE_MEDICAMENT_GROUP, List<TREATMENT_DISEASE_LINK_MEDICAMENT>>> d, Dictionary<TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION, TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION.ColorType> color, List<TREATMENT_DISEASE_TEMPLATE_FACTOR> factors)
            {
            InitializeComponent();
            Dict = d;
            ColorDict = color;
            Factors = factors;
            }

        /// <summary>
        /// Wraps a reception-method restriction row together with the link medicament it was loaded
        /// for. Check mirrors the list view check box, so the state survives the list being cleared
        /// and refilled from the Metods cache. Color keeps the value GetColor computed.
        /// </summary>
        private class MetodItem
            {
            public bool Check = false;
            private RESTRICTIONS_OF_RECEPTION_METOD Metod { get; set; }
            private TREATMENT_DISEASE_LINK_MEDICAMENT Med { get; set; }
            public Color Color = Color.Black;

            public MetodItem(RESTRICTIONS_OF_RECEPTION_METOD m, TREATMENT_DISEASE_LINK_MEDICAMENT med)
                {
                Metod = m;
                Med = med;
                }

            public RESTRICTIONS_OF_RECEPTION_METOD GetMetod()
                {
                return Metod;
                }

            public TREATMENT_DISEASE_LINK_MEDICAMENT Medicament()
                {
                return Med;
                }

            /// <summary>
            /// MetodsListView shows the name of the row's EhrRusVls373 reference, so that reference
            /// must be loaded.
            /// </summary>
            public override string ToString()
                {
                return this.Metod.EhrRusVls373.NameEHR.Value;
                }
            }

        /// <summary>
        /// Same pattern as MetodItem, for a medication-form restriction row; its Check and Color
        /// survive refills from the MedForms cache.
        /// </summary>
        private class MedicationsFormItem
            {
            public bool Check = false;
            private RESTRICTIONS_OF_MEDICATIONS_FORM MedicationsForm { get; set; }
            private TREATMENT_DISEASE_LINK_MEDICAMENT Med { get; set; }
            public Color Color = Color.Black;

            public MedicationsFormItem(RESTRICTIONS_OF_MEDICATIONS_FORM m, TREATMENT_DISEASE_LINK_MEDICAMENT med)
                {
                MedicationsForm = m;
                Med = med;
                }

            public RESTRICTIONS_OF_MEDICATIONS_FORM GetMetod()
                {
                return MedicationsForm;
                }

            public TREATMENT_DISEASE_LINK_MEDICAMENT Medicament()
                {
                return Med;
                }

            /// <summary>
            /// MedicalFormsListView shows the name of the referenced medication form.
            /// </summary>
            public override string ToString()
                {
                return this.MedicationsForm.MedicationForms.Name.Value;
                }
            }

        /// <summary>
        /// Same pattern as MetodItem, for a dose restriction row; its Check and Color survive
        /// refills from the Doses cache.
        /// </summary>
        private class DosesItem
            {
            public bool Check = false;
            private RESTRICTIONS_OF_DOSES Doses { get; set; }
            private TREATMENT_DISEASE_LINK_MEDICAMENT Med { get; set; }
            public Color Color = Color.Black;

            public DosesItem(RESTRICTIONS_OF_DOSES m, TREATMENT_DISEASE_LINK_MEDICAMENT med)
                {
                Doses = m;
                Med = med;
                }

            public RESTRICTIONS_OF_DOSES GetMetod()
                {
                return Doses;
                }

            public TREATMENT_DISEASE_LINK_MEDICAMENT Medicament()
                {
                return Med;
                }

            /// <summary>
            /// Shows the amount with up to five decimals and no trailing zeros, followed by the
            /// dose view name. For example, 2.5 with view name "мг" gives "2.5 мг", and 3 gives "3
            /// мг". The decimal separator follows the current culture.
            /// </summary>
            public override string ToString()
                {
                return $"{Doses.Dosa.Value:0.#####} {Doses.DoseView.Name.Value}";
                }
            }

        /// <summary>
        /// Binds the grid to the treatment's link medicaments, with an editable check column on
        /// Active and a read-only name column. On the Medicaments tab the Active flag is therefore
        /// set straight from the grid, which is what CanClose later keeps or removes.
        /// </summary>
        protected override void CustomInitControls()
            {
            this.ElementsDataGrid.SetDataPath(new Path(TREATMENT_DISEASE.sicTreatmentDiseaseLinkMedicaments));
            this.ElementsDataGrid.Columns.Add(new DbcCheckedDataGridViewColumn(new Path(TREATMENT_DISEASE_LINK_MEDICAMENT.siaActive)) { HeaderText = "Выбрать", Width = 70 });
            this.ElementsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(TREATMENT_DISEASE_LINK_MEDICAMENT.siaDispName)) { HeaderText = "Наименование", Width = 500, ReadOnly = true });
            ElementsDataGrid.StyleType = "COLOR_TYPE";
            this.Connect(this.ElementsDataGrid);
            // The tooltips carry the same texts that CombInfoLabel_Click and GroupsInfoLabel_Click
            // show in a message box.
            CombToolTip.SetToolTip(CombInfoLabel, CombText);
            GroupsToolTip.SetToolTip(GroupsInfoLabel, GroupText);
            this.MetodsListView.SmallImageList = null;
            this.MedicalFormsListView.SmallImageList = null;
            this.MetodsListView.SmallImageList = null;
            // Each of the three headerless lists has a single column; it is stretched to at least
            // the list's visible width.
            setColumnSize(DosesColumnHeader);
            setColumnSize(MedicationFormColumnHeader);
            setColumnSize(MetodsColumnHeader);
            // DropDownList allows only the listed entries: the empty entry or one of the
            // template's groups.
            this.GroupsComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            }

        private void GroupsDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
            {
            e.Exception.ToString();
            }

        /// <summary>
        /// Runs the one-time layout setup on the first call only, then always defers to the base
        /// refresh.
        /// </summary>
        public override void RefreshData()
            {
            if (firstRefresh)
                {
                // The empty first entry means "no group". GroupsComboBox_SelectedIndexChanged
                // clears the grid filter for it, because it is not a group object.
                GroupsComboBox.Items.Add(string.Empty);
                foreach (BaseObject bo in TreatmentDisease.TreatmentDiseaseTemplate.TreatmentTemplateMedicamentGroups)
                    {
                    TREATMENT_TEMPLATE_MEDICAMENT_GROUP ttmg = (TREATMENT_TEMPLATE_MEDICAMENT_GROUP)bo;
                    GroupsComboBox.Items.Add(ttmg);
                    }
                // Orders the treatment's link medicaments by display name once, so the grid lists
                // them by name.
                TreatmentDisease.TreatmentDiseaseLinkMedicaments.Sort(new PathsList(new Path(TREATMENT_DISEASE_LINK_MEDICAMENT.siaDispName)));
                if (TreatmentDisease.TreatmentDiseaseTemplate.TreatmentTemplateMedicamentCombinations.Count > 0)
                    {
                    // Radio buttons are bucketed by the integer value of their colour type.
                    // SortedList keeps its keys in ascending order, so CombPanel shows the buttons
                    // grouped by colour in ascending enum order, and in template order within each
                    // colour.
                    SortedList<int, List<RadioButton>> attr = new SortedList<int, List<RadioButton>>();
                    foreach (BaseObject bo in TreatmentDisease.TreatmentDiseaseTemplate.TreatmentTemplateMedicamentCombinations)
                        {
                        TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION ttmc = (TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION) bo;

                        RadioButton rb = new RadioButton();
                        rb.Text = ttmc.Name.Value;
                        rb.Tag = ttmc;
                        rb.CheckedChanged += Box_CheckedChanged;
                        rb.AutoSize = true;

                        if (ColorDict != null)
                            {
                            TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION.ColorType colorType;
                            // A combination missing from ColorDict keeps the default fore colour.
                            // After the failed TryGetValue, colorType holds the enum's default
                            // value, so the button falls into bucket 0.
                            if (ColorDict.TryGetValue(ttmc, out colorType))
                                {
                                switch (colorType)
                                    {
                                    case TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION.ColorType.Green:
                                        {
                                        rb.ForeColor = Color.Green;
                                        break;
                                        }
                                    case TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION.ColorType.Black:
                                        {
                                        rb.ForeColor = Color.Black;
                                        break;
                                        }
                                    case TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION.ColorType.Red:
                                        {
                                        rb.ForeColor = Color.Red;
                                        break;
                                        }
                                    case TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION.ColorType.Yellow:
                                        {
                                        rb.ForeColor = Color.Chocolate;
                                        break;
                                        }
                                    }
                                }

                            List<RadioButton> rbs = null;
                            int i = (int) colorType;
                            if (attr.TryGetValue(i, out rbs))
                                rbs.Add(rb);
                            else
                                {
                                rbs = new List<RadioButton>();
                                rbs.Add(rb);
                                attr.Add((int) colorType, rbs);
                                }
                            }
                        else
                            {
                            // Without a colour map, every button goes to bucket 0 and the template
                            // order is kept.
                            List<RadioButton> rbs = null;
                            if (attr.TryGetValue(0, out rbs))
                                rbs.Add(rb);
                            else
                                {
                                rbs = new List<RadioButton>();
                                rbs.Add(rb);
                                attr.Add(0, rbs);
                                }
                            }
                        }

                    foreach (List<RadioButton> l in attr.Values)
                        foreach (RadioButton r in l)
                            CombPanel.Controls.Add(r);

                    // When the template has combinations, the form opens on the combination tab.
                    // Otherwise it opens on the free medicament grid.
                    MainTabControl.SelectTab(CombinationsTabPage);
                    }
                else
                    MainTabControl.SelectTab(MedicamentsTabPage);
                // Called directly because SelectTab raises SelectedIndexChanged only when the
                // index changes. Medicaments is tab 0 and is already selected, so without this
                // call the tab setup would not run on first load. On the combination path the
                // handler runs twice, and the second run repeats the same clearing.
                MainTabControl_SelectedIndexChanged(this, new EventArgs());
                firstRefresh = false;
                }
            base.RefreshData();
            }

        /// <summary>
        /// Adds the template paths this form reads to the attributes the base form requests, so
        /// they are loaded when the handlers use them. These are group and combination names and
        /// comments, factor link comments, link types and absolute flags, the template medicaments'
        /// Atc, CMnn and CTrn, and the combination's group links down to their medicaments.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
            {
            PathsCollection collection = base.GetRequiredAttributes(context);
            collection.Add(new Path(new ILexem[] { TREATMENT_DISEASE.sipTreatmentDiseaseTemplate,TREATMENT_DISEASE_TEMPLATE.sicTreatmentTemplateMedicamentGroups, BaseObject.SSDisplayName }));
            collection.Add(new Path(new ILexem[] { TREATMENT_DISEASE.sipTreatmentDiseaseTemplate,TREATMENT_DISEASE_TEMPLATE.sicTreatmentTemplateMedicamentGroups, TREATMENT_TEMPLATE_MEDICAMENT_GROUP.siaComment }));
            collection.Add(new Path(new ILexem[] { TREATMENT_DISEASE.sipTreatmentDiseaseTemplate,TREATMENT_DISEASE_TEMPLATE.sicTreatmentTemplateMedicamentGroups, TREATMENT_TEMPLATE_MEDICAMENT_GROUP.sicObjectLinkMedicalFactorss, OBJECT_LINK_MEDICAL_FACTORS.siaComment }));
            collection.Add(new Path(new ILexem[] { TREATMENT_DISEASE.sipTreatmentDiseaseTemplate, TREATMENT_DISEASE_TEMPLATE.sicTreatmentTemplateLinkMedicaments, TREATMENT_TEMPLATE_LINK_MEDICAMENT.siaComment }));
            collection.Add(new Path(new ILexem[] { TREATMENT_DISEASE.sipTreatmentDiseaseTemplate, TREATMENT_DISEASE_TEMPLATE.sicTreatmentTemplateLinkMedicaments, TREATMENT_TEMPLATE_LINK_MEDICAMENT.sipAtc }));
            collection.Add(new Path(new ILexem[] { TREATMENT_DISEASE.sipTreatmentDiseaseTemplate, TREATMENT_DISEASE_TEMPLATE.sicTreatmentTemplateLinkMedicaments, TREATMENT_TEMPLATE_LINK_MEDICAMENT.sipCTrn }));
            collection.Add(new Path(new ILexem[] { TREATMENT_DISEASE.sipTreatmentDiseaseTemplate, TREATMENT_DISEASE_TEMPLATE.sicTreatmentTemplateLinkMedicaments, TREATMENT_TEMPLATE_LINK_MEDICAMENT.sipCMnn }));
            collection.Add(new Path(new ILexem[] { TREATMENT_DISEASE.sipTreatmentDiseaseTemplate, TREATMENT_DISEASE_TEMPLATE.sicTreatmentTemplateLinkMedicaments, TREATMENT_TEMPLATE_LINK_MEDICAMENT.sicObjectLinkMedicalFactorss, OBJECT_LINK_MEDICAL_FACTORS.siaAbsolute }));
            collection.Add(new Path(new ILexem[] { TREATMENT_DISEASE.sipTreatmentDiseaseTemplate, TREATMENT_DISEASE_TEMPLATE.sicTreatmentTemplateLinkMedicaments, TREATMENT_TEMPLATE_LINK_MEDICAMENT.sicObjectLinkMedicalFactorss, OBJECT_LINK_MEDICAL_FACTORS.sipTreatmentDiseaseTemplateFactor,TREATMENT_DISEASE_TEMPLATE_FACTOR.siaLexem }));
            collection.Add(new Path(new ILexem[] { TREATMENT_DISEASE.sipTreatmentDiseaseTemplate, TREATMENT_DISEASE_TEMPLATE.sicTreatmentTemplateLinkMedicaments, TREATMENT_TEMPLATE_LINK_MEDICAMENT.sicObjectLinkMedicalFactorss, OBJECT_LINK_MEDICAL_FACTORS.sichLinkType }));
            collection.Add(new Path(new ILexem[] { TREATMENT_DISEASE.sipTreatmentDiseaseTemplate, TREATMENT_DISEASE_TEMPLATE.sicTreatmentTemplateLinkMedicaments, TREATMENT_TEMPLATE_LINK_MEDICAMENT.sicObjectLinkMedicalFactorss, OBJECT_LINK_MEDICAL_FACTORS.siaComment }));
            collection.Add(new Path(new ILexem[] { TREATMENT_DISEASE.sipTreatmentDiseaseTemplate, TREATMENT_DISEASE_TEMPLATE.sicTreatmentTemplateLinkMedicaments, TREATMENT_TEMPLATE_LINK_MEDICAMENT.siaDispName }));
            collection.Add(new Path(new ILexem[] { TREATMENT_DISEASE.sipTreatmentDiseaseTemplate,TREATMENT_DISEASE_TEMPLATE.sicTreatmentTemplateMedicamentCombinations, TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION.siaName }));
            collection.Add(new Path(new ILexem[] { TREATMENT_DISEASE.sipTreatmentDiseaseTemplate,TREATMENT_DISEASE_TEMPLATE.sicTreatmentTemplateMedicamentCombinations, TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION.siaComment }));
            collection.Add(new Path(new ILexem[] { TREATMENT_DISEASE.sipTreatmentDiseaseTemplate, TREATMENT_DISEASE_TEMPLATE.sicTreatmentTemplateMedicamentCombinations, TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION.sicObjectLinkMedicalFactorss, OBJECT_LINK_MEDICAL_FACTORS.siaComment }));
            collection.Add(new Path(new ILexem[] { TREATMENT_DISEASE.sipTreatmentDiseaseTemplate, TREATMENT_DISEASE_TEMPLATE.sicTreatmentTemplateMedicamentCombinations, TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION.sicTreatmentTemplateGroupLinkCombinations, TREATMENT_TEMPLATE_GROUP_LINK_COMBINATION.sipTreatmentTemplateMedicamentGroup, TREATMENT_TEMPLATE_MEDICAMENT_GROUP.siaName }));
            collection.Add(new Path(new ILexem[] { TREATMENT_DISEASE.sipTreatmentDiseaseTemplate, TREATMENT_DISEASE_TEMPLATE.sicTreatmentTemplateMedicamentCombinations, TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION.sicTreatmentTemplateGroupLinkCombinations, TREATMENT_TEMPLATE_GROUP_LINK_COMBINATION.sipTreatmentTemplateMedicamentGroup, TREATMENT_TEMPLATE_MEDICAMENT_GROUP.siaComment }));
            collection.Add(new Path(new ILexem[] { TREATMENT_DISEASE.sipTreatmentDiseaseTemplate, TREATMENT_DISEASE_TEMPLATE.sicTreatmentTemplateMedicamentCombinations, TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION.sicTreatmentTemplateGroupLinkCombinations, TREATMENT_TEMPLATE_GROUP_LINK_COMBINATION.sipTreatmentTemplateMedicamentGroup, TREATMENT_TEMPLATE_MEDICAMENT_GROUP.sicTreatmentTemplateMedicamentLinkGroups, TREATMENT_TEMPLATE_MEDICAMENT_LINK_GROUP.sipTreatmentTemplateLinkMedicament }));
            return collection;
            }

        /// <summary>
        /// Runs for a radio button both when it gains the check and when it loses it. A checked
        /// combination shows its panel, filling it on first use. An unchecked one empties its combo
        /// boxes, hides the panel and sets Active false on every candidate in its groups, so a
        /// dropped combination leaves no active medicaments behind. Both paths rebuild
        /// CommentDbcTextBox from the combination comment, the factor comments and the group
        /// comments.
        /// </summary>
        private void Box_CheckedChanged(object sender, EventArgs e)
            {
            RadioButton radioButton = sender as RadioButton;
            TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION c = radioButton.Tag as TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION;
            Dictionary<TREATMENT_TEMPLATE_MEDICAMENT_GROUP, List<TREATMENT_DISEASE_LINK_MEDICAMENT>> d = null;
            TableLayoutPanel tableLayoutPanel;
            bool b = false;

            // b records that the panel was just created, so the combo boxes are built only once.
            // Later checks of the same radio button only show the existing panel.
            if (!panels.TryGetValue(radioButton, out tableLayoutPanel))
                {
                tableLayoutPanel = GetNewPanel();
                panels.Add(radioButton, tableLayoutPanel);
                b = true;
                }

            StringBuilder sb = new StringBuilder();
            if (!c.Comment.IsNull)
                {
                sb.AppendLine($"Комбинация: {c.Comment.Value}");
                }
            // A factor link's comment is added only when its factor is in Factors. The same filter
            // is used for the group factors below and in GetColor.
            foreach (OBJECT_LINK_MEDICAL_FACTORS olmf in c.ObjectLinkMedicalFactorss)
                {
                if (Factors.Contains(olmf.TreatmentDiseaseTemplateFactor))
                    {
                    sb.AppendLine($"Фактор({olmf.TreatmentDiseaseTemplateFactor.Name.Value}): {olmf.Comment.Value}");
                    }
                }

            if ((radioButton != null) && (radioButton.Checked) && (c != null))
                {
                tableLayoutPanel.Visible = true;
                // The panel stays empty when the combination has no group links or is not in Dict.
                if (b && (c.TreatmentTemplateGroupLinkCombinations.Count > 0))
                    {
                    int i = 0;
                    if (Dict.TryGetValue(c, out d))
                        {
                        foreach (KeyValuePair<TREATMENT_TEMPLATE_MEDICAMENT_GROUP, List<TREATMENT_DISEASE_LINK_MEDICAMENT>> p in d)
                            {
                            Label lb = new Label();
                            lb.Text = p.Key.Name.Value;
                            lb.AutoSize = true;
                            // Column i holds group number i in Dict's enumeration order. For
                            // example, with groups A and B, A's label goes to cell (0,1) and its
                            // combo box to (0,2), and B's go to (1,1) and (1,2).
                            tableLayoutPanel.Controls.Add(lb, i, 1);

                            SearchComboBox cb = new SearchComboBox();
                            cb.AllowResizeDropDown = true;
                            cb.FormattingEnabled = true;
                            cb.Size = new Size(150, 20);
                            cb.SelectedItemChanged += ComboBox_SelectedItemChanged;
                            cb.MouseClick += ComboBox_MouseClick;

                            // Sorts in place with the element type's default comparer, which also
                            // reorders the list stored in Dict.
                            p.Value.Sort();
                            foreach (TREATMENT_DISEASE_LINK_MEDICAMENT med in p.Value)
                                {
                                BaseObjectCustomListItem clItem = new BaseObjectCustomListItem(med, TREATMENT_DISEASE_LINK_MEDICAMENT.siaDispName);
                                // SetFont colours each entry from the medicament's first factor
                                // link: red, yellow or green.
                                SetFont(clItem);
                                cb.Items.Add(clItem);
                                }
                            tableLayoutPanel.Controls.Add(cb, i, 2);
                            i++;
                            }
                        }
                    }
                // When the combination is checked, only groups whose comment is not null add a
                // line.
                if (Dict.TryGetValue(c, out d))
                    {
                    foreach (KeyValuePair<TREATMENT_TEMPLATE_MEDICAMENT_GROUP, List<TREATMENT_DISEASE_LINK_MEDICAMENT>> p in d)
                        {
                        if (!p.Key.Comment.IsNull)
                            {
                            sb.AppendLine($"Группа({p.Key.Name.Value}): {p.Key.Comment.Value}");
                            }
                        }
                    }
                }
            else
                {
                // Unchecked path. Clearing the search, the selection and the text leaves each
                // combo box empty for the next time this combination is checked.
                foreach (object control in tableLayoutPanel.Controls)
                    {
                    SearchComboBox cb = control as SearchComboBox;
                    if (cb != null)
                        {
                        cb.ClearLastSearch();
                        cb.SelectedItem = null;
                        cb.Text = null;
                        cb.HideDropDown();
                        }
                    }

                tableLayoutPanel.Visible = false;

                if (Dict.TryGetValue(c, out d))
                    {
                    foreach (KeyValuePair<TREATMENT_TEMPLATE_MEDICAMENT_GROUP, List<TREATMENT_DISEASE_LINK_MEDICAMENT>> p in d)
                        {
                        foreach (TREATMENT_DISEASE_LINK_MEDICAMENT med in p.Value)
                            {
                            // Deactivates every candidate of the dropped combination, so CanClose
                            // does not count them and does not keep them.
                            if (med.Active.Value)
                                {
                                med.Active.Value = false;
                                }
                            }
                        // On this path every group adds its comment line, followed by the comments
                        // of its factor links whose factor is in Factors.
                        sb.AppendLine($"Группа({p.Key.Name.Value}): {p.Key.Comment.Value}");
                        foreach (OBJECT_LINK_MEDICAL_FACTORS olmf in p.Key.ObjectLinkMedicalFactorss)
                            {
                            if (Factors.Contains(olmf.TreatmentDiseaseTemplateFactor))
                                {
                                sb.AppendLine($"Фактор({olmf.TreatmentDiseaseTemplateFactor.Name.Value}): {olmf.Comment.Value}");
                                }
                            }
                        }
                    }
                }
            // Overwrites the text box. When one radio button replaces another, both handlers run,
            // and the text that remains comes from whichever ran last.
            this.CommentDbcTextBox.Text = sb.ToString();
            tableLayoutPanel.Refresh();
            }

        /// <summary>
        /// Clicking a combo box that already has a selection reloads the restriction lists for that
        /// medicament. Another combo box or the grid may have replaced those lists in the meantime.
        /// </summary>
        private void ComboBox_MouseClick(object sender, EventArgs e)
            {
            SearchComboBox cb = (SearchComboBox)sender;
            if (cb.SelectedItem != null)
                {
                TREATMENT_DISEASE_LINK_MEDICAMENT med = cb.SelectedItem.DataObject as TREATMENT_DISEASE_LINK_MEDICAMENT;
                if (med != null)
                    {
                    FillDopInfo(med);
                    }
                }
            }

        /// <summary>
        /// Makes the chosen medicament the only active one among this combo box's items, so each
        /// group adds at most one active medicament. CanClose counts these against the
        /// combination's group count. Setting the text and clearing the last search makes the box
        /// show the chosen name instead of what the user typed.
        /// </summary>
        private void ComboBox_SelectedItemChanged(object sender, EventArgs e)
            {
            SearchComboBox cb = (SearchComboBox)sender;
            if (cb.SelectedItem != null)
                {
                TREATMENT_DISEASE_LINK_MEDICAMENT med = cb.SelectedItem.DataObject as TREATMENT_DISEASE_LINK_MEDICAMENT;
                if (med != null)
                    {
                    cb.SetText(cb.SelectedItem.Text != null ? cb.SelectedItem.Text : string.Empty);
                    cb.ClearLastSearch();
                    foreach (CustomListItem item in cb.Items)
                        {
                        TREATMENT_DISEASE_LINK_MEDICAMENT medOld = item.DataObject as TREATMENT_DISEASE_LINK_MEDICAMENT;
                        if (medOld != null)
                            {
                            // Deselects the previously active candidate of this group. Medicaments
                            // in other combo boxes are left untouched.
                            if ((medOld.Active.Value) && (!BaseObject.Equals(medOld, med)))
                                {
                                medOld.Active.Value = false;
                                }
                            }
                        }
                    if (!med.Active.Value)
                        {
                        med.Active.Value = true;
                        }
                    FillDopInfo(med);
                    }
                }
            }

        /// <summary>
        /// Keeps the two ways of choosing apart. Entering the combination tab sets every link
        /// medicament inactive, so grid checks are not counted as combination picks. Entering the
        /// medicament tab hides every group panel and unchecks the checked radio button, which runs
        /// Box_CheckedChanged and deactivates that combination's candidates. In both cases the
        /// restriction lists are emptied and the grid is refreshed to show the new Active values.
        /// </summary>
        private void MainTabControl_SelectedIndexChanged(object sender, EventArgs e)
            {
            if (MainTabControl.SelectedTab == CombinationsTabPage)
                {
                foreach (TREATMENT_DISEASE_LINK_MEDICAMENT med in TreatmentDisease.TreatmentDiseaseLinkMedicaments)
                if (med.Active.Value)
                    {
                    med.Active.Value = false;
                    }
                }
            else if (MainTabControl.SelectedTab == MedicamentsTabPage)
                {
                foreach (TableLayoutPanel control in panels.Values)
                    control.Visible = false;
                foreach (Control control in CombPanel.Controls)
                    {
                    RadioButton rb = control as RadioButton;
                    if (rb != null)
                        if (rb.Checked)
                            rb.Checked = false;
                    }
                }
            MetodsListView.Items.Clear();
            MedicalFormsListView.Items.Clear();
            DosesListView.Items.Clear();
            this.ElementsDataGrid.RefreshData();
            }

        /// <summary>
        /// Validates only when the base check passes and the data is not being discarded. With
        /// Return set, every link medicament is removed. Otherwise, on the combination tab the
        /// number of active medicaments must equal the checked combination's group-link count. For
        /// example, with 3 groups and 2 picks, 2 ≠ 3 and closing is refused. A combination with no
        /// groups is also refused, because 0 = 0 still reaches the message.
        /// </summary>
        public override bool CanClose(bool discardData)
            {
            bool result = base.CanClose(discardData);
            if (result && !discardData)
                {
                if (TreatmentDisease.Return.Value)
                    {
                    TreatmentDisease.TreatmentDiseaseLinkMedicaments.RemoveAll();
                    }
                else
                    {
                    // Counts active medicaments across the whole collection. This works because
                    // switching tabs and unchecking combinations reset Active for the medicaments
                    // outside the current choice.
                    int countActive = 0;
                    foreach (BaseObject bo in TreatmentDisease.TreatmentDiseaseLinkMedicaments)
                        {
                        if (((TREATMENT_DISEASE_LINK_MEDICAMENT) bo).Active.Value)
                            countActive++;
                        }

                    if (MainTabControl.SelectedTab == CombinationsTabPage)
                        {
                        foreach (Control control in CombPanel.Controls)
                            {
                            RadioButton rb = control as RadioButton;
                            if (rb != null)
                                if (rb.Checked)
                                    {
                                    TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION combination = (TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION) rb.Tag;
                                    if (countActive == combination.TreatmentTemplateGroupLinkCombinations.Count)
                                        {
                                        if (combination.TreatmentTemplateGroupLinkCombinations.Count == 0)
                                            {
                                            MessageBox.Show(this, "Не выбраны все препараты для комбинации!", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            result = false;
                                            }
                                        }
                                    else
                                        {
                                        MessageBox.Show(this, "Не выбраны все препараты для комбинации!", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        result = false;
                                        }
                                    // Radio buttons in CombPanel are mutually exclusive, so the
                                    // first checked one decides and the loop stops there.
                                    break;
                                    }
                            }
                        }

                    if (result)
                        {
                        // Keeps only the active medicaments. The i-- makes up for Remove shifting
                        // later items down by one. For example, with [A active, B inactive, C
                        // inactive], i=1 removes B, C moves to index 1, and i goes back to 0 and
                        // then to 1, so C is checked too.
                        for (int i = 0; i < TreatmentDisease.TreatmentDiseaseLinkMedicaments.Count; i++)
                            {
                            TREATMENT_DISEASE_LINK_MEDICAMENT med = (TREATMENT_DISEASE_LINK_MEDICAMENT) TreatmentDisease.TreatmentDiseaseLinkMedicaments[i];
                            if (!med.Active.Value)
                                {
                                TreatmentDisease.TreatmentDiseaseLinkMedicaments.Remove(med);
                                i--;
                                }
                            }
                        }
                    }

                // Refuses to close with nothing selected unless the user chose to return. After a
                // return, RemoveAll has already emptied the list, which is allowed.
                if (result && (TreatmentDisease.TreatmentDiseaseLinkMedicaments.Count == 0))
                    {
                    if (TreatmentDisease.Return.IsNull || !TreatmentDisease.Return.Value)
                        {
                        MessageBox.Show(this, "Не выбран не один препарат для лечения!", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        result = false;
                        }
                    }
                }
            return result;
            }

        /// <summary>
        /// Colours a combo box entry from its medicament's factor links. After sorting by link
        /// type, only the first link decides: type 0 gives red if Absolute and yellow if not, and
        /// any other type gives green. A medicament without links keeps the default brush. Unlike
        /// GetColor, this does not filter by Factors, and the sort reorders the medicament's own
        /// collection.
        /// </summary>
        private void SetFont(BaseObjectCustomListItem item)
            {
            item.ItemFont = Font;

            TREATMENT_DISEASE_LINK_MEDICAMENT med = item.DataObject as TREATMENT_DISEASE_LINK_MEDICAMENT;
            if (med != null && med.ObjectLinkMedicalFactorss.Count > 0)
                {
                med.ObjectLinkMedicalFactorss.Sort(new PathsList(new Path(OBJECT_LINK_MEDICAL_FACTORS.sichLinkType)));
                OBJECT_LINK_MEDICAL_FACTORS olmf = (OBJECT_LINK_MEDICAL_FACTORS) med.ObjectLinkMedicalFactorss[0];
                if (olmf.LinkType.Value == 0)
                    {
                    if (olmf.Absolute.Value)
                        item.ForeBrush = Brushes.Red;
                    else
                        item.ForeBrush = Brushes.Yellow;
                    }
                else
                    item.ForeBrush = Brushes.Green;
                }
            }

        /// <summary>
        /// Creates a combination's panel, docked to fill GroupsGroupBox. The name suffix is
        /// panels.Count before the caller adds the new entry, so the first panel is
        /// TableLayoutPanel0. Several panels share the group box, and the tab and radio handlers
        /// keep only the checked combination's panel visible.
        /// </summary>
        private TableLayoutPanel GetNewPanel()
            {

            TableLayoutPanel resizingGroupBoxPanel = new TableLayoutPanel();
            resizingGroupBoxPanel.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            resizingGroupBoxPanel.AutoScroll = true;
            resizingGroupBoxPanel.Location = new System.Drawing.Point(6, 19);
            resizingGroupBoxPanel.Name = "TableLayoutPanel" + panels.Count;
            resizingGroupBoxPanel.Size = new System.Drawing.Size(726, 305);
            resizingGroupBoxPanel.Dock = DockStyle.Fill;
            resizingGroupBoxPanel.TabIndex = 12;
            resizingGroupBoxPanel.AutoScroll = false;
            this.GroupsGroupBox.Controls.Add(resizingGroupBoxPanel);
            return resizingGroupBoxPanel;
            }

        /// <summary>
        /// Shows the restriction lists for the grid's selected medicament, or empties them when
        /// nothing is selected. ElementsDataGrid_CellClick does exactly the same.
        /// </summary>
        private void ElementsDataGrid_Click(object sender, EventArgs e)
            {
            if (this.ElementsDataGrid.SelectedObject != null)
                {
                TREATMENT_DISEASE_LINK_MEDICAMENT tdlm = (TREATMENT_DISEASE_LINK_MEDICAMENT) this.ElementsDataGrid.SelectedObject;
                FillDopInfo(tdlm);
                }
            else
                {
                DosesListView.Items.Clear();
                MedicalFormsListView.Items.Clear();
                MetodsListView.Items.Clear();
                }
            }

        /// <summary>
        /// Fills the three restriction lists for one link medicament. The match key is its Atc,
        /// else its CMnn, else its CTrn. Each list either replays its cached items with their
        /// stored Check and Color, or queries and caches the restriction rows of the current
        /// treatment template that match the key. In the query case, a single result that is not
        /// red is checked automatically. That raises ItemCheck, which copies the row's values onto
        /// the medicament.
        /// </summary>
        void FillDopInfo(TREATMENT_DISEASE_LINK_MEDICAMENT tdlm)
            {
            DosesListView.Items.Clear();
            MedicalFormsListView.Items.Clear();
            MetodsListView.Items.Clear();
            BaseObject med = null;
            // Only the first non-null reference is used. The queries compare it with all three
            // template reference fields, so an Atc key, for example, is tested against Atc, CMnn
            // and CTrn alike.
            if (tdlm.Atc != null)
                med = tdlm.Atc;
            else if (tdlm.CMnn != null)
                med = tdlm.CMnn;
            else
                med = tdlm.CTrn;

            // Заполнение лекарственных форм

            List<MedicationsFormItem> medForm;
            if (MedForms.TryGetValue(tdlm, out medForm))
                {
                foreach (MedicationsFormItem medItem in medForm)
                    {
                    ListViewItem lvi = MedicalFormsListView.Items.Add(medItem.ToString());
                    lvi.Tag = medItem;
                    // Restoring a checked state raises ItemCheck again, which writes the same
                    // values back onto the medicament.
                    lvi.Checked = medItem.Check;
                    lvi.ForeColor = medItem.Color;
                    }
                }
            else
                {
                Query q = new Query("AKUZ.RESTRICTIONS_OF_MEDICATIONS_FORM");
                q.ReturnAttributes.Add(BaseObject.SSDisplayName);
                q.ReturnAttributes.Add(new Path(new ILexem[] { RESTRICTIONS_OF_MEDICATIONS_FORM.sipMedicationForms, BaseObject.SSDisplayName }));
                q.ReturnAttributes.Add(new Path(new ILexem[] { RESTRICTIONS_OF_MEDICATIONS_FORM.sicObjectLinkMedicalFactorss, OBJECT_LINK_MEDICAL_FACTORS.sichLinkType }));

                Criteria c = new Criteria();
                // c restricts rows to the current treatment template and also requires c2, which
                // accepts a match in any of the three reference fields.
                c.Add(new Criterion(new Path(new ILexem[] { RESTRICTIONS_OF_MEDICATIONS_FORM.sipTreatmentTemplateLinkMedicament, TREATMENT_TEMPLATE_LINK_MEDICAMENT.sipTreatmentDiseaseTemplate, TREATMENT_DISEASE_TEMPLATE.siaTreatmentDiseaseTemplateID }), new ConstOperand(TreatmentDisease.TreatmentDiseaseTemplate.TreatmentDiseaseTemplateID.Value)));
                Criteria c2 = new Criteria(ConditionType.Or);
                c2.Add(new Criterion(new Path(new ILexem[] { RESTRICTIONS_OF_MEDICATIONS_FORM.sipTreatmentTemplateLinkMedicament, TREATMENT_TEMPLATE_LINK_MEDICAMENT.sipAtc }), new BaseObjectOperand(med)));
                c2.Add(new Criterion(new Path(new ILexem[] { RESTRICTIONS_OF_MEDICATIONS_FORM.sipTreatmentTemplateLinkMedicament, TREATMENT_TEMPLATE_LINK_MEDICAMENT.sipCMnn }), new BaseObjectOperand(med)));
                c2.Add(new Criterion(new Path(new ILexem[] { RESTRICTIONS_OF_MEDICATIONS_FORM.sipTreatmentTemplateLinkMedicament, TREATMENT_TEMPLATE_LINK_MEDICAMENT.sipCTrn }), new BaseObjectOperand(med)));
                c.Add(c2);

                q.Condition = c;

                QueryResult qr = q.Run();
                if (qr.Count > 0)
                    {
                    medForm = new List<MedicationsFormItem>();
                    foreach (RESTRICTIONS_OF_MEDICATIONS_FORM bo in qr)
                        {
                        MedicationsFormItem medItem = new MedicationsFormItem(bo, tdlm);
                        ListViewItem lvi = MedicalFormsListView.Items.Add(medItem.ToString());

                        lvi.Tag = medItem;
                        medForm.Add(medItem);
                        // Red means a present factor has a link of type 0. Such a row is shown but
                        // never auto-checked.
                        medItem.Color = GetColor(medItem);
                        lvi.ForeColor = medItem.Color;
                        if (lvi.ForeColor != Color.Red)
                            {
                            // Auto-check only when there is exactly one row. With two or more
                            // rows, the user must choose.
                            if (qr.Count == 1)
                                {
                                lvi.Checked = true;
                                }
                            }
                        }
                    // Only non-empty results are cached, so a medicament without medication-form
                    // rows runs the query again on every selection.
                    MedForms.Add(tdlm, medForm);
                    }
                }
            // Заполнение методов приема 

            List<MetodItem> metodItems;
            // Same cache-or-query steps as for medication forms, for reception methods.
            if (Metods.TryGetValue(tdlm, out metodItems))
                {
                foreach (MetodItem metodItem in metodItems)
                    {
                    ListViewItem lvi = MetodsListView.Items.Add(metodItem.ToString());
                    lvi.Tag = metodItem;
                    lvi.Checked = metodItem.Check;
                    lvi.ForeColor = metodItem.Color;
                    }
                }
            else 
                {
                Query q = new Query("AKUZ.RESTRICTIONS_OF_RECEPTION_METOD");
                q.ReturnAttributes.Add(BaseObject.SSDisplayName);
                q.ReturnAttributes.Add(new Path(new ILexem[] { RESTRICTIONS_OF_RECEPTION_METOD.sipEhrRusVls373, BaseObject.SSDisplayName }));
                q.ReturnAttributes.Add(new Path(new ILexem[] { RESTRICTIONS_OF_RECEPTION_METOD.sicObjectLinkMedicalFactorss, OBJECT_LINK_MEDICAL_FACTORS.sichLinkType }));

                Criteria c = new Criteria();
                c.Add(new Criterion(new Path(new ILexem[] { RESTRICTIONS_OF_RECEPTION_METOD.sipTreatmentTemplateLinkMedicament, TREATMENT_TEMPLATE_LINK_MEDICAMENT.sipTreatmentDiseaseTemplate, TREATMENT_DISEASE_TEMPLATE.siaTreatmentDiseaseTemplateID }), new ConstOperand(TreatmentDisease.TreatmentDiseaseTemplate.TreatmentDiseaseTemplateID.Value)));
                Criteria c2 = new Criteria(ConditionType.Or);
                c2.Add(new Criterion(new Path(new ILexem[] { RESTRICTIONS_OF_RECEPTION_METOD.sipTreatmentTemplateLinkMedicament, TREATMENT_TEMPLATE_LINK_MEDICAMENT.sipAtc }), new BaseObjectOperand(med)));
                c2.Add(new Criterion(new Path(new ILexem[] { RESTRICTIONS_OF_RECEPTION_METOD.sipTreatmentTemplateLinkMedicament, TREATMENT_TEMPLATE_LINK_MEDICAMENT.sipCMnn }), new BaseObjectOperand(med)));
                c2.Add(new Criterion(new Path(new ILexem[] { RESTRICTIONS_OF_RECEPTION_METOD.sipTreatmentTemplateLinkMedicament, TREATMENT_TEMPLATE_LINK_MEDICAMENT.sipCTrn }), new BaseObjectOperand(med)));
                c.Add(c2);

                q.Condition = c;

                QueryResult qr = q.Run();
                if (qr.Count > 0)
                    {
                    metodItems = new List<MetodItem>();
                    foreach (RESTRICTIONS_OF_RECEPTION_METOD bo in qr)
                        {
                        MetodItem metodItem = new MetodItem(bo, tdlm);
                        ListViewItem lvi = MetodsListView.Items.Add(metodItem.ToString());

                        lvi.Tag = metodItem;
                        metodItems.Add(metodItem);
                        metodItem.Color = GetColor(metodItem);
                        lvi.ForeColor = metodItem.Color;
                        if (lvi.ForeColor != Color.Red)
                            {
                            if (qr.Count == 1)
                                {
                                lvi.Checked = true;
                                }
                            }
                        }
                    // As with forms, an empty result is not cached.
                    Metods.Add(tdlm, metodItems);
                    }
                }
            // Заполнение доз 

            List<DosesItem> dosesItems;
            // Same cache-or-query steps, for doses. Dose rows also bring Dosa and Regimen, which
            // ItemCheck copies onto the medicament.
            if (Doses.TryGetValue(tdlm, out dosesItems))
                {
                foreach (DosesItem dosesItem in dosesItems)
                    {
                    ListViewItem lvi = DosesListView.Items.Add(dosesItem.ToString());
                    lvi.Tag = dosesItem;
                    lvi.Checked = dosesItem.Check;
                    lvi.ForeColor = dosesItem.Color;
                    }
                }
            else
                {
                Query q = new Query("AKUZ.RESTRICTIONS_OF_DOSES");
                q.ReturnAttributes.Add(BaseObject.SSDisplayName);
                q.ReturnAttributes.Add(new Path(new ILexem[] { RESTRICTIONS_OF_DOSES.sipDoseView, BaseObject.SSDisplayName }));
                q.ReturnAttributes.Add(new Path(RESTRICTIONS_OF_DOSES.siaDosa));
                q.ReturnAttributes.Add(new Path(RESTRICTIONS_OF_DOSES.siaRegimen));
                q.ReturnAttributes.Add(new Path(new ILexem[] { RESTRICTIONS_OF_DOSES.sicObjectLinkMedicalFactorss, OBJECT_LINK_MEDICAL_FACTORS.sichLinkType }));

                Criteria c = new Criteria();
                c.Add(new Criterion(new Path(new ILexem[] { RESTRICTIONS_OF_MEDICATIONS_FORM.sipTreatmentTemplateLinkMedicament, TREATMENT_TEMPLATE_LINK_MEDICAMENT.sipTreatmentDiseaseTemplate, TREATMENT_DISEASE_TEMPLATE.siaTreatmentDiseaseTemplateID }), new ConstOperand(TreatmentDisease.TreatmentDiseaseTemplate.TreatmentDiseaseTemplateID.Value)));
                Criteria c2 = new Criteria(ConditionType.Or);
                c2.Add(new Criterion(new Path(new ILexem[] { RESTRICTIONS_OF_DOSES.sipTreatmentTemplateLinkMedicament, TREATMENT_TEMPLATE_LINK_MEDICAMENT.sipAtc }), new BaseObjectOperand(med)));
                c2.Add(new Criterion(new Path(new ILexem[] { RESTRICTIONS_OF_DOSES.sipTreatmentTemplateLinkMedicament, TREATMENT_TEMPLATE_LINK_MEDICAMENT.sipCMnn }), new BaseObjectOperand(med)));
                c2.Add(new Criterion(new Path(new ILexem[] { RESTRICTIONS_OF_DOSES.sipTreatmentTemplateLinkMedicament, TREATMENT_TEMPLATE_LINK_MEDICAMENT.sipCTrn }), new BaseObjectOperand(med)));
                c.Add(c2);

                q.Condition = c;

                QueryResult qr = q.Run();
                if (qr.Count > 0)
                    {
                    dosesItems = new List<DosesItem>();
                    foreach (RESTRICTIONS_OF_DOSES bo in qr)
                        {
                        DosesItem dosesItem = new DosesItem(bo, tdlm);
                        ListViewItem lvi = DosesListView.Items.Add(dosesItem.ToString());

                        lvi.Tag = dosesItem;
                        dosesItems.Add(dosesItem);
                        dosesItem.Color = GetColor(dosesItem);
                        lvi.ForeColor = dosesItem.Color;
                        if (lvi.ForeColor != Color.Red)
                            {
                            if (qr.Count == 1)
                                {
                                lvi.Checked = true;
                                }
                            }
                        }
                    // As with forms, an empty result is not cached.
                    Doses.Add(tdlm, dosesItems);
                    }
                }
            }

        #region Вывод информации в отдельном окне

        /// <summary>
        /// Shown as the combination tooltip and in the info message box. It explains the radio
        /// button colours set in RefreshData; its brown entry matches the Chocolate used for
        /// ColorType.Yellow.
        /// </summary>
        private const string CombText = @"Для отображения списка препаратов необходимо выбрать комбинацию.                                            
 Зеленым цветом обозначены те, которые содержат показания к применению                                            
 Красным - противопоказания по всей комбинации, по одной из групп или по всем медикаментам в группе                                            
 Черным - не содержат ни показаний ни противопоказаний                                            
 Коричневым - комбинация содержит 1 и более препарат с противопоказаниями.";

        /// <summary>
        /// Shown for the group panel. Its red, yellow and green match the brushes SetFont gives
        /// combo box entries.
        /// </summary>
        private const string GroupText = @"Необходимо для каждой группы выбрать препарат.                                                
 Зеленым цветом обозначены те, которые содержат показания к применению                                                
 Красным - содержат абсолютные противопоказания                                                
 Желтым - содержат относительные противопоказания.";

        /// <summary>
        /// Clicking the small info label shows the combination help text in a message box.
        /// </summary>
        private void CombInfoLabel_Click(object sender, EventArgs e)
            {
            MessageBox.Show(CombText, "Информация", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        /// <summary>
        /// Clicking the small info label shows the group help text in a message box.
        /// </summary>
        private void GroupsInfoLabel_Click(object sender, EventArgs e)
            {
            MessageBox.Show(GroupText, "Информация", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        #endregion

        /// <summary>
        /// Same as ElementsDataGrid_Click, so clicking a cell also loads or clears the restriction
        /// lists.
        /// </summary>
        private void ElementsDataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
            {
            if (this.ElementsDataGrid.SelectedObject != null)
                {
                TREATMENT_DISEASE_LINK_MEDICAMENT tdlm = (TREATMENT_DISEASE_LINK_MEDICAMENT)this.ElementsDataGrid.SelectedObject;
                FillDopInfo(tdlm);
                }
            else
                {
                DosesListView.Items.Clear();
                MedicalFormsListView.Items.Clear();
                MetodsListView.Items.Clear();
                }
            }

        /// <summary>
        /// Shared by all three lists. It makes each list single-choice and writes the choice onto
        /// the medicament. ItemCheck fires before the state changes, so CheckedItems holds only the
        /// previously checked rows. Unchecking them re-enters this handler, which clears the old
        /// values before the new ones are written.
        /// </summary>
        private void MetodsListView_ItemCheck(object sender, ItemCheckEventArgs e)
            {
            var listView = sender as ListView;
            // Selecting the row makes it SelectedItems[0], because MultiSelect is off. The tag is
            // read here, before the loop below, because the re-entrant calls move the selection to
            // the rows being unchecked.
            listView.Items[e.Index].Selected = true;
            Object tag = listView.SelectedItems[0].Tag;
            if (e.NewValue == CheckState.Checked)
                {
                foreach (ListViewItem item in listView.CheckedItems)
                    {
                    item.Checked = false;
                    }
                listView.Items[e.Index].Focused = true;

                MetodItem metodItem = tag as MetodItem;
                if (metodItem != null)
                    {
                    metodItem.Check = true;
                    RESTRICTIONS_OF_RECEPTION_METOD ton = metodItem.GetMetod();
                    // The chosen reception method's EhrRusVls373 becomes the medicament's.
                    metodItem.Medicament().EhrRusVls373 = ton.EhrRusVls373;
                    }
                else
                    {
                    MedicationsFormItem mfi = tag as MedicationsFormItem;
                    if (mfi != null)
                        {
                        mfi.Check = true;
                        RESTRICTIONS_OF_MEDICATIONS_FORM ton = mfi.GetMetod();
                        // The chosen medication form becomes the medicament's.
                        mfi.Medicament().MedicationForms = ton.MedicationForms;
                        }
                    else
                        {
                        DosesItem di = tag as DosesItem;
                        if (di != null)
                            {
                            di.Check = true;
                             RESTRICTIONS_OF_DOSES ton = di.GetMetod();
                            TREATMENT_DISEASE_LINK_MEDICAMENT tdlm = di.Medicament();
                            // The dose amount, view and regimen are all copied from the chosen
                            // dose row.
                            tdlm.Dosa.Value = ton.Dosa.Value;
                            tdlm.DoseView = ton.DoseView;
                            tdlm.Regimen.Value = ton.Regimen.Value;
                            }
                        }
                    }
                }
            else
                {
                // Unchecking leaves the medicament with no method, no form or no dose. Dosa and
                // Regimen are set to null instead of zero.
                MetodItem metodItem = tag as MetodItem;
                if (metodItem != null)
                    {
                    metodItem.Check = false;
                    metodItem.Medicament().EhrRusVls373 = null;
                    }
                else
                    {
                    MedicationsFormItem mfi = tag as MedicationsFormItem;
                    if (mfi != null)
                        {
                        mfi.Check = false;
                        mfi.Medicament().MedicationForms = null;
                        }
                    else
                        {
                        DosesItem di = tag as DosesItem;
                        if (di != null)
                            {
                            di.Check = false;
                            TREATMENT_DISEASE_LINK_MEDICAMENT tdlm = di.Medicament();
                            tdlm.Dosa.IsNull = true;
                            tdlm.DoseView = null;
                            tdlm.Regimen.IsNull = true;
                            }
                        }
                    }
                }
            }

        /// <summary>
        /// Called once from CustomInitControls for each of the three single-column lists.
        /// </summary>
        private static void setColumnSize(ColumnHeader ch)
            {
            // авторесайз
            ch.AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
            // ширина области отображения списка
            int widthText = ch.ListView.DisplayRectangle.Width;
            // если она больше текущей ширины колонки, растягиваем колонку
            if (widthText > ch.Width)
                ch.Width = widthText;
            }

        /// <summary>
        /// Returns a restriction row's colour from those of its factor links whose factor is in
        /// Factors. The first link of type 0 makes it red and ends the loop, any other matching
        /// link makes it green, and no matching link leaves it black. For example, link types 1
        /// then 0 give green and then red, while 0 then 1 stop at red. An object of any other type
        /// also yields black.
        /// </summary>
        Color GetColor(object bo)
            {
            Color resultColor = Color.Black;
            ChildList obf = null;
            DosesItem di = bo as DosesItem;
            if (di != null)
                obf = di.GetMetod().ObjectLinkMedicalFactorss;
            else
                {
                MedicationsFormItem mfi = bo as MedicationsFormItem;
                if (mfi != null)
                    obf = mfi.GetMetod().ObjectLinkMedicalFactorss;
                else
                    {
                    MetodItem mi = bo as MetodItem;
                    if (mi != null)
                        obf = mi.GetMetod().ObjectLinkMedicalFactorss;
                    }
                }
            if (obf != null)
                {
                foreach (OBJECT_LINK_MEDICAL_FACTORS olmf in obf)
                    {
                    if (Factors.Contains(olmf.TreatmentDiseaseTemplateFactor))
                        {
                        if (olmf.LinkType.Value == 0)
                            {
                            resultColor = Color.Red;
                            break;
                            }
                        else
                            resultColor = Color.Green;
                        }
                    }
                }
            return resultColor;
            }

        /// <summary>
        /// The empty entry, or no selection, clears the filter. For a group, a grid row is kept
        /// only when its treatment template has a medicament group with the chosen ID, and that
        /// group has a link group whose template medicament matches the row. The match is either by
        /// CMnn with an empty CTrn, or by CTrn with an empty CMnn.
        /// </summary>
        private void GroupsComboBox_SelectedIndexChanged(object sender, EventArgs e)
            {
            TREATMENT_TEMPLATE_MEDICAMENT_GROUP ttmg = GroupsComboBox.SelectedItem as TREATMENT_TEMPLATE_MEDICAMENT_GROUP;
            if (ttmg != null)
                {
                Criteria c = new Criteria();
                var criterionChildExists = new CriterionChildExists();
                criterionChildExists.Path = new Path(new ILexem[] { TREATMENT_DISEASE_LINK_MEDICAMENT.sipTreatmentDisease, TREATMENT_DISEASE.sipTreatmentDiseaseTemplate, TREATMENT_DISEASE_TEMPLATE.sicTreatmentTemplateMedicamentGroups });
                criterionChildExists.EntityName = "AKUZ.TREATMENT_TEMPLATE_MEDICAMENT_GROUP";
                Criteria c2 = new Criteria();
                c2.Add(new Criterion(new Path(TREATMENT_TEMPLATE_MEDICAMENT_GROUP.siaTreatmentTemplateMedicamentGroupID), new ConstOperand(ttmg.TreatmentTemplateMedicamentGroupID.Value)));

                var criterionChildExists2 = new CriterionChildExists();
                criterionChildExists2.Path = new Path(TREATMENT_TEMPLATE_MEDICAMENT_GROUP.sicTreatmentTemplateMedicamentLinkGroups);
                criterionChildExists2.EntityName = "AKUZ.TREATMENT_TEMPLATE_MEDICAMENT_LINK_GROUP";

                Criteria c3 = new Criteria(ConditionType.Or);
                Criteria c4_1 = new Criteria();
                // OwnerQueryLevel 2 takes the right-hand value from the grid's link medicament,
                // two nested queries out, not from the link group itself.
                c4_1.Add(new Criterion(new Path(new ILexem[] { TREATMENT_TEMPLATE_MEDICAMENT_LINK_GROUP.sipTreatmentTemplateLinkMedicament, TREATMENT_TEMPLATE_LINK_MEDICAMENT.sipCMnn }), new Path(TREATMENT_DISEASE_LINK_MEDICAMENT.sipCMnn) { OwnerQueryLevel = 2 }));
                // Requires the template medicament's CTrn to equal a null C_TRN reference, so a
                // CMnn match counts only for entries without a trade name.
                c4_1.Add(new Criterion(new Path(new ILexem[] { TREATMENT_TEMPLATE_MEDICAMENT_LINK_GROUP.sipTreatmentTemplateLinkMedicament, TREATMENT_TEMPLATE_LINK_MEDICAMENT.sipCTrn }), new BaseObjectOperand("PHARM.C_TRN", null)));

                Criteria c4 = new Criteria();
                c4.Add(new Criterion(new Path(new ILexem[] { TREATMENT_TEMPLATE_MEDICAMENT_LINK_GROUP.sipTreatmentTemplateLinkMedicament, TREATMENT_TEMPLATE_LINK_MEDICAMENT.sipCTrn }), new Path(TREATMENT_DISEASE_LINK_MEDICAMENT.sipCTrn) { OwnerQueryLevel = 2 }));
                // The mirror case: a CTrn match counts only when the template medicament's CMnn
                // equals a null C_MNN reference.
                c4.Add(new Criterion(new Path(new ILexem[] { TREATMENT_TEMPLATE_MEDICAMENT_LINK_GROUP.sipTreatmentTemplateLinkMedicament, TREATMENT_TEMPLATE_LINK_MEDICAMENT.sipCMnn }), new BaseObjectOperand("PHARM.C_MNN", null)));

                c3.Add(c4_1);
                c3.Add(c4);

                criterionChildExists2.Condition = c3;

                c2.Add(criterionChildExists2);
                criterionChildExists.Condition = c2;

                c.Add(criterionChildExists);

                this.ElementsDataGrid.ViewFilter = c;
                }
            else
                {
                this.ElementsDataGrid.ViewFilter = null;
                }
            // Reapplies the grid's data so the new filter, or its removal, takes effect at once.
            this.ElementsDataGrid.RefreshData();
            }

        /// <summary>
        /// After confirmation, sets Return and closes the form through CloseFormProcess. With
        /// Return set, CanClose removes every link medicament, skips the selection checks and does
        /// not show the empty-selection message.
        /// </summary>
        private void ReturnButton_Click(object sender, EventArgs e)
            {
            if (MessageBox.Show(this, "Вы действительно хотите отменить все изменения и вернутся на предыдущую форму?", "Возврат на форму вопросов", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                TreatmentDisease.Return.Value = true;
                CloseFormProcess.Run(this);
                }
            }
        }
    }
