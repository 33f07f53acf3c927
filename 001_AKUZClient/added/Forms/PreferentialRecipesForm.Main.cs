// Added (no piece of PreferentialRecipesForm declares them): the main half of the preferential recipes archive, written
// from its shipped halves and from the server's PreferentialRecipesHandler (009 Server.PreferentialRecipesPrintForm.cs),
// which answers the processes GetPreferentialRecipesBy{Benefit,Date,Preparat,MKB} with the tree "PatientHistory".
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using AKUZ.Entities;
using AKUZ.MessageObjects;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
    /// <summary>The preferential recipes of a patient as a tree (by benefit, year, drug or diagnosis), with the chosen recipes shown as HTML.</summary>
    public partial class PreferentialRecipesForm : BaseForm
    {
        /// <summary>The browser of the chosen recipes, made anew for each page (PrintToDisplay).</summary>
        private WebBrowser wb_main;

        /// <summary>The scroll position of the page, kept for the next page.</summary>
        private int scrollTop;
        private int scrollLeft;

        /// <summary>Whether the extra levels of comboBox1..3 are applied (addExtraFilters).</summary>
        private bool extraFiltersChecked;

        /// <summary>The patient whose recipes are shown.</summary>
        public PATIENT Patient { get; set; }

        public PreferentialRecipesForm()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (Patient != null)
            {
                Patient.FetchAttributes.Add(PATIENT.siacFIO);
                Patient.Fetch(false);
                PatientLabel.Text = Patient.cFIO;
            }
            GetAmbulanceCard();
        }

        /// <summary>Only one first level at a time: checking one box clears the others.</summary>
        private void GroupingCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkedBox = sender as CheckBox;
            if (checkedBox == null || !checkedBox.Checked)
                return;
            foreach (CheckBox box in new CheckBox[] { BenefitsCheckBox, DateCheckBox, PreparatCheckBox, MKBCheckBox })
            {
                if (box != checkedBox)
                    box.Checked = false;
            }
        }

        /// <summary>
        /// The extra levels in the order of the boxes; a box's index is the server's code of the level (0 none, 1 benefit,
        /// 2 year, 3 drug, 4 diagnosis: PreferentialRecipesHandler.GetTree). None while they are not applied.
        /// </summary>
        private int[] ExtraFilterCodes()
        {
            if (!extraFiltersChecked)
                return new int[0];
            return new int[] { comboBox1.SelectedIndex, comboBox2.SelectedIndex, comboBox3.SelectedIndex };
        }

        /// <summary>
        /// Reads the patient's recipes from the server in the first level of the checked box (by year when none is
        /// checked), limited to the date range when it is on, and fills the tree.
        /// </summary>
        private void GetAmbulanceCard()
        {
            if (Patient == null)
                return;
            string processName;
            if (BenefitsCheckBox.Checked)
                processName = "GetPreferentialRecipesByBenefit";
            else if (PreparatCheckBox.Checked)
                processName = "GetPreferentialRecipesByPreparat";
            else if (MKBCheckBox.Checked)
                processName = "GetPreferentialRecipesByMKB";
            else
                processName = "GetPreferentialRecipesByDate";
            VCLib.Common.Process process = new VCLib.Common.Process(processName);
            process.SetParameterValue("PatientID", Patient.PatientID.Value);
            process.SetParameterValue("LpuID", LocalConfiguration.LpuMain.LpuID.Value);
            if (DiapazonEnableCheckBox.Checked)
            {
                process.SetParameterValue("DateBegin", DBeginPicker.Value.Date);
                process.SetParameterValue("DateEnd", DEndPicker.Value.Date);
            }
            process.SetParameterValue("ExtraFilters", ExtraFilterCodes());
            PatientVisitsHistory root = (PatientVisitsHistory)process.Run()["PatientHistory"];

            ResultsTreeView.BeginUpdate();
            ResultsTreeView.Nodes.Clear();
            if (root != null)
            {
                TreeNode rootNode = CreateNode(root);
                ResultsTreeView.Nodes.Add(rootNode);
                rootNode.Expand();
            }
            ResultsTreeView.EndUpdate();
        }

        /// <summary>The tree node of a history node and of its children; the history node is the node's Tag.</summary>
        private static TreeNode CreateNode(PatientVisitsHistory history)
        {
            TreeNode node = new TreeNode(history.Name) { Tag = history, ToolTipText = history.ToolTipText };
            if (history.Nodes != null)
            {
                foreach (PatientVisitsHistory child in history.Nodes)
                    node.Nodes.Add(CreateNode(child));
            }
            return node;
        }

        /// <summary>Writes the HTML into the browser (a blank page first when it has no document yet).</summary>
        private void SetBrowserText(string s, WebBrowser wb1)
        {
            wb1.AllowNavigation = true;
            if (wb1.Document == null)
            {
                wb1.Navigate("about:blank");
                while (wb1.IsBusy || wb1.Document == null)
                {
                    Application.DoEvents();
                }
            }
            wb1.Document.OpenNew(true);
            wb1.Document.Write(s);
            wb1.Visible = true;
        }

        /// <summary>Keeps the scroll position of the page, to be put back on the next page.</summary>
        private void WebBrowser_Document_Window_Scroll(object sender, HtmlElementEventArgs e)
        {
            HtmlDocument doc = ((HtmlWindow)sender).Document;
            if (doc != null && doc.Body != null)
            {
                scrollTop = doc.Body.ScrollTop;
                scrollLeft = doc.Body.ScrollLeft;
            }
        }

        /// <summary>The results of a research as HTML, as the appointment form shows them (AppointmentFormNew.GetResultInformation).</summary>
        private string GetResultInformation(DIAGNOSTICS_RESULTS result)
        {
            return AppointmentFormNew.GetResultInformation(result);
        }
    }
}
