/*
 * Lists and edits the examination events recorded for one patient. When the embedded search panel
 * raises ChangeOk, the list is cleared and refilled by a query for events whose patient is the
 * panel's current DataObject. Enter or a double click on one row opens a copy of that event in a
 * form; after confirmation the changes are merged into the original, saved, and the row is
 * rebuilt. The button creates an event for the same patient, opens it, and then saves and lists
 * it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.Controls;
using PriteTra.UI;
using AKUZ.Entities;
using PriteTra.Controls.SimpleControls;
using PriteTra.Processes.Enumerators;
using VCLib.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.Common;
using PriteTra;

namespace AKUZ.Client
{
    public partial class FindReKPatientRecordForm : BaseForm
    {
        private FindWorkerInBaseForm MainFoundForm;
        public FindReKPatientRecordForm()
            : base()
        {
            InitializeComponent();
            // The subscription comes after InitializeComponent because that is where MainFoundForm
            // is created.
            MainFoundForm.ChangeOk +=new FindWorkerInBaseForm.PatientFound(MainFoundForm_ChangeOk);
        }


        public override string Caption
        {
            get 
            {
                return "Поиск в журнале работы КЭК";
            }

        }
        private void MainFoundForm_ChangeOk()
        {
            // The list is cleared before the null check, so selecting no patient leaves an empty
            // list.
            ExaminationlistView.Items.Clear();
            ExaminationlistView.ShowItemToolTips = true;
            if (MainFoundForm.DataObject == null)
            {
                return;
            }
            MainFoundForm.Initialize();
            // Only events whose patient attribute equals the panel's current object match the
            // query.
            Query MPatient = new Query("AKUZ.REK_EVENT");
            Criteria cc = new Criteria();
            cc.Add(new Criterion(new Path(REK_EVENT.sipPatient), new BaseObjectOperand(MainFoundForm.DataObject, null)));
            MPatient.Condition = cc;
            // Only the three attributes that fill the columns are requested.
            PathsCollection p1 = new PathsCollection();
            p1.Add(new Path(REK_EVENT.siaNumber));
            p1.Add(new Path(REK_EVENT.siaEventBeginDate));
            p1.Add(new Path(REK_EVENT.sichEventType));
            MPatient.ReturnAttributes = p1;
            foreach (REK_EVENT vv in MPatient.Run())
            {
                GenerateListViewItem(vv);
            }
        }
     private void GenerateListViewItem(REK_EVENT valuation)
        {
            // Tag keeps the event so the edit handlers can get it back from the selected row.
            ListViewItem ww = new ListViewItem();
            ww.Tag = valuation;
            ww.Text = valuation.Number.Value;
            // A missing begin date is shown as "---" instead of a date.
            if (valuation.EventBeginDate == null)
            {
                ww.SubItems.Add("---");
            }
            else
            {

                ww.SubItems.Add(valuation.EventBeginDate.Value.ToShortDateString());
            }
            ww.SubItems.Add(valuation.EventType.ToString(null, null));
            ExaminationlistView.Items.Add(ww);
        }

      

        /// <summary>
        /// Works only when exactly one row is selected and Return is pressed, and then does the
        /// same as a double click.
        /// </summary>
        private void ExaminationlistView_KeyDown(object sender, KeyEventArgs e)
        {
          if((ExaminationlistView.SelectedItems.Count == 1) && (e.KeyCode == Keys.Return))
            {
              ListViewItem  ww = ExaminationlistView.SelectedItems[0] as ListViewItem;
              // The form edits a clone, so cancelling either the form or the prompt leaves the
              // listed object unchanged.
              REK_EVENT nn = ((ww.Tag as REK_EVENT).Clone() as REK_EVENT);
              Process proccc = OpenFormProcess.Create(nn, true, null);
              nn = proccc.Run()[proccc] as REK_EVENT;
              if ((nn != null)&&(nn.IsModified()))
              {
                  if (System.Windows.Forms.MessageBox.Show("Изменения в журнале необходимо сохранить.Продолжить?", "Сохранение изменений", MessageBoxButtons.OKCancel) == DialogResult.OK)
                  {
                      (ww.Tag as REK_EVENT).MergeFrom(nn, MergeOverwriteMode.Overwrite, null);
                      (ww.Tag as REK_EVENT).Save();
                      // The row is removed and a new one is built from the edited copy; it is
                      // appended, so it moves to the end of the list.
                      ExaminationlistView.Items.Remove(ww);
                      GenerateListViewItem(nn);
                  }
              }
          } 
        }

        private void GenerateNewKeKRecordbutton_Click(object sender, EventArgs e)
        {
            if (MainFoundForm.DataObject == null)
            {
                return;
            }
            // The new event is created in the patient's own apartment and then linked to that
            // patient.
            REK_EVENT newnn=MainFoundForm.DataObject.Apartment.GetInstance("AKUZ.REK_EVENT", true) as REK_EVENT;
            newnn.Patient = (PATIENT)MainFoundForm.DataObject;
            AMBULANCE_CARD cc = newnn.Patient.GetAttribute(PATIENT.sipAmbulanceCard) as AMBULANCE_CARD;
            // The ambulance card is copied only when the patient has one.
            if (cc != null)
            {
                newnn.AmbulanceCard = cc;
            }

            Process proccc = OpenFormProcess.Create(newnn, true, null);
            newnn = proccc.Run()[proccc] as REK_EVENT;
            // It is saved and listed only when the form returns an object.
            if (newnn != null)
            {
                newnn.Save();
                GenerateListViewItem(newnn);
            }
        }

        private void ExaminationlistView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
          if(ExaminationlistView.SelectedItems.Count == 1) 
            {
              ListViewItem  ww = ExaminationlistView.SelectedItems[0] as ListViewItem;
              REK_EVENT nn = ((ww.Tag as REK_EVENT).Clone() as REK_EVENT);
              Process proccc = OpenFormProcess.Create(nn, true, null);
              nn = proccc.Run()[proccc] as REK_EVENT;
              if ((nn != null) && (nn.IsModified()))
              {

                  if (System.Windows.Forms.MessageBox.Show("Изменения в журнале необходимо сохранить.Продолжить?", "Сохранение изменений", MessageBoxButtons.OKCancel) == DialogResult.OK)
                  {

                      (ww.Tag as REK_EVENT).MergeFrom(nn, MergeOverwriteMode.Overwrite, null);
                      (ww.Tag as REK_EVENT).Save();
                      ExaminationlistView.Items.Remove(ww);
                      GenerateListViewItem(nn);
                  }
              }
          } 
        }



    
    }
}
