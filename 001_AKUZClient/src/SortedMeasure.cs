/*
 * Groups personal device readings into buckets by day and time slot, and reduces each bucket to
 * display strings for maximum, minimum and average. CreateMeasuringList fills a date-keyed sorted
 * list with four slot-tagged buckets per calendar day. Readings are then appended with
 * FitInstance. FinalSort orders them by timestamp and summarises either glucose readings (index 1)
 * or blood-pressure readings (index 0). Count is shared: FitInstance raises it for every reading
 * added, while FinalSort resets it and recounts only readings of the chosen subtype.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.WinForms.Controls;
using AKUZ.Entities;
using AKUZ.Common;

namespace AKUZ.Client
{
    class SortedMeasure
    {
        public DateTime date { get; set; }
        public int DeviceType { get; set; }
        public etiming time { get; set; }
        public enum etiming { MORN, AFT, EVE, OUT }
        public int Count{ get; set; }
        public List<PERSONAL_MEDICAL_DEVICE_MEASURING> measurings { get; set; }
        public string MaxMeasure { get; set; }
        public string MinMeasure{ get; set; }
        public string AvgMeasure{ get; set; }

        /// <summary>
        /// The timing string is not stored, so time keeps its default value, MORN.
        /// </summary>
        public SortedMeasure(string timing, DateTime date)
        {
            this.date = date;
            this.measurings = new List<PERSONAL_MEDICAL_DEVICE_MEASURING>();
        }
        public SortedMeasure(etiming time, DateTime date)
        {
            this.date = date;
            this.time = time;
            this.measurings = new List<PERSONAL_MEDICAL_DEVICE_MEASURING>();
        }

        /// <summary>
        /// Accepts any reading without a type check or duplicate check; Count follows the list size
        /// until FinalSort recounts.
        /// </summary>
        public void FitInstance(PERSONAL_MEDICAL_DEVICE_MEASURING bo)
        {
            measurings.Add(bo);
            Count++;
        }

        public void FinalSort(int index)
        {
            // Every reading must carry a MeasuringDateTime, since Value is read on both sides of
            // the comparison. After sorting, list order is chronological.
            measurings.Sort((x, y) => x.MeasuringDateTime.Value.CompareTo(y.MeasuringDateTime.Value));
            // Count restarts so that it counts only readings of the matching subtype. If none
            // match, Count ends at 0 and DeviceType and the three strings keep their earlier
            // values.
            Count = 0;
            if (index == 1)
            {
                decimal max = 0;
                decimal min = 100;
                decimal avg = 0;
                foreach (var m in measurings)
                {
                    var GlucMeasure = m as PERSONAL_GLUCOMETR_MEASURING;
                    if (GlucMeasure != null)
                    {
                        if (GlucMeasure.GlucoseMeasureValue.Value > max)
                            max = GlucMeasure.GlucoseMeasureValue.Value;
                        if (GlucMeasure.GlucoseMeasureValue.Value < min)
                            min = GlucMeasure.GlucoseMeasureValue.Value;
                        avg += GlucMeasure.GlucoseMeasureValue.Value;
                        Count++;
                    }
                }
                if (Count > 0)
                {
                    DeviceType = index;
                    // For readings 5.6 and 7.2 the sum is 12.8, so the average is 6.4, shown with
                    // three decimals as 6.400; the separators follow the current culture.
                    AvgMeasure = (avg / Count).ToString("N3");
                    MaxMeasure = max.ToString("N3");
                    MinMeasure = min.ToString("N3");
                }
                return;
            }
            if (index == 0)
            {
                int sys_max = 0;
                int dia_max = 0;
                int hr_max = 0;
                int sys_min = 300;
                int dia_min = 300;
                int hr_min = 300;
                double sys_avg = 0;
                double dia_avg = 0;
                double hr_avg = 0;
                for (int i = 0; i < measurings.Count; i++)
                {
                    var MMeasure = measurings[i] as PERSONAL_TONOMETR_MEASURING;
                    if (MMeasure != null)
                    {
                        // Both extremes are chosen by systolic value alone, and the diastolic and
                        // heart-rate values come from that same reading. Because the comparisons
                        // are strict, a tie keeps the earlier reading, which is the earliest in
                        // time after the sort.
                        if (MMeasure.SysMeasureValue.Value > sys_max)
                        {
                            sys_max = MMeasure.SysMeasureValue.Value;
                            dia_max = MMeasure.DiasMeasureValue.Value;
                            hr_max = MMeasure.HeartRateMeasureValue.Value;
                        }
                        if (MMeasure.SysMeasureValue.Value < sys_min)
                        {
                            sys_min = MMeasure.SysMeasureValue.Value;
                            dia_min = MMeasure.DiasMeasureValue.Value;
                            hr_min = MMeasure.HeartRateMeasureValue.Value;
                        }
                        sys_avg += MMeasure.SysMeasureValue.Value;
                        dia_avg += MMeasure.DiasMeasureValue.Value;
                        hr_avg += MMeasure.HeartRateMeasureValue.Value;
                        Count++;
                    }
                }

                if (Count > 0)
                {
                    DeviceType = index;
                    // Math.Round rounds halves to even. Readings 120/80 70 and 131/85 75 average
                    // 125.5, 82.5 and 72.5, which gives "126/82 72".
                    AvgMeasure = $"{Math.Round(sys_avg / Count)}/{Math.Round(dia_avg / Count)} {Math.Round(hr_avg / Count)}";
                    MaxMeasure = $"{sys_max}/{dia_max} {hr_max}";
                    MinMeasure = $"{sys_min}/{dia_min} {hr_min}";
                    
                }
            }
        }

        /// <summary>
        /// Each day's key is its midnight date, and its bucket list holds MORN, AFT, EVE and OUT in
        /// that order. If End falls on an earlier date than Begin, the list is left empty after the
        /// clear.
        /// </summary>
        public static void CreateMeasuringList(SortedList<DateTime, List<SortedMeasure>> TimedMeasurings, DateTime Begin, DateTime End)
        {
            TimedMeasurings.Clear();
            // Begin's time of day carries through every step; the loop compares dates only, so
            // End's day is always included. Add throws if Begin..End ever repeats a date.
            for (DateTime d = Begin; d.Date <= End.Date; d = d.AddDays(1))
            {
                TimedMeasurings.Add(d.Date,
                    new List<SortedMeasure>(4) { new SortedMeasure(etiming.MORN, d),
                                                 new SortedMeasure(etiming.AFT, d),
                                                 new SortedMeasure(etiming.EVE, d),
                                                 new SortedMeasure(etiming.OUT, d) } );
            }
        }
    }


}
