/*
 * Lets the user pick which other hospital standards are linked to the standard being edited.
 * OnLoad queries the candidate standards that fit the edited one's date, MKB codes, sex, age
 * category, LPUs and beds, and fills the left list with them. Double-clicking a candidate adds a
 * new link child to the edited standard and opens its form, and the right list shows the
 * standard's link collection. Selecting a row in either list fills the bottom info box, which
 * stays collapsed to zero height while nothing is selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public partial class HospitalStandartCollectionForm : AKUZDataForm
    {
        public HospitalStandartCollectionForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Explicit cast of the form's bound object, so it throws if that object is a non-null
        /// value of another type; every method below reads the edited standard through it.
        /// </summary>
        public HOSPITAL_STANDART HospitalStandart => (HOSPITAL_STANDART)DataObjectAtPath;

        /// <summary>
        /// Binds the chosen list to the edited standard's link collection and shows two columns per
        /// link: the linked standard's name and the link's start period.
        /// </summary>
        protected override void CustomInitControls()
        {
            ChosenStandartsVcLibListView.SetDataPath(HOSPITAL_STANDART.sicHospitalStandartLinkStandarts);
            ChosenStandartsVcLibListView.Attributes =
                new LexemList
                {
                    new Path(HOSPITAL_STANDART_LINK_STANDART.sipHospitalStandart, HOSPITAL_STANDART.siaName), 
                    new Path(HOSPITAL_STANDART_LINK_STANDART.siacStartPeriod)
                };

            Connect(ChosenStandartsVcLibListView);
        }

        /// <summary>
        /// Adds the edited standard's name, type, description and the names of its phase, stage and
        /// complication to whatever the base form requires.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            var pc = base.GetRequiredAttributes(context);
            pc.Add(new Path(HOSPITAL_STANDART.siaName));
            pc.Add(new Path(HOSPITAL_STANDART.sichStandartType));
            pc.Add(new Path(HOSPITAL_STANDART.siaDescription));
            pc.Add(new Path(HOSPITAL_STANDART.sipHospitalStandartFaza, HOSPITAL_STANDART_FAZA.siaName));
            pc.Add(new Path(HOSPITAL_STANDART.sipHospitalStandartStadia, HOSPITAL_STANDART_STADIA.siaName));
            pc.Add(new Path(HOSPITAL_STANDART.sipHospitalStandartCompicatiom, HOSPITAL_STANDART_COMPICATIOM.siaName));
            return pc;
        }

        /// <summary>
        /// Resets and collapses the info box, gives the candidate list the form context, gathers
        /// the edited standard's LPU IDs, MKB codes and bed IDs, builds the filter from them and
        /// fills the candidate list from the query result.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            StandartInfoTextBox.Text = string.Empty;
            AllStandartsVcLibListView.FormContext = Context;
            StandartInfoTextBox.Height = 0;

            var lpuStandartCollection = new List<Guid>();
            var mkbStandartCollection = new List<string>();
            var bedStandartCollection = new List<Guid>();

            // Each link adds one value, and duplicates are kept; Value is read on every link, so
            // each link needs its referenced entity and ID present.
            foreach (var lsl in HospitalStandart.HospitalStandartLinkLpumains)
            {
                var linkLpuStandart = (HOSPITAL_STANDART_LINK_LPUMAIN)lsl;
                lpuStandartCollection.Add(linkLpuStandart.LpuMain.LpuID.Value);                
            }
            
            foreach (var lsml in HospitalStandart.HospitalStandartLinkMkbs)
            {
                var link = (HOSPITAL_STANDART_LINK_MKB)lsml;
                mkbStandartCollection.Add(link.Mkb.Value);
            }

            foreach (var lsbl in HospitalStandart.HospitalStandartLinkBeds)
            {
                var link = (HOSPITAL_STANDART_LINK_BED)lsbl;
                bedStandartCollection.Add(link.StructureBed.StructureBedID.Value);
            }

            var q = new Query("AKUZ.HOSPITAL_STANDART");
            var c = new Criteria();

            // Only standards whose begin date is no later than the edited standard's begin date
            // qualify, so DateBegin must have a value here.
            c.Add(new Criterion(HOSPITAL_STANDART.siaDateBegin, new ConstOperand(HospitalStandart.DateBegin.Value), CriterionOperator.LessOrEqual));
        
            c.Add(new Criterion(HOSPITAL_STANDART.siaIsEnable, new ConstOperand(true)));
            c.Add(new Criterion(HOSPITAL_STANDART.sichStandartType, new ConstOperand(3), true));
            c.Add(new Criterion(HOSPITAL_STANDART.siaHospitalStandartID, new ConstOperand(HospitalStandart.HospitalStandartID.Value), true));

            // The MKB filter applies only when the edited standard has MKB links; with none,
            // candidates are not restricted by code at all.
            var lcind = !HospitalStandart.HospitalStandartLinkMkbs.IsNull && HospitalStandart.HospitalStandartLinkMkbs.Count != 0;

            if (lcind)
            {
                var lhg = new CriterionChildExists();
                lhg.EntityName = "AKUZ.HOSPITAL_STANDART_LINK_MKB";
                lhg.Path = new Path(HOSPITAL_STANDART.sicHospitalStandartLinkMkbs);
                // A candidate passes when at least one of its MKB links has a code in the
                // collected list, for example any link whose code equals X or Y when the edited
                // standard is linked to X and Y.
                lhg.Condition = new Criterion(HOSPITAL_STANDART_LINK_MKB.siaMkb, new ConstOperand(mkbStandartCollection), CriterionOperator.In);
				
                c.Add(lhg);
            }

			// A zero sex type adds no restriction; otherwise a candidate passes with zero or the
			// same value, so an edited value of 2 admits candidates with 0 or 2.
			if (HospitalStandart.StandartSexType.Value != 0)
			{
				var cd = new Criteria(ConditionType.Or);
				cd.Add(new Criterion(HOSPITAL_STANDART.sichStandartSexType, new ConstOperand(0)));
				cd.Add(new Criterion(HOSPITAL_STANDART.sichStandartSexType, new ConstOperand(HospitalStandart.StandartSexType.Value)));
				c.Add(cd);
			}

			// Same rule as the sex type: zero means unrestricted, any other value admits
			// candidates with zero or that exact category.
			if (HospitalStandart.StandartAgeCategory.Value != 0)
			{
				var cd = new Criteria(ConditionType.Or);
				cd.Add(new Criterion(HOSPITAL_STANDART.sichStandartAgeCategory, new ConstOperand(0)));
				cd.Add(new Criterion(HOSPITAL_STANDART.sichStandartAgeCategory, new ConstOperand(HospitalStandart.StandartAgeCategory.Value)));
				c.Add(cd);
			}

            bool lpuind = !HospitalStandart.HospitalStandartLinkLpumains.IsNull &&
                HospitalStandart.HospitalStandartLinkLpumains.Count != 0;

            // A candidate passes this group either by having no LPU links at all or by having an
            // LPU link whose LpuID is compared against the collected IDs.
            if (lpuind)
            {
                var cee = new Criteria(ConditionType.Or);
                cee.Add(new Criterion(new ChildCount(new Path(HOSPITAL_STANDART.sicHospitalStandartLinkLpumains), new Count()), new ConstOperand(0)));

                var ce = new CriterionChildExists();
                ce.EntityName = "AKUZ.HOSPITAL_STANDART_LINK_LPUMAIN";
                ce.Path = new Path(HOSPITAL_STANDART.sicHospitalStandartLinkLpumains);
                ce.Condition = new Criterion(
                    new Path(HOSPITAL_STANDART_LINK_LPUMAIN.sipLpuMain, LPU_MAIN.siaLpuID),
                    new ConstOperand(lpuStandartCollection));

                cee.Add(ce);
                c.Add(cee);                
            }

            bool bedind = !HospitalStandart.HospitalStandartLinkBeds.IsNull &&
                HospitalStandart.HospitalStandartLinkBeds.Count != 0;

            // Mirrors the LPU group for beds: a candidate with no bed links passes, as does one
            // with a bed link whose StructureBedID is compared against the collected IDs.
            if (bedind)
            {
                var csa = new Criteria(ConditionType.Or);
                csa.Add(new Criterion(new ChildCount(new Path(HOSPITAL_STANDART.sicHospitalStandartLinkBeds), new Count()), new ConstOperand(0)));

                var cs = new CriterionChildExists();
                cs.EntityName = "AKUZ.HOSPITAL_STANDART_LINK_BED";
                cs.Path = new Path(HOSPITAL_STANDART.sicHospitalStandartLinkBeds);
                cs.Condition = new Criterion(
                    new Path(HOSPITAL_STANDART_LINK_BED.sipStructureBed, STRUCTURE_BED.siaStructureBedID),
                    new ConstOperand(bedStandartCollection));

                csa.Add(cs);
                c.Add(csa);                    
            }


            // The Or groups are nested inside c, so each group counts as a single condition of c
            // alongside the date, enable, type and ID criteria.
            q.Condition = c;

            // These return attributes include every field the info box reads from a candidate,
            // plus the date, sex and age fields used in the filter.
            var rows = new PathsCollection();
            rows.Add(new Path(HOSPITAL_STANDART.siaName));
            rows.Add(new Path(HOSPITAL_STANDART.siaDateBegin));
            rows.Add(new Path(HOSPITAL_STANDART.sichStandartSexType));
            rows.Add(new Path(HOSPITAL_STANDART.sichStandartAgeCategory));
            rows.Add(new Path(HOSPITAL_STANDART.sichStandartType));
            rows.Add(new Path(HOSPITAL_STANDART.siaDescription));
            rows.Add(new Path(HOSPITAL_STANDART.sipHospitalStandartFaza, HOSPITAL_STANDART_FAZA.siaName));
            rows.Add(new Path(HOSPITAL_STANDART.sipHospitalStandartStadia, HOSPITAL_STANDART_STADIA.siaName));
            rows.Add(new Path(HOSPITAL_STANDART.sipHospitalStandartCompicatiom, HOSPITAL_STANDART_COMPICATIOM.siaName));
            q.ReturnAttributes = rows;

            // Each row shows the candidate's name and carries the entity in Tag, which the
            // selection and double-click handlers read back.
            foreach (HOSPITAL_STANDART hs in q.Run())
            {
                AllStandartsVcLibListView.Items.Add(new System.Windows.Forms.ListViewItem(hs.Name.Value)
                {
                    Tag = hs
                });
            }
            
        }

        /// <summary>
        /// Adds a link from the edited standard to the double-clicked candidate, with both start
        /// values set to zero, then opens the link's form; the link is added to the collection
        /// before that form opens, and nothing here removes it afterwards.
        /// </summary>
        private void standardListForm1_DoubleClick(object sender, EventArgs e)
        {
            HOSPITAL_STANDART_LINK_STANDART hsls =
                HospitalStandart.HospitalStandartLinkStandarts.AddNewChild() as HOSPITAL_STANDART_LINK_STANDART;

            hsls.HospitalStandart = AllStandartsVcLibListView.SelectedItems[0].Tag as HOSPITAL_STANDART;
            hsls.MainHospitalStandart = HospitalStandart;
            hsls.StartAfterApplication.Value = 0;
            hsls.StartPeriodUnit.Value = 0;

            OpenFormProcess.Run(hsls, true, Context, this);
            // Marks the form as changed, then refreshes the chosen list so the new link row
            // appears.
            SetDirty();

            ChosenStandartsVcLibListView.RefreshData();
        }

        /// <summary>
        /// Shared by both lists; the chosen list's Tag holds a link object, whose linked standard
        /// is shown, while the candidate list's Tag holds the standard itself. Only a single
        /// selected row fills the box, so a cleared selection (count 0) collapses it.
        /// </summary>
        private void AllStandartsVcLibListView_SelectedIndexChanged(object sender, EventArgs e)
        {   
            HOSPITAL_STANDART selectedStandart = null;
            // Layout is suspended while the text box is resized and refilled, and resumed at the
            // end of the handler.
            StandartInfoTextBox.SuspendLayout();

            if (sender.Equals(ChosenStandartsVcLibListView) && ((VCLibListView)sender).SelectedItems.Count == 1)
            {
                var sls = ((VCLibListView)sender).SelectedItems[0].Tag as HOSPITAL_STANDART_LINK_STANDART;

                if (sls != null)
                {

                    selectedStandart = sls.HospitalStandart;
                }
            }
            
            if (sender.Equals(AllStandartsVcLibListView) && ((VCLibListView)sender).SelectedItems.Count == 1)
            {
                var as1 = ((VCLibListView)sender).SelectedItems[0].Tag as HOSPITAL_STANDART;

                if (as1 != null)
                {
                    selectedStandart = as1;
                }
            }

            if (selectedStandart != null)
            {
                // A height of 90 reveals the box below the split lists; Text is cleared first so
                // lines from the previously selected standard do not remain.
                StandartInfoTextBox.Height = 90;
                StandartInfoTextBox.Text = string.Empty;
                // Each pair writes a bold label and then that value on its own line; phase, stage
                // and complication are read through their references, so each must be set on the
                // selected standard.
                StandartInfoTextBox.AppendText("Наименование шаблона: ", Color.Black, FontStyle.Bold);
                StandartInfoTextBox.AppendLine(selectedStandart.Name.Value, Color.Black, FontStyle.Regular);
                StandartInfoTextBox.AppendText("Тип шаблона: ", Color.Black, FontStyle.Bold);
                StandartInfoTextBox.AppendLine(selectedStandart.StandartType.ToString(null, null), Color.Black, FontStyle.Italic);
                StandartInfoTextBox.AppendText("Фаза заболевания: ", Color.Black, FontStyle.Bold);
                StandartInfoTextBox.AppendLine(selectedStandart.HospitalStandartFaza.Name.Value, Color.Black, FontStyle.Italic);
                StandartInfoTextBox.AppendText("Стадия заболевания: ", Color.Black, FontStyle.Bold);
                StandartInfoTextBox.AppendLine(selectedStandart.HospitalStandartStadia.Name.Value, Color.Black, FontStyle.Italic);
                StandartInfoTextBox.AppendText("Осложнение заболевания: ", Color.Black, FontStyle.Bold);
                StandartInfoTextBox.AppendLine(selectedStandart.HospitalStandartCompicatiom.Name.Value, Color.Black, FontStyle.Italic);
                StandartInfoTextBox.AppendText("Описание шаблона: ", Color.Black, FontStyle.Bold);
                StandartInfoTextBox.AppendLine(selectedStandart.Description.Value, Color.Black, FontStyle.Italic);
            }
            else
            {
                // With no single valid selection the box is hidden and emptied again, matching its
                // state right after OnLoad.
                StandartInfoTextBox.Height = 0;
                StandartInfoTextBox.Text = string.Empty;
            }
             StandartInfoTextBox.ResumeLayout();

        }
    }
}
