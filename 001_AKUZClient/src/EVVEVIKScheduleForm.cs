/*
 * Shows a report as HTML inside a web browser control and lets the user pick a date by clicking a
 * link in it. Initialize calls GetReport, which runs a CREATE_DOCUMENT process with a template
 * chosen by the data object's name, writes the resulting text into a blank browser document, and
 * hooks every link's Click to Document_Click. A successful click stores the parsed date on the
 * referral and closes the form. The Data property exposes whether the free-beds template was used.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.UI;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using VCLib.SDProcessing;
using AKUZ.Common;
using VCLib.Common;
using VCLib.Common.Collections;

using DataObject = VCLib.SDProcessing.DataObject;
namespace AKUZ.Client
{
    public class EVVEVIKScheduleForm : BaseForm
    {
        DataObject obj;
        /// <summary>
        /// Default until a link is clicked; a failed TryParse resets it to DateTime.MinValue.
        /// </summary>
        DateTime selectedDate = LocalConfiguration.GetDateTime().Date;
        bool freeBeds;
        HOSPITALIZATION_REFERRAL referral;
        private IContainer components;
        private GroupBox groupBox1;

        public EVVEVIKScheduleForm(DataObject dObj, HOSPITALIZATION_REFERRAL hr)
        {
            referral = hr;
            obj = dObj;
            
            InitializeComponent();
            
        }

        public override void Initialize()
        {
            base.Initialize();
            GetReport();
        }

        void GetReport()
        {
            // Clearing first means repeated calls leave at most one browser, and nothing is added
            // when the report text is empty.
            groupBox1.Controls.Clear();

            WebBrowser browser = new WebBrowser();
            string report = "SelectPlannedDate";
            if (obj.Name == "FREE_BEDS") 
            {
                freeBeds = true;
                report = "SelectFreeBeds";
            }
            string reportText = GetReportTextFromMemory(obj, report);

            if (reportText.Length > 0)
            {
                browser.AllowNavigation = true;
                
                if (browser.Document == null)
                {
                    browser.Navigate("about:blank");
                    // Pumps messages on the UI thread until the blank page has loaded; Document is used
                    // right after this.
                    while (browser.ReadyState != WebBrowserReadyState.Complete || browser.Document == null)
                        Application.DoEvents();
                }
                // Link handlers can only be attached after the report HTML has been written, so
                // the Links loop must follow Write.
                browser.Document.OpenNew(true);
                browser.Document.Write(reportText);
                browser.Visible = true;
                browser.Dock = DockStyle.Fill;
                
                foreach (HtmlElement vl in browser.Document.Links)
                {
                    vl.Click += new HtmlElementEventHandler(Document_Click);
                }
                groupBox1.Controls.Add(browser);
            }
        }
        public override object Data
        {
            get
            {
                return freeBeds;
            }
            set
            {
                // The cast throws InvalidCastException if the value is not a bool.
                freeBeds = (bool)value;
            }
        }
        string GetReportTextFromMemory(object dObj, string templateName)
        {
            Process p = new Process("CREATE_DOCUMENT", dObj);
            p.SetParameterValue("Template", templateName);
            // Only the first result of this process's ReportResults is used, and its bytes are
            // decoded with that result's own encoding.
            ReportResult result = ((ReportResults)p.Run()[p]).First();
            return result.Encoding.GetString(result.Content);
        }

        void Document_Click(object sender, HtmlElementEventArgs e)
        {
            // A link with id fff clears the report and cancels navigation, but the date parsing
            // below still runs for it.
            if (((HtmlElement)sender).Id == "fff")
            {
                groupBox1.Controls.Clear();
                e.ReturnValue = false;
            }
            // Ten characters of the href, starting at index 6, are parsed; if they are not a date,
            // the form stays open.
            if (DateTime.TryParse(((HtmlElement)sender).GetAttribute("href").Substring(6, 10), out selectedDate))
            {
                // With no referral the form still closes, and nothing is recorded.
                if (referral != null)
                {
                    referral.PreHospitalDate.Value = selectedDate;
                    if (freeBeds)
                    {
                        referral.HospitalisationDate.Value = selectedDate;
                    }
                }
                CloseFormProcess.Run(this);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Location = new Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(674, 509);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // EVVEVIKScheduleForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.MinimumSize = new Size(680, 515);
            this.Name = "EVVEVIKScheduleForm";
            this.Size = new Size(680, 515);
            this.ResumeLayout(false);
        }

    }
}
