/*
 * Shows the change history of one entity in a four-column list of date, time, user and change
 * type. The constructor stores the entity name and ID. OnLoad uses them to build an Or-combined
 * filter over AKUZ.FRMO_CHANGE_HISTORY, runs the query and adds one list row per returned record.
 * The rows are added before base.OnLoad is called.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.UI;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Client
{
    /// <summary>
    /// Embeddable data form whose only control is the docked history list.
    /// </summary>
    public class FrmoChangesHistoryForm : AKUZDataForm
    {/// <summary>
        /// Информация
        /// </summary>
        private System.Windows.Forms.ListView ChangelistView;
        /// <summary>
        /// The headers are added to the list in the order 1, 4, 2, 3, so columnHeader4 ("Время") is
        /// the second column; this matches the sub-item order in OnLoad.
        /// </summary>
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        /// <summary>
        /// Set once by the constructor and used as a query constant in OnLoad.
        /// </summary>
        private string entityName;
        private string EntityID;
        private System.ComponentModel.IContainer components;

        private FRMO_CHANGE_HISTORY FrmoChangeHistory
        {
            get { return (FRMO_CHANGE_HISTORY)DataObjectAtPath; }
        }

        protected override void OnLoad(System.EventArgs e)
        {
            //Создание запроса
            Query q = new Query("AKUZ.FRMO_CHANGE_HISTORY");


                        // The filter is (this record's ID, entity name AKUZ.FRMO_mo and change type 1 or 3) OR
                        // (this record's ID and entity name), so the list shows only this record's
                        // changes, creations and removals.
                        Criteria c = new Criteria(ConditionType.Or);

			Criteria c1 = new Criteria();
                        c1.Add(new Criterion(FRMO_CHANGE_HISTORY.siaEntityName, new ConstOperand("AKUZ.FRMO_mo")));
                        c1.Add(new Criterion(FRMO_CHANGE_HISTORY.siaEntityID, new ConstOperand(EntityID)));
                         // This Or group is nested inside the And group c1, so the two change
                         // types widen only the type match and not the entity match.
                         Criteria c1_1 = new Criteria(ConditionType.Or);

                         c1_1.Add(new Criterion(FRMO_CHANGE_HISTORY.sichChangeType, new ConstOperand(1)));
                        c1_1.Add(new Criterion(FRMO_CHANGE_HISTORY.sichChangeType, new ConstOperand(3)));
                        c1.Add(c1_1);
            
			
			c.Add(c1);


			Criteria c2 = new Criteria();
			c2.Add(new Criterion(FRMO_CHANGE_HISTORY.siaEntityID, new ConstOperand(EntityID)));
			c2.Add(new Criterion(FRMO_CHANGE_HISTORY.siaEntityName, new ConstOperand(entityName)));

			c.Add(c2);

			q.Condition = c;


	

            // These return attributes cover what the row loop reads; the Post path asks for the
            // post's display name so the user column can be filled.
            q.ReturnAttributes.Add(new Path(FRMO_CHANGE_HISTORY.siaChangeDateTime));
            q.ReturnAttributes.Add(new Path(FRMO_CHANGE_HISTORY.sichChangeType));
            q.ReturnAttributes.Add(new Path(FRMO_CHANGE_HISTORY.sipPost, BaseObject.SSDisplayName));
          
            //Исполнение запроса
            PriteTra.Common.QueryResult res = q.Run();

           
            
            //Заполнение списка изменений
                if (res.Count > 0)
                {
                    // When no records match, the list simply stays empty.
                    foreach (FRMO_CHANGE_HISTORY item in res)
                    {
                        // Each returned record needs a change date and a post, because Value and
                        // Post are dereferenced without checks.
                        ListViewItem vi = new ListViewItem(item.ChangeDateTime.Value.ToShortDateString());
                        vi.SubItems.Add(item.ChangeDateTime.Value.ToShortTimeString());
                        vi.SubItems.Add(item.Post.DisplayName);
                        // The change type is shown through GetAttributeAsString rather than as its
                        // raw stored number.
                        vi.SubItems.Add(item.GetAttributeAsString(FRMO_CHANGE_HISTORY.sichChangeType));
                                      ChangelistView.Items.Add (vi);

                    }	
                    
			
                                         
                }
                ChangelistView.Sort();
            
            // The base load runs after the list is filled, so its Load handlers see the finished
            // rows.
            base.OnLoad(e);
        }	

        /// <summary>
        /// Both values must be stored before the form loads, because OnLoad builds its filter from
        /// them.
        /// </summary>
        public FrmoChangesHistoryForm(string EntityName, string EntityID)
        {	
            this.entityName = EntityName;
            this.EntityID = EntityID;
        	
            InitializeComponent();
            
            		
        }	
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose, not from a finalizer.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ChangelistView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ChangelistView
            // 
            this.ChangelistView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader4,
            this.columnHeader2,
            this.columnHeader3});
            this.ChangelistView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChangelistView.FullRowSelect = true;
            this.ChangelistView.GridLines = true;
            this.ChangelistView.HideSelection = false;
            this.ChangelistView.Location = new System.Drawing.Point(0, 0);
            this.ChangelistView.Margin = new System.Windows.Forms.Padding(2);
            this.ChangelistView.Name = "ChangelistView";
            this.ChangelistView.Size = new System.Drawing.Size(638, 288);
            this.ChangelistView.TabIndex = 1;
            this.ChangelistView.UseCompatibleStateImageBehavior = false;
            this.ChangelistView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Дата";
            this.columnHeader1.Width = 110;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Время ";
            this.columnHeader4.Width = 100;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Пользователь";
            this.columnHeader2.Width = 250;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Тип изменения";
            this.columnHeader3.Width = 150;
            // 
            // FrmoChangesHistoryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ChangelistView);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MinimumSize = new System.Drawing.Size(638, 288);
            this.Name = "FrmoChangesHistoryForm";
            this.Size = new System.Drawing.Size(638, 288);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }


}
