/*
 * Binds a department-info record to a fixed panel of date, time and link boxes, and manages four
 * optional inner sections through pairs of add and delete buttons. Add clicks edit a section on a
 * clone of the record in a form process and merge the clone back only when the process returns a
 * section. Delete clicks ask for confirmation and remove the section from the live record. Every
 * click then marks the form dirty and refreshes it. Each refresh relabels the add buttons from the
 * section map that CustomInitControls builds, so that map must exist before the first refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.Expression.Attributes;
using PriteTra.Common;
using PriteTra.UI;
using AKUZ.Common;
using AKUZ.Common.Metadata;
using AKUZ.Entities;
using PriteTra.Processes.UI;
using VCLib.Entities;
using VCLib.Common;
using PriteTra.Common.MetaData.EJBProxies;
using AKUZ.Controller;
using PriteTra.Processes;

namespace AKUZ.Client
{
    public partial class HospPatientrouteDepartinfoForm : AKUZDataForm
    {
        #region Vars

        /// <summary>
        /// Keys are inner-section type names and values are their add buttons; SetAddButtonText
        /// walks this map on every refresh.
        /// </summary>
        private Dictionary<string, GlassButton> connectedControls;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates new instance of HospPatientrouteDepartinfoForm
        /// </summary>
        public HospPatientrouteDepartinfoForm()
            : base()
        {
            this.InitializeComponent();
        }
        #endregion

        #region Properties

        /// <summary>
        /// The as cast yields null when the object at the data path is of another type.
        /// </summary>
        private HOSP_PATIENTROUTE_DEPARTINFO HospPatientrouteDepartinfo
        {
            get { return DataObjectAtPath as HOSP_PATIENTROUTE_DEPARTINFO; }
        }

        #endregion

        protected override void CustomInitControls()
        {
            this.PatientAdmissionDateVCLibDateBox.SetDataPath(HOSP_PATIENTROUTE_DEPARTINFO.siaPatientAdmissionDate);
            this.Connect(this.PatientAdmissionDateVCLibDateBox);

            // The time box shares the admission date's data path, so date and time edit one field;
            // the same pairing is used for the transfer boxes below.
            this.PatientAdmissionTimeDateBox.SetDataPath(HOSP_PATIENTROUTE_DEPARTINFO.siaPatientAdmissionDate);
            this.Connect(this.PatientAdmissionTimeDateBox);

            this.PatientTransferDateVcLibDateBox.SetDataPath(HOSP_PATIENTROUTE_DEPARTINFO.siaPatientTransferDate);
            this.Connect(this.PatientTransferDateVcLibDateBox);

            this.PatientTransferTimeVcLibDateBox.SetDataPath(HOSP_PATIENTROUTE_DEPARTINFO.siaPatientTransferDate);
            this.Connect(this.PatientTransferTimeVcLibDateBox);

            this.EhrRusRl682VcLibLinkBox.SetDataPath(HOSP_PATIENTROUTE_DEPARTINFO.sipEhrRusRl682);
            this.Connect(this.EhrRusRl682VcLibLinkBox);

            this.PostVcLibLinkBox.SetDataPath(HOSP_PATIENTROUTE_DEPARTINFO.sipPost);
            this.Connect(this.PostVcLibLinkBox);

            this.EhrRusBr9ap1s2qbVcLibLinkBox.SetDataPath(HOSP_PATIENTROUTE_DEPARTINFO.sipEhrRusBr9ap1s2qb);
            this.Connect(this.EhrRusBr9ap1s2qbVcLibLinkBox);

            this.EhrRusFnjc2avcapVcLibLinkBox.SetDataPath(HOSP_PATIENTROUTE_DEPARTINFO.sipEhrRusFnjc2avcap);
            this.Connect(this.EhrRusFnjc2avcapVcLibLinkBox);

            // Builds the section map that RefreshData needs for relabelling.
            this.ConnectAddControls();
        }


        #region Methods

        public override void RefreshData()
        {
            base.RefreshData();
            this.SetAddButtonText();
        }

        /// <summary>
        /// The section is chosen by the button's name suffix. Add buttons go through the first
        /// branch, and every other button is treated as a delete button.
        /// </summary>
        protected void OnObjectEdition(object sender, EventArgs e)
        {
            GlassButton glButton = sender as GlassButton;
            if (glButton != null)
            {
                // Edits happen on a clone, so the live record changes only through the MergeFrom
                // below.
                HOSP_PATIENTROUTE_DEPARTINFO tempDepartinfo = this.HospPatientrouteDepartinfo.Clone() as HOSP_PATIENTROUTE_DEPARTINFO;
                DEPARTINFO_INNER_SECTION sec = null;
                if (glButton.Name.Contains("Add"))
                {
                    // Strips the three letters of "Add", so "AddPROC" gives "PROC".
                    string prefix = glButton.Name.Substring(3);
                    switch (prefix)
                    {
                        case "PROC":
                            sec = tempDepartinfo.GetInnerSection("AKUZ.PATIENTROUTE_DEPARTINFO_PROC", true);
                            // The as cast leaves sec null when the process returns nothing or
                            // another type, and then nothing is merged.
                            sec = OpenFormProcess.Run(sec, true, null, this, null) as PATIENTROUTE_DEPARTINFO_PROC;
                            break;
                        case "SUM":
                            sec = tempDepartinfo.GetInnerSection("AKUZ.PATIENTROUTE_DEPARTINFO_SUM", true);
                            sec = OpenFormProcess.Run(sec, true, null, this, null) as PATIENTROUTE_DEPARTINFO_SUM;
                            break;
                        case "SUR":
                            sec = tempDepartinfo.GetInnerSection("AKUZ.PATIENTROUTE_DEPARTINFO_SUR", true);
                            sec = OpenFormProcess.Run(sec, true, null, this, null) as PATIENTROUTE_DEPARTINFO_SUR;
                            break;
                        case "VENTILATOR":
                            sec = tempDepartinfo.GetInnerSection("AKUZ.PATIENTROUTE_DEPARTINFO_VENTILATOR", true);
                            sec = OpenFormProcess.Run(sec, true, null, this, null) as PATIENTROUTE_DEPARTINFO_VENTILATOR;
                            break;
                    }
                    if (sec != null)
                    {
                        // Overwrite mode copies the clone's state, including the edited section,
                        // onto the live record.
                        this.HospPatientrouteDepartinfo.MergeFrom(tempDepartinfo, MergeOverwriteMode.Overwrite, null);
                    }
                }
                else
                {
                    // Strips the six letters of "Delete", so "DeleteVENTILATOR" gives
                    // "VENTILATOR".
                    string prefix = glButton.Name.Substring(3 + 3);
                    string secName = string.Empty;
                    switch (prefix)
                    {
                        case "PROC":
                            secName = "ДИАГНОСТИЧЕСКИЕ ИССЛЕДОВАНИЯ И КОНСУЛЬТАЦИИ";
                            sec = tempDepartinfo.GetInnerSection("AKUZ.PATIENTROUTE_DEPARTINFO_PROC", false);
                            break;
                        case "SUM":                            
                            secName = "ИНФОРМАЦИЯ О ЛЕЧЕНИИ";
                            sec = tempDepartinfo.GetInnerSection("AKUZ.PATIENTROUTE_DEPARTINFO_SUM", false);
                            break;
                        case "SUR":
                            secName = "ОПЕРАЦИИ";
                            sec = tempDepartinfo.GetInnerSection("AKUZ.PATIENTROUTE_DEPARTINFO_SUR", false);
                            break;
                        case "VENTILATOR":
                            secName = "ИСКУССТВЕННАЯ ВЕНТИЛЯЦИЯ ЛЕГКИХ";
                            sec = tempDepartinfo.GetInnerSection("AKUZ.PATIENTROUTE_DEPARTINFO_VENTILATOR", false);
                            break;
                    }
                    // Nothing is removed if the section is absent or the user cancels; secName
                    // only fills the confirmation text.
                    if (sec !=null && MessageBox.Show("Удалить " + secName + "?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        string name = sec.Description.Name;
                        this.HospPatientrouteDepartinfo.DepartinfoInnerSections.Remove(sec);
                    }
                }                
            }
            // Runs after every click, whether or not the data changed, and the refresh then
            // relabels the add buttons.
            this.SetDirty();
            this.RefreshData();
        }

        /// <summary>
        /// An add button reads "Открыть" when its section already exists and "Добавить" otherwise,
        /// so the same button either opens or creates its section.
        /// </summary>
        private void SetAddButtonText()
        {
            foreach (KeyValuePair<string, GlassButton> pair in connectedControls)
            {
                if (this.HospPatientrouteDepartinfo.GetInnerSection(pair.Key, false) != null)
                {
                    pair.Value.Text = "Открыть";
                }
                else
                {
                    pair.Value.Text = "Добавить";
                }
            }
        }

        /// <summary>
        /// Keys must match the type names used in OnObjectEdition. A new section type needs an
        /// entry here, an Add/Delete button pair whose names end in the same suffix, and a case in
        /// both switches.
        /// </summary>
        private void ConnectAddControls()
        {
            connectedControls = new Dictionary<string, GlassButton>();
            connectedControls["AKUZ.PATIENTROUTE_DEPARTINFO_PROC"] = this.AddPROC;
            connectedControls["AKUZ.PATIENTROUTE_DEPARTINFO_SUM"] = this.AddSUM;
            connectedControls["AKUZ.PATIENTROUTE_DEPARTINFO_SUR"] = this.AddSUR;
            connectedControls["AKUZ.PATIENTROUTE_DEPARTINFO_VENTILATOR"] = this.AddVENTILATOR;
        }


        #endregion

    }
}
