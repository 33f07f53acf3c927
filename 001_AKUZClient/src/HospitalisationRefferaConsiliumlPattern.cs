/*
 * A WinForms screen built on MainPattern that lists hospitalisation referrals flagged as needing a
 * consilium and shows each one's consilium status. GetData calls IncomingPatientView, which
 * queries the referrals, filters them in memory by the two checkboxes, and fills the iGrid created
 * in the constructor with one row per referral. Selecting a row stores the referral in
 * SelectedObject and updates the info panel. Double-clicking then uses that stored object to
 * report any cancellation and open the referral form. Toggling either checkbox, or returning from
 * that form, calls RefreshPattern(true, true).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VCLib.Expressions;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Events;
using PriteTra.Reporting;
using VMP.Client;
using VMP.Entities;
using VCLib.WinForms.Controls;
using VCLib.WinForms.Controls.NetGrid;
using AKUZ.Entities;
using PriteTra.Processes.UI;
using VCLib.Common;
using PriteTra.Data.Helpers;
using PriteTra.Data;

namespace AKUZ.Client
{
    /// <summary>
    /// Rows are never added to scallableListView1 here. It is passed to SetPreferenceNetGrid, and
    /// every row goes to NetGrid.
    /// </summary>
    public class HospitalisationRefferaConsiliumlPattern : MainPattern
    {
        #region Поля

        private System.ComponentModel.IContainer components;
        private WinUICheckBox OtmenacheckBox;
        private ScallableListView scallableListView1;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private WinUICheckBox ShowOverdueRefferalWinUICheckBox;
        private ColumnHeader columnHeader8;

        #endregion

        #region Атрибуты

        /// <summary>
        /// Unboxes the ARM attribute with a direct cast, so a missing or differently typed value
        /// throws instead of yielding a default.
        /// </summary>
        private DateTime CurrentDateTime
        {
            get
            {
                return (DateTime)GetArmAttribute( "CurrentDateTime" );
            }
        }
        private POST CurrentPost
        {
            get
            {
                return (POST)GetArmAttribute( "CurrentPost" );
            }
        }
        #endregion

        #region Конструктор

        public HospitalisationRefferaConsiliumlPattern()
        {
            InitializeComponent();
            // InitializeComponent runs first so the checkboxes and list view exist before NetGrid
            // is created and wired.
            this.NetGrid = new iGrid();
            this.NetGrid.Name = "RefferalConsiliumView";
            this.NetGrid.SelectionChanged += this.ListView_SelectedIndexChanged;
            this.NetGrid.DoubleClick += this.ListView_DoubleClick;
            this.SetNetGridEvents();
        }
        #endregion

        /// <summary>
        /// Fills the grid before the base class's GetData runs.
        /// </summary>
        public override void GetData()
        {
            IncomingPatientView( true );
            base.GetData();
        }

        public override void SetActionEnable()
        {
            // Base runs first, so the Enabled = true set below stays in force for these two
            // actions whatever base decided.
            base.SetActionEnable();
            // Flattens the menu to each group's items plus their IncludeItems, one level deep.
            // Items nested deeper inside IncludeItems are not visited.
            List<UpperMenuActions.ActionItem> setupItems = new List<UpperMenuActions.ActionItem>();
            foreach ( KeyValuePair<int, UpperMenuActions.ActionGroup> group in UpperMenu.Groups )
            {
                foreach ( UpperMenuActions.ActionItem item in group.Value.Items )
                {
                    setupItems.Add( item );
                    if ( item.IncludeItems != null )
                        setupItems.AddRange( item.IncludeItems );
                }
            }
            foreach ( UpperMenuActions.ActionItem item in setupItems )
            {
                // Compares exact types, so subclasses of these actions are not enabled.
                if ( item.Type == typeof( SettingsDivisionAction ) || item.Type == typeof( PrintOperationPlanAction ) )
                {
                    item.Enabled = true;
                }
            }
        }

        /// <summary>
        /// With needRefresh false, only SetPreferenceNetGrid runs and no query is made.
        /// </summary>
        private void IncomingPatientView( bool needRefresh = true )
        {
            this.SetPreferenceNetGrid( this.scallableListView1 );
            if ( needRefresh )
            {
                Query qwer = new Query( HOSPITALIZATION_REFERRAL._Entity );
                Criteria needConsiliumCriteria = new Criteria();
                // Base filter: only referrals whose need-consilium sign is true.
                needConsiliumCriteria.Add( new Criterion( new Path( HOSPITALIZATION_REFERRAL.siaNeedConsiliumSign ), new ConstOperand( true ) ) );
                qwer.Condition = needConsiliumCriteria;
                QueryResult a;

                // A referral passes if any of its three dates is later than CurrentDate minus 30
                // days. With today as day D, a referral whose only date is D-31 is excluded, and
                // one dated D-29 is kept.
                Criteria hospitalDateCons = new Criteria( ConditionType.Or );
                hospitalDateCons.Add( new Criterion( new Path( HOSPITALIZATION_REFERRAL.siaApprovedHospitalDate ), new ConstOperand( ((DateTime)GetArmAttribute( "CurrentDate" )).Date.AddDays( -30 ) ), CriterionOperator.Greater ) );
                hospitalDateCons.Add( new Criterion( new Path( HOSPITALIZATION_REFERRAL.siaPreHospitalDate ), new ConstOperand( ((DateTime)GetArmAttribute( "CurrentDate" )).Date.AddDays( -30 ) ), CriterionOperator.Greater ) );
                hospitalDateCons.Add( new Criterion( new Path( HOSPITALIZATION_REFERRAL.siaHospitalisationDate ), new ConstOperand( ((DateTime)GetArmAttribute( "CurrentDate" )).Date.AddDays( -30 ) ), CriterionOperator.Greater ) );
                // Added after needConsiliumCriteria was already assigned to qwer.Condition. This
                // works because the same Criteria object is modified in place.
                needConsiliumCriteria.Add( hospitalDateCons );
                // Requests the attributes and linked values that the row-building loop below reads
                // from each result.
                qwer.ReturnAttributes.Add( new Path( HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral ) );
                qwer.ReturnAttributes.Add( new Path( REFERRAL.sipLpu, LPU_MAIN.siaName ) );
                qwer.ReturnAttributes.Add( new Path( REFERRAL.siaLpuName ) );
                qwer.ReturnAttributes.Add( new Path( AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords ) );
                qwer.ReturnAttributes.Add( new Path( HOSPITALIZATION_REFERRAL.siaApprovedHospitalDate ) );
                qwer.ReturnAttributes.Add( new Path( REFERRAL.sipDivision ) );
                qwer.ReturnAttributes.Add( new Path( REFERRAL.siaMkbCode ) );
                qwer.ReturnAttributes.Add( new Path( REFERRAL.siaReferralDate ) );
                qwer.ReturnAttributes.Add( new Path( AMBULANCE_CARD_RECORD.silConsiliumDecisionLink, CONSILIUM_DECISION.sipConsilium) );
                // StepAs narrows the decision link to REHABILITATION_CONSILIUM_DECISION so its
                // decision value can be returned. The loop does the matching as-cast.
                qwer.ReturnAttributes.Add( new Path( new ILexem[] {
                    AMBULANCE_CARD_RECORD.silConsiliumDecisionLink,
                    new StepAs(REHABILITATION_CONSILIUM_DECISION._Entity),
                    REHABILITATION_CONSILIUM_DECISION.sichConsiliumDecision} ));
                qwer.ReturnAttributes.Add( new Path( HOSPITALIZATION_REFERRAL.siaPreHospitalDate ) );
                qwer.ReturnAttributes.Add( new Path( new ILexem[] { AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.siacFIO } ) );
                qwer.ReturnAttributes.Add( new Path( new ILexem[] { HOSPITALIZATION_REFERRAL.sipStructureBed, BaseObject.SSDisplayName } ) );
                qwer.ReturnAttributes.Add( new Path( new ILexem[] { HOSPITALIZATION_REFERRAL.sipBranch, BRANCH.sipLpuMain, BaseObject.SSDisplayName } ) );
                qwer.ReturnAttributes.Add( new Path( new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaName } ) );
                qwer.ReturnAttributes.Add( new Path( new ILexem[] { AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.siaLastName } ) );
                a = (QueryResult)qwer.Run();
                // Sorting by patient last name sets the row order in the grid.
                a.Sort( new LexemList( new ILexem[] { new Path( new ILexem[] { AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.siaLastName } ) } ) );

                foreach (HOSPITALIZATION_REFERRAL aw in a)
                {
                    bool isOverdue = false;
                    // Effective date for the overdue check is PreHospitalDate, then
                    // ApprovedHospitalDate, else today. Falling back to today means a referral
                    // with no dates is never overdue, since today is not earlier than itself.
                    DateTime HospitalizationDate = aw.PreHospitalDate.IsNull ? (aw.ApprovedHospitalDate.IsNull ? this.CurrentDateTime.Date : (DateTime)aw.ApprovedHospitalDate.Value) : aw.PreHospitalDate.Value;

                    // Если плановая госпитализация прошла, но решения консилиума нет, то просрочено
                    if ( HospitalizationDate < this.CurrentDateTime.Date
                        &&  aw.CancelHospitalizationReferral == null // 2013.09.26 Если решение отменено, то флаг ставить не нужно
                        && aw.ConsiliumDecisionLink == null)
                    {
                        // Example: effective date is yesterday, with no cancellation and no
                        // decision link, so the referral is overdue. The same referral with a
                        // cancellation record is not flagged.
                        isOverdue = true;
                    }

                    // Убрать просроченные
                    if ( this.ShowOverdueRefferalWinUICheckBox.Checked==false && isOverdue == true )
                    {
                        // Overdue rows are dropped unless the overdue checkbox is ticked. This
                        // never hides a cancelled referral, because a cancelled referral cannot be
                        // overdue.
                        continue;
                    }


                    // Cancelled referrals appear only when OtmenacheckBox is ticked, and
                    // uncancelled ones always pass.
                    if (OtmenacheckBox.Checked || aw.CancelHospitalizationReferral == null)
                    {
                        // Subitems are added as FIO, diagnosis, referral date, expected date,
                        // sending organisation, bed profile, status, receiving organisation. This
                        // matches the column order set in InitializeComponent, where columnHeader7
                        // and columnHeader8 come before columnHeader6.
                        ListViewItem lvi = new ListViewItem( aw.PatientBase.cFIO );
                        lvi.SubItems.Add( aw.MkbCode.Value );
                        lvi.SubItems.Add( aw.ReferralDate.ToShortDateString() );
                        // The displayed expected date uses ApprovedHospitalDate whenever it is
                        // set, and PreHospitalDate only when the approved date is empty. This is
                        // the reverse of the precedence used for the overdue check above.
                        if ( aw.PreHospitalDate.IsNull == false && aw.ApprovedHospitalDate.IsNull == true )
                        {
                            lvi.SubItems.Add( aw.PreHospitalDate.ToShortDateString() );
                        }
                        else if ( aw.ApprovedHospitalDate.IsNull == false )
                        {
                            lvi.SubItems.Add( aw.ApprovedHospitalDate.ToShortDateString() );
                        }
                        else
                        {
                            lvi.SubItems.Add( "---" );
                        }
                        // Shows the ambulance card's organisation name, or "---" when that name is
                        // null.
                        if ( aw.AmbulanceEvent.AmbulanceCard.CardLpu.Name.Value != null )
                        {
                            lvi.SubItems.Add( aw.AmbulanceEvent.AmbulanceCard.CardLpu.Name.Value );
                        }
                        else
                        {
                            lvi.SubItems.Add( "---" );
                        }
                        lvi.SubItems.Add( aw.StructureBed.DisplayName );
                        // Status column: with a decision link, the text depends on the link's
                        // type, its decision value and whether the referral is cancelled. Without
                        // a link, the row is either overdue in blue or awaiting review.
                        if ( aw.ConsiliumDecisionLink != null)
                        {
                            REHABILITATION_CONSILIUM_DECISION consiliumDecisionLink = aw.ConsiliumDecisionLink as REHABILITATION_CONSILIUM_DECISION;
                            if (consiliumDecisionLink != null)
                            {
                                if ( !consiliumDecisionLink.ConsiliumDecision.IsNull )
                                {
                                    // A decision value of 0 is shown as confirmed, in green. Any
                                    // other non-null value is treated as a rejection.
                                    if (consiliumDecisionLink.ConsiliumDecision.Value == 0)
                                    {
                                        lvi.SubItems.Add("Подтверждено консилиумом");
                                        lvi.ForeColor = Color.Green;
                                    }
                                    else
                                    {
                                        // A rejection with no cancellation record keeps the
                                        // default colour and is labelled as awaiting cancellation
                                        // of the referral.
                                        if (aw.CancelHospitalizationReferral == null)
                                        {
                                            // 2013.09.02 Если консилиум отменил госпитализацию, то надо отметить
                                            lvi.SubItems.Add("Ожидает отмены направления");
                                        }
                                        else
                                        {
                                            lvi.SubItems.Add("Отменено консилиумом");
                                            lvi.ForeColor = Color.Red;
                                        }
                                    }
                                }
                                else
                                {
                                    lvi.SubItems.Add("Не указано решение консилиума");
                                }
                            }
                            else
                            {
                                // A decision link of another type is reported only as cancelled
                                // (red) or reviewed, depending on the cancellation record.
                                if (aw.CancelHospitalizationReferral != null)
                                {
                                    lvi.SubItems.Add("Отменено");
                                    lvi.ForeColor = Color.Red;
                                }
                                else
                                {
                                    lvi.SubItems.Add("Рассмотрено консилиумом");
                                }
                            }
                        }
                        else
                        {
                            // 2013.09.26 Если в результате отмены направление на госпитализацию была удалена связь с решением консилиума
                            // То событие не закрыто(направление ожидает рассмотрения)
                            if (isOverdue)
                            {
                                // isOverdue can be true only in this branch, because it requires a
                                // null decision link.
                                lvi.SubItems.Add( "Просрочено");
                                lvi.ForeColor = Color.Blue;
                            }
                            else
                                lvi.SubItems.Add( "Ожидает рассмотрения" );
                        }
                        lvi.SubItems.Add( aw.Lpu == null ? "---" : aw.Lpu.DisplayName );
                        // Keeps the referral entity on the row. The selection handler casts the
                        // grid's selected object to HOSPITALIZATION_REFERRAL.
                        lvi.Tag = aw;

                        this.NetGrid.AddRowNetGrid( lvi );
                    }
                }
                // Called once after all rows are added, and RestoreSettings is then applied to the
                // filled grid.
                this.NetGrid.FillWithDataTable();
                this.RestoreSettings();
            }
        }

        private void ListView_SelectedIndexChanged( object sender, EventArgs e )
        {
            // Anything that is not a HOSPITALIZATION_REFERRAL is replaced by null, so the
            // double-click handler sees either a referral or null.
            this.SelectedObject = NetGrid.GetSelectedObject();
            if ( this.SelectedObject != null)
            {
                HOSPITALIZATION_REFERRAL ew = this.SelectedObject as HOSPITALIZATION_REFERRAL;

                if ( ew != null )
                {
                    this.SelectedObject = ew;
                    this.ARMMainForm.SetInfoPanel(ew);
                }
                else
                    this.SelectedObject = null;
            }
            // Runs even when nothing is selected. The first argument is false here, whereas the
            // double-click and checkbox handlers pass true.
            this.RefreshPattern(false, true);
        }

        private void ListView_DoubleClick( object sender, EventArgs e )
        {
            // Uses SelectedObject as set by the selection handler rather than reading the clicked
            // row.
            HOSPITALIZATION_REFERRAL ew = this.SelectedObject as HOSPITALIZATION_REFERRAL;

            if ( ew != null )
            {
                // Cancellation details and the patient name are added to the fetch list before
                // Fetch, because the message below reads them.
                ew.FetchAttributes.Add( HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral );
                ew.FetchAttributes.Add( new Path( HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral, CANCEL_HOSPITALIZATION_REFERRAL.siaDateCancel ) );
                ew.FetchAttributes.Add( new Path( HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral, CANCEL_HOSPITALIZATION_REFERRAL.sichReasonCancel ) );
                ew.FetchAttributes.Add( new Path( HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral, CANCEL_HOSPITALIZATION_REFERRAL.siaDescr ) );
                ew.FetchAttributes.Add( new Path( HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral, CANCEL_HOSPITALIZATION_REFERRAL.sipUsers, BaseObject.SSDisplayName ) );
                ew.FetchAttributes.Add( new Path( HOSPITALIZATION_REFERRAL.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO ) );
                ew.Fetch(false);
                if ( ew.CancelHospitalizationReferral != null )
                {
                    // Shown before the form opens. Users is read with ?. so a cancellation without
                    // a user prints an empty name. The caption falls back to an empty string when
                    // the FIO is null.
                    MessageBox.Show( "Данное направление отменено.\nДата отмены: " + ew.CancelHospitalizationReferral.DateCancel.Date + "\nПричина отмены: " + ew.CancelHospitalizationReferral.GetAttributeAsString( CANCEL_HOSPITALIZATION_REFERRAL.sichReasonCancel ) + "\nОписание: " + ew.CancelHospitalizationReferral.Descr.Value + "\nПользователь,отменивший направление: " + ew.CancelHospitalizationReferral.Users?.DisplayName, ew.AmbulanceCard.Patient.cFIO ?? "", MessageBoxButtons.OK, MessageBoxIcon.Information );
                }

                // The form opens whether or not the referral is cancelled.
                ew = OpenFormProcess.Run( ew, true, "HospitalRefferalNew" ) as HOSPITALIZATION_REFERRAL;

                // Refreshes once the form call has returned.
                this.RefreshPattern( true, true );
            }
        }

        private void OtmenacheckBox_CheckedChanged( object sender, EventArgs e )
        {
            // Both checkboxes are applied in the row loop of IncomingPatientView, not in the query
            // criteria.
            this.RefreshPattern( true, true );
        }

        private void ShowOverdueRefferalWinUICheckBox_CheckedChanged( object sender, EventArgs e )
        {
            this.RefreshPattern( true, true );
        }

        #region Код, генерируемый конструктором компонентов

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть уничтожен; иначе ложно.</param>
        protected override void Dispose( bool disposing )
        {
            // components is disposed only on an explicit dispose and only if the designer created
            // it.
            if ( disposing && (this.components != null) )
            {
                this.components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.OtmenacheckBox = new WinUICheckBox();
            this.scallableListView1 = new VCLib.WinForms.Controls.ScallableListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.ShowOverdueRefferalWinUICheckBox = new WinUICheckBox();
            this.SuspendLayout();
            // 
            // OtmenacheckBox
            // 
            this.OtmenacheckBox.AccentColor = System.Drawing.Color.FromArgb(0, 95, 184);
            this.OtmenacheckBox.AccentHoverColor = System.Drawing.Color.FromArgb(26, 110, 190);
            this.OtmenacheckBox.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.OtmenacheckBox.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.OtmenacheckBox.Location = new System.Drawing.Point(285, 434);
            this.OtmenacheckBox.Name = "OtmenacheckBox";
            this.OtmenacheckBox.Size = new System.Drawing.Size(260, 24);
            this.OtmenacheckBox.TabIndex = 5;
            this.OtmenacheckBox.Text = "Показать отмененные направления";
            this.OtmenacheckBox.UseVisualStyleBackColor = true;
            this.OtmenacheckBox.CheckedChanged += new System.EventHandler(this.OtmenacheckBox_CheckedChanged);
            // 
            // scallableListView1
            // 
            this.scallableListView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.scallableListView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.scallableListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader6});
            this.scallableListView1.EditorMode = false;
            this.scallableListView1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.scallableListView1.FullRowSelect = true;
            this.scallableListView1.GridLines = true;
            this.scallableListView1.GroupItemByColor = false;
            this.scallableListView1.HideSelection = false;
            this.scallableListView1.Location = new System.Drawing.Point(0, 3);
            this.scallableListView1.MultiSelect = false;
            this.scallableListView1.Name = "scallableListView1";
            this.scallableListView1.OwnerDraw = true;
            this.scallableListView1.ShowItemToolTips = true;
            this.scallableListView1.Size = new System.Drawing.Size(1147, 425);
            this.scallableListView1.TabIndex = 6;
            this.scallableListView1.UseCompatibleStateImageBehavior = false;
            this.scallableListView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "ФИО";
            this.columnHeader1.Width = 250;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Диагноз";
            this.columnHeader2.Width = 80;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Дата направления";
            this.columnHeader3.Width = 120;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Дата ожидаемой госпитализации";
            this.columnHeader4.Width = 200;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Направившая МО";
            this.columnHeader5.Width = 150;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Профиль койки";
            this.columnHeader7.Width = 130;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Статус";
            this.columnHeader8.Width = 100;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Направлен в МО";
            this.columnHeader6.Width = 150;
            // 
            // ShowOverdueRefferalWinUICheckBox
            // 
            this.ShowOverdueRefferalWinUICheckBox.AccentColor = System.Drawing.Color.FromArgb(0, 95, 184);
            this.ShowOverdueRefferalWinUICheckBox.AccentHoverColor = System.Drawing.Color.FromArgb(26, 110, 190);
            this.ShowOverdueRefferalWinUICheckBox.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.ShowOverdueRefferalWinUICheckBox.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.ShowOverdueRefferalWinUICheckBox.Location = new System.Drawing.Point(3, 434);
            this.ShowOverdueRefferalWinUICheckBox.Name = "ShowOverdueRefferalWinUICheckBox";
            this.ShowOverdueRefferalWinUICheckBox.Size = new System.Drawing.Size(276, 24);
            this.ShowOverdueRefferalWinUICheckBox.TabIndex = 7;
            this.ShowOverdueRefferalWinUICheckBox.Text = "Показать просроченные направления";
            this.ShowOverdueRefferalWinUICheckBox.UseVisualStyleBackColor = true;
            this.ShowOverdueRefferalWinUICheckBox.CheckedChanged += new System.EventHandler(this.ShowOverdueRefferalWinUICheckBox_CheckedChanged);
            // 
            // HospitalisationRefferaConsiliumlPattern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.ShowOverdueRefferalWinUICheckBox);
            this.Controls.Add(this.scallableListView1);
            this.Controls.Add(this.OtmenacheckBox);
            this.Name = "HospitalisationRefferaConsiliumlPattern";
            this.Size = new System.Drawing.Size(1147, 461);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
