/*
 * Shows the card notes created for an ambulance card record, one row per note with its name and a
 * status, and decides what happens to them when the form closes. The constructor fills the list
 * through degenerateLvi, which also re-derives a row's status after a double-click opens the note
 * for editing. On close with discard, the notes are taken off the record and its signature is
 * cleared. Otherwise every note must validate before any of them is put back on the record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Common.Fields; 
using PriteTra.Common.Communications;
using PriteTra.UI.Common;
using PriteTra.Expression;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public class CreatedCardNotesForm : AKUZDataForm
	{

		AMBULANCE_CARD_RECORD AmbulanceCardRecord {
			get { return (AMBULANCE_CARD_RECORD)DataObjectAtPath; }
		}

        /// <summary>
        /// Stays empty when the parameterless constructor is used, so CanClose then changes no
        /// notes on the record.
        /// </summary>
        List<CARD_NOTE> cns = new List<CARD_NOTE>();

        #region Override Methods
		public CreatedCardNotesForm() : base()
		{
			InitializeComponent();
		}

        public CreatedCardNotesForm(List<CARD_NOTE> cns)
            : this()
        {
            listView1.FullRowSelect = true;
            this.cns = cns;
            foreach (CARD_NOTE cn in cns)
            {
                ListViewItem ldi = new ListViewItem(cn.Name.Value);
                ldi = degenerateLvi(ldi, cn);
                listView1.Items.Add(ldi);
            }
        }

        /// <summary>
        /// No context commands are offered; DefineCommands below is empty to match.
        /// </summary>
        public override CommandCollection ContextCommands
        {
            get
            {                
                    return null;                
            }
        }

        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
        }

        public override bool CanClose(bool discardData)
        {
            if (discardData)
            {
                foreach (CARD_NOTE cn in cns)
                {
                    AmbulanceCardRecord.CardNotes.Remove(cn);
                }
                AmbulanceCardRecord.RecordSign = null;
                MessageBox.Show("Подписание отменено");
            }
            else
            {
                // All notes are validated before any change, so one failing note leaves the
                // record's collection untouched and keeps the form open.
                foreach (CARD_NOTE cn in cns)
                {
                    if (cn.Validate().Count > 0)
                        {
                            MessageBox.Show("Не все документы заполнены!");
                            return false;
                        }
                        
                }
                foreach(CARD_NOTE cn in cns)
                {
                    AmbulanceCardRecord.CardNotes.Remove(cn);
                    AmbulanceCardRecord.CardNotes.Add(cn);
                }
            }

            return base.CanClose(discardData);
        }

        #endregion

        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                CARD_NOTE cn = listView1.SelectedItems[0].Tag as CARD_NOTE;
                if (cn != null)
                {
                    EMDRClientModule.CallOpenCardNoteProcess(this, cn);
                    // Only the status column is re-derived; the row's name text keeps the value
                    // set in the constructor.
                    degenerateLvi(listView1.SelectedItems[0], cn);
                }
            }
        }

        /// <summary>
        /// Returns the same item it was given, tagged with the note and given one status sub-item
        /// chosen in order: validation errors first, then a non-empty error message, then the
        /// signature state. Example: a valid note with no error message whose file has two
        /// signatures, the second unsigned, gets the awaiting-signing status. A valid note with no
        /// file gets no status sub-item.
        /// </summary>
        ListViewItem degenerateLvi(ListViewItem lvi, CARD_NOTE cn)
        {
            lvi.Tag = cn;
            // Keeps only the name sub-item, so repeated calls replace the status instead of
            // appending another column.
            while (lvi.SubItems.Count > 1)
                lvi.SubItems.RemoveAt(1);
            if (cn.Validate().Count > 0)
            {
                lvi.SubItems.Add("Требуется дозаполнить");
            }
            else if(!cn.ErrorDocMessage.IsEmpty)
            {
                lvi.SubItems.Add("Ожидает исправления");
            }
            else
            {
                bool bs = true;
                if (cn.CardNoteFile != null)
                {
                    foreach (CARD_NOTE_SIGNATURE cns in cn.CardNoteFile.CardNoteSignatures)
                    {
                        if (cns.Signed.Value == false)
                        {
                            bs = false;
                            break;
                        }
                    }
                    if (!bs)
                    {
                        lvi.SubItems.Add("Ожидает подписания");
                    }
                    else
                    {
                        lvi.SubItems.Add("В очереди на отправку");
                    }
                }
            }
            return lvi;
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.GridLines = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(0, 0);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(734, 237);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.DoubleClick += new System.EventHandler(this.listView1_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование документа";
            this.columnHeader1.Width = 560;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Состояние документа";
            this.columnHeader2.Width = 140;
            // 
            // CreatedCardNotesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listView1);
            this.FetchMode = default(FetchMode);
            this.MaximumSize = new System.Drawing.Size(734, 237);
            this.MinimumSize = new System.Drawing.Size(734, 237);
            this.Name = "CreatedCardNotesForm";
            this.Size = new System.Drawing.Size(734, 237);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
	}
}
