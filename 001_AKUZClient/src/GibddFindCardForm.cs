/*
 * Shows the GIBDD certificates of the found card's patient, on top of the ambulance-card search
 * inherited from FindAmbulanceCardForm. On every RefreshData, the certificate list is enabled only
 * when a card is loaded and is bound through the card's Patient. The list is connected before the
 * base refresh runs. Open, Add and Delete on the list go to the handlers below.
 * GetRequiredAttributes requests the issue date and facility name that the list shows. Save is
 * emptied, so the card itself is never saved from this form.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Data;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Common.Managers;
using PriteTra.Processes.UI;
using System.Collections.Generic;
using System.Windows.Forms;

using PriteTra.Reporting;
using Microsoft.Win32;

namespace AKUZ.Client
{
    public partial class GibddFindCardForm : FindAmbulanceCardForm
    {
        #region Работа с вложенными диалогами


        private void SpravkaListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            // The dialog edits a copy of the selected certificate, and whatever it returns is
            // handed back to the list unless it is null.
            SPRAVKA_GIBDD armNew = (SPRAVKA_GIBDD)SpravkaListView.SelectedObject.Clone();
            
                // Whatever the dialog returns replaces the copy; a null result adds nothing to the
                // list.
                armNew = (SPRAVKA_GIBDD)OpenFormProcess.Run(armNew, true, null);
            if (armNew != null)
                e.DataObjects.Add(armNew);
        }

        private void SpravkaListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Each Add starts from a new certificate instance.
            SPRAVKA_GIBDD arm = (SPRAVKA_GIBDD)AKUZ.Entities.SPRAVKA_GIBDD.GetInstance("AKUZ.SPRAVKA_GIBDD", true);
            // The issue date defaults to the local configuration's current date, with the time
            // part set to midnight.
            arm.IssueDate.Value = AKUZ.Entities.LocalConfiguration.GetDateTime().Date ; 
            arm.Patient = this.Card.Patient; 
            // The `as` cast yields null when the dialog returns null or an object of another type;
            // in that case nothing is added anywhere.
            arm = OpenFormProcess.Run(arm, true, null, null) as SPRAVKA_GIBDD;
            if (arm != null)
            {
                // The certificate goes into the patient's collection and into the list. Unlike
                // deletion, adding does not call Card.Patient.Save here.
                Card.Patient.SpravkaGibdds.Add(arm);
                e.DataObjects.Add(arm);
            }
        }

        private void SpravkaListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
             // With no selection, Delete does nothing and asks no question.
             if (SpravkaListView.SelectedObject != null)
            {
                if (System.Windows.Forms.MessageBox.Show(this, "Удалить выделенный обьект?", "Удаление.", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    SPRAVKA_GIBDD arm = (SPRAVKA_GIBDD)SpravkaListView.SelectedObject;
                    // Deletion is saved on the patient at once, then the list is reloaded from the
                    // data rather than through e.DataObjects.
                    Card.Patient.SpravkaGibdds.Remove(arm);
                    Card.Patient.Save();
                    SpravkaListView.RefreshData();
                }
            }
        }
        #endregion
        private int eventEntityIndex;
        private string eventFormContext ;

        public GibddFindCardForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// newCardFormContext goes to the base form; the other two values are kept in the fields
        /// above.
        /// </summary>
        public GibddFindCardForm(string newCardFormContext, int eventEntity, string eventFormContext): base(newCardFormContext)
        {
            this.eventEntityIndex = eventEntity;
            this.eventFormContext = eventFormContext;

            InitializeComponent();
        }


        #region Пользовательские методы

        protected override void CustomInitControls()
        {
            base.CustomInitControls();
        }

        public override void RefreshData()
        {
            // With no card, the certificate group is disabled and ConnectControl binds nothing.
            this.groupBox1.Enabled = this.Card != null;
            ConnectControl();
            base.RefreshData();
        }

        /// <summary>
        /// The card is not saved here; only certificate deletion writes the patient directly.
        /// </summary>
        protected override void Save()
        {
            // Запрещаем сохранение карты на этой форме
        }

        private void ConnectControl()
        {
            if (this.Card != null)
            {
                #region Инициализация списка справок гибдд

                // The two attributes give the columns in designer order, issue date then facility,
                // and the list is sorted by issue date.
                SpravkaListView.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicSpravkaGibdds));
                PathsList attr = new PathsList();
                attr.Add(new Path(SPRAVKA_GIBDD.siaIssueDate));
                attr.Add(new Path(SPRAVKA_GIBDD.siaLPUName));
                SpravkaListView.Attributes = attr;
                SpravkaListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(SPRAVKA_GIBDD.siaIssueDate, true));
                this.Connect(SpravkaListView); 
                
                #endregion
            }
        }

        #endregion

        #region Реализация интернейс PriteTra.Data.RequiredAttribute

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            // These are the two certificate attributes shown in the list, requested through the
            // card's Patient.
            paths.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicSpravkaGibdds, SPRAVKA_GIBDD.siaIssueDate));
            paths.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicSpravkaGibdds, SPRAVKA_GIBDD.siaLPUName));
          
          
          
            return paths;
        }
        #endregion
    }
}
