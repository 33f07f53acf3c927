/*
 * Shows a partogram record's measurements two ways: as a drawn chart in PartogramControl and as a
 * list, with a button that switches between the two pages. RefreshData sorts the measurements by
 * time and then RefreshPartogram rebuilds the chart from scratch, copying every non-null
 * measurement value into the control's series and adding queried child-birth and pregnancy
 * details. New and edited measurements are worked on in a clone opened through OpenFormProcess.
 * Only when that process returns a BaseObject is the clone merged back, the form marked dirty and
 * the data refreshed. Printing sends the chart to a landscape A4 page when the printer offers A4.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common;
using PriteTra.Controls;

namespace AKUZ.Client.DataForms.Partogram
{
    public partial class PartogramForm : AKUZDataForm
    {
        public PartogramForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Casts the form's bound object with a direct cast, so binding the form to anything other
        /// than a PARTOGRAM throws here rather than yielding null.
        /// </summary>
        AKUZ.Entities.PARTOGRAM Partogram
        {
            get
            {
                return (AKUZ.Entities.PARTOGRAM)DataObjectAtPath;
            }
        }

        /// <summary>
        /// The sort puts the earliest measurement at index 0 and the latest at the end.
        /// CheckNextMeasurementTime and the TimeFrom/LastHour assignments in RefreshPartogram
        /// depend on that order, so the sort must run before RefreshPartogram. An empty collection
        /// skips the sort.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();
            if (Partogram.PartogramMeasurements.Count > 0)
                Partogram.PartogramMeasurements.Sort(new LexemList(new Path(AKUZ.Entities.PARTOGRAM_MEASUREMENT.siaMeasurementTime)));
            RefreshPartogram();
        }

        /// <summary>
        /// Adds the path from the ambulance event through the card to the patient's FIO, so the
        /// name that RefreshPartogram shows on the chart is among the requested attributes.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);
            result.Add(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaFIO));
            return result;
        }

        /// <summary>
        /// Each date box and its time box are bound to the same attribute, DateFrom or DateTo. The
        /// designer gives the time boxes an HH:mm format. Here short-date editing is turned off for
        /// the time boxes only.
        /// </summary>
        protected override void CustomInitControls()
        {
            ListView.SetDataPath(AKUZ.Entities.PARTOGRAM.sicPartogramMeasurements);
            Connect(ListView);

            DateInBox.SetDataPath(AKUZ.Entities.PARTOGRAM.siaDateFrom);
            Connect(DateInBox);

            TimeInBox.SetDataPath(AKUZ.Entities.PARTOGRAM.siaDateFrom);
            TimeInBox.EditTextInShortDateFromat = false;
            // The default is midnight of the current date taken from LocalConfiguration, not from
            // DateTime.Now.
            TimeInBox.DefaultDateTime = AKUZ.Entities.LocalConfiguration.GetDateTime().Date;
            Connect(TimeInBox);

            DateOutBox.SetDataPath(AKUZ.Entities.PARTOGRAM.siaDateTo);
            Connect(DateOutBox);

            TimeOutBox.SetDataPath(AKUZ.Entities.PARTOGRAM.siaDateTo);
            TimeOutBox.EditTextInShortDateFromat = false;
            TimeOutBox.DefaultDateTime = AKUZ.Entities.LocalConfiguration.GetDateTime().Date;
            Connect(TimeOutBox);

        }

        /// <summary>
        /// The new measurement is added to a clone of the partogram, not to the partogram itself.
        /// If the opened form does not return a BaseObject, the clone is simply dropped and the
        /// bound partogram is left untouched. ListView_OnAdd repeats this flow.
        /// </summary>
        private void AddDataWinUIButton_Click(object sender, EventArgs e)
        {
            if (CheckNextMeasurementTime())
            {
                AKUZ.Entities.PARTOGRAM tmpObject = (AKUZ.Entities.PARTOGRAM)Partogram.Clone();
                VCLib.Common.Process process = PriteTra.Processes.UI.OpenFormProcess.Create(tmpObject.PartogramMeasurements.AddNewChild(), true, null, this, null);
                // Run returns a result set indexed by process; the entry for this process is what
                // the opened form produced.
                if (process.Run()[process] is BaseObject)
                {
                    // Merging first, then SetDirty, then RefreshData makes the new measurement
                    // appear in sorted position on both the list and the chart.
                    Partogram.MergeFrom(tmpObject); SetDirty(); RefreshData();
                }
            }
        }

        /// <summary>
        /// Landscape is set only inside the A4 branch. If the printer lists no A4 size, the
        /// printer's own default paper size and orientation stay in effect.
        /// </summary>
        private void PrintButton_Click(object sender, EventArgs e)
        {
            PrintDocument pd = new PrintDocument();
            foreach (PaperSize paperSize in pd.PrinterSettings.PaperSizes)
            {
                if (paperSize.Kind == System.Drawing.Printing.PaperKind.A4)
                {
                    pd.DefaultPageSettings.PaperSize = paperSize;
                    pd.DefaultPageSettings.Landscape = true;
                    break;
                }
            }

            // Each page the document prints is drawn by PartogramControl.Print using the event's
            // graphics and bounds.
            pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler((sender1, e1) => PartogramControl.Print(e1));

            PrintDialog printDialog = new PrintDialog();
            printDialog.UseEXDialog = true;
            printDialog.Document = pd;

            if (printDialog.ShowDialog() == DialogResult.OK)
            {
                printDialog.Document.Print();
            }
            printDialog.Dispose();
            pd.Dispose();
        }

        /// <summary>
        /// Toggles between page 0, which holds the chart, and page 1, which holds the list. Any
        /// active index other than 0 leads back to page 0.
        /// </summary>
        private void ChangeViewButton_Click(object sender, EventArgs e)
        {
            if (vcPageControl1.ActivePageIndex == 0)
            {
                vcPageControl1.ActivatePage(1);
            }else
            {
                vcPageControl1.ActivatePage(0);
            }
        }

        /// <summary>
        /// Same clone, open and merge flow as AddDataWinUIButton_Click, including the ten-minute
        /// spacing check.
        /// </summary>
        private void ListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            if (CheckNextMeasurementTime())
            {
                AKUZ.Entities.PARTOGRAM tmpObject = (AKUZ.Entities.PARTOGRAM)Partogram.Clone();
                VCLib.Common.Process process = PriteTra.Processes.UI.OpenFormProcess.Create(tmpObject.PartogramMeasurements.AddNewChild(), true, null, this, null);
                if (process.Run()[process] is BaseObject)
                {
                    Partogram.MergeFrom(tmpObject); SetDirty(); RefreshData();
                }
            }
        }

        /// <summary>
        /// The form edits a clone of the selected measurement. Changes are copied into the real
        /// measurement with MergeFrom only when the process returns a BaseObject, so cancelling
        /// leaves the list unchanged.
        /// </summary>
        private void ListView_OnOpen(object sender, DbcListViewEventArgs e)
        {
            AKUZ.Entities.PARTOGRAM_MEASUREMENT partogramMeasurement = (AKUZ.Entities.PARTOGRAM_MEASUREMENT)ListView.SelectedObject;

            VCLib.Common.Process process = PriteTra.Processes.UI.OpenFormProcess.Create(((AKUZ.Entities.PARTOGRAM_MEASUREMENT)partogramMeasurement.Clone()), true, null, this, null);
            BaseObject tmpObject = process.Run()[process] as BaseObject;

            if (tmpObject != null)
            {
                partogramMeasurement.MergeFrom(tmpObject); SetDirty(); RefreshData();
            }
        }

        /// <summary>
        /// Returns true when there are no measurements or when the last item is not a
        /// PARTOGRAM_MEASUREMENT. Otherwise it relies on the time sort from RefreshData so that the
        /// last item is the latest one. If the check fails, it shows the warning and returns false.
        /// </summary>
        private bool CheckNextMeasurementTime()
        {
            if (Partogram.PartogramMeasurements.Count > 0)
            {
                AKUZ.Entities.PARTOGRAM_MEASUREMENT lastMeasurement = Partogram.PartogramMeasurements[Partogram.PartogramMeasurements.Count - 1] as AKUZ.Entities.PARTOGRAM_MEASUREMENT;
                if (lastMeasurement != null)
                {
                    // A last measurement dated in the future, or exactly now, fails the first test
                    // and gets the warning. Elapsed time must also be strictly more than 601
                    // seconds. Example: 600 s or 601 s elapsed returns false, while 602 s returns
                    // true. Note that this uses DateTime.Now, not LocalConfiguration.
                    if ((DateTime.Now - lastMeasurement.MeasurementTime.Value).TotalSeconds > 0)
                    {
                        if ((DateTime.Now - lastMeasurement.MeasurementTime.Value).TotalSeconds > 600 + 1)
                        {
                            return true;
                        }
                    }
                    MessageBox.Show("Следующее измерение не может быть проведено раньше, чем через 10 минут после предыдущего");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Clears every series first, so each call redraws from the current measurements only.
        /// Calling it twice does not duplicate points.
        /// </summary>
        private void RefreshPartogram()
        {
            PartogramControl.ClearAllCollections();
            // If the card or patient is null, the null-conditional chain yields null, and null ==
            // false is false, so FIO is left unassigned.
            if (Partogram.AmbulanceEvent.AmbulanceCard?.Patient?.FIO.IsNull == false)
                PartogramControl.FIO = Partogram.AmbulanceEvent.AmbulanceCard.Patient.FIO.Value;

            // Child and pregnancy details come from separate queries run on every refresh, before
            // the measurement series are filled.
            GetInformationAboutChildbirth();
            GetInformationAboutPregnancy();

            bool isFirstMeasurement = true;
            foreach (AKUZ.Entities.PARTOGRAM_MEASUREMENT measurement in Partogram.PartogramMeasurements)
            {
                // This is set only on the first pass, so it holds the time of the first
                // measurement in the sorted list.
                if (isFirstMeasurement)
                {
                    PartogramControl.FirstMeasureTime = measurement.MeasurementTime.Value;
                    isFirstMeasurement = false;
                }
                // Each series gets a point only for measurements where that value is present, so
                // different series can have different lengths and time points.
                if(!measurement.FetalHeartFrequency.IsNull)
                    PartogramControl.FetalPulseList.Add(new KeyValuePair<DateTime, int>(measurement.MeasurementTime.Value, measurement.FetalHeartFrequency.Value));

                if (!measurement.CervicalDilatation.IsNull)
                    PartogramControl.CervixList.Add(new KeyValuePair<DateTime, int>(measurement.MeasurementTime.Value, measurement.CervicalDilatation.Value));

                if (!measurement.FetalHeadAdvancement.IsNull)
                    PartogramControl.HeadPassingList.Add(new KeyValuePair<DateTime, int>(measurement.MeasurementTime.Value, measurement.FetalHeadAdvancement.Value));

                if(!measurement.AmnioticFluid.IsNull)
                    PartogramControl.AmnioticList.Add(new KeyValuePair<DateTime, string>(measurement.MeasurementTime.Value, measurement.AmnioticFluid.ToString()));

                if (!measurement.FetalHeadConfiguration.IsNull)
                    PartogramControl.FetalHeadConfigList.Add(new KeyValuePair<DateTime, string>(measurement.MeasurementTime.Value, measurement.FetalHeadConfiguration.ToString()));

                if (!measurement.TenMinuteDuration.IsNull)
                    PartogramControl.TenMinuteDurationList.Add(new KeyValuePair<DateTime, int>(measurement.MeasurementTime.Value, measurement.TenMinuteDuration.Value));

                if (!measurement.TenMinuteFrequency.IsNull)
                    PartogramControl.TenMinuteFrequencyList.Add(new KeyValuePair<DateTime, int>(measurement.MeasurementTime.Value, measurement.TenMinuteFrequency.Value));

                if (!measurement.OxytocinDose.IsNull)
                    PartogramControl.OxyDoseList.Add(new KeyValuePair<DateTime, int>(measurement.MeasurementTime.Value, measurement.OxytocinDose.Value));

                // This is reassigned on every pass, so the last measurement in time order decides
                // the unit. A way of 1 gives "ед/л"; any other value or a null gives "кап/мин".
                if (!measurement.OxytocineWay.IsNull)
                    PartogramControl.OxytocineUnit = measurement.OxytocineWay.Value.Equals(1) ? "ед/л" : "кап/мин";
                else
                    PartogramControl.OxytocineUnit = "кап/мин";

                if (!measurement.OxytocinSpeed.IsNull)
                    PartogramControl.OxySpeedList.Add(new KeyValuePair<DateTime, decimal>(measurement.MeasurementTime.Value, measurement.OxytocinSpeed.Value));

                if (!measurement.MotherPulse.IsNull)
                    PartogramControl.MotherPulseList.Add(new KeyValuePair<DateTime, int>(measurement.MeasurementTime.Value, measurement.MotherPulse.Value));


                if (!measurement.MotherDAD.IsNull)
                    PartogramControl.DiaPressureList.Add(new KeyValuePair<DateTime, int>(measurement.MeasurementTime.Value, measurement.MotherDAD.Value));

                if (!measurement.MotherSAD.IsNull)
                    PartogramControl.SysPressureList.Add(new KeyValuePair<DateTime, int>(measurement.MeasurementTime.Value, measurement.MotherSAD.Value));


                if (!measurement.MotherTemperature.IsNull)
                    PartogramControl.MotherTemperatureList.Add(new KeyValuePair<DateTime, decimal>(measurement.MeasurementTime.Value, measurement.MotherTemperature.Value));

                if (!measurement.UrineVolume.IsNull)
                    PartogramControl.UrineVolumeList.Add(new KeyValuePair<DateTime, int>(measurement.MeasurementTime.Value, measurement.UrineVolume.Value));
            }


            // With no measurements, TimeFrom and LastHour are not assigned here. With one
            // measurement, both get the same time.
            if (Partogram.PartogramMeasurements.Count > 0)
                PartogramControl.TimeFrom = ((AKUZ.Entities.PARTOGRAM_MEASUREMENT)Partogram.PartogramMeasurements[0]).MeasurementTime.Value;
            if (Partogram.PartogramMeasurements.Count > 0)
                PartogramControl.LastHour = ((AKUZ.Entities.PARTOGRAM_MEASUREMENT)Partogram.PartogramMeasurements[Partogram.PartogramMeasurements.Count - 1]).MeasurementTime.Value;

            // The chart image is rendered at the picture box's current size. Note that GetImage
            // takes height before width.
            PartogramControl.ViewPictureBox.Image = PartogramControl.GetImage(PartogramControl.ViewPictureBox.Height, PartogramControl.ViewPictureBox.Width);
        }

        /// <summary>
        /// Loads the children registered for this partogram's ambulance event, sorted by child
        /// number, and adds one ChildInfo per child to the chart. Each child's birthday combines
        /// the date part of DataBurn with the time part of TimeBurn.
        /// </summary>
        private void GetInformationAboutChildbirth()
        {
            Query query = new Query("AKUZ.CHILD_REGISTRATION");
            query.Condition = new Criteria(new Criterion(new Path(AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EVENT_BASE.siaEventID), new ConstOperand(Partogram.AmbulanceEvent.EventID.Value)));
            query.ReturnAttributes = new PathsCollection(new Path(AKUZ.Entities.CHILD_REGISTRATION.sipSex, VCLib.Entities.ENUMS.siaShortName),
                                                                    new Path(AKUZ.Entities.CHILD_REGISTRATION.sichChildNumber),
                                                                    new Path(AKUZ.Entities.CHILD_REGISTRATION.siaIsDeadBorn),
                                                                    new Path(AKUZ.Entities.CHILD_REGISTRATION.siaDataBurn),
                                                                    new Path(AKUZ.Entities.CHILD_REGISTRATION.siaTimeBurn));
            QueryResult childsInChildbirth = query.Run();

            childsInChildbirth.Sort(new LexemList(new Path(AKUZ.Entities.CHILD_REGISTRATION.sichChildNumber)));

            foreach (AKUZ.Entities.CHILD_REGISTRATION child in childsInChildbirth)
            {
                VCLib.WinForms.Controls.Partogram.ChildInfo childInfo = new VCLib.WinForms.Controls.Partogram.ChildInfo();
                childInfo.Sex = child.Sex.ShortName.Value;
                childInfo.Number = child.ChildNumber.Value;
                // State is set to "Мертвый" only when the attribute is a boxed bool equal to true.
                // A null or false value leaves State at its default.
                if (child.GetAttribute(AKUZ.Entities.CHILD_REGISTRATION.siaIsDeadBorn) is bool && (bool)child.GetAttribute(AKUZ.Entities.CHILD_REGISTRATION.siaIsDeadBorn) == true)
                {
                    childInfo.State = "Мертвый";
                }
                childInfo.Birthday = new DateTime(child.DataBurn.Value.Year,
                    child.DataBurn.Value.Month,
                    child.DataBurn.Value.Day,
                    child.TimeBurn.Value.Hour,
                    child.TimeBurn.Value.Minute,
                    child.TimeBurn.Value.Second);
                // Apgar scores are fetched only when a development history exists for the child;
                // otherwise both scores keep their defaults.
                AKUZ.Entities.NEWBORN_DEVELOPMENT_HISTORY record = AddNewbornPassportAction.GetHistory(child);
                if (record != null)
                {
                    record.FetchAttributes = new PathsCollection(new Path(AKUZ.Entities.NEWBORN_DEVELOPMENT_HISTORY.sicApgarAssessmentOfNewborns),
                        new Path(AKUZ.Entities.NEWBORN_DEVELOPMENT_HISTORY.sicApgarAssessmentOfNewborns, AKUZ.Entities.APGAR_ASSESSMENT_OF_NEWBORN.siaRating),
                        new Path(AKUZ.Entities.NEWBORN_DEVELOPMENT_HISTORY.sicApgarAssessmentOfNewborns, AKUZ.Entities.APGAR_ASSESSMENT_OF_NEWBORN.sichTimeAfterBirth));
                    record.Fetch();
                    foreach (AKUZ.Entities.APGAR_ASSESSMENT_OF_NEWBORN developmentPassport in record.ApgarAssessmentOfNewborns)
                    {
                        // An assessment with TimeAfterBirth 0 fills the one-minute score, and any
                        // other value fills the five-minute score. If several assessments are
                        // non-zero, the last one iterated wins.
                        if (developmentPassport.TimeAfterBirth.Value.Equals(0))
                            childInfo.ApgarOneMinute = developmentPassport.Rating.Value;
                        else
                            childInfo.ApgarFiveMinute = developmentPassport.Rating.Value;
                    }
                }
                PartogramControl.ChildInfos.Add(childInfo);
            }
        }

        /// <summary>
        /// Runs only when both the card and the patient are present. The query filters by the
        /// patient's ID and by DispanserisationEnd matched against a null DISPANSERISATION_END
        /// operand. Only the first row of the result is used.
        /// </summary>
        private void GetInformationAboutPregnancy()
        {
            if (Partogram.AmbulanceEvent.AmbulanceCard != null && Partogram.AmbulanceEvent.AmbulanceCard.Patient != null)
            {
                Query query = new Query("AKUZ.PREGNANT_DISPANSERISATION");
                query.Condition = new Criteria(new Criterion(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipPatientBase, AKUZ.Entities.PATIENT.siaPatientID), new ConstOperand(Partogram.AmbulanceEvent.AmbulanceCard.Patient.PatientID.Value)));
                ((Criteria)query.Condition).Add(new Criterion(new Path(AKUZ.Entities.DISPANSERISATION_INIT.silDispanserisationEnd), new BaseObjectOperand("AKUZ.DISPANSERISATION_END", null)));
                query.ReturnAttributes = new PathsCollection(new Path(AKUZ.Entities.PREGNANT_DISPANSERISATION.sicPreviousPregnanciesInformations, AKUZ.Entities.PREVIOUS_PREGNANCIES_INFORMATION.sichOutcome));
                QueryResult regResult = query.Run();
                if (regResult.Count > 0)
                {
                    AKUZ.Entities.PREGNANT_DISPANSERISATION record = (AKUZ.Entities.PREGNANT_DISPANSERISATION)regResult[0];
                    if (record.PreviousPregnanciesInformations.Count > 0)
                    {
                        // The pregnancy number is the number of previous pregnancies plus one; for
                        // example, 2 previous pregnancies give "3". With no previous pregnancies,
                        // PregnancyNumber is not set.
                        PartogramControl.PregnancyNumber = (record.PreviousPregnanciesInformations.Count + 1).ToString();
                    }
                    int childCount = 0;
                    foreach (AKUZ.Entities.PREVIOUS_PREGNANCIES_INFORMATION previousPregInfo in record.PreviousPregnanciesInformations)
                    {
                        // Counts previous pregnancies whose outcome is 0 or 1, then adds one for
                        // the current birth. Example: 3 previous pregnancies with outcomes 1, 0
                        // and 2 give 2 + 1 = "3". When none match, ChildBirthNumber is not set.
                        if (previousPregInfo.Outcome.Value.Equals(1) || previousPregInfo.Outcome.Value.Equals(0))
                        {
                            childCount++;
                        }
                    }
                    if (childCount > 0)
                    {
                        childCount++;
                        PartogramControl.ChildBirthNumber = childCount.ToString();
                    }
                }
            }
        }
    }
}
