/*
 * Shows a doctor-visit patient's vaccination history as HTML in an embedded browser and lets the
 * doctor open tuberculin test records or create a vaccination route from the visit. RefreshData
 * queries the vaccination link records for the visit's ambulance card and sorts them by posting
 * date. It renders them with the "Immunization" report template, runs the HTML through the
 * "GenerateGraphImage" process and writes the result into the browser. When there are no rows it
 * shows the "НЕТ ДАННЫХ" label instead. Link clicks, the list button and the route button (also
 * F3) reopen related data and then call RefreshData again.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Processes.UI;
using PriteTra.Common.UI;
using VCLib.UI;
using PriteTra.UI;
using VCLib.Datafilters;
using AKUZ.Entities;
using PriteTra.Expression;
using System.Text.RegularExpressions;
using System.Diagnostics;
using PriteTra.Processes.Data;
using VCLib.Common;
using VCLib.Common.Collections;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Client
{
    public class InoculationDoctorForm : AKUZDataForm
    {
        private const string DoctorFormContext = "doctorform";
        #region Properties

        /// <summary>
        /// Casts DataObjectAtPath to DOCTOR_VISIT, so this throws if the form is bound to an object
        /// of another type.
        /// </summary>
        private DOCTOR_VISIT Visit
        {
            get { return (DOCTOR_VISIT)DataObjectAtPath; }
        }

        #endregion

        #region Controls

        private Button RouteButton;
        private WebBrowser wb;
        private Label label4;
        private GroupBox groupBox4;
        private Panel panel4;
        private Button OpenListButton;

        #endregion

        public InoculationDoctorForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            RepaintControls();
        }

        public override void RefreshData()
        {
            // Returns the posting date, the papule value reached through a step-as cast to
            // MANTU_ACCEPT, and the vaccine type, all limited to rows whose ambulance card is the
            // visit's card.
            PriteTra.Expression.Query q = new Query("AKUZ.VACCINATION_LINK_LIBRARY");
            q.ReturnAttributes = new PathsCollection();
            q.ReturnAttributes.Add(new Path(VACCINATION_LINK_LIBRARY.sipVaccinationAccept, AMBULANCE_CARD_RECORD.siaPostingDate));
            q.ReturnAttributes.Add(new Path(VACCINATION_LINK_LIBRARY.sipVaccinationAccept, new StepAs("AKUZ.MANTU_ACCEPT"), MANTU_ACCEPT.silMantuResult, MANTU_RESULT.siaPapule));
            q.ReturnAttributes.Add(new Path(VACCINATION_LINK.sipVaccineLibrary, VACCINE_LIBRARY.sipVaccineType));
            // Visit is cast to VISIT to reach AmbulanceEvent, which GetRequiredAttributes asks to
            // be loaded.
            q.Condition = new Criterion(new Path(VACCINATION_LINK_LIBRARY.sipVaccinationAccept, AMBULANCE_CARD_RECORD.sipAmbulanceCard), new BaseObjectOperand(((VISIT)Visit).AmbulanceEvent.AmbulanceCard));
            QueryResult qr = q.Run();
            LexemList ll = new LexemList();
            ll.Add(new Path(VACCINATION_LINK_LIBRARY.sipVaccinationAccept, AMBULANCE_CARD_RECORD.siaPostingDate));
            qr.Sort(ll);
            if (qr.Count > 0)
            {
                label4.Visible = false;
                string result = GetReportText(qr, "Immunization");
                // The graph process receives the rendered HTML and returns the final HTML in the
                // result dictionary, keyed by the process object itself.
                VCLib.Common.Process proc = new VCLib.Common.Process("GenerateGraphImage");
                proc.SetParameterValue("fileHTML", result);
                var dict = proc.Run();
                result = (string)dict[proc];
                SetBrowserText(result);
            }
            else
            {
                label4.Visible = true;
            }
            // The base refresh runs in both branches, after the browser or the label has been
            // updated.
            base.RefreshData();
        }

        #region Обработка HTML

        private string GetReportText(PriteTra.Common.QueryResult obj, string templateName)
        {
            // Only the first report result is used, and its bytes are decoded with the encoding
            // the report itself carries.
            ReportResult status = Utils.GenerateReport(obj, templateName)[0];
            return status.Encoding.GetString(status.Content);
        }

        private void SetBrowserText(string s)
        {
            wb.AllowNavigation = true;
            if (wb.Document == null)
            {
                wb.Navigate("about:blank");
                // This pumps messages until about:blank has loaded, so Document is not null before
                // OpenNew.
                do { Application.DoEvents(); } while (this.wb.IsBusy || this.wb.Document == null);
            }
            // OpenNew(true) clears the previous document, so each refresh replaces the page
            // instead of appending to it.
            wb.Document.OpenNew(true);
            wb.Document.Write(s);
            wb.Visible = true;
            // Handlers are attached after Write, so they reach only the links present in the HTML
            // just written.
            foreach (HtmlElement el in wb.Document.Links)
            {
                el.Click += new HtmlElementEventHandler(Document_Click);
            }
        }

        void Document_Click(object sender, HtmlElementEventArgs e)
        {
            string url;

            HtmlElement el = (HtmlElement)sender;
            string s = el.OuterHtml;
            // Splits the link's outer HTML on &, =, ;, | and double quotes, dropping empty pieces,
            // so parameters in the href become separate tokens.
            string[] ss = s.Split(new string[] { "&", "=", ";", "|", "\"" }, StringSplitOptions.RemoveEmptyEntries);
            if (ss.Length > 6)
            {
                // A link whose HTML splits into more than six tokens is taken as a tuberculin
                // test link. Token 5 is read as the object's Guid and token 6 as the int passed to
                // GetObjectDescription.
                MANTU_ACCEPT accept = (MANTU_ACCEPT)BaseObject.GetInstance(BaseObject.GetObjectDescription(int.Parse(ss[6])).Index, new Guid(ss[5]));
                // The form is refreshed only when the opened form returns a MANTU_ACCEPT.
                if (OpenFormProcess.Run(accept, true, null, (PathsCollection)null) is MANTU_ACCEPT)
                {
                    DoRefresh();
                }

            }
            else
            {
                // Takes the first double-quoted text in the outer HTML and strips the quotes, so
                // <a href="a.pdf">x</a> yields a.pdf, which is then opened through the shell.
                url = Regex.Match(s, @"""" + @".*?" + @"""").Value;
                url = url.Substring(1, url.Length - 2);
                System.Diagnostics.Process.Start(new ProcessStartInfo(url)
                {
                    WindowStyle = ProcessWindowStyle.Maximized,
                    UseShellExecute = true
                }
                );
            }

            // Setting ReturnValue to false cancels the browser's own navigation, so the link is
            // handled only here.
            e.ReturnValue = false;
        }

        #endregion

        /// <summary>
        /// Adds what RouteButton_Click and RefreshData read from the visit: date, post, ambulance
        /// card, examination MKB and diagnosis, and every ambulance record of the event.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection c = base.GetRequiredAttributes(context);
            c.Add(VISIT.siaVisitDate);
            c.Add(VISIT.sipPost);
            c.Add(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard));
            c.Add(new Path(DOCTOR_VISIT.sipMedicalExamination, MEDICAL_EXAMINATION.siaMkb));
            c.Add(new Path(DOCTOR_VISIT.sipMedicalExamination, MEDICAL_EXAMINATION.siaDiagnosis));
            c.Add(new Path(VISIT.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, Step.All));
            return c;
        }

        #region Key Handling

        /// <summary>
        /// F3 and F5 are handled here, and the key is still passed to the base class, whose result
        /// is returned.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F3:
                    RouteButton_Click(null, null);
                    break;
                case Keys.F5:
                    RefreshData();
                    break;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #region ListBasedControl Events

        /// <summary>
        /// Lists vaccination card records in the "operator" context, filtered to the visit's
        /// ambulance card, then refreshes because the records may have changed in the list.
        /// </summary>
        private void OpenListButton_Click(object sender, EventArgs e)
        {
            StandardListFormParameters pars = new StandardListFormParameters() { Caption = Caption };
            pars.Entity = "AKUZ.VACCINATION_CARD_RECORD";
            pars.Context = "operator";
            pars.HiddenFilterLexem = new Criterion(AMBULANCE_CARD_RECORD.sipAmbulanceCard, new BaseObjectOperand(Visit.AmbulanceEvent.AmbulanceCard));
            OpenListProcess.Run(pars, true);
            RefreshData();
        }

        #endregion

        #region Button events handling
        
        private void RouteButton_Click(object sender, EventArgs e)
        {
            // Creates a new route, with the event and post fetched through GetTheSame against the
            // route's Apartment before they are assigned.
            ROUTE_TO_VACCINATION r = (ROUTE_TO_VACCINATION)BaseObject.GetInstance("AKUZ.ROUTE_TO_VACCINATION", true);
            r.AmbulanceEvent = Visit.AmbulanceEvent.GetTheSame(r.Apartment);
            r.Post = Visit.Post.GetTheSame(r.Apartment);
            // Both the route date and the posting date take the visit date.
            r.RouteDate.Value = Visit.VisitDate.Value;
            r.PostingDate.Value = Visit.VisitDate.Value;
            // MKB and diagnosis are copied only when the visit has a medical examination.
            if (Visit.MedicalExamination != null)
            {
                r.Mkb.Value = Visit.MedicalExamination.Mkb.Value;
                r.Diagnosis.Value = Visit.MedicalExamination.Diagnosis.Value;
            }
            // Opens the route in the "doctorform" context; a null or non-route result means it was
            // not accepted and nothing is added.
            ROUTE_TO_VACCINATION rv = OpenFormProcess.Run(r, true, DoctorFormContext, this) as ROUTE_TO_VACCINATION;
            if (rv != null)
            {
                Visit.AmbulanceEvent.AmbulanceRecords.Add(rv);
                SetDirty();
                RefreshData();
            }
        }

        #endregion

        #region Components

        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Dispose

        /// <summary>
        /// Disposes the designer component container, if any, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// label4 and wb share panel4, and the label starts hidden until RefreshData finds no rows.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(InoculationDoctorForm));
            RouteButton = new Button();
            groupBox4 = new GroupBox();
            panel4 = new Panel();
            wb = new WebBrowser();
            label4 = new Label();
            OpenListButton = new Button();
            ((ISupportInitialize)errorProvider).BeginInit();
            groupBox4.SuspendLayout();
            panel4.SuspendLayout();
            SuspendLayout();
            //
            // RouteButton
            //
            RouteButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            RouteButton.Location = new Point(577, 540);
            RouteButton.Name = "RouteButton";
            RouteButton.Size = new Size(198, 23);
            RouteButton.TabIndex = 2;
            RouteButton.Text = "Назначение (F3)";
            RouteButton.UseVisualStyleBackColor = true;
            RouteButton.Click += new EventHandler(RouteButton_Click);
            //
            // groupBox4
            //
            groupBox4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBox4.BackColor = Color.Transparent;
            groupBox4.Controls.Add(panel4);
            groupBox4.Location = new Point(3, 3);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(775, 531);
            groupBox4.TabIndex = 0;
            groupBox4.TabStop = false;
            //
            // panel4
            //
            panel4.Controls.Add(label4);
            panel4.Controls.Add(wb);
            panel4.Dock = DockStyle.Fill;
            panel4.Location = new Point(3, 16);
            panel4.Name = "panel4";
            panel4.Size = new Size(769, 512);
            panel4.TabIndex = 0;
            //
            // wb
            //
            wb.Dock = DockStyle.Fill;
            wb.Location = new Point(0, 0);
            wb.MinimumSize = new Size(20, 20);
            wb.Name = "wb";
            wb.Size = new Size(769, 512);
            wb.TabIndex = 2;
            //
            // label4
            //
            label4.AutoSize = true;
            label4.BorderStyle = BorderStyle.FixedSingle;
            label4.Font = new Font("Microsoft Sans Serif", 27.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            label4.ForeColor = Color.Gray;
            label4.Location = new Point(251, 237);
            label4.Name = "label4";
            label4.Size = new Size(281, 44);
            label4.TabIndex = 1;
            label4.Text = "НЕТ ДАННЫХ";
            label4.Visible = false;
            //
            // OpenListButton
            //
            OpenListButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            OpenListButton.FlatStyle = FlatStyle.Flat;
            OpenListButton.Location = new Point(3, 540);
            OpenListButton.Name = "OpenListButton";
            OpenListButton.Size = new Size(115, 23);
            OpenListButton.TabIndex = 1;
            OpenListButton.Text = "Показать списком";
            OpenListButton.UseVisualStyleBackColor = true;
            OpenListButton.Click += new EventHandler(OpenListButton_Click);
            //
            // InoculationDoctorForm
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(groupBox4);
            Controls.Add(RouteButton);
            Controls.Add(OpenListButton);
            MinimumSize = new Size(782, 571);
            Name = "InoculationDoctorForm";
            Size = new Size(782, 571);
            ((ISupportInitialize)errorProvider).EndInit();
            groupBox4.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
