/*
 * Shows, without editing, the loyalty transactions of the patient on the bound ambulance card,
 * limited to cards whose direct record is the local main one. RefreshData clears the total label
 * and the list, then, only when a card is bound, calls RefreshNoDbcControls. That method fills one
 * list row per transaction from GetTransactions. GetTransactions runs the query and, as a side
 * effect, writes the point total to the label. GetRequiredAttributes makes sure the card's patient
 * is loaded, because the query filters on it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Controls.SimpleControls;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class LoyalityCardControl : AKUZDataForm
    {
        private IContainer components;   
        
        private Panel panel1;
        private SmartListView LoyalityTransactionListView;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private Label label1;
            
        public LoyalityCardControl()
        {
            InitializeComponent();            
        }
             
        /// <summary>
        /// Casts the bound object and throws if the form is bound to an object of another type.
        /// </summary>
        private AMBULANCE_CARD AmbulanceCard
        {
        	get
            {
            	return (AMBULANCE_CARD)DataObjectAtPath;
            }
        }

        protected override void CustomInitControls()
        {   
        }
        
        /// <summary>
        /// Adds the patient reference so AmbulanceCard.Patient is loaded before GetTransactions
        /// uses it as a filter value.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);
            result.Add(new Path(AMBULANCE_CARD.sipPatient));
            return result;
        }
        
        public override void RefreshData()
        {
        	base.RefreshData();
            
            // Resetting before the null check means an unbound form shows a total of zero and an
            // empty list, not the previous card's data.
            label1.Text = "Итого баллов: 0";
            LoyalityTransactionListView.Items.Clear();
            
        	if (AmbulanceCard != null)
        	{
        		RefreshNoDbcControls();
            }
		}
        
        private List<LOYALITY_TRANSACTION> GetTransactions()
        {
			List<LOYALITY_TRANSACTION> transactionesColl = new List<LOYALITY_TRANSACTION>();
            
            // Both conditions go through the transaction's loyalty card, matching its direct
            // record to the local main one and its patient to this card's patient.
            Query transactionQuery = new Query(LOYALITY_TRANSACTION._Entity);
            Criteria transactionCriteria = new Criteria();
            transactionCriteria.Add(new Criterion((Path)LOYALITY_TRANSACTION.sipLoyalityCard.Clone() + LOYALITY_CARD.sipDirectLpu,
            	new BaseObjectOperand(LocalConfiguration.LpuMain)));
            transactionCriteria.Add(new Criterion((Path)LOYALITY_TRANSACTION.sipLoyalityCard.Clone() + LOYALITY_CARD.sipPatient,
            	new BaseObjectOperand(AmbulanceCard.Patient)));
            transactionQuery.Condition = transactionCriteria;
            // These return attributes preload the values that RefreshNoDbcControls reads for each
            // row: the contract number, date, points, service name and validation. The last one is
            // the card's point total, which is read below.
            transactionQuery.ReturnAttributes.Add((Path)LOYALITY_TRANSACTION.sipContractPayment +
            	CONTRACT_PAYMENT.sipPhysicalContract + CONTRACT.siaNumber);
            transactionQuery.ReturnAttributes.Add(new Path(LOYALITY_TRANSACTION.siaTransactionDate));
            transactionQuery.ReturnAttributes.Add(new Path(LOYALITY_TRANSACTION.siaBall));
            transactionQuery.ReturnAttributes.Add((Path)LOYALITY_TRANSACTION.sipPaymentBase
            	+ PAYMENT_BASE.sipEventService + EVENT_SERVICE.sipMedicalService +MEDICAL_SERVICE.siaName);
            transactionQuery.ReturnAttributes.Add(new Path(LOYALITY_TRANSACTION.siaSpecialValidation));
            transactionQuery.ReturnAttributes.Add((Path)LOYALITY_TRANSACTION.sipLoyalityCard + LOYALITY_CARD.siaBallSumma);
            
            QueryResult resultColl = transactionQuery.Run();
            // Rows are ordered by transaction date before they are copied into the list.
            resultColl.Sort(new LexemList(LOYALITY_TRANSACTION.siaTransactionDate));
			
			// With no rows, the label keeps the zero total set by RefreshData.
			if (resultColl.Count > 0)
			{
            	foreach (LOYALITY_TRANSACTION transaction in resultColl)
            	{
					transactionesColl.Add(transaction);
            	}
            	// The total is the card's stored sum, not the sum of Ball values; if the rows come
            	// from several cards, the first sorted row's card supplies the figure.
            	int ballSumma = (int)((BaseObject)resultColl[0]).GetAttribute((Path)LOYALITY_TRANSACTION.sipLoyalityCard +
            		LOYALITY_CARD.siaBallSumma);
            	label1.Text = "Итого баллов: " + ballSumma.ToString();
			}
			
	        return transactionesColl;            
        }
        
        /// <summary>
        /// The subitems are added in the same order as the five column headers: contract, service,
        /// date, points, validation. Tag keeps the transaction for the row.
        /// </summary>
        private void RefreshNoDbcControls()
        {
            LoyalityTransactionListView.Items.Clear();
            foreach(LOYALITY_TRANSACTION tr in GetTransactions())
            {
            	ListViewItem listItem = new ListViewItem(tr.ContractPayment.PhysicalContract.Number.Value);
                listItem.SubItems.Add(tr.PaymentBase.EventService.MedicalService.Name.Value);
                listItem.SubItems.Add(tr.TransactionDate.Value.Date.ToShortDateString());
                listItem.SubItems.Add(tr.Ball.Value.ToString());
                listItem.SubItems.Add(tr.GetAttributeAsString(LOYALITY_TRANSACTION.siaSpecialValidation));
                
                listItem.Tag = tr;
                LoyalityTransactionListView.Items.Add(listItem);                
            }
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Code generated by Windows Forms Designer

        /// <summary>
        /// The list sits under a top-docked header panel holding the total label and stretches with
        /// the control on every side.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoyalityCardControl));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.LoyalityTransactionListView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.panel1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(524, 25);
            this.panel1.TabIndex = 1;
            this.LoyalityTransactionListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.LoyalityTransactionListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                        this.columnHeader1,
                        this.columnHeader2,
                        this.columnHeader3,
                        this.columnHeader4,
                        this.columnHeader5});
            this.LoyalityTransactionListView.FullRowSelect = true;
            this.LoyalityTransactionListView.GridLines = true;
            this.LoyalityTransactionListView.HideSelection = false;
            this.LoyalityTransactionListView.Location = new System.Drawing.Point(0, 24);
            this.LoyalityTransactionListView.MultiSelect = false;
            this.LoyalityTransactionListView.Name = "LoyalityTransactionListView";
            this.LoyalityTransactionListView.Size = new System.Drawing.Size(524, 229);
            this.LoyalityTransactionListView.TabIndex = 2;
            this.LoyalityTransactionListView.UseCompatibleStateImageBehavior = false;
            this.LoyalityTransactionListView.View = System.Windows.Forms.View.Details;
            this.columnHeader1.Text = "Договор";
            this.columnHeader1.Width = 121;
            this.columnHeader2.Text = "Медицинская услуга";
            this.columnHeader2.Width = 118;
            this.columnHeader3.Text = "Дата зачисления";
            this.columnHeader3.Width = 108;
            this.columnHeader4.Text = "Кол-во баллов";
            this.columnHeader4.Width = 90;
            this.columnHeader5.Text = "Валидность";
            this.columnHeader5.Width = 78;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(4, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Итого баллов: 0";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.LoyalityTransactionListView);
            this.Controls.Add(this.panel1);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
            this.Name = "LoyalityCardControl";
            this.Size = new System.Drawing.Size(524, 253);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        
    }
}
