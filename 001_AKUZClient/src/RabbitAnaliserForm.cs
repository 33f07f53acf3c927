/*
 * Queries AKUZ.IHE_CLINICALDOCUMENT_EVENT records for a date range and a chosen entity, groups
 * them by status text and by day, and draws the daily counts on three ZedGraph panes. OnLoad
 * prepares the empty panes and the default entity. StartAnalisButton_Click pages the records into
 * a status → day → events dictionary and hands it to AnalisPhase1, which plots five status curves
 * on the first tab. For the two error statuses it also calls AnalisePhase2, which parses the error
 * text into the errorsP or errorsD list and fills that tab's filter combo boxes. The combo
 * handlers then call RefreshErrorGraph to redraw the second or third tab from the stored list, and
 * internalRefresh mutes them while AnalisePhase2 sets selections.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using VCLib.Client;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using VCLib.Entities;
using AKUZ.Entities;
using ZedGraph;
using System.Linq;
using VCLib.Common;
using VCLib.WinForms.Controls;
using AKUZ.Common;
using System.Xml.Schema;

namespace AKUZ.Client
{
    public partial class RabbitAnaliserForm : PriteTra.UI.BaseForm
    {
        public DateTime dateTimeStart;
        public DateTime dateTimeEnd;
        public bool printWithInfo;
        public bool printEmpty;
        public bool DiscardData;
        public string HTML = null;
        /// <summary>
        /// Built on first read of FormCommands; stays null until then.
        /// </summary>
        PriteTra.Common.CommandCollection formCommands;
        /// <summary>
        /// Set only inside AnalisePhase2 while it changes the MO combo selection, so the
        /// SelectedIndexChanged handlers return early and do not redraw half-filled state.
        /// </summary>
        private bool internalRefresh;
        /// <summary>
        /// Parsed error records behind the "Разбор ошибок отправки" tab (zedGraphControl2);
        /// replaced as a whole each time AnalisePhase2 runs with tabpage 2, and read by
        /// RefreshErrorGraph.
        /// </summary>
        private List<ErrorPaket> errorsP = new List<ErrorPaket>();
        /// <summary>
        /// Parsed error records behind the "Разбор ошибок получения" tab (zedGraphControl3);
        /// replaced by AnalisePhase2 with tabpage 3.
        /// </summary>
        private List<ErrorPaket> errorsD = new List<ErrorPaket>();
        /// <summary>
        /// One parsed error event: its day with the time dropped, the error type (text before the
        /// first '!'), and the MO and Post values taken from the text after it, or empty strings
        /// when there is no such tail.
        /// </summary>
        private class ErrorPaket
        {
            public DateTime PostingDate;
            public string Error;
            public string MO;
            public string Post;
        }
        public RabbitAnaliserForm()
        {
            InitializeComponent();
			      
        }
        public override string Caption
        {
            get
            {
                return "Анализатор пакетов Rabbit";
            }
        }
        /// <summary>
        /// Hidden from the designer and from serialization; the collection is created once with a
        /// single default "OK" command, and later reads return that same instance.
        /// </summary>
        [Browsable( false ), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public override PriteTra.Common.CommandCollection FormCommands
        {
            get
            {
                if ( formCommands == null )
                {
                    formCommands = new PriteTra.Common.CommandCollection();
                    formCommands.Add( FormCommand.CreateDefault( "OK", "DefaultCommandOK" ) );
                }
                return formCommands;
            }
        }

        /// <summary>
        /// Sets both pickers to today's date from LocalConfiguration, gives each of the three panes
        /// a date X axis with no curves and a range collapsed to today, selects a default entity,
        /// and hides the progress bar until a run starts.
        /// </summary>
        protected override void OnLoad( EventArgs e )
        {
            base.OnLoad(e);
            dateTimePicker1.Value = LocalConfiguration.GetDateTime().Date;
            dateTimePicker2.Value = LocalConfiguration.GetDateTime().Date;

            zedGraphControl1.GraphPane.Title.Text = "Анализ пакетов";
            zedGraphControl1.GraphPane.XAxis.IsVisible = true;
            zedGraphControl1.GraphPane.XAxis.Title.Text = "Дата";
            zedGraphControl1.GraphPane.XAxis.Type = AxisType.Date;
            zedGraphControl1.GraphPane.XAxis.Scale.Format = "dd-MM-yy";
            zedGraphControl1.GraphPane.CurveList.Clear();
            // Min and Max are both today, so the empty pane shows a single-day span until
            // AnalisPhase1 or RefreshErrorGraph sets real limits.
            zedGraphControl1.GraphPane.XAxis.Scale.Min = new ZedGraph.XDate(LocalConfiguration.GetDateTime().Date);
            zedGraphControl1.GraphPane.XAxis.Scale.Max = new ZedGraph.XDate(LocalConfiguration.GetDateTime().Date);

            CreateLegend(zedGraphControl1);
            zedGraphControl1.Invalidate();

            zedGraphControl2.GraphPane.Title.Text = "Анализ ошибок отправки";
            zedGraphControl2.GraphPane.XAxis.IsVisible = true;
            zedGraphControl2.GraphPane.XAxis.Title.Text = "Дата";
            zedGraphControl2.GraphPane.XAxis.Type = AxisType.Date;
            zedGraphControl2.GraphPane.XAxis.Scale.Format = "dd-MM-yy";
            zedGraphControl2.GraphPane.CurveList.Clear();

            zedGraphControl2.GraphPane.XAxis.Scale.Min = new ZedGraph.XDate(LocalConfiguration.GetDateTime().Date);
            zedGraphControl2.GraphPane.XAxis.Scale.Max = new ZedGraph.XDate(LocalConfiguration.GetDateTime().Date);

            CreateLegend(zedGraphControl2);
            zedGraphControl2.Invalidate();

            zedGraphControl3.GraphPane.Title.Text = "Анализ ошибок получения";
            zedGraphControl3.GraphPane.XAxis.IsVisible = true;
            zedGraphControl3.GraphPane.XAxis.Title.Text = "Дата";
            zedGraphControl3.GraphPane.XAxis.Type = AxisType.Date;
            zedGraphControl3.GraphPane.XAxis.Scale.Format = "dd-MM-yy";
            zedGraphControl3.GraphPane.CurveList.Clear();

            zedGraphControl3.GraphPane.XAxis.Scale.Min = new ZedGraph.XDate(LocalConfiguration.GetDateTime().Date);
            zedGraphControl3.GraphPane.XAxis.Scale.Max = new ZedGraph.XDate(LocalConfiguration.GetDateTime().Date);

            CreateLegend(zedGraphControl3);
            zedGraphControl3.Invalidate();

            // The link box picks from VCLib.ENTITIES and shows each entity by its name attribute.
            EntitylinkBox.Entity = "VCLib.ENTITIES";
            EntitylinkBox.DisplayLexem = new Path( VCLib.Entities.ENTITIES.siaEntName );
            // Looks up at most one entity named "ROUTE_TO_DIAGNOSTICS"; when none exists the box
            // stays empty and StartAnalisButton_Click asks the user to choose one.
            Query q = new Query( "VCLib.ENTITIES" );
            q.Top = 1;
            q.Condition = new Criterion( VCLib.Entities.ENTITIES.siaEntName, new ConstOperand( "ROUTE_TO_DIAGNOSTICS" ) );
            q.ReturnAttributes.Add( VCLib.Entities.ENTITIES.siaEntName );
            QueryResult res = q.Run();
            if ( res.Count > 0 )
                EntitylinkBox.SelectedObject = res[ 0 ];

            progressBar.Visible = false; 

        }

        /// <summary>
        /// Places the legend as a floating box anchored at the top-left corner, in chart-fraction
        /// coordinates, with its entries stacked vertically rather than side by side.
        /// </summary>
        private void CreateLegend( ZedGraphControl control )
        {
            control.GraphPane.Legend.Position = LegendPos.Float;
            control.GraphPane.Legend.Location.CoordinateFrame = CoordType.ChartFraction;
            control.GraphPane.Legend.Location.AlignH = AlignH.Left;
            control.GraphPane.Legend.Location.AlignV = AlignV.Top;
            control.GraphPane.Legend.IsVisible = true;
            control.GraphPane.Legend.IsHStack = false;
        }

        /// <summary>
        /// Checks the inputs, resets the filter boxes and graphs, counts the matching events to
        /// size the progress bar, then reads them in pages of 10000 and groups them before calling
        /// AnalisPhase1.
        /// </summary>
        private void StartAnalisButton_Click( object sender, EventArgs e)
        {
            // Dates are compared with their time parts, so equal days pass; only an end date
            // earlier than the start is rejected.
            if (dateTimePicker2.Value < dateTimePicker1.Value)
            {
                MessageBox.Show( "Дата с должна быть больше даты по");
                return;
            }

            if (EntitylinkBox.SelectedObject == null)
            {
                MessageBox.Show("Выберите объект для анализа");
                return;
            }

            // Switches to the first tab so the summary graph is in view when the run finishes.
            tabControl1.SelectedIndex = 0;

            // Each combo box restarts with "Все" as its only item. Clearing the items also drops
            // the selection, so the later SelectedIndex = 0 in AnalisePhase2 counts as a change
            // and fires the handlers.
            ErrorType1comboBox.Items.Clear();
            ErrorType1comboBox.Items.Add("Все");
            MO1comboBox.Items.Clear();
            MO1comboBox.Items.Add("Все");
            ErrorType2comboBox.Items.Clear();
            ErrorType2comboBox.Items.Add("Все");
            MO2comboBox.Items.Clear();
            MO2comboBox.Items.Add("Все");

            // Re-enables boxes that AnalisePhase2 may have locked on a previous run with no
            // choices.
            ErrorType1comboBox.Enabled = true;
            MO1comboBox.Enabled = true;
            ErrorType2comboBox.Enabled = true;
            MO2comboBox.Enabled = true;

            zedGraphControl1.GraphPane.CurveList.Clear();
            zedGraphControl2.GraphPane.CurveList.Clear();
            zedGraphControl3.GraphPane.CurveList.Clear();

            // The bar starts at 1 and is shown only for the length of this handler; its Maximum
            // comes from the count query below.
            progressBar.Visible = true;
            progressBar.Minimum = 1;
            progressBar.Value = 1;

            // Outer key is the status text, inner key the event day. The SortedDictionary hands
            // out days in ascending order, so AnalisPhase1 adds points from left to right.
            Dictionary<string, SortedDictionary<DateTime, List<AKUZ.Entities.IHE_CLINICALDOCUMENT_EVENT>>> pakets = new Dictionary<string, SortedDictionary<DateTime, List<IHE_CLINICALDOCUMENT_EVENT>>>();
            int ofset = 0;
            // A Count query with the same three criteria as the page query below, so the bar's
            // Maximum equals the number of rows the loop will read.
            var q = new QueryValue();
            q.EntityName = "AKUZ.IHE_CLINICALDOCUMENT_EVENT";
            Criteria criteria = new Criteria(ConditionType.And);
            // The range is compared using the Date part of each picker, from midnight of the first
            // day to the end of the last day.
            criteria.Add( new Criterion( IHE_CLINICALDOCUMENT_EVENT.siaEventTime, new ConstOperand( dateTimePicker1.Value.Date ), CriterionOperator.GreaterOrEqual ) );
            criteria.Add( new Criterion( IHE_CLINICALDOCUMENT_EVENT.siaEventTime, new ConstOperand( dateTimePicker2.Value.Date.AddDays( 1 ).AddTicks( -1 ) ), CriterionOperator.LessOrEqual ) );
            criteria.Add( new Criterion( IHE_CLINICALDOCUMENT_EVENT.sipSentEntityType, new BaseObjectOperand( EntitylinkBox.SelectedObject ) ) );
            q.Condition = criteria;
            q.Value = new Count();
            QueryValueResult qValue = q.Run();
            if ( qValue.Count > 0 )
            {
                // Reads the count from the first cell of the first result row.
                progressBar.Maximum = ( int )qValue[ 0 ][ 0 ];
            }
            // Step matches the page size. With 25000 rows the value goes 1 → 10001 → 20001, and
            // the third, partial page pushes it to the 25000 Maximum.
            progressBar.Step = 10000;
            // Pages through the events with Top and Offset. The loop ends on an empty page or on a
            // page shorter than 10000; with exactly 20000 rows, the third query returns nothing
            // and ends it.
            while ( true )
            {
                Query query = new Query( "AKUZ.IHE_CLINICALDOCUMENT_EVENT" );
                // The criteria are rebuilt for every page, using the same date window and entity
                // as the count query.
                criteria = new Criteria( ConditionType.And );
                criteria.Add( new Criterion( IHE_CLINICALDOCUMENT_EVENT.siaEventTime, new ConstOperand( dateTimePicker1.Value.Date ), CriterionOperator.GreaterOrEqual ) );
                criteria.Add( new Criterion( IHE_CLINICALDOCUMENT_EVENT.siaEventTime, new ConstOperand( dateTimePicker2.Value.Date.AddDays( 1 ).AddTicks( -1 ) ), CriterionOperator.LessOrEqual ) );
                criteria.Add( new Criterion( IHE_CLINICALDOCUMENT_EVENT.sipSentEntityType, new BaseObjectOperand( EntitylinkBox.SelectedObject ) ) );
                query.Condition = criteria;
                query.Top = 10000;
                query.Offset = ofset;
                // Only the event time, status and error text are fetched, because only those are
                // read later.
                query.ReturnAttributes.Add( IHE_CLINICALDOCUMENT_EVENT.siaEventTime);
                query.ReturnAttributes.Add( IHE_CLINICALDOCUMENT_EVENT.sichStatus );
                query.ReturnAttributes.Add( IHE_CLINICALDOCUMENT_EVENT.siaError );

                QueryResult qR = query.Run();
                if (qR.Count <= 0)
                    break;

                foreach (BaseObject obj in qR)
                {
                    var ev = (AKUZ.Entities.IHE_CLINICALDOCUMENT_EVENT)obj;
                    SortedDictionary<DateTime, List<IHE_CLINICALDOCUMENT_EVENT>> stat;
                    // The status is turned into text with a null format and provider, and that
                    // text is the key AnalisPhase1 looks for, such as "На отправку" or "Получена
                    // ошибка".
                    if (pakets.TryGetValue(ev.Status.ToString(null, null), out stat))
                    {
                        List<IHE_CLINICALDOCUMENT_EVENT> evlist;
                        // Grouping uses EventTime's date part, so all events of one calendar day
                        // land in one list whatever their time.
                        if (stat.TryGetValue(ev.EventTime.Value.Date, out evlist))
                        {
                            evlist.Add(ev);

                        }
                        else
                        {
                            evlist = new List<IHE_CLINICALDOCUMENT_EVENT>();
                            evlist.Add(ev);
                            stat.Add(ev.EventTime.Value.Date, evlist);
                        }

                    }
                    else
                    {
                        // First event with this status: creates its day map and first day list
                        // together.
                        stat = new SortedDictionary<DateTime, List<IHE_CLINICALDOCUMENT_EVENT>>();
                        List<IHE_CLINICALDOCUMENT_EVENT> evlist = new List<IHE_CLINICALDOCUMENT_EVENT>();
                        evlist.Add(ev);
                        stat.Add(ev.EventTime.Value.Date, evlist);
                        pakets.Add(ev.Status.ToString(null, null), stat);
                    }
                }

                progressBar.PerformStep();

                // A page shorter than the page size is the last one, which saves a query that
                // would come back empty.
                if (qR.Count != 10000)
                    break;

                ofset += 10000;
            }

            // Grouping finishes before any plotting; AnalisPhase1 also fills the second and third
            // tabs through AnalisePhase2.
            AnalisPhase1(pakets);

            progressBar.Visible = false;
        }

        /// <summary>
        /// For each of five known status texts, turns every day's event count into one point,
        /// tracks the overall day and count range across all statuses, and draws one curve per
        /// status on zedGraphControl1. Status texts not in this set are ignored, and a status with
        /// no events still gets a curve with no points.
        /// </summary>
        private void AnalisPhase1(Dictionary<string, SortedDictionary<DateTime, List<IHE_CLINICALDOCUMENT_EVENT>>> pakets)
        {
            // The X range starts inverted (minimum at DateTime.MaxValue, maximum at MinValue), and
            // Y starts at 100000000 and 0, so the first point sets both ends.
            var minscaleX = ( XDate )DateTime.MaxValue;
            var maxscaleX = ( XDate )DateTime.MinValue;
            int minscaleY = 100000000;
            int maxscaleY = 0;
            // One point list per curve, in the order the curves are added below.
            var pointListSend = new PointPairList();
            var pointListConfirm = new PointPairList();
            var pointListReceive = new PointPairList();
            var pointListReceiveError = new PointPairList();
            var pointListError = new PointPairList();
            if ( pakets.ContainsKey("На отправку"))
            {

                var stat = pakets[ "На отправку" ];
                foreach ( var day in stat )
                {
                    // Y is the number of events that day. For "На отправку" with 5 on the 1st and
                    // 12 on the 2nd, plus "Отправлен" with 3 on the 2nd, X spans the 1st to the
                    // 2nd and Y spans 3 to 12.
                    pointListSend.Add( new XDate( day.Key ), day.Value.Count );
                    if ( day.Key > ( DateTime )maxscaleX )
                        maxscaleX = day.Key;
                    if ( day.Key < ( DateTime )minscaleX )
                        minscaleX = day.Key;
                    if ( maxscaleY < day.Value.Count )
                        maxscaleY = day.Value.Count;
                    if ( minscaleY > day.Value.Count )
                        minscaleY = day.Value.Count;
                }

            }


            if ( pakets.ContainsKey("Отправлен"))
            {

                var stat = pakets[ "Отправлен" ];
                foreach ( var day in stat )
                {
                    pointListConfirm.Add( new XDate( day.Key ), day.Value.Count );
                    if ( day.Key > ( DateTime )maxscaleX )
                        maxscaleX = day.Key;
                    if ( day.Key < ( DateTime )minscaleX )
                        minscaleX = day.Key;
                    if ( maxscaleY < day.Value.Count )
                        maxscaleY = day.Value.Count;
                    if ( minscaleY > day.Value.Count )
                        minscaleY = day.Value.Count;
                }

            }

            
            if ( pakets.ContainsKey("Получен результат"))
            {

                var stat = pakets[ "Получен результат" ];
                foreach ( var day in stat )
                {
                    pointListReceive.Add( new XDate( day.Key ), day.Value.Count );
                    if ( day.Key > ( DateTime )maxscaleX )
                        maxscaleX = day.Key;
                    if ( day.Key < ( DateTime )minscaleX )
                        minscaleX = day.Key;
                    if ( maxscaleY < day.Value.Count )
                        maxscaleY = day.Value.Count;
                    if ( minscaleY > day.Value.Count )
                        minscaleY = day.Value.Count;
                }


            }
            // The "Получена ошибка" events are parsed for the second tab before being plotted here
            // as the red "Ошибка отправки" curve.
            if ( pakets.ContainsKey("Получена ошибка"))
            {

                AnalisePhase2(pakets[ "Получена ошибка" ],2);
                var stat = pakets[ "Получена ошибка" ];
                foreach ( var day in stat )
                {
                    pointListReceiveError.Add( new XDate( day.Key ), day.Value.Count );
                    if ( day.Key > ( DateTime )maxscaleX )
                        maxscaleX = day.Key;
                    if ( day.Key < ( DateTime )minscaleX )
                        minscaleX = day.Key;
                    if ( maxscaleY < day.Value.Count )
                        maxscaleY = day.Value.Count;
                    if ( minscaleY > day.Value.Count )
                        minscaleY = day.Value.Count;
                }
            }

            // The "Ошибка при анализе результатов" events feed the third tab and are plotted here
            // as the purple "Ошибка получения" curve.
            if ( pakets.ContainsKey("Ошибка при анализе результатов"))
            {

                AnalisePhase2(pakets[ "Ошибка при анализе результатов" ], 3);
                var stat = pakets[ "Ошибка при анализе результатов" ];
                foreach ( var day in stat )
                {
                    pointListError.Add( new XDate( day.Key ), day.Value.Count );
                    if ( day.Key > ( DateTime )maxscaleX )
                        maxscaleX = day.Key;
                    if ( day.Key < ( DateTime )minscaleX )
                        minscaleX = day.Key;
                    if ( maxscaleY < day.Value.Count )
                        maxscaleY = day.Value.Count;
                    if ( minscaleY > day.Value.Count )
                        minscaleY = day.Value.Count;
                }


            }

            zedGraphControl1.GraphPane.Title.Text = "Анализ пакетов";
            zedGraphControl1.GraphPane.XAxis.IsVisible = true;
            zedGraphControl1.GraphPane.XAxis.Title.Text = "Дата";
            zedGraphControl1.GraphPane.YAxis.Title.Text = "Количество";
            zedGraphControl1.GraphPane.XAxis.Type = AxisType.Date;
            zedGraphControl1.GraphPane.XAxis.Scale.Format = "dd-MM-yy";
            
            // Scroll limits and axis limits are both set to the exact extent of the data gathered
            // above.
            zedGraphControl1.ScrollMaxX = maxscaleX;
            zedGraphControl1.ScrollMinX = minscaleX;
            zedGraphControl1.ScrollMaxY = maxscaleY;
            zedGraphControl1.ScrollMinY = minscaleY;
            zedGraphControl1.GraphPane.XAxis.Scale.Min = minscaleX;
            zedGraphControl1.GraphPane.XAxis.Scale.Max = maxscaleX;
            zedGraphControl1.GraphPane.YAxis.Scale.Min = minscaleY;
            zedGraphControl1.GraphPane.YAxis.Scale.Max = maxscaleY;
            zedGraphControl1.GraphPane.XAxis.Scale.FontSpec.IsAntiAlias = true;
            zedGraphControl1.GraphPane.YAxis.Scale.FontSpec.IsAntiAlias = true;
            zedGraphControl1.AxisChange();
            // Turns on point tooltips, whose text comes from zedGraphControl1_PointValueEvent.
            zedGraphControl1.IsShowPointValues = true;

            // Each curve's colour is how zedGraphControl1_PointValueEvent recognises it, so
            // colours here and there must change together. Only this first curve keeps its diamond
            // symbols; the others below hide them and show only the line.
            var send = zedGraphControl1.GraphPane.AddCurve( "На отправку", pointListSend, Color.Green, SymbolType.Diamond );
            send.IsVisible = true;
            send.Line.IsAntiAlias = true;
            var confirm = zedGraphControl1.GraphPane.AddCurve( "Отправлено", pointListConfirm, Color.Black, SymbolType.Diamond );
            confirm.Symbol.IsVisible = false;
            confirm.Line.IsVisible = true;
            confirm.Line.IsAntiAlias = true;
            // Labelled "Получено повторно" but fed from the "Получен результат" status.
            var receive = zedGraphControl1.GraphPane.AddCurve( "Получено повторно", pointListReceive, Color.Blue, SymbolType.Diamond );
            receive.Symbol.IsVisible = false;
            receive.Line.IsVisible = true;
            receive.Line.IsAntiAlias = true;

            var receiveError = zedGraphControl1.GraphPane.AddCurve( "Ошибка отправки", pointListReceiveError, Color.Red, SymbolType.Diamond );
            receiveError.Symbol.IsVisible = false;
            receiveError.Line.IsVisible = true;
            receiveError.Line.IsAntiAlias = true;

            var err = zedGraphControl1.GraphPane.AddCurve( "Ошибка получения", pointListError, Color.Purple, SymbolType.Diamond );
            err.Symbol.IsVisible = false;
            err.Line.IsVisible = true;
            err.Line.IsAntiAlias = true;
            zedGraphControl1.Invalidate();
        }
        /// <summary>
        /// Parses the error text of every event in the given day map into ErrorPaket records and
        /// fills the filter combo boxes of one tab: tabpage 2 uses ErrorType1comboBox, MO1comboBox
        /// and errorsP, and tabpage 3 uses ErrorType2comboBox, MO2comboBox and errorsD. Any other
        /// tabpage value does nothing.
        /// </summary>
        private void AnalisePhase2(SortedDictionary<DateTime, List<IHE_CLINICALDOCUMENT_EVENT>> pakets,int tabpage)
        {
            // A new list on each call, so the tab's stored list is replaced rather than extended.
            List<ErrorPaket> errorsHL7 = new List<ErrorPaket>();
            errorsHL7 = new List<ErrorPaket>();
            if ( tabpage == 2 )
            {
                foreach ( var paket in pakets )
                    foreach ( var item in paket.Value )
                    {

                        // Events with empty error text add no record and no combo box entry.
                        if ( !string.IsNullOrEmpty( item.Error.Value ) )
                        {
                            // Example: "E1!A:x,B:y" gives error "E1", MO "x" and Post "y". Text
                            // with no '!' gives only the error type, with MO and Post left empty.
                            string[] splitArr = item.Error.Value.Split( '!' );
                            if ( splitArr.Length > 0 )
                            {
                                string error = splitArr[ 0 ];
                                // Each error type is added once, in first-seen order after "Все".
                                if ( !ErrorType1comboBox.Items.Contains( error ) )
                                {
                                    ErrorType1comboBox.Items.Add( error );
                                }
                                string mo = string.Empty;
                                string post = string.Empty;
                                // The MO and Post are parsed only when there is exactly one '!'.
                                // With two or more, the record keeps empty MO and Post.
                                if ( splitArr.Length == 2 )
                                {
                                    string[] errors = splitArr[ 1 ].Split( ',' );
                                    // With exactly two comma-separated parts, the text after the
                                    // first ':' in each part is taken. If the tail has any other
                                    // number of comma parts, or a part has no ':', the record is
                                    // filed under "Не установлено", which is added to the MO list.
                                    if ( errors.Length == 2 && errors[ 0 ].Contains( ':' ) && errors[ 1 ].Contains( ':' ) )
                                    {
                                        // Takes the piece between the first and second ':' of each
                                        // part, so "A:x:z" yields "x".
                                        mo = errors[ 0 ].Split( ':' )[ 1 ].Trim();
                                        if ( !MO1comboBox.Items.Contains( mo ) )
                                        {
                                            MO1comboBox.Items.Add( mo );
                                        }
                                        post = errors[ 1 ].Split( ':' )[ 1 ].Trim();
                                    }
                                    else
                                    {
                                        mo = "Не установлено";
                                        post = "Не установлен";
                                        if ( !MO1comboBox.Items.Contains( mo ) )
                                        {
                                            MO1comboBox.Items.Add( mo );
                                        }
                                    }
                                }
                                // Records are added even when MO and Post are empty; such records
                                // only match the "Все" MO filter in RefreshErrorGraph.
                                errorsHL7.Add( new ErrorPaket() { PostingDate = item.EventTime.Value.Date, Error = error, MO = mo, Post = post } );
                            }
                        }
                    }

                // The stored list is set before any selection changes, because the handlers fired
                // next read it through RefreshErrorGraph.
                errorsP = errorsHL7;
                // The MO box is set while handlers are muted. A count of 1 means only "Все" is
                // present, since no MO was parsed, so the box is locked on it.
                internalRefresh = true;
                if(MO1comboBox.Items.Count == 1 )
                {
                    MO1comboBox.SelectedIndex = 0;
                    MO1comboBox.Enabled = false;
                }
                else if ( MO1comboBox.Items.Count > 1 )
                    MO1comboBox.SelectedIndex = 0;
                    else
                        MO1comboBox.Enabled = false;

                // The flag is cleared before the error type selection, so moving that box from no
                // selection to index 0 fires ErrorTypecomboBox_SelectedIndexChanged once and draws
                // the graph with both filters on "Все".
                internalRefresh = false;
               
                // A count of 1 means no error type was parsed, so the box is locked on "Все".
                if ( ErrorType1comboBox.Items.Count == 1 )
                {
                    ErrorType1comboBox.SelectedIndex = 0;
                    ErrorType1comboBox.Enabled = false;
                }
                else if ( ErrorType1comboBox.Items.Count > 1 )
                    ErrorType1comboBox.SelectedIndex = 0;
                    else
                        ErrorType1comboBox.Enabled = false;
                MO1comboBox.Invalidate();
                ErrorType1comboBox.Invalidate();
                return;
            }

            // Same parsing as the tabpage 2 branch, writing to the second set of combo boxes and
            // to errorsD. The error type selection at the end triggers the redraw of
            // zedGraphControl3.
            if ( tabpage == 3 )
            {
                foreach ( var paket in pakets )
                    foreach ( var item in paket.Value )
                    {

                        if ( !string.IsNullOrEmpty( item.Error.Value ) )
                        {
                            string[] splitArr = item.Error.Value.Split( '!' );
                            if ( splitArr.Length > 0 )
                            {
                                string error = splitArr[ 0 ];
                                if ( !ErrorType2comboBox.Items.Contains( error ) )
                                {
                                    ErrorType2comboBox.Items.Add( error );
                                }
                                string mo = string.Empty;
                                string post = string.Empty;
                                if ( splitArr.Length == 2 )
                                {
                                    string[] errors = splitArr[ 1 ].Split( ',' );
                                    if ( errors.Length == 2 && errors[ 0 ].Contains( ':' ) && errors[ 1 ].Contains( ':' ) )
                                    {
                                        mo = errors[ 0 ].Split( ':' )[ 1 ].Trim();
                                        if ( !MO2comboBox.Items.Contains( mo ) )
                                        {
                                            MO2comboBox.Items.Add( mo );
                                        }
                                        post = errors[ 1 ].Split( ':' )[ 1 ].Trim();
                                    }
                                    else
                                    {
                                        mo = "Не установлено";
                                        post = "Не установлен";
                                        if ( !MO2comboBox.Items.Contains( mo ) )
                                        {
                                            MO2comboBox.Items.Add( mo );
                                        }
                                    }
                                }
                                errorsHL7.Add( new ErrorPaket() { PostingDate = item.EventTime.Value.Date, Error = error, MO = mo, Post = post } );
                            }
                        }
                    }

                // The list is stored before the selections so the handler that fires can read it.
                errorsD = errorsHL7;
                internalRefresh = true;
                if ( MO2comboBox.Items.Count == 1 )
                {
                    MO2comboBox.SelectedIndex = 0;
                    MO2comboBox.Enabled = false;
                }
                else if ( MO2comboBox.Items.Count > 1 )
                    MO2comboBox.SelectedIndex = 0;
                else
                    MO2comboBox.Enabled = false;

                internalRefresh = false;

                if ( ErrorType2comboBox.Items.Count == 1 )
                {
                    ErrorType2comboBox.SelectedIndex = 0;
                    ErrorType2comboBox.Enabled = false;
                }
                else if ( ErrorType2comboBox.Items.Count > 1 )
                    ErrorType2comboBox.SelectedIndex = 0;
                else
                    ErrorType2comboBox.Enabled = false;
                MO2comboBox.Invalidate();
                ErrorType2comboBox.Invalidate();

            }
        }
        /// <summary>
        /// Supplies the tooltip text for zedGraphControl1 points by matching the curve's colour to
        /// those set in AnalisPhase1. The text is the series name instead of the point's values,
        /// and any other colour gives an empty string.
        /// </summary>
        private string zedGraphControl1_PointValueEvent( ZedGraphControl sender, GraphPane pane, CurveItem curve, int iPt )
        {
            if ( curve.Color == Color.Green )
                return "На отправку";

            if ( curve.Color == Color.Black )
                return "Отправлено";
        
            if ( curve.Color == Color.Blue )
                return "Получен повторно";

            if ( curve.Color == Color.Red)
                return "Ошибка отправки";

            if ( curve.Color == Color.Purple )
                return "Ошибка получения";

            return string.Empty;

           
        }

        /// <summary>
        /// Handles ErrorType1comboBox. Changes made while AnalisePhase2 has internalRefresh set are
        /// ignored; all other changes redraw the second tab.
        /// </summary>
        private void ErrorTypecomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ( internalRefresh )
                return;
            RefreshErrorGraph(zedGraphControl2);
           
        }
        
        /// <summary>
        /// Redraws one error tab from its stored list and its two filter boxes. Records are grouped
        /// into curves, each holding one point per day whose Y counts that day's matching records.
        /// The filters decide both which records pass and what names a curve: by error type, except
        /// when only a specific error type is chosen, in which case curves are named by MO.
        /// </summary>
        private void RefreshErrorGraph(ZedGraphControl contol)
        {
            string errortype = string.Empty;
            string mo = string.Empty;
            List<ErrorPaket> errorPakets = new List<ErrorPaket>();
            // The pane is picked by reference: zedGraphControl2 uses the first set of boxes and
            // errorsP; any other control uses the second set and errorsD.
            if ( contol == zedGraphControl2 )
            {
                // The error type box must hold a selection before this runs; an MO box without a
                // selection is read as "Все". AnalisePhase2 sets index 0 on both.
                errortype = ErrorType1comboBox.SelectedItem.ToString();
                mo = MO1comboBox.SelectedItem != null ? MO1comboBox.SelectedItem.ToString() : "Все";
                // The stored list is only read here, never changed.
                errorPakets = errorsP;
            }
            else
            {
                errortype = ErrorType2comboBox.SelectedItem.ToString();
                mo = MO2comboBox.SelectedItem != null ? MO2comboBox.SelectedItem.ToString() : "Все";
                errorPakets = errorsD;
            }
            // The X range starts from DateTime.MaxValue as the minimum and DateTime.MinValue as the
            // maximum. The minimum moves to the earliest day seen, and the maximum moves to
            // the latest day seen.
            XDate minscale1X = ( XDate )DateTime.MaxValue;
            XDate maxscale1X = ( XDate )DateTime.MinValue;
            int minscaleY = 100000000;
            int maxscaleY = 0;
            Dictionary<string, PointPairList> curv = new Dictionary<string, PointPairList>();
            
            foreach ( var paket in errorPakets )
            {
                PointPairList curve;
                // Both filters specific: only records matching both count, all on a single curve
                // named by the error type.
                if ( errortype != "Все" && mo != "Все" )
                {
                    if ( errortype != paket.Error || mo != paket.MO )
                        continue;
                    string key = paket.Error;
                    PointPair p;
                    int count = 1;
                    // When the lookup finds a point for this day, its Y rises by one in place and
                    // the new total is passed on as count for the Y range. Otherwise a point with
                    // Y 1 is added.
                    if ( curv.TryGetValue( key, out curve ) )
                    {
                        if ( curve.TryGetValueX( ( XDate )paket.PostingDate, out p ) )
                        {
                            p.Y += 1;
                            count = Convert.ToInt32( p.Y );
                        }
                        else
                        {
                            curve.Add( new PointPair( ( XDate )paket.PostingDate, count ) );
                        }
                        // Widens the running X and Y ranges with this record's day and its day
                        // total.
                        GetScaleInitializeInfo( ref minscale1X, ref maxscale1X, ref minscaleY, ref maxscaleY, paket, count );
                    }
                    else
                    {
                        // First record for this curve: the new list starts with a point of Y 1 for
                        // its day.
                        PointPairList p1 = new PointPairList();
                        p1.Add( ( XDate )paket.PostingDate, 1 );
                        curv.Add( key, p1 );
                        GetScaleInitializeInfo( ref minscale1X, ref maxscale1X, ref minscaleY, ref maxscaleY, paket, count );
                    }
                    continue;
                }
                // Specific error type with "Все" for MO: one curve per MO. Records (d1,E1,M1),
                // (d1,E1,M2) and (d2,E1,M1) with E1 chosen give M1 with points d1=1 and d2=1, and
                // M2 with d1=1.
                if ( errortype != "Все" && mo == "Все")
                {
                    if ( errortype != paket.Error )
                        continue;
                    string key = paket.MO;
                    PointPair p;
                    int count = 1;
                    if ( curv.TryGetValue( key, out curve ) )
                    {
                        if ( curve.TryGetValueX( ( XDate )paket.PostingDate, out p ) )
                        {
                            p.Y += 1;
                            count = Convert.ToInt32( p.Y );
                        }
                        else
                        {
                            curve.Add( new PointPair( ( XDate )paket.PostingDate, count ) );

                        }
                        GetScaleInitializeInfo( ref minscale1X, ref maxscale1X, ref minscaleY, ref maxscaleY, paket, count );
                    }
                    else
                    {
                        PointPairList p1 = new PointPairList();
                        p1.Add( ( XDate )paket.PostingDate, 1 );
                        curv.Add( key, p1 );
                        GetScaleInitializeInfo( ref minscale1X, ref maxscale1X, ref minscaleY, ref maxscaleY, paket, count );
                    }
                    continue;
                }
                // "Все" for the error type with a specific MO: one curve per error type, using
                // only that MO's records. The else branch below handles both filters on "Все",
                // with one curve per error type over all records.
                if ( errortype == "Все" && mo != "Все" )
                {
                    if ( mo != paket.MO )
                        continue;
                    string key = paket.Error;
                    PointPair p;
                    int count = 1;
                    if ( curv.TryGetValue( key, out curve ) )
                    {
                        if ( curve.TryGetValueX( ( XDate )paket.PostingDate, out p ) )
                        {
                            p.Y += 1;
                            count = Convert.ToInt32( p.Y );
                        }
                        else
                        {
                            curve.Add( new PointPair( ( XDate )paket.PostingDate, count ) );
                        }
                        GetScaleInitializeInfo( ref minscale1X, ref maxscale1X, ref minscaleY, ref maxscaleY, paket, count );
                    }
                    else
                    {
                        PointPairList p1 = new PointPairList();
                        p1.Add( ( XDate )paket.PostingDate, 1 );
                        curv.Add( key, p1 );
                        GetScaleInitializeInfo( ref minscale1X, ref maxscale1X, ref minscaleY, ref maxscaleY, paket, count );
                    }

                }
                else
                {

                    string key = paket.Error;
                    PointPair p;
                    int count = 1;
                    if ( curv.TryGetValue( key, out curve ) )
                    {
                        if ( curve.TryGetValueX( ( XDate )paket.PostingDate, out p ) )
                        {
                            p.Y += 1;
                            count = Convert.ToInt32( p.Y );
                        }
                        else
                        {
                            curve.Add( new PointPair( ( XDate )paket.PostingDate, count ) );
                        }
                        GetScaleInitializeInfo( ref minscale1X, ref maxscale1X, ref minscaleY, ref maxscaleY, paket, count );
                    }
                    else
                    {
                        PointPairList p1 = new PointPairList();
                        p1.Add( ( XDate )paket.PostingDate, 1 );
                        curv.Add( key, p1 );
                        GetScaleInitializeInfo( ref minscale1X, ref maxscale1X, ref minscaleY, ref maxscaleY, paket, count );
                    }


                }

            }

            // Old curves are removed so each redraw shows only the current filter's result.
            contol.GraphPane.CurveList.Clear();

            
            contol.GraphPane.XAxis.IsVisible = true;
            contol.GraphPane.XAxis.Title.Text = "Дата";
            contol.GraphPane.YAxis.Title.Text = "Количество";
            contol.GraphPane.XAxis.Type = AxisType.Date;
            contol.GraphPane.XAxis.Scale.Format = "dd-MM-yy";
            
            contol.ScrollMaxX = maxscale1X;
            contol.ScrollMinX = minscale1X;
            // When the data covers less than five days, including a single day, the X maximum is
            // set ten days past the last day. Days 1 to 3 give an axis from day 1 to day 13.
            if ( minscale1X.DateTime == maxscale1X.DateTime || ( maxscale1X.DateTime - minscale1X.DateTime ).TotalDays < 5 )
            {
                contol.GraphPane.XAxis.Scale.Max = new ZedGraph.XDate( ( maxscale1X.DateTime.AddDays( 10 ) ) );
            }
            else
            {
                contol.GraphPane.XAxis.Scale.Max = maxscale1X;
            }

            contol.GraphPane.XAxis.Scale.Min = minscale1X;
            // Any plotted record passes a count of at least 1, so the Y minimum ends at 1 or at
            // the smallest day total above that.
            contol.GraphPane.YAxis.Scale.Min = minscaleY;
            contol.GraphPane.YAxis.Scale.Max = maxscaleY;
            contol.GraphPane.XAxis.Scale.FontSpec.IsAntiAlias = true;
            contol.GraphPane.YAxis.Scale.FontSpec.IsAntiAlias = true;
            contol.AxisChange();
            contol.IsShowPointValues = true;
            // Curves are drawn in grey, starting at 100 and lightening by 10 for each further
            // curve, going back to 100 past 255, in the dictionary's enumeration order.
            int col = 100;
            
            foreach(var point in curv)
            {
                LineItem send = contol.GraphPane.AddCurve( point.Key, point.Value, Color.FromArgb(col, col, col), SymbolType.Diamond );
                // Counting 100, 110, … 250 gives sixteen shades; the seventeenth curve goes back
                // to 100 and repeats the first curve's grey.
                col = col + 10 > 255 ? 100 : col + 10;
                send.IsVisible = true;
            }
            contol.Invalidate();
        }

        /// <summary>
        /// Widens the caller's running ranges so they include the record's day and the given count.
        /// The ref parameters let one set of extremes build up across every call made by
        /// RefreshErrorGraph's loop.
        /// </summary>
        private static void GetScaleInitializeInfo( 
            ref XDate minscale1X, 
            ref XDate maxscale1X, 
            ref int minscaleY, 
            ref int maxscaleY, 
            ErrorPaket errorPaket, 
            int count )
        {
            if ( errorPaket.PostingDate > ( DateTime )maxscale1X )
            {
                maxscale1X = errorPaket.PostingDate;
            }
            if ( errorPaket.PostingDate < ( DateTime )minscale1X )
            {
                minscale1X = errorPaket.PostingDate; ;
            }
            if ( maxscaleY < count )
            {
                maxscaleY = count;
            }
            if ( minscaleY > count )
            {
                minscaleY = count;
            }
        }

        /// <summary>
        /// Handles MO1comboBox; ignored while AnalisePhase2 sets its selection, otherwise redraws
        /// the second tab.
        /// </summary>
        private void MOcomboBox_SelectedIndexChanged( object sender, EventArgs e )
        {
            if ( internalRefresh )
                return;
            RefreshErrorGraph(zedGraphControl2);
        }

        /// <summary>
        /// Handles ErrorType2comboBox by redrawing the third tab. Skipped only while
        /// internalRefresh is set, so the selection AnalisePhase2 makes after clearing the flag
        /// draws the first graph.
        /// </summary>
        private void ErrorType2comboBox_SelectedIndexChanged( object sender, EventArgs e )
        {
            if ( internalRefresh )
                return;
            RefreshErrorGraph(zedGraphControl3);
        }

        /// <summary>
        /// Handles MO2comboBox; ignored while AnalisePhase2 sets its selection, otherwise redraws
        /// the third tab.
        /// </summary>
        private void MO2comboBox_SelectedIndexChanged( object sender, EventArgs e )
        {
            if ( internalRefresh )
                return;
            RefreshErrorGraph(zedGraphControl3);
        }
    }
}
