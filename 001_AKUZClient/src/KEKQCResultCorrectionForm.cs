/*
 * Edits a KEK_QUALITY_CONTROL object's set of linked result-dictionary codes and its free-text
 * result. The left list shows dictionary entries for the main facility, filtered by the search
 * box. Activating an entry links it, and the Add button creates a new entry from the search text
 * and links it. The right grid lists the links sorted by code, and its link cells either append
 * the code's short name to the result text or remove the link. Every change to the links ends in
 * RefreshData, which re-queries the list and rebuilds the grid. The click handler depends on each
 * grid row carrying its link in Tag.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;

using AKUZ.Entities;
using PriteTra.Controls.SimpleControls;
using PriteTra.Controls.Forms;
using System.Drawing;

namespace AKUZ.Client
{
    public partial class KEKQCResultCorrectionForm : AKUZDataForm
    {
        public override string Caption
        {
            get { return "Редактор формализированных заключений"; }
        }
        /// <summary>
        /// The edited object is the form's bound DataObjectAtPath; the explicit cast throws if the
        /// form is bound to another type.
        /// </summary>
        private KEK_QUALITY_CONTROL KEKQCResultCorrection
        {
            get { return (KEK_QUALITY_CONTROL)DataObjectAtPath; }
        }

        public KEKQCResultCorrectionForm()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// A null or empty prefilter keeps the filter on the main facility's code. Otherwise a
        /// Like match on Name is added to that filter: "кард" becomes "%кард%" and matches any name
        /// containing it.
        /// </summary>
        private void RefreshRecomendationList(string prefilter = null)
        {
            Criteria pfilter = new Criteria();
            pfilter.Add(new Criterion(new Path(KEK_QC_RESULTS_DIC.siaLpuCode), new ConstOperand(LocalConfiguration.LpuMain.Code.Value)));
            if (!string.IsNullOrEmpty(prefilter))
            {
                Criteria namefilter = new Criteria(PriteTra.Expression.ConditionType.Or);
                namefilter.Add(new Criterion(new Path(KEK_QC_RESULTS_DIC.siaName), new ConstOperand("%"+ prefilter+"%"),CriterionOperator.Like));
                pfilter.Add(namefilter);
                SearchtextBox.Text = prefilter;
            }
            // The hidden filter is replaced as a whole on each call, so an earlier name filter
            // does not survive a call with an empty prefilter.
            WorkFactorsListView.ListParams.HiddenFilterLexem = pfilter;
            WorkFactorsListView.RefreshList(true, false);
        }

        /// <summary>
        /// The list shows Code, Name and ShortName of AKUZ.KEK_QC_RESULTS_DIC, and
        /// RefreshRecomendationList later sets its hidden filter on top of these parameters.
        /// </summary>
        protected override void CustomInitControls()
        {
            var KekQualityControlListParams = new StandardListFormParameters();
            KekQualityControlListParams.Entity = "AKUZ.KEK_QC_RESULTS_DIC";
            KekQualityControlListParams.CheckBoxes = false;
            KekQualityControlListParams.ShowFilterBar = true;
            KekQualityControlListParams.Context = "Filter UI";
            KekQualityControlListParams.FetchAttributes = new PathsCollection();
            KekQualityControlListParams.FetchAttributes.Add(new Path(KEK_QC_RESULTS_DIC.siaCode));
            KekQualityControlListParams.FetchAttributes.Add(new Path(KEK_QC_RESULTS_DIC.siaName));
            KekQualityControlListParams.FetchAttributes.Add(new Path(KEK_QC_RESULTS_DIC.siaShortName));

            WorkFactorsListView.Initialize(KekQualityControlListParams, true);
            WorkFactorsListView.InModalState = true;
            // Connect binds the text box to ResultInText, so typing edits the object, and
            // appending in CellContentClick shows up once the control is refreshed.
            ResultInTextControl.SetDataPath(new Path(KEK_QUALITY_CONTROL.siaResultInText));
            Connect(ResultInTextControl);
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            return base.GetRequiredAttributes(context);
        }

        /// <summary>
        /// The base refresh runs first, then the list is re-queried with the current search text,
        /// and then the grid is rebuilt from the links.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();
            RefreshRecomendationList(SearchtextBox.Text);
            RefreshCodeCollection();
        }

        private void RefreshSearchTextBox()
        {
            QueryResult kekqualityControlcodes = null;
            var query = new PriteTra.Expression.Query("AKUZ.KEK_QC_RESULTS_DIC");
            query.ReturnAttributes.Add(new Path(KEK_QC_RESULTS_DIC.siaCode));
            query.ReturnAttributes.Add(new Path(KEK_QC_RESULTS_DIC.siaName));
            query.ReturnAttributes.Add(new Path(KEK_QC_RESULTS_DIC.siaShortName));
            Criteria lpufilter = new Criteria();
            lpufilter.Add(new Criterion(new Path(KEK_QC_RESULTS_DIC.siaLpuCode), new ConstOperand(LocalConfiguration.LpuMain.Code.Value)));
            query.TempTableMode = true;
            query.Condition = lpufilter;
            kekqualityControlcodes = query.Run();
            kekqualityControlcodes.Sort(new LexemList(KEK_QC_RESULTS_DIC.siaCode));
            AutoCompleteStringCollection stateNames = new AutoCompleteStringCollection();
            foreach (KEK_EVENT_RESULTS_DIC state in kekqualityControlcodes)
            {
                stateNames.Add(state.Name.Value);
            }
        }

        private void RefreshCodeCollection()
        {
            // The grid is cleared and rebuilt each time, so its rows always mirror the links
            // collection and never need updating one by one.
            CodeCollectionGridView.Rows.Clear();

            // The links collection itself is sorted in place by the linked entry's Code, so grid
            // order follows code order.
            KEKQCResultCorrection.KekQcResultsLinks.Sort(new LexemList(new Path(KEK_QC_RESULTS_LINK.sipKekQcResultsDic, KEK_QC_RESULTS_DIC.siaCode)));
            for (int i = 0; i < KEKQCResultCorrection.KekQcResultsLinks.Count; i++)
            {
                var kqcrl = (KEK_QC_RESULTS_LINK)KEKQCResultCorrection.KekQcResultsLinks[i];
                var kqcd = kqcrl.KekQcResultsDic;
                int rowIdx = CodeCollectionGridView.Rows.Add();
                DataGridViewRow row = CodeCollectionGridView.Rows[rowIdx];
                // CellContentClick reads this Tag back to find which link a clicked row stands
                // for.
                row.Tag =  (KEK_QC_RESULTS_LINK)KEKQCResultCorrection.KekQcResultsLinks[i];
                row.Cells[0].Value = kqcd.Code.Value;
                row.Cells[1].Value = kqcd.ShortName.Value;
                // Each row gets fresh link cells styled black, without underline and without
                // visited tracking, so they read as plain text yet still raise CellContentClick.
                DataGridViewLinkCell linkCell = new DataGridViewLinkCell();
                linkCell.LinkBehavior = LinkBehavior.NeverUnderline;
                linkCell.LinkColor = Color.Black;
                linkCell.LinkVisited = true;
                linkCell.TrackVisitedState = false;
                linkCell.Value = "Добавить в закл.";
                // Cell indexes 2 and 3 must stay in step with the case labels in CellContentClick.
                row.Cells[2] = linkCell;
                linkCell = new DataGridViewLinkCell();
                linkCell.LinkBehavior = LinkBehavior.NeverUnderline;
                linkCell.LinkColor = Color.Black;
                linkCell.LinkVisited = true;
                linkCell.TrackVisitedState = false;
                linkCell.Value = "Удалить код";
                row.Cells[3] = linkCell;
            }
        }

        private void SearchtextBox_TextChanged(object sender, EventArgs e)
        {
            // A yellow background marks that the list is currently narrowed by search text.
            if (SearchtextBox.Text.Length > 0)SearchtextBox.BackColor = System.Drawing.Color.Yellow;
            else SearchtextBox.BackColor = SystemColors.Window;
            // Each change of the text, including each keystroke, re-runs the list query.
            RefreshRecomendationList(SearchtextBox.Text);
        }

        private void WorkFactorsListView_ItemActivated(object sender, EventArgs e)
        {
            var first = WorkFactorsListView.GetSelectedObjects(false);
            // Only a single selected entry is linked; an empty or multiple selection does nothing.
            if (first.Count == 1)
            {
                var rcementd = (KEK_QC_RESULTS_DIC)first[0];
                // Code, Name and ShortName are fetched before linking because
                // RefreshCodeCollection reads Code and ShortName from the linked entry.
                rcementd.FetchAttributes.Add(KEK_QC_RESULTS_DIC.siaCode);
                rcementd.FetchAttributes.Add(KEK_QC_RESULTS_DIC.siaName);
                rcementd.FetchAttributes.Add(KEK_QC_RESULTS_DIC.siaShortName);
                rcementd.Fetch(false);
                
                // AddNewChild appends a new link each time, and nothing here compares it with
                // links already present.
                var resultsdic = (KEK_QC_RESULTS_LINK)KEKQCResultCorrection.KekQcResultsLinks.AddNewChild();
                resultsdic.KekQcResultsDic = rcementd;
                 RefreshData();
            }
            
        }

         
        private void CodeCollectionGridView_CellContentClick(object sender,
        DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1 and have no row Tag, so they are ignored.
            if (e.RowIndex == -1) return;
            var krl = (KEK_QC_RESULTS_LINK)CodeCollectionGridView.Rows[e.RowIndex].Tag;
            
            // Clicks in columns 0 and 1 match no case and change nothing.
            switch (e.ColumnIndex)
            {
                case 2:
                    {
                        var kqrdic = krl.KekQcResultsDic;  
                        StringBuilder strb = new StringBuilder();
                        // A space goes before the short name, so text "A" plus short name "B"
                        // gives "A B", and an empty text starts with a space.
                        strb.Append(" ");
                        strb.Append(kqrdic.ShortName.Value);
                        KEKQCResultCorrection.ResultInText.Value += strb.ToString();
                        // Only the text control is refreshed, because appending text leaves the
                        // links and the grid unchanged.
                        ResultInTextControl.RefreshData();
                        break;
                    }
                case 3:
                    {
                        KEKQCResultCorrection.KekQcResultsLinks.Remove(krl);
                        RefreshData();
                        break;
                    }



            }

        }

        private void Addbutton_Click(object sender, EventArgs e)
        {
            // At least two characters must remain after trimming, so " a " (trimmed to "a") does
            // nothing.
            if (SearchtextBox.Text.Trim().Length > 1)
            {
                // The new entry is created in the edited object's apartment, and its Name is
                // prefilled from the trimmed search text.
                var kqrdic = (KEK_QC_RESULTS_DIC)KEKQCResultCorrection.Apartment.GetInstance("AKUZ.KEK_QC_RESULTS_DIC", true);
                kqrdic.Name.Value = SearchtextBox.Text.Trim();
                // A null result, which the as cast also gives for any other type, leaves the links
                // untouched.
                kqrdic = OpenFormProcess.Run(kqrdic, true) as KEK_QC_RESULTS_DIC;
                if (kqrdic != null)
                {
                    var resultsdic = (KEK_QC_RESULTS_LINK)KEKQCResultCorrection.KekQcResultsLinks.AddNewChild();
                    resultsdic.KekQcResultsDic = kqrdic;
                    RefreshData();
                }
            }
        }
    }
}
