/*
 * Shows the hospital records tied to the form's current event and lets the user add, open or
 * delete them from the keyboard. When an event is loaded, RefreshData queries HOSPITAL_RECORD
 * entities for that event and fills the list view, with each row tagged with its entity and sorted
 * by posting date through the form's own comparer. F1 to F4 clone the event, find or create a
 * surgical operation, abortion, delivery or newborn record in the clone's Apartment, and open it
 * with OpenFormProcess.Run. A non-null typed result triggers DoRefresh. Delete and row activation
 * act on the single selected row's tagged entity.
 */
namespace AKUZ.Client
{
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Windows.Forms;
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Expression;
    using PriteTra.UI;
    using PriteTra.Processes.UI;
    using VCLib.Extensions.BaseObject;

    /// <summary>
    /// Acts as its own IComparer so the records list can be ordered by each row's tagged record
    /// rather than by its text.
    /// </summary>
    public class AddHospitalRecordsOperationForm : FindHospitalChartForm, IComparer
    {
        /// <summary>
        /// Keeps the second constructor argument; only the first argument is passed to the base
        /// form.
        /// </summary>
        private string eventFormContext;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Each item's Tag holds the HOSPITAL_RECORD it shows. Delete, ItemActivate and Compare
        /// read the entity back from there.
        /// </summary>
        private PriteTra.Controls.SimpleControls.SmartListView HospitalRecordsView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;

        /// <summary>
        /// Does not install the form as ListViewItemSorter, so the posting-date ordering applies
        /// only to forms built with the two-argument constructor.
        /// </summary>
        public AddHospitalRecordsOperationForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The sorter is assigned after InitializeComponent because HospitalRecordsView is created
        /// there and is null before it.
        /// </summary>
        public AddHospitalRecordsOperationForm( string newCardFormContext, string eventFormContext )
            : base( newCardFormContext )
        {
            this.eventFormContext = eventFormContext;
            InitializeComponent();
            this.HospitalRecordsView.ListViewItemSorter = this;
        }

        /// <summary>
        /// Adds nothing to the base control setup.
        /// </summary>
        protected override void CustomInitControls()
        {
            base.CustomInitControls();
        }

        /// <summary>
        /// Extends the base's required paths with the movement's emergency-event reference, which
        /// every F1 to F4 handler reads from a clone of Event.
        /// </summary>
        public override global::PriteTra.Expression.PathsCollection GetRequiredAttributes(global::PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection paths = base.GetRequiredAttributes(context);
            paths.Add(AKUZ.Entities.MOVEMENT.sipEmergencyEvent);
            return paths;
        }

        /// <summary>
        /// The records list is rebuilt only when an event is loaded, and before base.RefreshData
        /// runs. With no event the list keeps its previous rows.
        /// </summary>
        public override void RefreshData()
        {
            if( this.Event != null )
            {
                GetPatientMedicalUslugy();
            }
            base.RefreshData();
        }


        /// <summary>
        /// Every key, handled or not, still goes to base.ProcessCmdKey, and its return value is
        /// what this method returns. The keys below are never marked as consumed here.
        /// </summary>
        protected override bool ProcessCmdKey( ref Message msg, Keys keyData )
        {
            switch( keyData )
            {
                case Keys.F1:
                    {
                        if( this.Event != null )
                        {
                            // The new operation is created in the clone's Apartment, so it and its
                            // Movement reference share that apartment.
                            AKUZ.Entities.MEDICALCARD_REGISTRATION movementCardEvent = ( AKUZ.Entities.MEDICALCARD_REGISTRATION )this.Event.Clone();
                            AKUZ.Entities.SURGICAL_OPERATION surgicalOperation = ( AKUZ.Entities.SURGICAL_OPERATION )movementCardEvent.Apartment.GetInstance( "AKUZ.SURGICAL_OPERATION", true );

                            surgicalOperation.AmbulanceEvent = ( AKUZ.Entities.AMBULANCE_EVENT )movementCardEvent.EmergencyEvent;
                            // PostingDate and DateOut both get only the date part of the local
                            // clock. A clock reading of 14:35 becomes midnight of the same day.
                            surgicalOperation.PostingDate.Value = AKUZ.Entities.LocalConfiguration.GetDateTime().Date;
                            surgicalOperation.DateOut.Value = AKUZ.Entities.LocalConfiguration.GetDateTime().Date;
                            surgicalOperation.Movement = movementCardEvent;
                            // Refresh happens only when the editor returns a SURGICAL_OPERATION.
                            // Null or any other result leaves the list unchanged.
                            if( OpenFormProcess.Run( surgicalOperation, true ) is AKUZ.Entities.SURGICAL_OPERATION )
                            {
                                DoRefresh();
                            }
                        }
                        break;
                    }
                case Keys.F2:
                    {
                        if( this.Event != null )
                        {
                            AKUZ.Entities.MEDICALCARD_REGISTRATION movementCardEvent = ( AKUZ.Entities.MEDICALCARD_REGISTRATION )this.Event.Clone();
                            // Follows the F1 steps without setting any dates on the new abortion
                            // record.
                            AKUZ.Entities.ABORT_OPERATION abortOperation = ( AKUZ.Entities.ABORT_OPERATION )movementCardEvent.Apartment.GetInstance( "AKUZ.ABORT_OPERATION", true );

                            abortOperation.AmbulanceEvent = ( AKUZ.Entities.AMBULANCE_EVENT )movementCardEvent.EmergencyEvent;
                            abortOperation.Movement = movementCardEvent;
                            if( OpenFormProcess.Run( abortOperation, true ) is AKUZ.Entities.ABORT_OPERATION )
                            {
                                DoRefresh();
                            }
                        }
                        break;
                    }
                case Keys.F3:
                    {
                        if( this.Event != null )
                        {
                            // Delivery records are allowed only on MEDICALCARD_REGISTRATION
                            // events. For any other event type the message says a newborn cannot
                            // be given delivery information.
                            if( this.Event is AKUZ.Entities.MEDICALCARD_REGISTRATION )
                            {
                                AKUZ.Entities.MEDICALCARD_REGISTRATION movementCardEvent = ( AKUZ.Entities.MEDICALCARD_REGISTRATION )this.Event.Clone();
                                // The first fetch loads only the hospital records, so an existing
                                // delivery record can be found and reopened instead of creating
                                // another one.
                                movementCardEvent.FetchAttributes = new PathsCollection();
                                movementCardEvent.FetchAttributes.Add( new Path( AKUZ.Entities.MOVEMENT.sicHospitalRecords ) );
                                movementCardEvent.Fetch( false );
                                AKUZ.Entities.DELIVERY_AND_POSTPARTUM_PERIOD delivery = null;
                                foreach( AKUZ.Entities.HOSPITAL_RECORD record in movementCardEvent.HospitalRecords )
                                {
                                    if( record is AKUZ.Entities.DELIVERY_AND_POSTPARTUM_PERIOD )
                                    {
                                        delivery = ( AKUZ.Entities.DELIVERY_AND_POSTPARTUM_PERIOD )record;
                                        break;
                                    }
                                }
                                if( delivery == null )
                                {

                                    // Replaces the fetch list instead of adding to it. This loads
                                    // the obstetric services' exchange card, pregnant LPU and
                                    // year, plus the division, all of which are copied into the
                                    // new record below.
                                    movementCardEvent.FetchAttributes = new PathsCollection();
                                    movementCardEvent.FetchAttributes.Add( new Path( 
                                        AKUZ.Entities.MOVEMENT.sipEmergencyEvent , AKUZ.Entities.EMERGENCY_EVENT.silObstetricsServices ,  AKUZ.Entities.OBSTETRICS_SERVICES.siaObmennayKarta ) );
                                    movementCardEvent.FetchAttributes.Add( new Path(
                                        AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.silObstetricsServices, AKUZ.Entities.OBSTETRICS_SERVICES.sipPregnantLpu ) );
                                    movementCardEvent.FetchAttributes.Add( new Path( 
                                        AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.silObstetricsServices, AKUZ.Entities.OBSTETRICS_SERVICES.siaYear  ) );
                                    movementCardEvent.FetchAttributes.Add( new Path( AKUZ.Entities.MOVEMENT.sipDivision ) );
                                    movementCardEvent.Fetch( false );

                                    delivery = ( AKUZ.Entities.DELIVERY_AND_POSTPARTUM_PERIOD )movementCardEvent.Apartment.GetInstance( "AKUZ.DELIVERY_AND_POSTPARTUM_PERIOD", true );

                                    delivery.AmbulanceEvent = ( AKUZ.Entities.AMBULANCE_EVENT )movementCardEvent.EmergencyEvent;
                                    delivery.Movement = movementCardEvent;
                                    // Division and PregnantLpu are assigned through GetTheSame
                                    // with the new record's Apartment. AmbulanceEvent and Movement
                                    // are assigned directly.
                                    delivery.Division = movementCardEvent.Division.GetTheSame( delivery.Apartment );
                                    // Year is copied only together with a non-null ObmennayKarta.
                                    // A year with no exchange card is not carried over.
                                    if( movementCardEvent.EmergencyEvent.ObstetricsServices != null  && !movementCardEvent.EmergencyEvent.ObstetricsServices.ObmennayKarta.IsNull )
                                    {
                                        delivery.ObmennayKarta.Value = movementCardEvent.EmergencyEvent.ObstetricsServices.ObmennayKarta.Value;
                                        delivery.Year.Value = movementCardEvent.EmergencyEvent.ObstetricsServices.Year.Value;
                                    }
                                    if( movementCardEvent.EmergencyEvent.ObstetricsServices != null && movementCardEvent.EmergencyEvent.ObstetricsServices.PregnantLpu != null)
                                    {
                                        delivery.PregnantLpu = movementCardEvent.EmergencyEvent.ObstetricsServices.PregnantLpu.GetTheSame( delivery.Apartment );
                                    }
                                }
                                if( delivery != null )
                                {
                                    // The editor's result replaces delivery. Only a returned
                                    // DELIVERY_AND_POSTPARTUM_PERIOD causes a refresh.
                                    delivery = OpenFormProcess.Run( delivery, true ) as AKUZ.Entities.DELIVERY_AND_POSTPARTUM_PERIOD;
                                    if( delivery != null )
                                    {
                                        DoRefresh();
                                    }
                                }
                            }
                            else
                            {
                                MessageBox.Show( this, "Новорожденному нельзя добавить информацию о родах!", "Добавление информации о родах", MessageBoxButtons.OK, MessageBoxIcon.Error );
                            }
                        }
                        break;
                    }
                case Keys.F4:
                    {
                        if( this.Event != null )
                        {
                            // Newborn histories are allowed only on CHILD_REGISTRATION events. Any
                            // other event gets an error saying the passport applies to newborns
                            // only.
                            if( this.Event is AKUZ.Entities.CHILD_REGISTRATION )
                            {
                                AKUZ.Entities.CHILD_REGISTRATION movementCardEvent = ( AKUZ.Entities.CHILD_REGISTRATION )this.Event.Clone();
                                movementCardEvent.FetchAttributes = new PathsCollection();
                                movementCardEvent.FetchAttributes.Add( new Path( AKUZ.Entities.MOVEMENT.sicHospitalRecords ) );
                                // As with F3, the first fetch checks hospital records so an
                                // existing NEWBORN_DEVELOPMENT_HISTORY is reopened rather than
                                // duplicated.
                                movementCardEvent.Fetch( false );
                                AKUZ.Entities.NEWBORN_DEVELOPMENT_HISTORY newbornHist = null;
                                foreach( AKUZ.Entities.HOSPITAL_RECORD record in movementCardEvent.HospitalRecords )
                                {
                                    if( record is AKUZ.Entities.NEWBORN_DEVELOPMENT_HISTORY )
                                    {
                                        newbornHist = ( AKUZ.Entities.NEWBORN_DEVELOPMENT_HISTORY )record;
                                        break;
                                    }
                                }
                                if( newbornHist == null )
                                {

                                    movementCardEvent.FetchAttributes = new PathsCollection();
                                    movementCardEvent.FetchAttributes.Add( new Path( AKUZ.Entities.MOVEMENT.sipDivision ) );
                                    movementCardEvent.Fetch( false );

                                    newbornHist = ( AKUZ.Entities.NEWBORN_DEVELOPMENT_HISTORY )movementCardEvent.Apartment.GetInstance( "AKUZ.NEWBORN_DEVELOPMENT_HISTORY", true );

                                    newbornHist.AmbulanceEvent = ( AKUZ.Entities.AMBULANCE_EVENT ) movementCardEvent.EmergencyEvent;
                                    // Unlike the other handlers, the new record is added to the
                                    // clone's HospitalRecords collection and no Movement is
                                    // assigned to it directly.
                                    movementCardEvent.HospitalRecords.Add( newbornHist );

                                    newbornHist.Division = movementCardEvent.Division.GetTheSame( newbornHist.Apartment );

                                    // The new history is passed to
                                    // HospitalOperatorClientModule.FillingNewbornDevelopmentHistory
                                    // after its division is set and before the editor opens.
                                    HospitalOperatorClientModule.FillingNewbornDevelopmentHistory(newbornHist);
                                }
                                if( newbornHist != null )
                                {
                                    newbornHist = OpenFormProcess.Run( newbornHist, true ) as AKUZ.Entities.NEWBORN_DEVELOPMENT_HISTORY;
                                    if( newbornHist != null )
                                    {
                                        DoRefresh();
                                    }
                                }
                            }
                            else
                            {
                                MessageBox.Show( this, "Паспорт новорожденного можно добавить только новорожденному!", "Добавление паспорта новорожденного", MessageBoxButtons.OK, MessageBoxIcon.Error );
                            }
                        }
                        break;
                    }
                case Keys.Delete:
                    {
                        System.Windows.Forms.ListViewItem item = null;
                        // Acts only when exactly one row is selected. With zero or several rows
                        // selected, Delete does nothing here.
                        if( HospitalRecordsView.SelectedItems.Count == 1 )
                        {
                            item = HospitalRecordsView.SelectedItems[0];
                            BaseObject record = ( BaseObject )item.Tag;
                            try
                            {
                                if( MessageBox.Show( this, "Удалить медицинскую услугу?", "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes )
                                {
                                    // Deletes the GetTheSame counterpart of the tagged record,
                                    // obtained with a null Apartment, and refreshes only after the
                                    // user answers Yes.
                                    global::PriteTra.Processes.DeleteProcess.Run( record.GetTheSame( ( Apartment )null ) );
                                    DoRefresh();
                                }
                            }
                            catch( System.Exception ex )
                            {
                                // Exceptions from the confirmation or the deletion are passed to
                                // ExceptionHandler.Catch instead of leaving the key handler.
                                global::PriteTra.Client.ExceptionHandler.Catch( ex );
                            }
                        }
                        break;
                    }
            }
            return base.ProcessCmdKey( ref msg, keyData );
        }

        /// <summary>
        /// An empty override, so a save request on this form writes nothing itself. Records change
        /// only through the editors and DeleteProcess called above.
        /// </summary>
        protected override void Save()
        {
        }

        /// <summary>
        /// Clears the list first, so an empty query result leaves the list empty. Records must
        /// belong to the current Event. When childnumber is positive, they must also match that
        /// child number through the registration seen as CHILD_REGISTRATION.
        /// </summary>
        private void GetPatientMedicalUslugy()
        {
            this.HospitalRecordsView.Items.Clear();
            Criteria criteria = new Criteria();
            if (childnumber > 0)
            {
                criteria.Add(new Criterion(new Path(AKUZ.Entities.MOVEMENTS_CARD.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), AKUZ.Entities.CHILD_REGISTRATION.sichChildNumber), new ConstOperand(childnumber)));
            }
            criteria.Add( new Criterion( new Path( AKUZ.Entities.AMBULANCE_CARD_RECORD.sipMovement ), new BaseObjectOperand( this.Event, null ) ) );

            Query query = new Query( "AKUZ.HOSPITAL_RECORD", criteria );


            // The four requested attributes are exactly those read when building each row: post
            // display name, record name, division name and posting date.
            query.ReturnAttributes.Add( new Path( AKUZ.Entities.MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName ) );
            query.ReturnAttributes.Add( new Path( AKUZ.Entities.HOSPITAL_RECORD.siaName ) );
            query.ReturnAttributes.Add( new Path( AKUZ.Entities.HOSPITAL_RECORD.sipDivision, AKUZ.Entities.DIVISION.siaName ) );
            query.ReturnAttributes.Add( new Path( AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate ) );
            QueryResult qr = query.Run();
            if( qr.Count == 0 )
            {
                return;
            }
            foreach( AKUZ.Entities.HOSPITAL_RECORD record in qr )
            {
                ListViewItem item = new ListViewItem();
                item.Tag = record;
                // Row text is the short date of PostingDate. The three sub-items follow the column
                // order: record name, division name, then the post's display name.
                item.Text = record.PostingDate.Date.ToShortDateString();
                item.SubItems.Add( record.Name.Value );
                item.SubItems.Add( record.Division.Name.Value );
                item.SubItems.Add( record.Post.DisplayName);
                HospitalRecordsView.Items.Add( item );
            }
            // Orders rows through IComparer.Compare when the form was built with the two-argument
            // constructor.
            this.HospitalRecordsView.Sort();
        }

        /// <summary>
        /// Opens the single selected record in its editor and refreshes only when the editor
        /// returns a non-null result.
        /// </summary>
        private void HospitalRecordsView_ItemActivate( object sender, System.EventArgs e )
        {
            if( HospitalRecordsView.SelectedItems.Count == 1 )
            {
                BaseObject record = HospitalRecordsView.SelectedItems[0].Tag as BaseObject;
                if( record != null && OpenFormProcess.Run( record, true ) != null )
                {
                    DoRefresh();
                }
            }
        }


        /// <summary>
        /// Sorts ascending by PostingDate, so earlier records appear first. Two postings a day
        /// apart return a negative value for the earlier one, and equal dates return zero.
        /// </summary>
        int IComparer.Compare( object x, object y )
        {
            AKUZ.Entities.HOSPITAL_RECORD movementX = ( AKUZ.Entities.HOSPITAL_RECORD )( (ListViewItem) x ).Tag;
            AKUZ.Entities.HOSPITAL_RECORD movementY = ( AKUZ.Entities.HOSPITAL_RECORD )( (ListViewItem) y ).Tag;
            return DateTime.Compare( movementX.PostingDate.Value, movementY.PostingDate.Value );
        }

        /// <summary>
        /// Releases the component container when it exists, then lets the base form dispose its own
        /// resources.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds the fixed 626 by 457 layout, with equal minimum and maximum sizes so the form
        /// cannot be resized. It wires ItemActivate and labels the group box with the F1 to F4
        /// bindings handled in ProcessCmdKey.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.HospitalRecordsView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            ( ( System.ComponentModel.ISupportInitialize )( this.errorProvider ) ).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add( this.HospitalRecordsView );
            this.groupBox1.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9.75F );
            this.groupBox1.Location = new System.Drawing.Point( 3, 125 );
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size( 619, 330 );
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Медицинские услуги ( F1-операция,F2-аборт ,F3-роды, F4-паспорт новорожденного)";
            // 
            // HospitalRecordsView
            // 
            this.HospitalRecordsView.Columns.AddRange( new System.Windows.Forms.ColumnHeader[] {
                this.columnHeader1,
                this.columnHeader2,
                this.columnHeader3,
                this.columnHeader4} );
            this.HospitalRecordsView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HospitalRecordsView.FullRowSelect = true;
            this.HospitalRecordsView.GridLines = true;
            this.HospitalRecordsView.Location = new System.Drawing.Point( 3, 18 );
            this.HospitalRecordsView.Name = "HospitalRecordsView";
            this.HospitalRecordsView.Size = new System.Drawing.Size( 613, 309 );
            this.HospitalRecordsView.TabIndex = 1;
            this.HospitalRecordsView.UseCompatibleStateImageBehavior = false;
            this.HospitalRecordsView.View = System.Windows.Forms.View.Details;
            this.HospitalRecordsView.ItemActivate += new System.EventHandler( this.HospitalRecordsView_ItemActivate );
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Дата";
            this.columnHeader1.Width = 91;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Тип данных";
            this.columnHeader2.Width = 197;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Отделение";
            this.columnHeader3.Width = 219;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Врач";
            this.columnHeader4.Width = 100;
            // 
            // AddHospitalRecordsOperationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.groupBox1 );
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size( 626, 457 );
            this.MinimumSize = new System.Drawing.Size( 626, 457 );
            this.Name = "AddHospitalRecordsOperationForm";
            this.Size = new System.Drawing.Size( 626, 457 );
            this.Controls.SetChildIndex( this.groupBox1, 0 );
            ( ( System.ComponentModel.ISupportInitialize )( this.errorProvider ) ).EndInit();
            this.groupBox1.ResumeLayout( false );
            this.ResumeLayout( false );
            this.PerformLayout();
        }

    }
}
