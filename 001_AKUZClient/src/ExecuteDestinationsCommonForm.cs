/*
 * Loads the destination execute elements declared on the current day for patients who are in the
 * given division at the current moment, groups them by the name of each destination's base
 * component, and shows one collapsible row per group. The constructor fetches the division's codes
 * and fixes the dallenia flag. OnLoad runs GetNeedDestinations, which runs the query and fills
 * CurrentDestinationList through DestinationsList.ListContainsDestinationName, and then
 * CreateList, which builds the rows. Expanding a row adds count panels for the group and its
 * include groups; clicking a count opens a status or list form, after which the query and every
 * row are rebuilt from scratch.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using PriteTra.Common;
using AKUZ.Client.Properties;

namespace AKUZ.Client
{
    /// <summary>
    /// Выполнение назначений
    /// Общая форма для всех
    /// </summary>
    public class ExecuteDestinationsCommonForm : BaseForm
    {
        /// <summary>
        /// Its calendar day bounds the declare-date filter, and the full moment is used for the
        /// division stay check. It is also handed to every created Destination and to the status
        /// forms.
        /// </summary>
        private DateTime currentDateTime;
        /// <summary>
        /// Division whose movement cards filter the query; its name replaces the designer text of
        /// Divisionlabel.
        /// </summary>
        private DIVISION currentDivision;

        /// <summary>
        /// Признак закрытия формы без сохранения данных.
        /// </summary>
        public bool DiscardData;

        /// <summary>
        /// Evaluated once, when the form is created. Together with dallenia it decides whether drug
        /// groups open a status form or the plain list form.
        /// </summary>
        private readonly bool workStorage = LocalConfiguration.Storage != null && AKUZStorageClientModule.IsLoaded;

        /// <summary>
        /// Scheme passed to SetTabOrder by GenerateTabOrder for every row and expanded panel.
        /// </summary>
        private TabOrderManager.TabScheme scheme;
        /// <summary>
        /// Replaced by a new instance on every GetNeedDestinations call. Rows built earlier keep
        /// their old Destination objects in button Tags until CreateList rebuilds them.
        /// </summary>
        private DestinationsList CurrentDestinationList;
        /// <summary>
        /// Post handed to each created Destination and to the status forms. MoreInfobutton_Click
        /// declares a local that is also named worker, so it reaches this field as this.worker.
        /// </summary>
        private POST worker;

        /// <summary>
        /// Fixed in the constructor from the branch's LPU code and the division code. When true,
        /// drug groups open the Dallenia status form, even when workStorage is also true.
        /// </summary>
        private bool dallenia;

        public override string Caption => "Выполнение назначений";

        /// <summary>
        /// Reads no data beyond the division fetch and the Dallenia check; the destination query
        /// waits for OnLoad.
        /// </summary>
        public ExecuteDestinationsCommonForm( DIVISION division, POST worker, DateTime curDate )
        {
            InitializeComponent();
            this.worker = worker;
            currentDivision = division;
            currentDateTime = curDate;
            Divisionlabel.Text = division.Name.Value;
            scheme = TabOrderManager.TabScheme.DownFirst;
            // The branch's LPU code and the division code must be fetched before the Dallenia
            // check below, which reads both values.
            division.FetchAttributes = new PathsCollection { new Path( DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuCode ), new Path( DIVISION.siaCode ) };
            division.Fetch();
            dallenia = MESSAGE_TO_DALLENIA.WorkWithDallenia( division.Branch.LpuMain.LpuCode.Value, division.Code.Value );
        }

        /// <summary>
        /// base.OnLoad runs first; the list is then queried and drawn once. Later reloads happen
        /// only after a count button is clicked.
        /// </summary>
        protected override void OnLoad( EventArgs e )
        {
            base.OnLoad( e );
            GetNeedDestinations();
            CreateList();
        }

        /// <summary>
        /// Обработка нажатия клавиш на форме.
        /// </summary>
        /// <param name = "msg">Окно сообщения с информацией о нажатой клавише.</param>
        /// <param name = "keyData">Информация о нажатой клавише.</param>
        /// <returns>Истину или ложь (при нажатии клавиши ESC).</returns>
        protected override bool ProcessCmdKey( ref Message msg, Keys keyData )
        {
            // Escape starts the close process with false. The key is still passed to the base
            // handler afterwards.
            if ( keyData == Keys.Escape )
            {
                CloseFormProcess.Run( this, false );
            }

            return base.ProcessCmdKey( ref msg, keyData );
        }

        /// <summary>
        /// Перегрузка метода возможности закрытия формы.
        /// </summary>
        /// <param name = "discardData">Признак закрытия формы без сохранения данных.</param>
        /// <returns>Истину или ложь разрешения/запрета закрытия формы.</returns>
        public override bool CanClose( bool discardData )
        {
            // The flag is stored before the base class decides whether closing is allowed, so it
            // is set even when closing is refused.
            DiscardData = discardData;
            return base.CanClose( discardData );
        }

        /// <summary>
        /// Rebuilds CurrentDestinationList from a fresh query. An element is kept when it was
        /// declared on currentDateTime's day and a movement card exists in this division for the
        /// same emergency event. Each kept element is put into a group keyed by base-component name
        /// and type.
        /// </summary>
        private void GetNeedDestinations()
        {
            DateTime todayDate = currentDateTime.Date;
            Query dEQuery = new Query( nameof( AKUZ ) + '.' + nameof( DESTINATION_EXECUTE_ELEMENT ) );
            dEQuery.Condition = new Criteria();

            {
                // Half-open day range: for a currentDateTime at 14:30, elements declared from
                // 00:00 that day up to, but not including, 00:00 the next day are kept.
                Criteria dates = new Criteria( ConditionType.And );
                dates.Add( new Criterion( new Path( DESTINATION_EXECUTE_ELEMENT.siaDeclareDateTime ), new ConstOperand( todayDate.AddDays( 1 ) ), CriterionOperator.Less ) );
                dates.Add( new Criterion( new Path( DESTINATION_EXECUTE_ELEMENT.siaDeclareDateTime ), new ConstOperand( todayDate ), CriterionOperator.GreaterOrEqual ) );
                dEQuery.Condition.Add( dates );
            }
            {
                // Exists subquery on movement cards: date in no later than currentDateTime, date
                // out either empty or later than currentDateTime, division equal to
                // currentDivision, and an emergency event matching the outer element's destination
                // list.
                CriterionExists me = new CriterionExists();
                me.EntityName = nameof( AKUZ ) + '.' + nameof( MOVEMENTS_DIVISION_CARD );
                me.Condition = new Criteria();
                me.Condition.Add( new Criterion( new Path( MEDICAL_EPISODE.siaDateIn ), new ConstOperand( currentDateTime ), CriterionOperator.LessOrEqual ) );
                {
                    // Or group: the first criterion, with an empty ConstOperand, covers a card
                    // without a date out; the second covers a date out after the current moment.
                    Criteria dates = new Criteria( ConditionType.Or );
                    dates.Add( new Criterion( new Path( MEDICAL_EPISODE.siaDateOut ), new ConstOperand() ) );
                    dates.Add( new Criterion( new Path( MEDICAL_EPISODE.siaDateOut ), new ConstOperand( currentDateTime ), CriterionOperator.Greater ) );
                    me.Condition.Add( dates );
                }
                me.Condition.Add( new Criterion( new Path( MOVEMENTS_DIVISION_CARD.sipDivision ), new BaseObjectOperand( currentDivision, null ) ) );
                // The right-hand path carries OwnerQueryLevel = 1, so it is set on the outer
                // DESTINATION_EXECUTE_ELEMENT query rather than on the movement card. This links
                // each card to the element being tested.
                me.Condition.Add(
                    new Criterion(
                        new Path( MOVEMENTS_DIVISION_CARD.sipMovement ,MOVEMENT.sipEmergencyEvent ),
                        new Path( DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination , HOSPITAL_DESTINATION.sipHospitalDestinationList , HOSPITAL_DESTINATION_LIST.sipEventBase ) { OwnerQueryLevel = 1 } ) );

                dEQuery.Condition.Add( me );
            }

            dEQuery.TempTableMode = true;


            // Return attributes read later by the grouping loop and by the panels. They cover the
            // component names and base flag, the statuses and declare dates of the destination's
            // elements, the signa, patient names and the payment type.
            var hospDest = new PathsCollection();
            {
                hospDest.Add( new Path( DESTINATION_EXECUTE_ELEMENT.siaDeclareDateTime ) );
                hospDest.Add( new Path( DESTINATION_EXECUTE_ELEMENT.siaElementText ) );
                hospDest.Add( new Path( DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination , HOSPITAL_DESTINATION.sicHospitalDestinationLekComponents , HOSPITAL_DESTINATION_LEK_COMPONENT.sipCMnn , PHARM.Entities.C_MNN.siaNameRus ) );
                hospDest.Add( new Path( DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination , HOSPITAL_DESTINATION.sicHospitalDestinationLekComponents , HOSPITAL_DESTINATION_LEK_COMPONENT.sipCTrn , PHARM.Entities.C_TRN.siaNameRus ) );
                hospDest.Add(
                    new Path( DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination , HOSPITAL_DESTINATION.sicHospitalDestinationLekComponents , HOSPITAL_DESTINATION_LEK_COMPONENT.sipProcedure , MEDICAL_SERVICE.siaName ) );
                hospDest.Add(
                    new Path(
                        DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination , HOSPITAL_DESTINATION.sicHospitalDestinationLekComponents , HOSPITAL_DESTINATION_LEK_COMPONENT.sipMedicationForms ,
                        PHARM.Entities.MEDICATION_FORMS.siaName ) );
                hospDest.Add(
                    new Path( DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination , HOSPITAL_DESTINATION.sicHospitalDestinationLekComponents , HOSPITAL_DESTINATION_LEK_COMPONENT.siaBaseComponent ) );
                hospDest.Add( new Path( DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination , HOSPITAL_DESTINATION.sicHospitalDestinationLekComponents , HOSPITAL_DESTINATION_LEK_COMPONENT.siaDoseViewNew ) );
                hospDest.Add( new Path( DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination , HOSPITAL_DESTINATION.sicHospitalDestinationLekComponents , HOSPITAL_DESTINATION_LEK_COMPONENT.siaDoseCount ) );
                hospDest.Add( new Path( DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination , HOSPITAL_DESTINATION.sicHospitalDestinationLekComponents , HOSPITAL_DESTINATION_LEK_COMPONENT.siacName ) );
                // Statuses of all elements of the same destination; AddControlDestination counts
                // completed and refused items from these.
                hospDest.Add(
                    new Path( DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination , HOSPITAL_DESTINATION.sicDestinationExecuteElements , DESTINATION_EXECUTE_ELEMENT.silDestExecuteElementStatus , DEST_EXECUTE_ELEMENT_STATUS.sichStatus ) );
                hospDest.Add( new Path( DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination , HOSPITAL_DESTINATION.sicDestinationExecuteElements , DESTINATION_EXECUTE_ELEMENT.siaDeclareDateTime ) );
                hospDest.Add( new Path( DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination , HOSPITAL_DESTINATION.siaSigna ) );

                hospDest.Add(new Path(DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, HOSPITAL_DESTINATION.sipHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sipEventBase, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
                hospDest.Add(new Path(DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));

                hospDest.Add(new Path(DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, HOSPITAL_DESTINATION.siaCName));

                // StepAs treats the ambulance event as an EMERGENCY_EVENT, so the path can
                // continue to the registration movement's payment type.
                hospDest.Add(new Path(DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs(nameof(AKUZ) + '.' + nameof(EMERGENCY_EVENT)), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sipPaymentType));
            }
            dEQuery.ReturnAttributes.Add( hospDest );
            var qResult = dEQuery.Run();
            // A new, empty list on every call, so groups from an earlier load never mix with the
            // fresh results.
            CurrentDestinationList = new DestinationsList();
            CurrentDestinationList.Destinations = new List<Destination>();
            // For each element, the first component flagged as base gives the group name: the
            // procedure name if there is a procedure, otherwise the CTrn Russian name, otherwise
            // the CMnn Russian name. The type records which of these was used. Elements whose
            // destination has no base component are skipped.
            foreach ( DESTINATION_EXECUTE_ELEMENT destinationExecuteElement in qResult )
            {
                HOSPITAL_DESTINATION_LEK_COMPONENT curLekComp = null;
                Destination.UniqueType type = Destination.UniqueType.ProcedureName;
                var name = string.Empty;
                var nameInner = string.Empty;
                foreach ( HOSPITAL_DESTINATION_LEK_COMPONENT lekComp in destinationExecuteElement.HospitalDestination.HospitalDestinationLekComponents )
                {
                    if ( lekComp.BaseComponent.Value )
                    {
                        curLekComp = lekComp;
                        if ( lekComp.Procedure != null )
                        {
                            name = ( (MEDICAL_SERVICE)lekComp.Procedure ).Name.Value;
                            type = Destination.UniqueType.ProcedureName;
                        }
                        else
                        {
                            if ( lekComp.CTrn != null )
                            {
                                name = lekComp.CTrn.NameRus.Value;
                                type = Destination.UniqueType.Trn;
                            }
                            else
                            {
                                name = lekComp.CMnn.NameRus.Value;
                                type = Destination.UniqueType.Mnn;
                            }
                        }
                        break;
                    }
                }
                if ( curLekComp != null )
                {
                    // With a single component, the element joins the top-level group with that
                    // name and type. Groups of the same name but a different type stay separate.
                    if ( destinationExecuteElement.HospitalDestination.HospitalDestinationLekComponents.Count == 1 )
                    {
                        List<DESTINATION_EXECUTE_ELEMENT> destList = CurrentDestinationList.ListContainsDestinationName( name , type , null , worker , currentDateTime , currentDivision );
                        destList.Add( destinationExecuteElement );
                    }
                    else
                    {
                        // This call ensures the top-level group for the base name exists; its
                        // result is discarded. The later call with baseName needs that group, or
                        // it would create a top-level group under the combined name.
                        CurrentDestinationList.ListContainsDestinationName( name , type , null , worker , currentDateTime , currentDivision );
                        // The combined name appends each non-base component in collection order. A
                        // base "A" with others "B" and "C" gives "A+B+C".
                        nameInner = name;
                        foreach ( HOSPITAL_DESTINATION_LEK_COMPONENT lekComp in destinationExecuteElement.HospitalDestination.HospitalDestinationLekComponents )
                        {
                            if ( !lekComp.BaseComponent.Value )
                            {
                                if ( lekComp.Procedure != null )
                                {
                                    nameInner += "+" + ( (MEDICAL_SERVICE)lekComp.Procedure ).Name.Value;
                                }
                                else
                                {
                                    if ( lekComp.CTrn != null )
                                    {
                                        nameInner += "+" + lekComp.CTrn.NameRus.Value;
                                    }
                                    else
                                    {
                                        nameInner += "+" + lekComp.CMnn.NameRus.Value;
                                    }
                                }
                            }
                        }
                        // The element is added to the include group "A+B+C" under the top-level
                        // group "A" of the same type. The base group's own element list receives
                        // nothing from it.
                        List<DESTINATION_EXECUTE_ELEMENT> destList = CurrentDestinationList.ListContainsDestinationName( nameInner , type , name , worker , currentDateTime , currentDivision );
                        destList.Add( destinationExecuteElement );
                    }
                }
            }
        }

        private void CreateList()
        {
            // The panel is hidden and its layout suspended while all rows are replaced, then shown
            // again at the end.
            MainLayoutPanel.Hide();
            MainLayoutPanel.SuspendLayout();
            var oldControls = new Control[MainLayoutPanel.Controls.Count];
            MainLayoutPanel.Controls.CopyTo( oldControls , 0 );
            MainLayoutPanel.Controls.Clear();
            // The old rows are released after the current event finishes, because the clicked
            // button may still be inside one of them.
            if ( oldControls.Length > 0 )
            {
                BeginInvoke( (Action)( () => { foreach ( Control c in oldControls ) c.Dispose(); } ) );
            }
            // Row styles are cleared and one is added per row in step with i. That makes
            // RowStyles[i] the style just added, which is then set to AutoSize.
            MainLayoutPanel.RowStyles.Clear();
            MainLayoutPanel.ColumnCount = 1;
            var count = 0;
            for ( int i = 0 , n = CurrentDestinationList.Destinations.Count ; i < n ; i++ )
            {
                Destination destination = CurrentDestinationList.Destinations[i];
                // Every row starts collapsed with height 36. The button Tag holds the row's
                // Destination, which Collapsebutton_Click reads back.
                var pList = new DCIValuationMainPanel();
                pList.FIOlabel.Text = destination.DestinationName;
                pList.Collapsed = true;
                pList.Uncollapsebutton.Image = Resources.collapsed;
                pList.Uncollapsebutton.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
                pList.Uncollapsebutton.Click += Collapsebutton_Click;
                pList.Uncollapsebutton.Tag = destination;
                pList.Height = 36;
                pList.Dock = DockStyle.Fill;
                MainLayoutPanel.Controls.Add( pList , 0 , count );
                MainLayoutPanel.RowStyles.Add( new RowStyle() );
                MainLayoutPanel.RowStyles[i].SizeType = SizeType.AutoSize;
                GenerateTabOrder( pList );
                count++;
            }
            // A 10-pixel spacer placed in the row after the last group. No row style is added for
            // it here.
            var panel1 = new Panel { Height = 10 };
            MainLayoutPanel.Controls.Add( panel1 , 0 , count );
            MainLayoutPanel.ResumeLayout();
            MainLayoutPanel.Show();
            // Scrolls back to the top after a rebuild, so any earlier scroll offset is not kept.
            MainLayoutPanel.AutoScrollPosition = new System.Drawing.Point( 1 , 1 );
        }

        /// <summary>
        /// Sender is an OpenPatientbutton from AddControlDestination; its Tag is either a top-level
        /// group or an include group. Only drug groups (type Trn or Mnn), and only with storage or
        /// Dallenia active, open a status form. That form gets only the elements without a status:
        /// for 5 elements of which 2 have a status, 3 are passed.
        /// </summary>
        private void MoreInfobutton_Click( object sender , EventArgs e )
        {
            object worker;
            var curDest = ( (Destination)( (Button)sender ).Tag );

            // Drug groups, when storage or Dallenia is in use, open a status form for the elements
            // that have no status yet. Procedure groups always open the plain list form.
            if ( curDest.DestinationUniqueType  != Destination.UniqueType.ProcedureName && ( workStorage ||dallenia ) )
            {
                var que = new QueryResult();
                foreach ( DESTINATION_EXECUTE_ELEMENT destExecuteElement in curDest.ExecuteElements )
                {
                    if ( destExecuteElement.DestExecuteElementStatus == null )
                    {
                        que.Add( destExecuteElement );
                    }
                }
                worker = dallenia ? new DalleniaMasExecuteDestinationStatusForm( currentDateTime , currentDivision , this.worker , que ) { SchemaComponent = this.GetSchemaComponent() } : new ExecuteDestinationStatusForm( currentDateTime , currentDivision , this.worker , que ) { SchemaComponent = this.GetSchemaComponent() };
            }
            else
            {
                worker = new ExecuteDestinationsListForm( curDest );
            }
                
            // After OpenFormProcess.Run returns, the query reruns and every row is rebuilt
            // collapsed. Counts then reflect new statuses, but expanded rows and the scroll offset
            // are lost.
            OpenFormProcess.Run( worker , true );
            GetNeedDestinations();
            CreateList();
        }

        /// <summary>
        /// Applies DownFirst to the given panel, then orders its tab stops with the form's scheme.
        /// It runs for each new row and again after each expand.
        /// </summary>
        void GenerateTabOrder( Control mpanel )
        {
            var tabManager = new TabOrderManager( mpanel );
            tabManager.SetSchemeForControl( mpanel , TabOrderManager.TabScheme.DownFirst );
            tabManager.SetTabOrder( scheme );
        }

        /// <summary>
        /// Toggles one row. The button's parent's parent is cast to DCIValuationMainPanel, so the
        /// button must sit two levels inside that panel. Expanding rebuilds the count panels from
        /// the Destination in the Tag; collapsing removes them.
        /// </summary>
        private void Collapsebutton_Click( object sender , EventArgs e )
        {
            Destination destInclude = ( (Button)sender ).Tag as Destination;

            // The scroll offset is saved before the height change and restored after it, so the
            // toggled row stays in view.
            System.Drawing.Point previosPosition = MainLayoutPanel.AutoScrollPosition;
            MainLayoutPanel.SuspendLayout();
            var mainPanel = (DCIValuationMainPanel)( (Button)sender ).Parent.Parent;
            if ( mainPanel.Collapsed )
            {
                ( (Button)sender ).Image = Resources.expanded;
                ( (Button)sender ).ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
                RedrawPatientInfoPanel( mainPanel , ref destInclude , (Button)sender );

                mainPanel.Collapsed = false;
            }
            else
            {
                ( (Button)sender ).Image = Resources.collapsed;
                ( (Button)sender ).ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
                mainPanel.Patientspanel.Controls.Clear();
                // With the panel just cleared this is 44 + 0 × 34 = 44, so a collapsed row is 44
                // high after a toggle, against 36 when first built.
                mainPanel.Height = 44 + mainPanel.Patientspanel.Controls.Count * 34;
                mainPanel.Collapsed = true;
            }
            RestorePosition( previosPosition );
            MainLayoutPanel.ResumeLayout();
        }

        private void RestorePosition( System.Drawing.Point previosPosition )
        {
            // AutoScrollPosition reads back negative offsets but is set with positive ones, hence
            // Math.Abs. A read of (0, -120) is set back as (0, 120); X is passed through
            // unchanged.
            MainLayoutPanel.AutoScrollPosition = new System.Drawing.Point( previosPosition.X , Math.Abs( previosPosition.Y ) );
        }

        /// <summary>
        /// The parameter named worker is a Destination, not the form's post. One count panel is
        /// added for the group itself if it has elements, then one for each include group with at
        /// least one element.
        /// </summary>
        private void RedrawPatientInfoPanel( DCIValuationMainPanel iviMainPanel , ref Destination worker , Button b )
        {
            iviMainPanel.Patientspanel.Controls.Clear();
            DCPatientInfoPanel PatientInfoPanel = null;
            if ( worker.ExecuteElements.Count > 0 )
            {
                PatientInfoPanel = AddControlDestination( worker );
                iviMainPanel.Patientspanel.Controls.Add( PatientInfoPanel );

            }
            if ( worker.IncludeDestinations != null )
            {
                for ( int i = 0 ; i < worker.IncludeDestinations.Count ; i++ )
                {
                    Destination destInclude = worker.IncludeDestinations[i];
                    if (destInclude.ExecuteElements.Count < 1) continue;
                    PatientInfoPanel = AddControlDestination(destInclude);
                    iviMainPanel.Patientspanel.Controls.Add(PatientInfoPanel);
                }
            }

            // Height grows 34 per count panel. A group with its own elements and two non-empty
            // include groups gets 3 panels: 44 + 3 × 34 = 146.
            iviMainPanel.Height = 44 + iviMainPanel.Patientspanel.Controls.Count * 34;
            GenerateTabOrder( iviMainPanel );


        }

        #region Вспомогательные функции
        /// <summary>
        /// Builds one count panel for a group. Elements without a status count toward neither
        /// completed nor refused. Status value 0 counts as completed, and any other value as
        /// refused.
        /// </summary>
        private DCPatientInfoPanel AddControlDestination( Destination dinclude )
        {
            var DCIPanel = new DCPatientInfoPanel();
            DCIPanel.FIOlabel.Text = dinclude.DestinationName;

            DCIPanel.Dock = DockStyle.Top;

            DCIPanel.Tag = dinclude;

            int CountCompletedItems = 0;
            int CountRefuseItems = 0;
            int CountAllItems = 0;
            CountAllItems = dinclude.ExecuteElements.Count;
            foreach ( DESTINATION_EXECUTE_ELEMENT item in dinclude.ExecuteElements )
            {
                if ( item.DestExecuteElementStatus != null )
                {
                    if ( item.DestExecuteElementStatus.Status.Value == 0 )
                    {
                        CountCompletedItems++;
                    }
                    else
                    {
                        CountRefuseItems++;
                    }
                }
            }
            // Text reads completed(refused) из total. With 5 elements, 2 at status 0, 1 at another
            // status and 2 without status, it shows "2(1) из 5".
            DCIPanel.OpenPatientbutton.Text = CountCompletedItems.ToString() + "(" + CountRefuseItems.ToString() + ") из " + CountAllItems.ToString();
            DCIPanel.OpenPatientbutton.Tag = dinclude;
            // A handler is attached to each new panel. Panels are discarded on collapse and
            // rebuilt on expand, so each button carries one handler.
            DCIPanel.OpenPatientbutton.Click += MoreInfobutton_Click;

            return DCIPanel;
        }
        #endregion

        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private Label Divisionlabel;
        private Panel groupBox1;
        /// <summary>
        /// Holds one row per group plus the trailing spacer. The designer adds two column styles,
        /// but CreateList sets ColumnCount to 1.
        /// </summary>
        private TableLayoutPanel MainLayoutPanel;

        protected override void Dispose( bool disposing )
        {
            if ( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Designer layout: a header label spanning three columns above a panel that hosts
        /// MainLayoutPanel. The label's design-time text is overwritten in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.Divisionlabel = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.MainLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 150F ) );
            this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 86F ) );
            this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanel1.Controls.Add( this.Divisionlabel, 0, 0 );
            this.tableLayoutPanel1.Controls.Add( this.groupBox1, 0, 1 );
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point( 0, 0 );
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 34F ) );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 93F ) );
            this.tableLayoutPanel1.Size = new System.Drawing.Size( 686, 357 );
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // Divisionlabel
            // 
            this.Divisionlabel.AutoSize = true;
            this.Divisionlabel.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 222 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
            this.tableLayoutPanel1.SetColumnSpan( this.Divisionlabel, 3 );
            this.Divisionlabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Divisionlabel.Font = new System.Drawing.Font( "Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 204 ) ) );
            this.Divisionlabel.Location = new System.Drawing.Point( 3, 0 );
            this.Divisionlabel.Name = "Divisionlabel";
            this.Divisionlabel.Size = new System.Drawing.Size( 680, 34 );
            this.Divisionlabel.TabIndex = 2;
            this.Divisionlabel.Text = "Отделение Урологическое";
            this.Divisionlabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Moccasin;
            this.tableLayoutPanel1.SetColumnSpan( this.groupBox1, 3 );
            this.groupBox1.Controls.Add( this.MainLayoutPanel );
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point( 3, 37 );
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size( 680, 317 );
            this.groupBox1.TabIndex = 5;
            // 
            // MainLayoutPanel
            // 
            this.MainLayoutPanel.AutoScroll = true;
            this.MainLayoutPanel.BackColor = System.Drawing.Color.Azure;
            this.MainLayoutPanel.ColumnCount = 1;
            this.MainLayoutPanel.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 50F ) );
            this.MainLayoutPanel.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 50F ) );
            this.MainLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainLayoutPanel.Location = new System.Drawing.Point( 0, 0 );
            this.MainLayoutPanel.Name = "MainLayoutPanel";
            this.MainLayoutPanel.RowCount = 1;
            this.MainLayoutPanel.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 50F ) );
            this.MainLayoutPanel.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 50F ) );
            this.MainLayoutPanel.Size = new System.Drawing.Size( 680, 317 );
            this.MainLayoutPanel.TabIndex = 1;
            // 
            // ExecuteDestinationsCommonForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add( this.tableLayoutPanel1 );
            this.Name = "ExecuteDestinationsCommonForm";
            this.Size = new System.Drawing.Size( 686, 357 );
            this.tableLayoutPanel1.ResumeLayout( false );
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox1.ResumeLayout( false );
            this.ResumeLayout( false );
        }

        /// <summary>
        /// Список назначений, сгруппированных по наименованию.
        /// </summary>
        public class DestinationsList
        {
            /// <summary>
            /// Top-level groups in the order they were first seen. GetNeedDestinations assigns it
            /// before use, and ListContainsDestinationName creates it if it is null.
            /// </summary>
            public List<Destination> Destinations;

            /// <summary>
            /// Returns the element list of the matching group, creating the group when none
            /// matches. With baseName null, it searches top-level groups by name and type.
            /// Otherwise it finds the top-level group for baseName and type, then searches that
            /// group's include groups by name.
            /// </summary>
            public List<DESTINATION_EXECUTE_ELEMENT> ListContainsDestinationName( string name , Destination.UniqueType uniqueType , string baseName , POST post , DateTime currDate , DIVISION div )
            {
                if ( Destinations != null )
                {
                    if ( baseName == null )
                    {
                        foreach ( Destination destination in Destinations )
                        {
                            if ( string.Equals( destination.DestinationName , name ) && destination.DestinationUniqueType == uniqueType )
                            {
                                // A matched group with a null element list gets an empty list, so
                                // the caller can always Add to the result.
                                if ( destination.ExecuteElements == null )
                                {
                                    destination.ExecuteElements = new List<DESTINATION_EXECUTE_ELEMENT>();
                                }
                                return destination.ExecuteElements;
                            }
                        }
                    }
                    else
                    {
                        Destination baseDestination = null;
                        foreach ( Destination destination in Destinations )
                        {
                            if ( string.Equals( destination.DestinationName , baseName ) && destination.DestinationUniqueType == uniqueType )
                            {
                                baseDestination = destination;
                                break;
                            }
                        }
                        // If no base group matches, control falls through to create a top-level
                        // group under the combined name.
                        if ( baseDestination != null )
                        {
                            if ( baseDestination.IncludeDestinations != null && baseDestination.IncludeDestinations.Count > 0 )
                            {
                                foreach ( Destination include in baseDestination.IncludeDestinations )
                                {
                                    if ( string.Equals( include.DestinationName , name ) && include.DestinationUniqueType == uniqueType )
                                    {
                                        if ( include.ExecuteElements == null )
                                        {
                                            include.ExecuteElements = new List<DESTINATION_EXECUTE_ELEMENT>();
                                        }
                                        return include.ExecuteElements;
                                    }
                                }
                            }
                            else
                            {
                                // A null or empty include list is replaced by a new empty list
                                // before the new include group is added.
                                baseDestination.IncludeDestinations = new List<Destination>();
                            }

                            Destination newInclude = CreateDestination( name , uniqueType , post , currDate , div );
                            baseDestination.IncludeDestinations.Add( newInclude );
                            return newInclude.ExecuteElements;
                        }
                    }
                }
                else
                {
                    Destinations = new List<Destination>();
                }

                // Reached when Destinations was null, when no top-level name matched, or when the
                // base group was missing.
                Destination newDestination = CreateDestination( name , uniqueType , post , currDate , div );
                Destinations.Add( newDestination );
                return newDestination.ExecuteElements;
            }

            /// <summary>
            /// Each group starts with an empty element list and carries the post, date and division
            /// of the form that created it.
            /// </summary>
            private static Destination CreateDestination( string name , Destination.UniqueType uniqueType , POST post , DateTime currDate , DIVISION div )
            {
                var destination = new Destination();
                destination.DestinationName = name;
                destination.DestinationUniqueType = uniqueType;
                destination.ExecuteElements = new List<DESTINATION_EXECUTE_ELEMENT>();
                destination.Worker = post;
                destination.CurrentDateTime = currDate;
                destination.Division = div;
                return destination;
            }
        }
    }
}
