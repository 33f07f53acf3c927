/*
 * Edits a laboratory grouper record: once a research and a sample material are set, it lists every
 * laboratory linker reachable from the material's top-level samples and lets the user add each one
 * to, or exclude it from, the grouper's own linker collection. GetParametrs queries the data into
 * the shared elements list. FillParametrsPanel turns that list into one row per element, filtered
 * through NeedViewElement and the sortstrings dictionary. FillSortPanel then builds the filter
 * combo boxes from those rows, so it has to run after the rows exist. Changing a filter goes
 * through C1_SelectedIndexChanged and rebuilds the rows, and a row's button changes the grouper's
 * linker collection through Processbutton_Click.
 */
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
namespace AKUZ.Client
{
    public class CdaDicLaboratoryGrupperForm :AKUZDataForm
    {
        #region Constructor
        public CdaDicLaboratoryGrupperForm()
        {
            InitializeComponent();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Typed view of the object the form is bound to; the cast throws if the bound object is of
        /// another type.
        /// </summary>
        private CDA_DIC_LABORATORY_GRUPPER CdaDicLaboratoryGrupper
        {
            get { return (CDA_DIC_LABORATORY_GRUPPER)DataObjectAtPath; }
        }

        /// <summary>
        /// One row of the parameters panel. GroupLinkerIndentifacator holds the ID of the grouper
        /// linker that includes this element, and it stays at the default Guid while the element is
        /// not in the group. SampleLinkerIndentifacator holds the laboratory linker's ID, and
        /// SampleIndentifacator holds the ID of that linker's parameter.
        /// </summary>
        private class ParameterElement
        {
            public string ParameterName;
            public string EguipmentName;
            public string SampleName;
            public Guid GroupLinkerIndentifacator;
            public Guid SampleIndentifacator;
            public Guid SampleLinkerIndentifacator;
            public ParameterElement()
            { }
        }

        #endregion     
        #region Init Controls
        /// <summary>
        /// Binds each link box to its attribute path and connects it to the form, so the box shows
        /// and edits that attribute of the bound object. The designer makes LpuLinkBox read-only.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Параметры "ссылочных" контролов.
            ResearchVCLibLinkBox.SetDataPath(CDA_DIC_LABORATORY_GRUPPER.sipResearch);
            Connect(ResearchVCLibLinkBox);

            SampleMaterialVCLibLinkBox.SetDataPath(CDA_DIC_LABORATORY_GRUPPER.sipSampleMaterial);
            Connect(SampleMaterialVCLibLinkBox);

            LpuLinkBox.SetDataPath(CDA_DICTONARY_BASE.sipLpuMain);
            Connect(LpuLinkBox);
        }
        #endregion
        #region GetRequiredAttributes

        /// <summary>
        /// Adds the path from the grouper's linkers to their laboratory linker to the attributes
        /// the base form requires. GetParametrs compares those laboratory linkers with the query
        /// results, so they need to be present when the object is loaded.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);

            result.Add(new Path(new ILexem[] { CDA_DIC_LABORATORY_GRUPPER.sicCdaDicLaboratoryGrupperLinkers, CDA_DIC_LABORATORY_GRUPPER_LINKER.sipCdaDicLaboratoryLinker }));

            return result;
        }
        #endregion

        /// <summary>
        /// Set until the first refresh of an existing object, so the query and the building of both
        /// panels happen once and are not repeated on later refreshes.
        /// </summary>
        private bool firstRefresh = true;

        #region RefreshData
        public override void RefreshData()
        {
            base.RefreshData();
           
            // A new object has no saved linkers yet, so nothing is built here. For a new object
            // the rows appear only when a link box is edited.
            if(firstRefresh && !CdaDicLaboratoryGrupper.IsNew)
            {
                firstRefresh = false;
                GetParametrs();
                FillParametrsPanel();
                // FillSortPanel reads the rows that FillParametrsPanel has just built, and at this
                // point no filter is set, so every element has a row and every value appears in
                // the filter lists.
                FillSortPanel();
            }
        }
        #endregion

        /// <summary>
        /// Shared OnEdited handler for the research, sample material and LPU boxes. It queries
        /// again and rebuilds the rows only when a value is selected. The filter lists are not
        /// rebuilt here, and any active filter in sortstrings still applies.
        /// </summary>
        private void SampleMaterialVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            if(((VCLibLinkBox)sender).SelectedObject != null)
            {
                GetParametrs();
                FillParametrsPanel();
            }
        }
        /// <summary>
        /// Active filters keyed by column: 0 is the parameter name, 1 the equipment name, 2 the
        /// sample name and 3 the button text. A missing key means that column is not filtered.
        /// </summary>
        Dictionary<int, string> sortstrings = new Dictionary<int, string>();

        /// <summary>
        /// Fills each filter combo box with "---" at index 0, which means no filter, followed by
        /// each distinct value found in the current rows. The SelectedIndexChanged handler is
        /// attached only after SelectedIndex is set to 0, so setting that initial selection does
        /// not run the filter.
        /// </summary>
        private void FillSortPanel()
        {
            Sortpanel.ParameterNameBox.Items.Add("---");
            for(int i=0;i<Parametrspanel.Controls.Count;i++)
            {
                GroupElementPanel panel = Parametrspanel.Controls[i] as GroupElementPanel;
                if(panel != null)
                {
                    if(!Sortpanel.ParameterNameBox.Items.Contains(panel.ParameterNameBox.Text))
                    {
                       Sortpanel.ParameterNameBox.Items.Add(panel.ParameterNameBox.Text);
                    }
                }
            }
            Sortpanel.ParameterNameBox.SelectedIndex = 0;
            Sortpanel.ParameterNameBox.SelectedIndexChanged +=new EventHandler(C1_SelectedIndexChanged);
            

             Sortpanel.EquipmentNameBox.Items.Add("---");
                for(int i=0;i<Parametrspanel.Controls.Count;i++)
                {
                    GroupElementPanel panel = Parametrspanel.Controls[i] as GroupElementPanel;
                    if(panel != null)
                    {
                        if(!Sortpanel.EquipmentNameBox.Items.Contains(panel.EquipmentNameBox.Text))
                        {
                           Sortpanel.EquipmentNameBox.Items.Add(panel.EquipmentNameBox.Text);
                        }
                    }
                }
                Sortpanel.EquipmentNameBox.SelectedIndex = 0;
                Sortpanel.EquipmentNameBox.SelectedIndexChanged +=new EventHandler(C1_SelectedIndexChanged);

             Sortpanel.SampleNameBox.Items.Add("---");
                for(int i=0;i<Parametrspanel.Controls.Count;i++)
                {
                    GroupElementPanel panel = Parametrspanel.Controls[i] as GroupElementPanel;
                    if(panel != null)
                    {
                        if(!Sortpanel.SampleNameBox.Items.Contains(panel.SampleNameBox.Text))
                        {
                           Sortpanel.SampleNameBox.Items.Add(panel.SampleNameBox.Text);
                        }
                    }
                }
                Sortpanel.SampleNameBox.SelectedIndex = 0;
                Sortpanel.SampleNameBox.SelectedIndexChanged +=new EventHandler(C1_SelectedIndexChanged);

            // The button filter offers fixed choices that match the two texts a row button can
            // show.
            Sortpanel.ProcessbuttonBox.Items.Add("---");
            Sortpanel.ProcessbuttonBox.Items.Add("Исключить");
            Sortpanel.ProcessbuttonBox.Items.Add("Добавить");
            Sortpanel.ProcessbuttonBox.SelectedIndex = 0;
            Sortpanel.ProcessbuttonBox.SelectedIndexChanged +=new EventHandler(C1_SelectedIndexChanged);
        }
        //Событие сортировки
        void C1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The dictionary is rebuilt from all four boxes on every change, so filters combine.
            // For example, parameter "X" with equipment "---" with button "Добавить" yields keys 0
            // and 3 and shows only rows for "X" that are not in the group.
            sortstrings = new Dictionary<int, string>();
            if (Sortpanel.ParameterNameBox.SelectedItem != null && Sortpanel.ParameterNameBox.SelectedItem.ToString() != "---")
            {
                sortstrings.Add(0, Sortpanel.ParameterNameBox.Text);
            }
            if (Sortpanel.EquipmentNameBox.SelectedItem != null && Sortpanel.EquipmentNameBox.SelectedItem.ToString() != "---")
            {
                sortstrings.Add(1, Sortpanel.EquipmentNameBox.Text);
            }
            if (Sortpanel.SampleNameBox.SelectedItem != null && Sortpanel.SampleNameBox.SelectedItem.ToString() != "---")
            {
                sortstrings.Add(2, Sortpanel.SampleNameBox.Text);
            }
            if (Sortpanel.ProcessbuttonBox.SelectedItem != null && Sortpanel.ProcessbuttonBox.SelectedItem.ToString() != "---")
            {
                sortstrings.Add(3, Sortpanel.ProcessbuttonBox.Text);
                // While the button filter is active, every shown row's button is disabled.
                FillParametrsPanel(false);
            }
            else
            {
                FillParametrsPanel();
            }
        }
        //Отображать элемент параметра
        private bool NeedViewElement(ParameterElement element)
        {
            bool need = false;
            // Each of the four checks either passes or returns false at once, so an element is
            // shown only when it matches every filter that is present. With no filters at all it
            // is always shown.
            if(!sortstrings.ContainsKey(0))
            {
                need = true;
            }
            else
            {
                if(sortstrings[0] == element.ParameterName)
                {
                    need = true;
                }
                else
                {
                    return false;
                }
            }
            if(!sortstrings.ContainsKey(1))
            {
                need = true;
            }
            else
            {
                // A null equipment name is compared as an empty string, matching the empty entry
                // that rows without equipment add to the equipment filter list.
                if(sortstrings[1] == (element.EguipmentName ?? string.Empty))
                {
                    need = true;
                }
                else
                {
                    return false;
                }
            }
            if(!sortstrings.ContainsKey(2))
            {
                need = true;
            }
            else
            {
                if(sortstrings[2] == element.SampleName)
                {
                    need = true;
                }
                else
                {
                    return false;
                }
            }
            if(!sortstrings.ContainsKey(3))
            {
                need = true;
            }
            else
            {
                string button = string.Empty;
                // The button text is derived the same way FillParametrsPanel derives it, so the
                // filter matches what the row shows.
                if(element.GroupLinkerIndentifacator == new Guid("00000000-0000-0000-0000-000000000000"))
                {
                    button = "Добавить";
                }
                else
                {
                    button = "Исключить";
                }
                if(sortstrings[3] == button)
                {
                    need = true;
                }
                else
                {
                    return false;
                }
            }
            return need;
        }
        /// <summary>
        /// Created in InitializeComponent and rebuilt entirely by FillParametrsPanel. Every child
        /// is expected to be a GroupElementPanel.
        /// </summary>
        Panel Parametrspanel;
        /// <summary>
        /// Filled by GetParametrs and changed in place by Processbutton_Click. It is never
        /// filtered; filtering happens only when rows are built.
        /// </summary>
        List<ParameterElement> elements = new List<ParameterElement>();
        /// <summary>
        /// Tooltips created for the current rows, kept so the next rebuild can dispose them.
        /// </summary>
        List<ToolTip> rowToolTips = new List<ToolTip>();
        //Заполнение панели параметров
        private void FillParametrsPanel(bool processButtonEnable = true)
        {
            // The child controls are copied to a list first, removed, and then disposed, so that
            // disposing does not change Controls while it is being enumerated.
            List<Control> oldRows = new List<Control>();
            foreach(Control oldRow in Parametrspanel.Controls)
            {
                oldRows.Add(oldRow);
            }
            Parametrspanel.Controls.Clear();
            foreach(Control oldRow in oldRows)
            {
                oldRow.Dispose();
            }
            foreach(ToolTip oldToolTip in rowToolTips)
            {
                oldToolTip.Dispose();
            }
            rowToolTips.Clear();
            foreach(ParameterElement element in elements)
            {
                if(NeedViewElement(element))
                {
                    GroupElementPanel panel = new GroupElementPanel();
                    // The tooltips belong to the form's components container, so they are disposed
                    // together with the form, and those of earlier rows when the rows are rebuilt.
                    ToolTip toolTip = new ToolTip(components);
                    rowToolTips.Add(toolTip);
                    // Each row is sized to the panel width minus 5 pixels and docked to the top,
                    // so rows stack vertically in the scrolling panel.
                    panel.Width = Parametrspanel.Width - 5;
                    panel.Dock = DockStyle.Top;
                    panel.ParameterNameBox.Text = element.ParameterName;
                    toolTip.SetToolTip(panel.ParameterNameBox, panel.ParameterNameBox.Text);

                    panel.EquipmentNameBox.Text = element.EguipmentName;
                    toolTip.SetToolTip(panel.EquipmentNameBox, panel.EquipmentNameBox.Text);

                    panel.SampleNameBox.Text = element.SampleName;
                    toolTip.SetToolTip(panel.SampleNameBox, panel.SampleNameBox.Text);

                    // An element not yet in the group gets "Добавить". An element already in the
                    // group gets "Исключить" and a highlighted background.
                    if(element.GroupLinkerIndentifacator == new Guid("00000000-0000-0000-0000-000000000000"))
                    {
                        panel.Processbutton.Text = "Добавить";
                    }
                    else
                    {
                        panel.Processbutton.Text = "Исключить";
                        panel.BackColor = Color.LightSeaGreen;
                    }
                    panel.Processbutton.Click += new EventHandler(Processbutton_Click);
                    if(!processButtonEnable)
                    {
                        panel.Processbutton.Enabled = false;
                    }

                    // The button carries its element, so the click handler can update that same
                    // object and the next rebuild shows the new state.
                    panel.Processbutton.Tag = element;
                    Parametrspanel.Controls.Add(panel);
                }
            }
            Parametrspanel.Refresh();
        }
        //Обработка кнопки добавить/исключить
        private void Processbutton_Click(object sender, EventArgs e)
        {
            // Toggles the element's membership. Excluding looks up the existing grouper linker by
            // its ID, removes it from the collection and resets the stored ID. Adding creates a
            // child linker in the collection, points it at the laboratory linker found by
            // SampleLinkerIndentifacator and stores the new linker's ID. The changes stay in the
            // bound object until the form is saved.
            Button processButton = sender as Button;
            ParameterElement element = processButton.Tag as ParameterElement;
            if(element.GroupLinkerIndentifacator != new Guid("00000000-0000-0000-0000-000000000000"))
            {
                CDA_DIC_LABORATORY_GRUPPER_LINKER link = (CDA_DIC_LABORATORY_GRUPPER_LINKER)CdaDicLaboratoryGrupper.Apartment.GetInstance("AKUZ.CDA_DIC_LABORATORY_GRUPPER_LINKER",element.GroupLinkerIndentifacator);
                element.GroupLinkerIndentifacator = new Guid("00000000-0000-0000-0000-000000000000");
                
                CdaDicLaboratoryGrupper.CdaDicLaboratoryGrupperLinkers.Remove(link);
                
                processButton.Text = "Добавить";
            }
            else
            {
                CDA_DIC_LABORATORY_GRUPPER_LINKER newLinker = (CDA_DIC_LABORATORY_GRUPPER_LINKER)CdaDicLaboratoryGrupper.CdaDicLaboratoryGrupperLinkers.AddNewChild();
                newLinker.CdaDicLaboratoryLinker = (CDA_DIC_LABORATORY_LINKER)CdaDicLaboratoryGrupper.Apartment.GetInstance("AKUZ.CDA_DIC_LABORATORY_LINKER",element.SampleLinkerIndentifacator);
                element.GroupLinkerIndentifacator = newLinker.CdaDicLaboratoryGrupperLinkerID.Value;
                
                processButton.Text = "Исключить";
            }
            // Marks the form as modified so the change to the linker collection is saved with the
            // record.
            SetDirty();
            // RefreshData rebuilds rows only while firstRefresh is set. Otherwise the new button
            // text set above is what updates the row, and its background colour stays as it was.
            RefreshData();
        }
        
        //Заполнение списка параметров
        private void GetParametrs()
        {
            // Without both values nothing is queried, and elements keeps its previous contents,
            // because it is replaced only after this check.
            if(CdaDicLaboratoryGrupper.Research == null || CdaDicLaboratoryGrupper.SampleMaterial == null)
            {
                return;
            }
            //Первичные
            List<CDA_DIC_LABORATORY_LINKER> primaryLinkers = new List<CDA_DIC_LABORATORY_LINKER>();

            //Параметры
            elements = new List<ParameterElement>();

            #region Основные связи
            // Selects samples of the chosen material that have no link to an upper sample, so the
            // walk in GetInnerSamples starts only from top-level samples.
            Query q = new Query("AKUZ.CDA_DIC_LABORATORY_SAMPLE");
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(CDA_DIC_LABORATORY_SAMPLE.sipSampleMaterial, new BaseObjectOperand(
                        CdaDicLaboratoryGrupper.SampleMaterial)));
            CriterionChildExists tempCriterion = new CriterionChildExists();
            tempCriterion.Not = true;
            tempCriterion.Path = new Path(CDA_DIC_LABORATORY_SAMPLE.sicUpperSamples);
            tempCriterion.EntityName = "AKUZ.CDA_DIC_LABORATORY_SAMPLE_LINK";
            criteria.Add(tempCriterion);

            q.Condition = criteria;
            QueryResult result = q.Run();

            List<Guid> innerSamples = new List<Guid>();
            foreach (CDA_DIC_LABORATORY_SAMPLE item in result)
            {
                // Collects the IDs of each top-level sample and of every sample nested below it,
                // with no duplicates.
                GetInnerSamples(innerSamples, item);
            }
            q = new Query("AKUZ.CDA_DIC_LABORATORY_LINKER");
            criteria = new Criteria();
            // Fetches every laboratory linker whose sample ID is in the collected list. The return
            // attributes request the equipment name, test name and material name read below, so
            // reading them needs no further loading per item.
            criteria.Add(new Criterion(new Path(new ILexem[]{CDA_DIC_LABORATORY_LINKER.sipCdaDicLaboratorySample,CDA_DICTONARY_BASE.siaCdaDictonaryBaseID}), new ConstOperand(innerSamples.ToArray()), CriterionOperator.In));
            q.Condition = criteria;
            PathsCollection attributes = new PathsCollection();
            attributes.Add(new Path(new ILexem[] { CDA_DIC_LABORATORY_LINKER.sipCdaDicLaboratoryEqiupment, CDA_DIC_LABORATORY_EQIUPMENT.siaName }));
            attributes.Add(new Path(new ILexem[] { CDA_DIC_LABORATORY_LINKER.sipCdaDicLaboratoryParameter, CDA_DIC_LABORATORY_PARAMETER.sipLaboratoryTest, EHR.Entities.EHR_RUS_TTN3RJ4BCG.siaNameEHR }));
            attributes.Add(new Path(new ILexem[] { CDA_DIC_LABORATORY_LINKER.sipCdaDicLaboratorySample, CDA_DIC_LABORATORY_SAMPLE.sipSampleMaterial, EHR.Entities.EHR_RUS_NBPEONSBP4.siaNameEHR }));

            q.ReturnAttributes = attributes;
            QueryResult res = q.Run();
            foreach (BaseObject baseObject in res)
            {
                CDA_DIC_LABORATORY_LINKER linker = (CDA_DIC_LABORATORY_LINKER)baseObject;
                
                primaryLinkers.Add(linker);
            }
            #endregion

            foreach (CDA_DIC_LABORATORY_LINKER item in primaryLinkers)
            {
                ParameterElement element = new ParameterElement();
                element.SampleLinkerIndentifacator = item.CdaDictonaryBaseID.Value;
                // This field stores the parameter's ID, not the sample's.
                element.SampleIndentifacator = item.CdaDicLaboratoryParameter.CdaDictonaryBaseID.Value;
                element.ParameterName = item.CdaDicLaboratoryParameter.LaboratoryTest.NameEHR.Value;
                element.SampleName = item.CdaDicLaboratorySample.SampleMaterial.NameEHR.Value;
                // Equipment is optional, so EguipmentName stays null without it, and a null
                // matches the empty filter entry.
                if(item.CdaDicLaboratoryEqiupment != null)
                {
                    element.EguipmentName = item.CdaDicLaboratoryEqiupment.Name.Value;
                }
                // An element is already in the group when one of the grouper's linkers refers to
                // the same laboratory linker. The first match supplies the ID. Without a match,
                // the field keeps its default Guid and the row offers "Добавить".
                foreach (CDA_DIC_LABORATORY_GRUPPER_LINKER groupLinker in this.CdaDicLaboratoryGrupper.CdaDicLaboratoryGrupperLinkers)
                {
                    if (groupLinker.CdaDicLaboratoryLinker.Equals(item))
                    {
                        element.GroupLinkerIndentifacator = groupLinker.CdaDicLaboratoryGrupperLinkerID.Value;
                        break;
                    }
                }
                
                elements.Add(element);
            }
            // Orders rows by parameter name, with null names first. For example, "B", null and "A"
            // sort to null, "A", "B". Ties keep no guaranteed order.
            elements.Sort(delegate(ParameterElement x,ParameterElement y)
            {
                if (x.ParameterName == null && y.ParameterName == null) return 0;
                   else
                    if (x.ParameterName == null) return -1;
                   else
                    if (y.ParameterName == null) return 1;
                   else
                    return x.ParameterName.CompareTo(y.ParameterName);
            });
        }
        //Получить вложенные образцы
        private void GetInnerSamples(List<Guid> innerSamples,CDA_DIC_LABORATORY_SAMPLE sample)
        {
            // Records the sample, then queries every link whose upper sample is this sample and
            // recurses into each inner sample. The result is a depth-first list of the whole
            // subtree below the starting sample.
            if (!innerSamples.Contains(sample.CdaDictonaryBaseID.Value))
            {
                innerSamples.Add(sample.CdaDictonaryBaseID.Value);
            }

            Query q = new Query("AKUZ.CDA_DIC_LABORATORY_SAMPLE_LINK");
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(CDA_DIC_LABORATORY_SAMPLE_LINK.sipUpSample, new BaseObjectOperand(
                        sample)));
            q.Condition = criteria;
            PathsCollection attributes = new PathsCollection();
            // The return attributes request the inner sample's material and name, and its upper
            // samples, along the links that are walked.
            attributes.Add(new Path(new ILexem[] { CDA_DIC_LABORATORY_SAMPLE_LINK.sipInnerSample, CDA_DIC_LABORATORY_SAMPLE.sipSampleMaterial }));
            attributes.Add(new Path(new ILexem[] { CDA_DIC_LABORATORY_SAMPLE_LINK.sipInnerSample, CDA_DIC_LABORATORY_SAMPLE.sipSampleMaterial, EHR.Entities.EHR_RUS_NBPEONSBP4.siaNameEHR }));
            attributes.Add(new Path(new ILexem[] { CDA_DIC_LABORATORY_SAMPLE_LINK.sipInnerSample, CDA_DIC_LABORATORY_SAMPLE.sicUpperSamples, CDA_DIC_LABORATORY_SAMPLE_LINK.sipUpSample, CDA_DIC_LABORATORY_SAMPLE.sipSampleMaterial, EHR.Entities.EHR_RUS_NBPEONSBP4.siaNameEHR }));
            q.ReturnAttributes = attributes;

            QueryResult result = q.Run();
            // A sample with no inner samples ends this branch of the recursion.
            if (result.Count == 0)
            {
                if (!innerSamples.Contains(sample.CdaDictonaryBaseID.Value))
                {
                    innerSamples.Add(sample.CdaDictonaryBaseID.Value);
                }
                return;
            }
            foreach (BaseObject baseObject in result)
            {
                CDA_DIC_LABORATORY_SAMPLE innerSample = ((CDA_DIC_LABORATORY_SAMPLE_LINK)baseObject).InnerSample;
                this.GetInnerSamples(innerSamples, innerSample);
            }
        }
        #region Components
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private IContainer components = null;
        private PriteTra.UI.VCLibLinkBox ResearchVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox SampleMaterialVCLibLinkBox;
        private System.Windows.Forms.Label ResearchLabel;
        private System.Windows.Forms.Label CdaDicLaboratoryGrupperLinkersLabel;
        private System.Windows.Forms.Label SampleMaterialLabel;
        private PriteTra.UI.VCLibLinkBox LpuLinkBox;
        private Label label1;
        private SortElementPanel Sortpanel;
        private Panel panel1;

        /// <summary> 
        ///  Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components also owns the per-row tooltips, so they are disposed together with the
            // form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
            this.ResearchLabel = new System.Windows.Forms.Label();
            this.CdaDicLaboratoryGrupperLinkersLabel = new System.Windows.Forms.Label();
            this.SampleMaterialLabel = new System.Windows.Forms.Label();
            this.ResearchVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.SampleMaterialVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.Parametrspanel = new System.Windows.Forms.Panel();
            this.LpuLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Sortpanel = new AKUZ.Client.SortElementPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ResearchLabel
            // 
            this.ResearchLabel.AutoSize = true;
            this.ResearchLabel.BackColor = System.Drawing.Color.Transparent;
            this.ResearchLabel.Location = new System.Drawing.Point(5, 7);
            this.ResearchLabel.Name = "ResearchLabel";
            this.ResearchLabel.Size = new System.Drawing.Size(107, 13);
            this.ResearchLabel.TabIndex = 0;
            this.ResearchLabel.Text = "Лабораторный тест";
            // 
            // CdaDicLaboratoryGrupperLinkersLabel
            // 
            this.CdaDicLaboratoryGrupperLinkersLabel.AutoSize = true;
            this.CdaDicLaboratoryGrupperLinkersLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaDicLaboratoryGrupperLinkersLabel.Location = new System.Drawing.Point(5, 89);
            this.CdaDicLaboratoryGrupperLinkersLabel.Name = "CdaDicLaboratoryGrupperLinkersLabel";
            this.CdaDicLaboratoryGrupperLinkersLabel.Size = new System.Drawing.Size(66, 13);
            this.CdaDicLaboratoryGrupperLinkersLabel.TabIndex = 2;
            this.CdaDicLaboratoryGrupperLinkersLabel.Text = "Параметры";
            // 
            // SampleMaterialLabel
            // 
            this.SampleMaterialLabel.AutoSize = true;
            this.SampleMaterialLabel.BackColor = System.Drawing.Color.Transparent;
            this.SampleMaterialLabel.Location = new System.Drawing.Point(5, 34);
            this.SampleMaterialLabel.Name = "SampleMaterialLabel";
            this.SampleMaterialLabel.Size = new System.Drawing.Size(116, 13);
            this.SampleMaterialLabel.TabIndex = 4;
            this.SampleMaterialLabel.Text = "Первичный материал";
            // 
            // ResearchVCLibLinkBox
            // 
            this.ResearchVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ResearchVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ResearchVCLibLinkBox.EnteredText = "";
            this.ResearchVCLibLinkBox.Location = new System.Drawing.Point(172, 4);
            this.ResearchVCLibLinkBox.Name = "ResearchVCLibLinkBox";
            this.ResearchVCLibLinkBox.Size = new System.Drawing.Size(536, 20);
            this.ResearchVCLibLinkBox.TabIndex = 0;
            this.ResearchVCLibLinkBox.OnEdited += new System.EventHandler(this.SampleMaterialVCLibLinkBox_OnEdited);
            // 
            // SampleMaterialVCLibLinkBox
            // 
            this.SampleMaterialVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SampleMaterialVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SampleMaterialVCLibLinkBox.EnteredText = "";
            this.SampleMaterialVCLibLinkBox.Location = new System.Drawing.Point(172, 30);
            this.SampleMaterialVCLibLinkBox.Name = "SampleMaterialVCLibLinkBox";
            this.SampleMaterialVCLibLinkBox.Size = new System.Drawing.Size(536, 20);
            this.SampleMaterialVCLibLinkBox.TabIndex = 1;
            this.SampleMaterialVCLibLinkBox.OnEdited += new System.EventHandler(this.SampleMaterialVCLibLinkBox_OnEdited);
            // 
            // Parametrspanel
            // 
            this.Parametrspanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Parametrspanel.AutoScroll = true;
            this.Parametrspanel.BackColor = System.Drawing.SystemColors.Info;
            this.Parametrspanel.Location = new System.Drawing.Point(3, 134);
            this.Parametrspanel.Name = "Parametrspanel";
            this.Parametrspanel.Size = new System.Drawing.Size(705, 396);
            this.Parametrspanel.TabIndex = 3;
            // 
            // LpuLinkBox
            // 
            this.LpuLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LpuLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LpuLinkBox.EnteredText = "";
            this.LpuLinkBox.ForceReadOnly = true;
            this.LpuLinkBox.Location = new System.Drawing.Point(172, 56);
            this.LpuLinkBox.Name = "LpuLinkBox";
            this.LpuLinkBox.Size = new System.Drawing.Size(536, 20);
            this.LpuLinkBox.TabIndex = 2;
            this.LpuLinkBox.OnEdited += new System.EventHandler(this.SampleMaterialVCLibLinkBox_OnEdited);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(5, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "МО";
            // 
            // Sortpanel
            // 
            this.Sortpanel.AutoSize = true;
            this.Sortpanel.BackColor = System.Drawing.SystemColors.Info;
            this.Sortpanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Sortpanel.Location = new System.Drawing.Point(0, 0);
            this.Sortpanel.Name = "Sortpanel";
            this.Sortpanel.Size = new System.Drawing.Size(705, 26);
            this.Sortpanel.TabIndex = 5;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.Sortpanel);
            this.panel1.Location = new System.Drawing.Point(3, 105);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(705, 28);
            this.panel1.TabIndex = 6;
            // 
            // CdaDicLaboratoryGrupperForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.formFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Parametrspanel);
            this.Controls.Add(this.ResearchLabel);
            this.Controls.Add(this.ResearchVCLibLinkBox);
            this.Controls.Add(this.CdaDicLaboratoryGrupperLinkersLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.SampleMaterialLabel);
            this.Controls.Add(this.LpuLinkBox);
            this.Controls.Add(this.SampleMaterialVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(711, 533);
            this.Name = "CdaDicLaboratoryGrupperForm";
            this.Size = new System.Drawing.Size(711, 533);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion        
        #endregion
    }
}
