/*
 * Builds a ZedGraph pane that plots a patient's blood pressure, heart rate and glucose readings
 * and diary records over time, and colours each reading by whether it lies inside its reference
 * limits. The constructor resets the pane and merges default limits with the limits of the
 * program's glucometer and tonometer links into ref_values. Callers then pass each measurement to
 * HandleMeasuring and each diary record to HadndleDiary. These sort points into per-series lists
 * and widen first/last and the Y-axis maxima. Physical-activity records are added to the pane
 * straight away, but everything else appears only when AddMeasuringCurves and AddDiaries are
 * called afterwards. GetToolType and ZoomChart serve as hover-text and wheel-zoom handlers for the
 * control.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using ZedGraph;
using System.Drawing;
using AKUZ.Entities;
using VCLib.WinForms.Controls;


namespace AKUZ.Client
{
    /// <summary>
    /// Класс предназначен для построения графика измерений в соответвии с программой мониторинга
    /// </summary>
    class MonitoringProgramChart
    {
        /// <summary>
        /// The pane is supplied by the caller and every method changes it in place; InitilizeChart
        /// clears whatever curves and graph objects it already held.
        /// </summary>
        private ZedGraph.GraphPane chart;

        /// <summary>
        /// Конструктор класса
        /// </summary>
        /// <param name="chart">Элемент управления для отображения графика</param>
        /// <param name="device_links">Медицинские приборы, заявленные в программе мониторинга</param>
        /// <param name="first">Первое измерение</param>
        /// <param name="last">Последнее измерение</param>
        public MonitoringProgramChart(ZedGraph.GraphPane chart, IEnumerable device_links, DateTime first, DateTime last)
        {
            // The pane must be stored before InitilizeChart reads it, and ref_values must exist
            // before any HandleMeasuring call looks up its keys.
            this.chart = chart;
            ref_values = GetReferenceValues(device_links);
            this.first = first;
            this.last = last;
            InitilizeChart();
        }

        /// <summary>
        /// Starts as the constructor's bound and only moves earlier, when a measurement or diary
        /// record dated before it is handled.
        /// </summary>
        public DateTime First
        {
            get { return first; }
        }

        /// <summary>
        /// Starts as the constructor's bound and only moves later, so after all handler calls
        /// First..Last covers both the given range and every handled record.
        /// </summary>
        public DateTime Last
        {
            get { return last; }
        }

        /// <summary>
        /// Keys are the fixed strings added in GetReferenceValues; every key read elsewhere is
        /// added there, so the lookups always find a value.
        /// </summary>
        Dictionary<string, double> ref_values;

        DateTime first;

        DateTime last;

        /// <summary>
        /// Инициализация chart
        /// </summary>
        private void InitilizeChart()
        {
            ((ZedGraph.Label)chart.YAxis.Title).Text = "Давление";
            // The pressure axis starts at 20..180 and the glucose axis (Y2) at 0..20;
            // HandleMeasuring only ever raises these maxima.
            chart.YAxis.Scale.Max = 180;
            chart.YAxis.Scale.Min = 20;
            ((ZedGraph.Label)chart.Y2Axis.Title).Text = "Глюкоза";
            chart.Y2Axis.Scale.Min = 0;
            chart.Y2Axis.Scale.Max = 20;
            // Both axes start hidden; YAxis is made visible only in the heart-rate branch of
            // AddMeasuringCurves, and Y2Axis only in the glucose branch.
            chart.Y2Axis.IsVisible = false;
            chart.YAxis.IsVisible = false;
            chart.Legend.FontSpec.Family = "TimesNewRoman";
            chart.YAxis.Scale.BaseTic = 0;
            chart.Y2Axis.Scale.BaseTic = 0;
            // Clearing must happen before any handler runs, because HadndleDiary adds
            // physical-activity curves and text labels straight into these lists.
            chart.GraphObjList.Clear();
            chart.CurveList.Clear();
        }
        /// <summary>
        /// Возвращает нормативные значения в целом по программе мониторинга
        /// </summary>
        /// <param name="device_links">Пары мед.прибор-копия рекомендуемого нормативного значения</param>
        /// <returns>Словарь, содержащий нормативные значения</returns>
        private Dictionary<string, double> GetReferenceValues(IEnumerable device_links)
        {
            //в качестве нормативов могут выступать:
            //1. целевые нормативные значения мед. прибора:
            //MinGlucosa
            //MaxGlucosa
            //TargetGlucose
            //MaxTargetGlucose
            //MinSys
            //MaxSys
            //MinDias
            //MaxDias
            //MaxHeartRate
            //MinHeartRate
            //2. рекомендуемые нормативные значения используемых мед. приборов
            Dictionary<string, double> result = new Dictionary<string, double>();
            //Определение целевых нормативных значений и заполнение словаря
            result.Add("MinGlucosa", 0);
            // The defaults are wide bounds used when no device link overrides them, e.g. with no
            // tonometer link any systolic value from 0 to 200 counts as good; both glucose targets
            // default to 0, which puts the target lines at zero.
            result.Add("MaxGlucosa", 40);
            result.Add("TargetGlucose", 0);
            result.Add("MaxTargetGlucose", 0);
            result.Add("MaxSys", 200.00);
            result.Add("MinSys", 00.00);
            result.Add("MaxDias", 200.00);
            result.Add("MinDias", 00.00);
            result.Add("MaxHeartRate", 300.00);
            result.Add("MinHeartRate", 00.00);
            //Корректировка целевых значений в соответствии с рекомендуемыми нормативными значениями
            foreach (PATIENT_MONITORING_PROGRAM_DEVICE_LINK row in device_links)
            {
                // The two type tests are independent and `as` gives null when the type does not
                // match. Each null device field falls back to the same default the dictionary
                // started with.
                PERSONAL_GLUCOMETR glucometr = row as PERSONAL_GLUCOMETR;
                if (glucometr != null)
                {
                    result["MinGlucosa"] = glucometr.MinGlucosa.IsNull ? 0 : (double)glucometr.MinGlucosa.Value;
                    result["MaxGlucosa"] = glucometr.MaxGlucosa.IsNull ? 40 : (double)glucometr.MaxGlucosa.Value;
                    result["TargetGlucose"] = glucometr.TargetGlucose.IsNull ? 0 : (double)glucometr.TargetGlucose.Value;
                    result["MaxTargetGlucose"] = glucometr.MaxTargetGlucose.IsNull ? 0 : (double)glucometr.MaxTargetGlucose.Value;
                }
                PERSONAL_TONOMETR tonometr = row as PERSONAL_TONOMETR;
                if (tonometr != null)
                {
                    result["MaxSys"] = (double)(tonometr.MaxSys.IsNull ? 200 : tonometr.MaxSys.Value);
                    result["MinSys"] = (double)(tonometr.MinSys.IsNull ? 0 : tonometr.MinSys.Value);
                    result["MaxDias"] = (double)(tonometr.MaxDias.IsNull ? 200 : tonometr.MaxDias.Value);
                    result["MinDias"] = (double)(tonometr.MinDias.IsNull ? 0 : tonometr.MinDias.Value);
                    result["MaxHeartRate"] = (double)(tonometr.MaxHeartRate.IsNull ? 300 : tonometr.MaxHeartRate.Value);
                    result["MinHeartRate"] = (double)(tonometr.MinHeartRate.IsNull ? 0 : tonometr.MinHeartRate.Value);
                }
            }
            return result;
        }

        /// <summary>
        /// Indices into pairlists and badpairlists. missedpairlists has only two slots and uses its
        /// own order: 0 for glucose, 1 for pressure.
        /// </summary>
        private const int Glucose = 0;
        private const int Pressure = 1;
        private const int HeartRate = 2;

        /// <summary>
        /// Readings inside their limits, per series; HandleMeasuring fills them and
        /// AddMeasuringCurves turns them into curves.
        /// </summary>
        private PointPairList[] pairlists =
        {
            new PointPairList(), new PointPairList(), new PointPairList()
        };
        /// <summary>
        /// Readings outside their limits or with a non-"N" interpretation code, drawn in red.
        /// </summary>
        private PointPairList[] badpairlists =
        {
            new PointPairList(), new PointPairList(), new PointPairList()
        };
        /// <summary>
        /// Placeholder points for readings whose value is 0, drawn in light grey only when the
        /// diagnostic switch is on.
        /// </summary>
        private PointPairList[] missedpairlists =
        {
            new PointPairList(), new PointPairList()
        };

        /// <summary>
        /// Joins every comment whose DerivedFrom equals the measurement's resource ID, in
        /// collection order, each as a newline, HH:mm and the text. For example, comments at 08:15
        /// and 09:00 give "\n08:15: …\n09:00: …". With no match the result is empty, so the point
        /// tag gets nothing extra.
        /// </summary>
        private string GetMeasuringComments(string resource, PriteTra.Common.Collections.ChildList measuring_comments)
        {
            string result = string.Empty;
            foreach (PERSONAL_MEASURING_COMMENT row in measuring_comments)
            {
                if (row.DerivedFrom.Value == resource)
                {
                    result += string.Format("\n{0:HH:mm}: {1}", row.CommentDateTime.Value, row.Comment.Value);
                }
            }
            return result;
        }

        /// <summary>
        /// Обрабатывает измерения, связывает измерения с нормативными значениями
        /// </summary>
        /// <param name="measuring">Измерение</param>
        /// <param name="mes_comments">Список комментариев к измерению</param>
        public void HandleMeasuring(PERSONAL_MEDICAL_DEVICE_MEASURING measuring, PriteTra.Common.Collections.ChildList mes_comments)
        {
            // The comment text and the first/last widening happen for every measurement, including
            // zero-valued placeholders.
            string measuring_comment = GetMeasuringComments(measuring.ResourceID.Value, mes_comments);
            if (measuring.MeasuringDateTime.Value > last)
            {
                last = measuring.MeasuringDateTime.Value;
            }
            if (measuring.MeasuringDateTime.Value < first)
            {
                first = measuring.MeasuringDateTime.Value;
            }
            //Если измерение было произведено тонометром (то есть измерения давления)
            PERSONAL_TONOMETR_MEASURING tonometr_measuring = measuring as PERSONAL_TONOMETR_MEASURING;
            if (tonometr_measuring != null)
            {
                // A systolic value of 0 is treated as a missed reading: a placeholder bar from 120
                // to 80 is stored, and the return ends processing of this record.
                if (tonometr_measuring.SysMeasureValue.Value == 0)
                {
                    PointPair pair = new PointPair(new XDate(measuring.MeasuringDateTime.Value), 120, 80); missedpairlists[1].Add(pair);
                    return;
                }
                bool isGood = true;
                // ZedGraph error bars run from Y to Z, so this point draws a bar from systolic
                // down to diastolic at the measurement time; XDate converts the DateTime to the
                // double X value.
                PointPair pp = new PointPair(new XDate(measuring.MeasuringDateTime.Value),
                Convert.ToDouble(tonometr_measuring.SysMeasureValue.Value),
                Convert.ToDouble(tonometr_measuring.DiasMeasureValue.Value));
                pp.Tag = string.Format("{0:dd.MM.yyyy HH:mm}, {1}/{2}{3}", measuring.MeasuringDateTime.Value, Convert.ToDouble(tonometr_measuring.SysMeasureValue.Value), Convert.ToDouble(tonometr_measuring.DiasMeasureValue.Value), measuring_comment);
                // If any of the four per-measurement limits is null, the program-wide ref_values
                // are used, otherwise the measurement's own limits. In both cases the limits are
                // inclusive, and any interpretation code other than "N" marks the reading bad.
                // Example: systolic 150 with a high limit of 140 goes to badpairlists.
                if (tonometr_measuring.RefSysHigh.IsNull || tonometr_measuring.RefSysLow.IsNull || tonometr_measuring.RefDiasHigh.IsNull || tonometr_measuring.RefDiasLow.IsNull)
                {
                    isGood = !(tonometr_measuring.SysMeasureValue.Value > ref_values["MaxSys"] ||
                    tonometr_measuring.SysMeasureValue.Value < ref_values["MinSys"] ||
                    tonometr_measuring.DiasMeasureValue.Value > ref_values["MaxDias"] ||
                    tonometr_measuring.DiasMeasureValue.Value < ref_values["MinDias"] ||
                    (!tonometr_measuring.InterpretationCode.IsNull && tonometr_measuring.InterpretationCode.Value != "N"));
                }
                else
                {
                    isGood = !(tonometr_measuring.SysMeasureValue.Value > tonometr_measuring.RefSysHigh.Value ||
                    tonometr_measuring.SysMeasureValue.Value < tonometr_measuring.RefSysLow.Value ||
                    tonometr_measuring.DiasMeasureValue.Value > tonometr_measuring.RefDiasHigh.Value ||
                    tonometr_measuring.DiasMeasureValue.Value < tonometr_measuring.RefDiasLow.Value ||
                    (!tonometr_measuring.InterpretationCode.IsNull && tonometr_measuring.InterpretationCode.Value != "N"));
                }

                (isGood ? pairlists[Pressure] : badpairlists[Pressure]).Add(pp);

                // Heart rate comes from the same tonometer record and is checked the same way,
                // against its own pair of limits; this point has no Z value.
                isGood = true;
                pp = new PointPair(new XDate(measuring.MeasuringDateTime.Value),
                Convert.ToDouble(tonometr_measuring.HeartRateMeasureValue.Value));
                pp.Tag = string.Format("{0:yyyy.MM.dd HH:mm}, {1}{2}", measuring.MeasuringDateTime.Value, Convert.ToDouble(tonometr_measuring.HeartRateMeasureValue.Value), measuring_comment);
                if (tonometr_measuring.RefHeartRateHigh.IsNull || tonometr_measuring.RefHeartRateLow.IsNull)
                {
                    isGood = !(tonometr_measuring.HeartRateMeasureValue.Value > ref_values["MaxHeartRate"] ||
                    tonometr_measuring.HeartRateMeasureValue.Value < ref_values["MinHeartRate"] ||
                    (!tonometr_measuring.InterpretationCode.IsNull && tonometr_measuring.InterpretationCode.Value != "N"));
                }
                else
                {
                    isGood = !(tonometr_measuring.HeartRateMeasureValue.Value > tonometr_measuring.RefHeartRateHigh.Value  ||
                    tonometr_measuring.HeartRateMeasureValue.Value < tonometr_measuring.RefHeartRateLow.Value ||
                    (!tonometr_measuring.InterpretationCode.IsNull && tonometr_measuring.InterpretationCode.Value != "N"));
                }

                (isGood ? pairlists[HeartRate] : badpairlists[HeartRate]).Add(pp);
                // The pressure axis grows only when systolic reaches the current maximum. For
                // example, with Max 180, a reading of 185 sets Max to 205, and a later 190 leaves
                // it unchanged.
                if (Convert.ToDouble(tonometr_measuring.SysMeasureValue.Value) >= chart.YAxis.Scale.Max)
                {
                    chart.YAxis.Scale.Max = Convert.ToDouble(tonometr_measuring.SysMeasureValue.Value) + 20;
                }
                //Если измерение было произведено глюкометром (то есть измерения глюкозы)
            }
            PERSONAL_GLUCOMETR_MEASURING glucometr_measuring = measuring as PERSONAL_GLUCOMETR_MEASURING;
            if (glucometr_measuring != null)
            {
                // A glucose value of 0 is treated as a missed reading and is stored as a
                // placeholder at y = 4 on the glucose list.
                if (glucometr_measuring.GlucoseMeasureValue.Value == 0)
                {
                    PointPair pair = new PointPair(new XDate(measuring.MeasuringDateTime.Value), 4);
                    missedpairlists[0].Add(pair);
                    return;
                }
                bool isGood = true;
                PointPair pp = new PointPair(new XDate(measuring.MeasuringDateTime.Value),
                Convert.ToDouble(glucometr_measuring.GlucoseMeasureValue.Value));
                pp.Tag = string.Format("{0:dd.MM.yyyy HH:mm}: {1:0.00}{2}", measuring.MeasuringDateTime.Value, glucometr_measuring.GlucoseMeasureValue.Value, measuring_comment);
                if (glucometr_measuring.RefGlucoseHigh.IsNull || glucometr_measuring.RefGlucoseLow.IsNull)
                {
                    // This uses the same fallback rule as pressure: program-wide limits unless
                    // both per-measurement limits are set, and a non-"N" interpretation code
                    // always marks the reading bad.
                    isGood = !((double)glucometr_measuring.GlucoseMeasureValue.Value > ref_values["MaxGlucosa"] ||
                    (double)glucometr_measuring.GlucoseMeasureValue.Value < ref_values["MinGlucosa"] ||
                    (!glucometr_measuring.InterpretationCode.IsNull && glucometr_measuring.InterpretationCode.Value != "N"));
                }
                else
                {
                    isGood = !(glucometr_measuring.GlucoseMeasureValue.Value > glucometr_measuring.RefGlucoseHigh.Value ||
                    glucometr_measuring.GlucoseMeasureValue.Value < glucometr_measuring.RefGlucoseLow.Value ||
                    (!glucometr_measuring.InterpretationCode.IsNull && glucometr_measuring.InterpretationCode.Value != "N"));
                }
                (isGood ? pairlists[Glucose] : badpairlists[Glucose]).Add(pp);
                // The Y2 maximum grows to the glucose value plus 5, e.g. a value of 22 against Max
                // 20 gives 27. Diary markers take their y position from this maximum when they are
                // handled, so the order of handler calls changes where they sit.
                if (Convert.ToDouble(glucometr_measuring.GlucoseMeasureValue.Value) >= chart.Y2Axis.Scale.Max)
                {
                    chart.Y2Axis.Scale.Max = Convert.ToDouble(glucometr_measuring.GlucoseMeasureValue.Value) + 5;
                }
            }
        }

        /// <summary>
        /// Walks the series from HeartRate down to Glucose, so curves are added in the order heart
        /// rate, pressure, glucose; target_minscale and target_maxscale set the X span of the two
        /// glucose target lines.
        /// </summary>
        public void AddMeasuringCurves(DateTime target_minscale, DateTime target_maxscale)
        {
            //Добавляем кривые
            for (int num = pairlists.Length - 1; num >= 0; num--)
            {
                //Добавляем отдельно каждый график, т.к. параметры разные
                if (num == HeartRate)
                {
                    // A series is drawn if either list has points, and then both its good and bad
                    // curves are added even if one of them is empty.
                    if (pairlists[num].Count > 0 || badpairlists[num].Count > 0)
                    {
                        chart.YAxis.IsVisible = true;
                        pairlists[num].Sort();
                        // Good (blue) and bad (red) readings are symbol-only curves; a third blue,
                        // symbol-free curve over all readings draws the connecting line.
                        LineItem CurveGood = chart.AddCurve("ЧCC", pairlists[num], Color.Blue, SymbolType.Triangle);
                        CurveGood.Line.IsVisible = false;
                        CurveGood.Symbol.Fill.Type = FillType.Solid;
                        badpairlists[num].Sort();
                        LineItem CurveBad = chart.AddCurve("", badpairlists[num], Color.Red, SymbolType.Triangle);
                        CurveBad.Line.IsVisible = false;
                        CurveBad.Symbol.Fill.Type = FillType.Solid;
                        PointPairList pplist = new PointPairList();
                        // The clone keeps the good list unchanged for CurveGood. Sort puts the
                        // appended bad points back in X order, so the line runs in time order
                        // rather than jumping back.
                        pplist = pairlists[num].Clone();
                        pplist.AddRange(badpairlists[num]); pplist.Sort(); //Для того, чтобы график был сплошным
                        chart.AddCurve("", pplist, Color.Blue).Symbol.IsVisible = false;
                    }
                }
                if (num == Pressure)
                {
                    if (pairlists[num].Count > 0 || badpairlists[num].Count > 0)
                    {
                        pairlists[num].Sort();
                        // Each reading becomes a 7-pixel-wide vertical bar from systolic to
                        // diastolic, green when good and red when bad.
                        chart.AddErrorBar("Артериальное давление", pairlists[num], Color.Green).Bar.PenWidth = 7;
                        badpairlists[num].Sort();
                        chart.AddErrorBar("", badpairlists[num], Color.Red).Bar.PenWidth = 7;
                    }
                }
                if (num == Glucose)
                {
                    if (pairlists[num].Count > 0 || badpairlists[num].Count > 0)
                    {
                        // Glucose readings are orange (good) or red (bad) diamonds plotted on the
                        // Y2 axis.
                        chart.Y2Axis.IsVisible = true;
                        pairlists[num].Sort();
                        LineItem CurveGood = chart.AddCurve("Уровень сахара", pairlists[num], Color.Orange, SymbolType.Diamond);
                        CurveGood.Line.IsVisible = false;
                        CurveGood.Symbol.Fill.Type = FillType.Solid;
                        CurveGood.IsY2Axis = true;
                        badpairlists[num].Sort();
                        LineItem CurveBad = chart.AddCurve("", badpairlists[num], Color.Red, SymbolType.Diamond);
                        CurveBad.Line.IsVisible = false;
                        CurveBad.Symbol.Fill.Type = FillType.Solid;
                        CurveBad.IsY2Axis = true;

                        // Two horizontal plum lines on Y2 span target_minscale to target_maxscale,
                        // one at MaxTargetGlucose and one at TargetGlucose; both stay at 0 when
                        // the glucometer gave no targets.
                        LineItem MaxTargerCurve = chart.AddCurve("", new double[] { (new XDate(target_minscale)), (new XDate(target_maxscale)) }, new double[] { (double)(ref_values["MaxTargetGlucose"]), (double)ref_values["MaxTargetGlucose"] }, Color.Plum);
                        MaxTargerCurve.Symbol.IsVisible = false;
                        MaxTargerCurve.Line.IsVisible = true;
                        MaxTargerCurve.IsY2Axis = true;
                        MaxTargerCurve.Tag = string.Format("Верхнее целевое значение для уровня глюкозы: {0}", (double)ref_values["MaxTargetGlucose"]);
                        LineItem MinTargerCurve = chart.AddCurve("", new double[] { (new XDate(target_minscale)), (new XDate(target_maxscale)) }, new double[] { (double)(ref_values["TargetGlucose"]), (double)ref_values["TargetGlucose"] }, Color.Plum);
                        MinTargerCurve.Symbol.IsVisible = false;
                        MinTargerCurve.Line.IsVisible = true;
                        MinTargerCurve.IsY2Axis = true;
                        MinTargerCurve.Tag = string.Format("Нижнее целевое значение для уровня глюкозы: {0}", (double)ref_values["TargetGlucose"]);
                    }
                }
            }
            // Missed-reading placeholders are drawn only when this switch is enabled: slot 1 as
            // grey pressure bars, slot 0 as grey glucose diamonds on Y2.
            if (DiagnosticianClientModule.MonitoringProgramBooleanSwitch.Enabled)
            {
                for (int i = 0; i < missedpairlists.Length; i++)
                {
                    if (i == 1 && missedpairlists[i].Count > 0)
                    {
                        chart.AddErrorBar("", missedpairlists[i], Color.LightGray).Bar.PenWidth = 7;
                    }
                    if (i == 0 && missedpairlists[i].Count > 0)
                    {
                        LineItem Curve = chart.AddCurve("", missedpairlists[i], Color.LightGray, SymbolType.Diamond);
                        Curve.Line.IsVisible = false;
                        Curve.Symbol.Fill.Type = FillType.Solid;
                        Curve.IsY2Axis = true;
                    }
                }
            }
        }

        /// <summary>
        /// Builds Russian duration text from only the Hours and Minutes parts of the span. Hours
        /// use the form for 1, for 2–4 or for 5 and more, and minutes are added only when non-zero.
        /// With no hours, minutes are always shown. Examples: 2 h 30 min gives "2 часа 30 мин ",
        /// and 45 min gives "45 мин".
        /// </summary>
        private string GetDuration(TimeSpan timespan)
        {
            string result = string.Empty;
            if (timespan.Hours > 0)
            {
                if (timespan.Hours >= 5)
                {
                    result = result + timespan.Hours.ToString() + " часов ";
                }
                else if (timespan.Hours == 1)
                {
                    result = result + timespan.Hours.ToString() + " час ";
                }
                else
                {
                    result = result + timespan.Hours.ToString() + " часа ";
                }
                if (timespan.Minutes > 0)
                {
                    result = result + timespan.Minutes.ToString() + " мин ";
                }
            }
            else
            {
                result = result + timespan.Minutes.ToString() + " мин";
            }
            return result;
        }

        /// <summary>
        /// True until the first physical-activity curve is added, so only that curve carries a
        /// legend label and later ones get an empty one.
        /// </summary>
        private bool isPhysicalActivityTag = true;

        /// <summary>
        /// Diary points by kind: index 0 for food records (type 1), 1 for short insulin (type 2), 2
        /// for long insulin (type 3). HadndleDiary fills them and AddDiaries draws them.
        /// </summary>
        private PointPairList[] diaries =
        {
            new PointPairList(), new PointPairList(), new PointPairList()
        };

        /// <summary>
        /// Обрабатывает записи в дневнике
        /// </summary>
        /// <param name="md">Запись в дневнике</param>
        internal void HadndleDiary(AKUZ.Entities.MONITORING_DIARY md)
        {
            // Diary records widen First/Last the same way measurements do; any DiaryType other
            // than 0–3 affects nothing else.
            if (md.DiaryDateTime.Value > last)
            {
                last = md.DiaryDateTime.Value;
            }
            if (md.DiaryDateTime.Value < first)
            {
                first = md.DiaryDateTime.Value;
            }
            //Физическая активность
            if (md.DiaryType.Value == 0)
            {
                //При этом типе записи, должна отображаться длительность действия. 
                LineItem pa;
                // Physical activity is a thick horizontal segment from start to end, or a single
                // time when there is no end or it equals the start. It sits below zero on Y2 at
                // -Max/4.54, e.g. about -4.41 when Max is 20.
                if (md.DiaryDateTimeEnd.IsNull || md.DiaryDateTimeEnd.Value == md.DiaryDateTime.Value)
                {
                    pa = new LineItem(isPhysicalActivityTag ? "Физическая активность" : string.Empty,
                                          new double[] { (new XDate(md.DiaryDateTime.Value)), (new XDate(md.DiaryDateTime.Value)) },
                                          new double[] { -chart.Y2Axis.Scale.Max / 4.54, -chart.Y2Axis.Scale.Max / 4.54 },
                                          Color.Blue, SymbolType.Square);
                    pa.Tag = string.Format("{0:dd.MM.yyyy HH:mm}\n{1}", md.DiaryDateTime.Value, md.DiaryText.Value);
                }
                else
                {
                    pa = new LineItem(isPhysicalActivityTag ? "Физическая активность" : string.Empty,
                                          new double[] { (new XDate(md.DiaryDateTime.Value)), (new XDate(md.DiaryDateTimeEnd.Value)) },
                                          new double[] { -chart.Y2Axis.Scale.Max / 4.54, -chart.Y2Axis.Scale.Max / 4.54 },
                                          Color.Blue, SymbolType.Square);
                    // The duration text appears only in the tooltip tag of segments that have a
                    // distinct end time.
                    TimeSpan tm = md.DiaryDateTimeEnd.Value - md.DiaryDateTime.Value;
                    String duration = GetDuration(tm);
                    pa.Tag = string.Format("{0:dd.MM.yyyy HH:mm}, продолжительность: {1}\n{2}", md.DiaryDateTime.Value, duration, md.DiaryText.Value);
                }
                pa.Symbol.Fill.Type = FillType.Solid;
                // A 10-pixel line turns the segment into a bar; the curve goes straight into
                // CurveList rather than being added later by AddDiaries.
                pa.Line.Width = 10;
                pa.Symbol.Size = 7;
                pa.IsY2Axis = true;
                chart.CurveList.Add(pa);
                isPhysicalActivityTag = false;
            }
            //ХЕ в еде
            else if (md.DiaryType.Value == 1)
            {
                // A food record is a point at -Max/26.315 on Y2 (about -0.76 when Max is 20) with
                // a gold label of DiaryValue to one decimal. The label is placed at the same X and
                // Y2 coordinates and clipped to the plot area.
                PointPair pair = new PointPair(new XDate(md.DiaryDateTime.Value), -chart.Y2Axis.Scale.Max / 26.315);
                diaries[0].Add(pair);
                TextObj obj = new TextObj(md.DiaryValue.Value.ToString("0.0"), pair.X, pair.Y, CoordType.AxisXY2Scale);
                obj.FontSpec.Border.IsVisible = false;
                obj.FontSpec.Size = 7;
                obj.FontSpec.Fill.Color = Color.Gold;
                obj.IsClippedToChartRect = true;
                chart.GraphObjList.Add(obj);
            }
            //Короткий инсулин
            else if (md.DiaryType.Value == 2)
            {
                // Short insulin sits lower, at -Max/10 (−2 when Max is 20), with a white-on-violet
                // label, so each kind of record has its own row below zero.
                PointPair pair = new PointPair(new XDate(md.DiaryDateTime.Value), -chart.Y2Axis.Scale.Max / 10);
                diaries[1].Add(pair);
                TextObj obj = new TextObj(md.DiaryValue.Value.ToString("0.0"), pair.X, pair.Y, CoordType.AxisXY2Scale);
                obj.FontSpec.Border.IsVisible = false;
                obj.FontSpec.FontColor = Color.White;
                obj.FontSpec.Size = 7;
                obj.FontSpec.Fill.Color = Color.BlueViolet;
                obj.IsClippedToChartRect = true;
                chart.GraphObjList.Add(obj);
            }
            //Длинный инсулин
            else if (md.DiaryType.Value == 3)
            {
                // Long insulin sits at -Max/6.4 (−3.125 when Max is 20) with a magenta label.
                PointPair pair = new PointPair(new XDate(md.DiaryDateTime.Value), -chart.Y2Axis.Scale.Max / 6.4);
                diaries[2].Add(pair);
                TextObj obj = new TextObj(md.DiaryValue.Value.ToString("0.0"), pair.X, pair.Y, CoordType.AxisXY2Scale);
                obj.FontSpec.Border.IsVisible = false;
                obj.FontSpec.Size = 7;
                obj.FontSpec.Fill.Color = Color.Magenta;
                obj.IsClippedToChartRect = true;
                chart.GraphObjList.Add(obj);
            }
        }

        /// <summary>
        /// Turns each non-empty diary list into a symbol-only square curve on Y2 with a legend
        /// name. Its points carry no Tag, so GetToolType returns empty text for them.
        /// </summary>
        public void AddDiaries()
        {
            for (int i = 0; i < diaries.Length; i++)
            {
                if (diaries[i].Count > 0)
                {
                    // This placeholder is always replaced, since i only takes the values 0, 1 and
                    // 2.
                    LineItem Curve = new LineItem(string.Empty);
                    if (i == 0)
                    {
                        Curve = chart.AddCurve("ХЕ в еде", diaries[i], Color.Gold, SymbolType.Square);
                    }
                    else if (i == 1)
                    {
                        Curve = chart.AddCurve("Короткий инсулин", diaries[i], Color.BlueViolet, SymbolType.Square);

                    }
                    else if (i == 2)
                    {
                        Curve = chart.AddCurve("Длинный инсулин", diaries[i], Color.Magenta, SymbolType.Square);
                    }
                    // Each branch above has already added the curve to the pane; these settings
                    // style it after it is added.
                    Curve.Tag = false;
                    Curve.Line.IsVisible = false;
                    Curve.Symbol.Fill.Type = FillType.Solid;
                    Curve.IsY2Axis = true;
                }
            }
        }

        /// <summary>
        /// Получает текст для подсказки объекта графика при наведении
        /// </summary>
        public static string GetToolType(ZedGraphControl sender, GraphPane pane, CurveItem curve, int i)
        {
            // Если цвет кривой прозрачный, то возвращаем пустую строку
            if (curve.Color == Color.Transparent)
            {
                // Fits ZedGraph's point-value hover handler. Transparent curves show nothing. Blue
                // curves show the curve's own string Tag if set (physical activity) or else the
                // point's Tag (heart rate). Other curves show the point's Tag, and formatting a
                // null Tag gives an empty string.
                return string.Empty;
            }
            if (curve.Color == Color.Blue)
            {

                // For blue curves the Tag is cast to string, so it must be a string or null.
                if (curve.Tag != null)
                {
                    return (string)curve.Tag;
                }
                else
                    return (string)curve[i].Tag;
            }
            //Для графика АД
            if (curve is ErrorBarItem)
            {
                // Pressure bars carry the "dd.MM.yyyy HH:mm, sys/dias" text set in HandleMeasuring
                // on each point.
                return string.Format("{0}", curve[i].Tag);
            }
            // Для остальных кривых возвращаем подсказку точки
            return string.Format("{0}", curve[i].Tag);
        }

        public void ZoomChart(ZedGraphControl sender, ZoomState oldState, ZoomState newState)
        {
            // Only mouse-wheel zooms are handled; other zoom types keep ZedGraph's own result.
            if (newState.Type != ZoomState.StateType.WheelZoom) return;

            // The old and new X ranges are read by applying each ZoomState to a scratch pane,
            // leaving the real chart untouched.
            GraphPane oldzoom = new GraphPane();
            oldState.ApplyState(oldzoom);
            double oldmax = oldzoom.XAxis.Scale.Max;
            double oldmin = oldzoom.XAxis.Scale.Min;
            double oldrange = oldmax - oldmin;

            GraphPane newzoom = new GraphPane();
            newState.ApplyState(newzoom);
            // The midpoint of ZedGraph's new range is used as the anchor that the rescaled axis
            // keeps in place.
            double cursor = newzoom.XAxis.Scale.Min + ((newzoom.XAxis.Scale.Max - newzoom.XAxis.Scale.Min) / 2);

            // Fraction of the old range lying to the right of the anchor, so the anchor keeps its
            // relative position. Example: old range 0..100 and new range 40..80 give a cursor of
            // 60 and zero_pos of 0.4.
            double zero_pos = (oldmax - cursor) / oldrange;

            // If the new range is no wider than the old, this is a zoom in and the old range
            // shrinks by 10%; otherwise it grows by 10%. Continuing the example, the range becomes
            // 90, so Max = 60 + 36 = 96 and Min = 60 − 54 = 6.
            if (oldzoom.XAxis.Scale.Max - oldzoom.XAxis.Scale.Min >= newzoom.XAxis.Scale.Max - newzoom.XAxis.Scale.Min)
            {
                oldrange *= 0.9;
                chart.XAxis.Scale.Max = cursor + (zero_pos * oldrange);
                chart.XAxis.Scale.Min = cursor - ((1 - zero_pos) * oldrange);
            }
            else
            {
                oldrange *= 1.1;
                chart.XAxis.Scale.Max = cursor + (zero_pos * oldrange);
                chart.XAxis.Scale.Min = cursor - ((1 - zero_pos) * oldrange);
            }

        }
    }
}
