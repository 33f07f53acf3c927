/*
 * Shows the sick-leave certificates linked to the current event's emergency event, or to that
 * event's ambulance event, in a details list ordered by open date, and lets the user open one or
 * create a new one with Insert. RefreshData reloads the list whenever an event is set and then
 * defers to the base form. GetMedicalCertificate runs the query and adds one row per certificate,
 * keeping the certificate object in the row's Tag. The form is its own list comparer, so sorting
 * and the Insert check both depend on every row's Tag being a certificate. Opening or creating a
 * certificate through OpenFormProcess calls DoRefresh only when a certificate comes back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using VCLib.Extensions.BaseObject;
using AKUZ.Entities;


namespace AKUZ.Client
{
    /// <summary>
    /// Класс, обслуживающий двойную активацию формы добавления карты - в смысле добавления мед осмотра по карточке (новый вариант)
    /// </summary>
    public class AddHospitalMedicalCertificateForm : FindHospitalChartForm, System.Collections.IComparer
    {
        /// <summary>
        /// контекст события
        /// </summary>
        string eventFormContext;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// One certificate per row, with columns for number, open date, close date, duration,
        /// diagnosis and status, in the same order as the subitems added in GetMedicalCertificate.
        /// </summary>
        private PriteTra.Controls.SimpleControls.SmartListView MovenmentsView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;

        /// Список больничных листов
        List<MEDICAL_CERTIFICATE> medcert = new List<MEDICAL_CERTIFICATE>();
    
        /// <summary>
        /// Конструктор формы по умолчанию
        /// </summary>
        public AddHospitalMedicalCertificateForm()
        {
            // Unlike the two-argument constructor, this one does not assign the date comparer to
            // the list, and eventFormContext stays null.
            InitializeComponent();
        }

        /// <summary>
        /// Конструктор формы для формирования объектов новой родильной карты
        /// </summary>
        public AddHospitalMedicalCertificateForm(string newCardFormContext, string eventFormContext)
			: base(newCardFormContext)
        {
            this.eventFormContext = eventFormContext;
            // The sorter is assigned after InitializeComponent because MovenmentsView is created
            // there. Assigning it earlier would dereference null.
            InitializeComponent();

            // Добавление сортировки по дате
            MovenmentsView.ListViewItemSorter = this;
        }

        protected override void CustomInitControls() {
            base.CustomInitControls();
        }

        public override void RefreshData() {
            // The query is built from Event.EmergencyEvent, so it is skipped while no event is
            // set, and the list then keeps whatever rows it already had.
            if (Event != null) {
              GetMedicalCertificate();
            }
            
            base.RefreshData();
        }

        /// <summary>
        /// Получить список обязательных атрибутов
        /// </summary>
        /// <param name="context">Контекст</param>
        /// <returns>Список обязательных атрибутов</returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
            PathsCollection retVal = base.GetRequiredAttributes(context);

            // Adds the path from the movement's emergency event to its ambulance event to the base
            // list, because GetMedicalCertificate reads Event.EmergencyEvent.AmbulanceEvent.
            retVal.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceEvent));

            return retVal;
        }

        protected override void Save() {
        }

        /// <summary>
        /// Получить больничные листы по карточке
        /// </summary>
        private void GetMedicalCertificate() {
          // Clearing first means a refresh never duplicates rows, and an empty query result leaves
          // the list empty.
          MovenmentsView.Items.Clear();

          Criteria parentCriteria = new Criteria() ;
          // The Or group matches certificates whose ambulance event is either the emergency event
          // itself or, when present, its linked ambulance event. It is then wrapped in
          // parentCriteria, which uses the default condition type.
          Criteria searchCriteria = new Criteria(ConditionType.Or);

          searchCriteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent), new BaseObjectOperand(Event.EmergencyEvent)));

          // Without a linked ambulance event, the Or group holds a single criterion.
          if(Event.EmergencyEvent.AmbulanceEvent != null)
            searchCriteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent), new BaseObjectOperand(Event.EmergencyEvent.AmbulanceEvent)));

          parentCriteria.Add(searchCriteria);

          // Создаем запрос
          Query MedCertQuery = new Query("AKUZ.MEDICAL_CERTIFICATE", parentCriteria);
          // Listing the return attributes brings back the values read below, including the close
          // date reached through the close record.
          MedCertQuery.ReturnAttributes.Add(new Path(MEDICAL_CERTIFICATE.siaOpenDate)); // дата открытия ВЕК
          MedCertQuery.ReturnAttributes.Add(new Path(MEDICAL_CERTIFICATE.siaCertificateNumber)); // Номер ВЕК
          MedCertQuery.ReturnAttributes.Add(new Path(MEDICAL_CERTIFICATE.silMedicalCertificateClose, MEDICAL_CERTIFICATE_CLOSE.siaDateClose)); // дата закрытия ВЕК
          MedCertQuery.ReturnAttributes.Add(new Path(MEDICAL_CERTIFICATE.siaDaysCount)); // Длительность
          MedCertQuery.ReturnAttributes.Add(new Path(MEDICAL_CERTIFICATE.siaMKBCode));// MKB
          MedCertQuery.ReturnAttributes.Add(new Path(MEDICAL_CERTIFICATE.sichFssLnStatus)); // Статус

          // Запускаем запрос
          QueryResult medcerts = MedCertQuery.Run();
          // Returning here leaves MovenmentsView.Enabled as it was, since only a non-empty result
          // sets it to true.
          if (medcerts.Count == 0) {
             return;
          }

          MovenmentsView.Enabled = true;
           // Выводим список
           foreach (MEDICAL_CERTIFICATE medcertItem in medcerts) {
             ListViewItem item = new ListViewItem();
             item.Tag= medcertItem; // Больничный лист
             item.Text = medcertItem.GetAttributeAsString(MEDICAL_CERTIFICATE.siaCertificateNumber); // Номер ВЕК

             // A null open date gives an empty cell. Otherwise only the date part is shown, in the
             // current culture's short date format.
             if (medcertItem.GetAttribute(MEDICAL_CERTIFICATE.siaOpenDate) != null)
               item.SubItems.Add(((DateTime)medcertItem.GetAttribute(MEDICAL_CERTIFICATE.siaOpenDate)).Date.ToShortDateString());
             else
               item.SubItems.Add(""); // дата открытия ВЕК

             if (medcertItem.MedicalCertificateClose == null )
               item.SubItems.Add(""); // дата закрытия ВЕК
             else
               item.SubItems.Add(medcertItem.MedicalCertificateClose.DateClose.Date.ToShortDateString()); // дата закрытия ВЕК

             item.SubItems.Add(medcertItem.GetAttributeAsString(MEDICAL_CERTIFICATE.siaDaysCount)); // Длительность
             item.SubItems.Add(medcertItem.MKBCode.Value); // MKB

               // The status text depends only on whether a close record exists.
               if (medcertItem.MedicalCertificateClose == null) {
                    item.SubItems.Add("Открыт"); // Статус
               }
               else {
                 item.SubItems.Add("Закрыт"); // Статус
               }

             MovenmentsView.Items.Add(item); // помещаем в ListView
           }
         
          // Сортируем ListView по дате открытия
          MovenmentsView.Sort();  
        }

        private void MovenmentsView_ItemActivate(object sender, EventArgs e) {
          // Acts only when exactly one row is selected. A refresh follows only when the process
          // returns a certificate; any other result leaves the list as it is.
          if ((MovenmentsView.SelectedItems.Count == 1) && (OpenFormProcess.Run((MEDICAL_CERTIFICATE)MovenmentsView.SelectedItems[0].Tag, true) is MEDICAL_CERTIFICATE)) {
            DoRefresh();
          }
        }

        /// <summary>
        /// Insert starts creation of a certificate. Every key, Insert included, is then passed on
        /// to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
          // Если нажата клавиша Insert
          if (keyData == Keys.Insert) {
            // Если в больничном листе есть хотя бы один открытый больничный лист, то передавать нельзя дату в другой БЛ
            if (MovenmentsView.Items.Count > 0) {
              // Creation is blocked if any row's certificate lacks a close record, unless its
              // status attribute is the integer 90. The first such certificate shows a message and
              // ends the scan.
              bool canCreate = true;

              foreach (ListViewItem item in MovenmentsView.Items) {
                MEDICAL_CERTIFICATE medicalCertificate = (MEDICAL_CERTIFICATE)item.Tag;
                if (medicalCertificate.MedicalCertificateClose == null) {
                  object sichFssLnStatus = medicalCertificate.GetAttribute(MEDICAL_CERTIFICATE.sichFssLnStatus);
                  if ((sichFssLnStatus is int) && ((int)sichFssLnStatus == 90)) { // 90 - пилотный
                    continue;
                  }
                  MessageBox.Show(this, "Обнаружен не закрытый больничный лист.", "Контроль наличия открытых больничных листов");
                  canCreate = false;
                  break;
                }
              }

              if (canCreate) {
                // The new certificate is created in the apartment of a clone of the emergency
                // event. GetTheSame is then asked for that event as seen from the certificate's
                // apartment, and the result is cast to an ambulance event.
                EMERGENCY_EVENT emergencyEvent = (EMERGENCY_EVENT)Event.EmergencyEvent.Clone();
                MEDICAL_CERTIFICATE newMedicalCertificate = (MEDICAL_CERTIFICATE)emergencyEvent.Apartment.GetInstance("AKUZ.MEDICAL_CERTIFICATE", true);
                // The posting date gets only the date part of LocalConfiguration.GetDateTime().
                newMedicalCertificate.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
                newMedicalCertificate.AmbulanceEvent = (AMBULANCE_EVENT)emergencyEvent.GetTheSame(newMedicalCertificate.Apartment);

                newMedicalCertificate = OpenFormProcess.Run(newMedicalCertificate, true) as MEDICAL_CERTIFICATE;
                if (newMedicalCertificate != null) {
                  DoRefresh();
                }
              }
            } else if (Event != null) {// добавление первого больничного листа
              // With no rows there is nothing to check, so a certificate is created directly,
              // provided an event is set. The steps are the same as in the branch above.
              EMERGENCY_EVENT emergencyEvent = (EMERGENCY_EVENT)Event.EmergencyEvent.Clone();
              MEDICAL_CERTIFICATE newMedicalCertificate = (MEDICAL_CERTIFICATE)emergencyEvent.Apartment.GetInstance("AKUZ.MEDICAL_CERTIFICATE", true);
              newMedicalCertificate.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
              newMedicalCertificate.AmbulanceEvent = (AMBULANCE_EVENT)emergencyEvent.GetTheSame(newMedicalCertificate.Apartment);

              newMedicalCertificate = OpenFormProcess.Run(newMedicalCertificate, true) as MEDICAL_CERTIFICATE;

              if (newMedicalCertificate != null) {
                DoRefresh();
              }
            }
          }

          return base.ProcessCmdKey(ref msg, keyData);
        }

        #region IComparer Members

        /// <summary>
        /// Orders rows by their certificates' open date. A missing or non-date value counts as
        /// DateTime.MinValue, so undated rows compare before any dated row.
        /// </summary>
        int System.Collections.IComparer.Compare(object x, object y) {
          MEDICAL_CERTIFICATE tempFirst = (MEDICAL_CERTIFICATE)((ListViewItem)x).Tag; // TAG первого объекта
          MEDICAL_CERTIFICATE tempSecond = (MEDICAL_CERTIFICATE)((ListViewItem)y).Tag; // TAG второго объекта

          object firstDate = tempFirst.GetAttribute(MEDICAL_CERTIFICATE.siaOpenDate);
          object secondDate = tempSecond.GetAttribute(MEDICAL_CERTIFICATE.siaOpenDate);

          return DateTime.Compare(firstDate is DateTime ? (DateTime)firstDate : DateTime.MinValue, secondDate is DateTime ? (DateTime)secondDate : DateTime.MinValue); 
        }

        #endregion

        /// <summary>
        /// The designer container is disposed only on an explicit Dispose call; the base form then
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout in which the list fills a group box at y=120. SetChildIndex moves the
        /// group box to the front of the control order.
        /// </summary>
        private void InitializeComponent() {
          this.groupBox1 = new System.Windows.Forms.GroupBox();
          this.MovenmentsView = new PriteTra.Controls.SimpleControls.SmartListView();
          this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
          this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
          this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
          this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
          this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
          this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
          ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
          this.groupBox1.SuspendLayout();
          this.SuspendLayout();
          // 
          // groupBox1
          // 
          this.groupBox1.Controls.Add(this.MovenmentsView);
          this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
          this.groupBox1.Location = new System.Drawing.Point(5, 120);
          this.groupBox1.Name = "groupBox1";
          this.groupBox1.Size = new System.Drawing.Size(619, 330);
          this.groupBox1.TabIndex = 5;
          this.groupBox1.TabStop = false;
          this.groupBox1.Text = "Больничные листы";
          // 
          // MovenmentsView
          // 
          this.MovenmentsView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
          this.MovenmentsView.Dock = System.Windows.Forms.DockStyle.Fill;
          this.MovenmentsView.FullRowSelect = true;
          this.MovenmentsView.GridLines = true;
          this.MovenmentsView.Location = new System.Drawing.Point(3, 18);
          this.MovenmentsView.Name = "MovenmentsView";
          this.MovenmentsView.Size = new System.Drawing.Size(613, 309);
          this.MovenmentsView.TabIndex = 0;
          this.MovenmentsView.UseCompatibleStateImageBehavior = false;
          this.MovenmentsView.View = System.Windows.Forms.View.Details;
          this.MovenmentsView.ItemActivate += new System.EventHandler(this.MovenmentsView_ItemActivate);
          // 
          // columnHeader1
          // 
          this.columnHeader1.Text = "№";
          this.columnHeader1.Width = 55;
          // 
          // columnHeader2
          // 
          this.columnHeader2.Text = "Дата открытия";
          this.columnHeader2.Width = 128;
          // 
          // columnHeader3
          // 
          this.columnHeader3.Text = "Дата закрытия";
          this.columnHeader3.Width = 113;
          // 
          // columnHeader4
          // 
          this.columnHeader4.Text = "Длительность";
          this.columnHeader4.Width = 110;
          // 
          // columnHeader5
          // 
          this.columnHeader5.Text = "Диагноз";
          this.columnHeader5.Width = 85;
          // 
          // columnHeader6
          // 
          this.columnHeader6.Text = "Статус";
          this.columnHeader6.Width = 114;
          // 
          // AddHospitalMedicalCertificateForm
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.Controls.Add(this.groupBox1);
          this.MaximumSize = new System.Drawing.Size(628, 454);
          this.MinimumSize = new System.Drawing.Size(628, 434);
          this.Name = "AddHospitalMedicalCertificateForm";
          this.Size = new System.Drawing.Size(628, 454);
          this.Controls.SetChildIndex(this.groupBox1, 0);
          ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
          this.groupBox1.ResumeLayout(false);
          this.ResumeLayout(false);
          this.PerformLayout();

        }
    }

}
