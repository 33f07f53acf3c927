/*
 * Draws visual-field charts with ZedGraph for VISION_DIAGNOSTICS records, and opens the matching
 * edit forms when an OpenFormProcess runs for a VISION_DIAGNOSTICS or SCOTOMA object. Each chart
 * is a radar layout built in steps. InitGraph draws the border circle, eight spokes and the fixed
 * standard curve. DrawIndicatorsOnGraph adds the measured values of one eye, and
 * DrawScotomaOnGraph overlays SCOTOMA outlines and sets which per-spoke value labels are visible.
 * AddNewLineInGraph creates every curve and keeps state in ZedGraphControl.Tag (the current
 * indicator curve), in each curve's Tag (a LineTipe or the indicator's label array) and in the two
 * label-array fields, so these calls must run in that order on one control. Prepare runs the same
 * sequence on an off-screen control for GetImageVisionDiagnosticsProcess and returns the chart as
 * a Base64 BMP string.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Client;
using PriteTra.Client.ClientModules;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Client;
using VCLib.Common;
using ZedGraph;
using Control = System.Windows.Forms.Control;
using MessageBox = System.Windows.Forms.MessageBox;
using Path = PriteTra.Expression.Path;


namespace AKUZ.Client
{
    /// <summary>
    /// Client module that registers process keys, builds forms in Notify and holds the
    /// chart-drawing helpers. The label-array fields of one instance are shared by every chart that
    /// instance draws, both interactive ones and those rendered in Prepare.
    /// </summary>
    class VisionDiagnosticsClientModule : ClientModuleBase
    {
        /// <summary>
        /// Role of a curve, stored in CurveItem.Tag so that later passes can find curves of one
        /// kind. DrawScotomaOnGraph removes only curves tagged Scotoma. An indicator curve ends up
        /// with a TextObj[] in its Tag instead, so it never matches as a LineTipe.
        /// </summary>
        public enum LineTipe
        {
            Border,
            Standard,
            Indicators,
            Scotoma,
            Markup
        }

        /// <summary>
        /// Identity of this module; IsLoaded asks ClientModulesProcessor whether a module with this
        /// key is loaded.
        /// </summary>
        public static ComponentKey Key = new ComponentKey(AkuzConsts.Prefix, "VisionDiagnosticsClientModule");

        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
        }

        /// <summary>
        /// Adds three keys to the base list: OpenFormProcess for both entities, and
        /// GetImageVisionDiagnosticsProcess for VISION_DIAGNOSTICS. The last is the process name
        /// that Prepare checks for.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> list = base.GetProcessKeys();
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, VISION_DIAGNOSTICS._Entity));
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, SCOTOMA._Entity));
            list.Add(new ProcessKey("GetImageVisionDiagnosticsProcess", VISION_DIAGNOSTICS._Entity));
            return list;
        }

        /// <summary>
        /// Only the two OpenFormProcess keys are added here, matching the one process name Notify
        /// reacts to; the image process is handled in Prepare alone.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> list = base.GetNotifyKeys();
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, VISION_DIAGNOSTICS._Entity));
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, SCOTOMA._Entity));
            return list;
        }

        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }

        /// <summary>
        /// For GetImageVisionDiagnosticsProcess, renders the chart of one eye on the client and
        /// stores it in processOutput under "Image". Other processes get only the base behaviour.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            base.Prepare(process, processOutput);
            if (process.Name == "GetImageVisionDiagnosticsProcess")
            {
                // The whole result is produced here, so the process is kept from being sent on to
                // the server.
                process.SendOnServer = false;
                VISION_DIAGNOSTICS vd = (VISION_DIAGNOSTICS)process.Object;
                // The OS parameter picks the eye. True gives the L fields, the OS title and
                // mirrored coordinates; false gives the R fields and OD. The unboxing cast needs
                // the parameter to hold a bool.
                bool os = (bool)process.GetParameterValue("OS");
                // Lists the attributes to load before Fetch. These are the eight angle values for
                // both eyes of the linked field of vision, then the begin and end values at each
                // of the eight angles for its scotomas. An attribute left out here is not among
                // those requested by Fetch, though the drawing code below reads every one of them.
                vd.FetchAttributes = new PathsCollection();
                vd.FetchAttributes.Add(new Path(VISION_DIAGNOSTICS.silFieldOfVision, FIELD_OF_VISION.siaFieldVision_0_L));
                vd.FetchAttributes.Add(new Path(VISION_DIAGNOSTICS.silFieldOfVision, FIELD_OF_VISION.siaFieldVision_0_R));
                vd.FetchAttributes.Add(new Path(VISION_DIAGNOSTICS.silFieldOfVision, FIELD_OF_VISION.siaFieldVision_45_L));
                vd.FetchAttributes.Add(new Path(VISION_DIAGNOSTICS.silFieldOfVision, FIELD_OF_VISION.siaFieldVision_45_R));
                vd.FetchAttributes.Add(new Path(VISION_DIAGNOSTICS.silFieldOfVision, FIELD_OF_VISION.siaFieldVision_90_L));
                vd.FetchAttributes.Add(new Path(VISION_DIAGNOSTICS.silFieldOfVision, FIELD_OF_VISION.siaFieldVision_90_R));
                vd.FetchAttributes.Add(new Path(VISION_DIAGNOSTICS.silFieldOfVision, FIELD_OF_VISION.siaFieldVision_135_L));
                vd.FetchAttributes.Add(new Path(VISION_DIAGNOSTICS.silFieldOfVision, FIELD_OF_VISION.siaFieldVision_135_R));
                vd.FetchAttributes.Add(new Path(VISION_DIAGNOSTICS.silFieldOfVision, FIELD_OF_VISION.siaFieldVision_180_L));
                vd.FetchAttributes.Add(new Path(VISION_DIAGNOSTICS.silFieldOfVision, FIELD_OF_VISION.siaFieldVision_180_R));
                vd.FetchAttributes.Add(new Path(VISION_DIAGNOSTICS.silFieldOfVision, FIELD_OF_VISION.siaFieldVision_225_L));
                vd.FetchAttributes.Add(new Path(VISION_DIAGNOSTICS.silFieldOfVision, FIELD_OF_VISION.siaFieldVision_225_R));
                vd.FetchAttributes.Add(new Path(VISION_DIAGNOSTICS.silFieldOfVision, FIELD_OF_VISION.siaFieldVision_270_L));
                vd.FetchAttributes.Add(new Path(VISION_DIAGNOSTICS.silFieldOfVision, FIELD_OF_VISION.siaFieldVision_270_R));
                vd.FetchAttributes.Add(new Path(VISION_DIAGNOSTICS.silFieldOfVision, FIELD_OF_VISION.siaFieldVision_315_L));
                vd.FetchAttributes.Add(new Path(VISION_DIAGNOSTICS.silFieldOfVision, FIELD_OF_VISION.siaFieldVision_315_R));
                vd.FetchAttributes.Add(new Path(VISION_DIAGNOSTICS.silFieldOfVision, FIELD_OF_VISION.sicScotomas, SCOTOMA.siaDegreeBegin0));
                vd.FetchAttributes.Add(new Path(VISION_DIAGNOSTICS.silFieldOfVision, FIELD_OF_VISION.sicScotomas, SCOTOMA.siaDegreeEnd0));
                vd.FetchAttributes.Add(new Path(VISION_DIAGNOSTICS.silFieldOfVision, FIELD_OF_VISION.sicScotomas, SCOTOMA.siaDegreeBegin45));
                vd.FetchAttributes.Add(new Path(VISION_DIAGNOSTICS.silFieldOfVision, FIELD_OF_VISION.sicScotomas, SCOTOMA.siaDegreeEnd45));
                vd.FetchAttributes.Add(new Path(VISION_DIAGNOSTICS.silFieldOfVision, FIELD_OF_VISION.sicScotomas, SCOTOMA.siaDegreeBegin90));
                vd.FetchAttributes.Add(new Path(VISION_DIAGNOSTICS.silFieldOfVision, FIELD_OF_VISION.sicScotomas, SCOTOMA.siaDegreeEnd90));
                vd.FetchAttributes.Add(new Path(VISION_DIAGNOSTICS.silFieldOfVision, FIELD_OF_VISION.sicScotomas, SCOTOMA.siaDegreeBegin135));
                vd.FetchAttributes.Add(new Path(VISION_DIAGNOSTICS.silFieldOfVision, FIELD_OF_VISION.sicScotomas, SCOTOMA.siaDegreeEnd135));
                vd.FetchAttributes.Add(new Path(VISION_DIAGNOSTICS.silFieldOfVision, FIELD_OF_VISION.sicScotomas, SCOTOMA.siaDegreeBegin180));
                vd.FetchAttributes.Add(new Path(VISION_DIAGNOSTICS.silFieldOfVision, FIELD_OF_VISION.sicScotomas, SCOTOMA.siaDegreeEnd180));
                vd.FetchAttributes.Add(new Path(VISION_DIAGNOSTICS.silFieldOfVision, FIELD_OF_VISION.sicScotomas, SCOTOMA.siaDegreeBegin225));
                vd.FetchAttributes.Add(new Path(VISION_DIAGNOSTICS.silFieldOfVision, FIELD_OF_VISION.sicScotomas, SCOTOMA.siaDegreeEnd225));
                vd.FetchAttributes.Add(new Path(VISION_DIAGNOSTICS.silFieldOfVision, FIELD_OF_VISION.sicScotomas, SCOTOMA.siaDegreeBegin270));
                vd.FetchAttributes.Add(new Path(VISION_DIAGNOSTICS.silFieldOfVision, FIELD_OF_VISION.sicScotomas, SCOTOMA.siaDegreeEnd270));
                vd.FetchAttributes.Add(new Path(VISION_DIAGNOSTICS.silFieldOfVision, FIELD_OF_VISION.sicScotomas, SCOTOMA.siaDegreeBegin315));
                vd.FetchAttributes.Add(new Path(VISION_DIAGNOSTICS.silFieldOfVision, FIELD_OF_VISION.sicScotomas, SCOTOMA.siaDegreeEnd315));
                // Loads the paths listed above into vd, so that FieldOfVision and its Scotomas can
                // be read below.
                vd.Fetch();
                // Stays empty when the record has no field of vision, so the output key is always
                // set, either to an image or to an empty string.
                String image = String.Empty;
                if (vd.FieldOfVision != null)
                {
                    // Off-screen control used only for rendering. The finally block disposes it
                    // even if drawing throws.
                    ZedGraphControl zgc = new ZedGraphControl();
                    try
                    {
                    // Same order as an interactive chart: base layout, then indicators, then
                    // scotomas. No form is passed, so values are drawn unchanged and no message
                    // box appears. refreshScotoma is false so that scotomas are drawn only once,
                    // by the call below.
                    InitGraph(zgc, (os ? "OS" : "OD"), os);
                    DrawIndicatorsOnGraph(vd.FieldOfVision, zgc, os, null, false);
                    // The control goes into the OD or OS slot that matches the eye, with the other
                    // slot null. left = os keeps scotomas of the other eye off this chart.
                    if (vd.FieldOfVision.Scotomas.Count > 0)
                        DrawScotomaOnGraph(vd.FieldOfVision, (os ? null : zgc), (os ? zgc : null), os);
                    // GetImage renders the pane to a bitmap. The BMP bytes written to the
                    // MemoryStream are Base64-encoded so that the image can travel as a string in
                    // processOutput.
                    using (Image imageFromGraph = zgc.GetImage())
                    // Convert image to bytes
                    using (MemoryStream ms = new MemoryStream())
                    {
                        imageFromGraph.Save(ms, ImageFormat.Bmp);
                        image = Convert.ToBase64String(ms.ToArray());
                    }
                    }
                    finally
                    {
                        zgc.Dispose();
                    }
                }
                processOutput["Image"] = image;
            }
        }

        /// <summary>
        /// Runs after an OpenFormProcess for a BaseObject. It stops the process from going to the
        /// server and, for the two handled entities, queues a child OpenFormProcess that carries
        /// this module's own form.
        /// </summary>
        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            if (stage == NotifyStage.After)
            {
                if (process.Name == PriteTra.Processes.UI.OpenFormProcess.Name)
                {
                    process.GetParameter(PriteTra.Processes.UI.OpenFormProcess.Context);
                    BaseObject obj = process.Object as BaseObject;
                    if (obj != null)
                    {
                        // Set for every BaseObject that reaches this point, including entities
                        // that match no case below.
                        process.SendOnServer = false;
                        IForm form = null;
                        // Picks the form by the entity name in the object's description. Any other
                        // name leaves form null, and no child process is added.
                        switch (obj.Description.Name)
                        {
                            case VISION_DIAGNOSTICS._Entity:
                                form = new VisionDiagnosticsForm();
                                break;

                            case SCOTOMA._Entity:
                                form = new ScotomaForm();
                                break;
                        }

                        if (form != null)
                        {
                            // Data is filled only when the new form has none, so a form that sets
                            // its own Data keeps it.
                            if (form.Data == null)
                                form.Data = obj;
                            // Links the form back to this module as its schema component.
                            form.SchemaComponent = this;

                            // The form is opened by a nested OpenFormProcess added to the current
                            // process.
                            process.Add(new Process(PriteTra.Processes.UI.OpenFormProcess.Name, form));
                        }
                        // ForceModal is set for every BaseObject, whether or not a form was
                        // created above.
                        process.SetParameterValue(PriteTra.Processes.UI.OpenFormProcess.ForceModal, true);
                    }
                }
            }
        }

        /// <summary>
        /// Label objects of the standard curve, one slot per spoke, for the OD and OS charts. When
        /// AddNewLineInGraph draws a Standard curve it fills these arrays in place, and it later
        /// reuses them to put the standard labels back. DrawScotomaOnGraph falls back to them when
        /// a chart has no indicator curve. Until InitGraph has run for an eye, the slots of that
        /// eye are null.
        /// </summary>
        private TextObj[] ListNormalTextOD = new TextObj[8];
        private TextObj[] ListNormalTextOS = new TextObj[8];

        /// <summary>
        /// Clears the chart's curves and draws the fixed parts: the border circle with angle
        /// labels, eight dashed spokes, and the standard curve with its value labels. Graph objects
        /// are not cleared here. It must run before DrawIndicatorsOnGraph and DrawScotomaOnGraph on
        /// the same control, because both rely on the labels and fields it sets up.
        /// </summary>
        public void InitGraph(ZedGraphControl zgc, String name, bool os)
        {
            GraphPane pane = zgc.GraphPane;

            // Каждый раз стираем старые данные
            pane.CurveList.Clear();

            // Отображение легенды
            pane.Legend.IsVisible = true;

            //Указание месторасположения легенды
            pane.Legend.Border.IsVisible = false;
            // The legend sits inside the top-left corner, with its location given in
            // chart-fraction coordinates.
            pane.Legend.Position = LegendPos.InsideTopLeft;
            pane.Legend.FontSpec.Size = 20;

            pane.Legend.Location.CoordinateFrame = CoordType.ChartFraction;
            pane.Legend.Location.AlignH = AlignH.Left;
            pane.Legend.Location.AlignV = AlignV.Top;

            pane.Title.Text = name;
            // The title shows the string passed in; Prepare passes OS or OD.
            pane.Title.FontSpec.Size = 20;

            //Оси
            pane.XAxis.IsVisible = false;
            pane.YAxis.IsVisible = false;

            // Указание минимальной и максимальной отметки
            pane.XAxis.Scale.Min = -125;
            pane.XAxis.Scale.Max = 125;
            pane.YAxis.Scale.Max = 125;
            pane.YAxis.Scale.Min = -125;
            // Both axes span -125 to 125 and stay hidden, so the plot is a square around the
            // origin. A border radius of 110 leaves room between the circle and the edge for the
            // labels placed on it.
            double borderRadius = 110;
            // Angle labels go round in list order, starting at 90 and stepping by 45, with 360
            // wrapped to 0. The tags come out as 90, 135, 180, 225, 270, 315, 0, 45. The indicator
            // and standard lists use the same order, so each value sits on the spoke with the same
            // label.
            int degree = 90;
            RadarPointList rpList = new RadarPointList();
            for (int i = 0; i < 8; i++)
            {
                // The radar list uses the Y value as the distance from the centre, so every border
                // point has radius 110. The Tag string becomes the label drawn at that point.
                PointPair point = new PointPair(double.MaxValue, borderRadius, 1, degree.ToString());
                degree = degree + 45 == 360 ? 0 : degree + 45;
                rpList.Add(point);
            }
            // Eight stored points make a RadarPointList Count of nine, because the radar list
            // reports the first point again to close the ring. That is the count the Border case
            // checks for.
            AddNewLineInGraph(zgc, rpList, LineTipe.Border, os, true);

            for (int i = 0; i < 8; i++)
            {
                // Each spoke is a two-point line from the origin to a border point. Reading
                // rpList[i] gives the computed X/Y position, already mirrored for OS by the
                // Clockwise flag set while drawing the border. Refresh is off here because the
                // standard curve drawn next refreshes the chart.
                AddNewLineInGraph(zgc, new PointPairList(new double[] {0, (float)rpList[i].X},
                                       new double[] {0, (float)rpList[i].Y}), LineTipe.Markup, os,
                                  false);
            }

            // Standard radii in the same angle order as the border: 90→45, 135→60, 180→90, 225→90,
            // 270→60, 315→45, 0→55, 45→60. DrawIndicatorsOnGraph resets an over-range value to
            // exactly these numbers. The fixed label bounds in DrawScotomaOnGraph are these radii
            // minus 5.
            RadarPointList normal = new RadarPointList();
            normal.Add(new PointPair(double.MaxValue, 45, 1, 45.ToString()));
            normal.Add(new PointPair(double.MaxValue, 60, 1, 60.ToString()));
            normal.Add(new PointPair(double.MaxValue, 90, 1, 90.ToString()));
            normal.Add(new PointPair(double.MaxValue, 90, 1, 90.ToString()));
            normal.Add(new PointPair(double.MaxValue, 60, 1, 60.ToString()));
            normal.Add(new PointPair(double.MaxValue, 45, 1, 45.ToString()));
            normal.Add(new PointPair(double.MaxValue, 55, 1, 55.ToString()));
            normal.Add(new PointPair(double.MaxValue, 60, 1, 60.ToString()));
            AddNewLineInGraph(zgc, normal, LineTipe.Standard, os, true);
        }

        /// <summary>
        /// Draws the measured values of one eye as the Indicators curve, replacing any earlier one
        /// on the control. When a form is given, each value above 100 is replaced with the standard
        /// radius for its angle, the messages are shown together and the form is marked dirty.
        /// Without a form, values are drawn unchanged. With refreshScotoma set, it then redraws the
        /// scotomas of that eye, which also resets label visibility.
        /// </summary>
        public bool DrawIndicatorsOnGraph(FIELD_OF_VISION fov, ZedGraphControl zgc, bool os, AKUZDataForm form, bool refreshScotoma)
        {
            bool result = false;
            if (fov == null)
                return result;
            // Upper limit for a single angle value; a value of exactly 100 still passes.
            int normal = 100;
            RadarPointList indicators = new RadarPointList();
            // Collects one message line per rejected angle, so the user sees them all in one box.
            StringBuilder errorBuilder = new StringBuilder();
            // The two branches are the same, apart from using the L fields for OS and the R fields
            // for OD.
            if (os)
            {
                if (form != null)
                {
                    // Example: FieldVision_0_L = 120 is over 100, so a message line is added and
                    // the field becomes 55, the standard radius at 0. A null field is skipped and
                    // left null. The changed value is written into the entity itself, not only
                    // into the chart.
                    if (!fov.FieldVision_0_L.IsNull && fov.FieldVision_0_L.Value > normal)
                    {
                        errorBuilder.AppendLine("Показатель(угол - 0) не может превышать норму!");
                        fov.FieldVision_0_L.Value = 55;
                    }
                    if (!fov.FieldVision_45_L.IsNull && fov.FieldVision_45_L.Value > normal)
                    {
                        errorBuilder.AppendLine("Показатель(угол - 45) не может превышать норму!");
                        fov.FieldVision_45_L.Value = 60;
                    }
                    if (!fov.FieldVision_90_L.IsNull && fov.FieldVision_90_L.Value > normal)
                    {
                        errorBuilder.AppendLine("Показатель(угол - 90) не может превышать норму!");
                        fov.FieldVision_90_L.Value = 45;
                    }
                    if (!fov.FieldVision_135_L.IsNull && fov.FieldVision_135_L.Value > normal)
                    {
                        errorBuilder.AppendLine("Показатель(угол - 135) не может превышать норму!");
                        fov.FieldVision_135_L.Value = 60;
                    }
                    if (!fov.FieldVision_180_L.IsNull && fov.FieldVision_180_L.Value > normal)
                    {
                        errorBuilder.AppendLine("Показатель(угол - 180) не может превышать норму!");
                        fov.FieldVision_180_L.Value = 90;
                    }
                    if (!fov.FieldVision_225_L.IsNull && fov.FieldVision_225_L.Value > normal)
                    {
                        errorBuilder.AppendLine("Показатель(угол - 225) не может превышать норму!");
                        fov.FieldVision_225_L.Value = 90;
                    }
                    if (!fov.FieldVision_270_L.IsNull && fov.FieldVision_270_L.Value > normal)
                    {
                        errorBuilder.AppendLine("Показатель(угол - 270) не может превышать норму!");
                        fov.FieldVision_270_L.Value = 60;
                    }
                    if (!fov.FieldVision_315_L.IsNull && fov.FieldVision_315_L.Value > normal)
                    {
                        errorBuilder.AppendLine("Показатель(угол - 315) не может превышать норму!");
                        fov.FieldVision_315_L.Value = 45;
                    }
                }
                // Values are added in the border-label order starting at 90, so with all eight
                // present each lands on the spoke with its own label. A null angle is simply left
                // out. With fewer than eight points the Indicators case creates no new curve, but
                // any earlier indicator curve is still removed.
                if (!fov.FieldVision_90_L.IsNull)
                    indicators.Add(new PointPair(double.MaxValue, (double)fov.FieldVision_90_L.Value, 1, fov.FieldVision_90_L.Value.ToString()));
                if (!fov.FieldVision_135_L.IsNull)
                    indicators.Add(new PointPair(double.MaxValue, (double)fov.FieldVision_135_L.Value, 1, fov.FieldVision_135_L.Value.ToString()));
                if (!fov.FieldVision_180_L.IsNull)
                    indicators.Add(new PointPair(double.MaxValue, (double)fov.FieldVision_180_L.Value, 1, fov.FieldVision_180_L.Value.ToString()));
                if (!fov.FieldVision_225_L.IsNull)
                    indicators.Add(new PointPair(double.MaxValue, (double)fov.FieldVision_225_L.Value, 1, fov.FieldVision_225_L.Value.ToString()));
                if (!fov.FieldVision_270_L.IsNull)
                    indicators.Add(new PointPair(double.MaxValue, (double)fov.FieldVision_270_L.Value, 1, fov.FieldVision_270_L.Value.ToString()));
                if (!fov.FieldVision_315_L.IsNull)
                    indicators.Add(new PointPair(double.MaxValue, (double)fov.FieldVision_315_L.Value, 1, fov.FieldVision_315_L.Value.ToString()));
                if (!fov.FieldVision_0_L.IsNull)
                    indicators.Add(new PointPair(double.MaxValue, (double)fov.FieldVision_0_L.Value, 1, fov.FieldVision_0_L.Value.ToString()));
                if (!fov.FieldVision_45_L.IsNull)
                    indicators.Add(new PointPair(double.MaxValue, (double) fov.FieldVision_45_L.Value, 1, fov.FieldVision_45_L.Value.ToString()));
            }
            else
            {
                // Same check and the same reset values as the OS branch, applied to the R fields.
                if (form != null)
                {
                    if (!fov.FieldVision_0_R.IsNull && fov.FieldVision_0_R.Value > normal)
                    {
                        errorBuilder.AppendLine("Показатель(угол - 0) не может превышать норму!");
                        fov.FieldVision_0_R.Value = 55;
                    }
                    if (!fov.FieldVision_45_R.IsNull && fov.FieldVision_45_R.Value > normal)
                    {
                        errorBuilder.AppendLine("Показатель(угол - 45) не может превышать норму!");
                        fov.FieldVision_45_R.Value = 60;
                    }
                    if (!fov.FieldVision_90_R.IsNull && fov.FieldVision_90_R.Value > normal)
                    {
                        errorBuilder.AppendLine("Показатель(угол - 90) не может превышать норму!");
                        fov.FieldVision_90_R.Value = 45;
                    }
                    if (!fov.FieldVision_135_R.IsNull && fov.FieldVision_135_R.Value > normal)
                    {
                        errorBuilder.AppendLine("Показатель(угол - 135) не может превышать норму!");
                        fov.FieldVision_135_R.Value = 60;
                    }
                    if (!fov.FieldVision_180_R.IsNull && fov.FieldVision_180_R.Value > normal)
                    {
                        errorBuilder.AppendLine("Показатель(угол - 180) не может превышать норму!");
                        fov.FieldVision_180_R.Value = 90;
                    }
                    if (!fov.FieldVision_225_R.IsNull && fov.FieldVision_225_R.Value > normal)
                    {
                        errorBuilder.AppendLine("Показатель(угол - 225) не может превышать норму!");
                        fov.FieldVision_225_R.Value = 90;
                    }
                    if (!fov.FieldVision_270_R.IsNull && fov.FieldVision_270_R.Value > normal)
                    {
                        errorBuilder.AppendLine("Показатель(угол - 270) не может превышать норму!");
                        fov.FieldVision_270_R.Value = 60;
                    }
                    if (!fov.FieldVision_315_R.IsNull && fov.FieldVision_315_R.Value > normal)
                    {
                        errorBuilder.AppendLine("Показатель(угол - 315) не может превышать норму!");
                        fov.FieldVision_315_R.Value = 45;
                    }
                }
                // Same angle order as the OS branch, so OD values also line up with the border
                // labels.
                if (!fov.FieldVision_90_R.IsNull)
                    indicators.Add(new PointPair(double.MaxValue, (double)fov.FieldVision_90_R.Value, 1, fov.FieldVision_90_R.Value.ToString()));
                if (!fov.FieldVision_135_R.IsNull)
                    indicators.Add(new PointPair(double.MaxValue, (double)fov.FieldVision_135_R.Value, 1, fov.FieldVision_135_R.Value.ToString()));
                if (!fov.FieldVision_180_R.IsNull)
                    indicators.Add(new PointPair(double.MaxValue, (double)fov.FieldVision_180_R.Value, 1, fov.FieldVision_180_R.Value.ToString()));
                if (!fov.FieldVision_225_R.IsNull)
                    indicators.Add(new PointPair(double.MaxValue, (double)fov.FieldVision_225_R.Value, 1, fov.FieldVision_225_R.Value.ToString()));
                if (!fov.FieldVision_270_R.IsNull)
                    indicators.Add(new PointPair(double.MaxValue, (double)fov.FieldVision_270_R.Value, 1, fov.FieldVision_270_R.Value.ToString()));
                if (!fov.FieldVision_315_R.IsNull)
                    indicators.Add(new PointPair(double.MaxValue, (double)fov.FieldVision_315_R.Value, 1, fov.FieldVision_315_R.Value.ToString()));
                if (!fov.FieldVision_0_R.IsNull)
                    indicators.Add(new PointPair(double.MaxValue, (double)fov.FieldVision_0_R.Value, 1, fov.FieldVision_0_R.Value.ToString()));
                if (!fov.FieldVision_45_R.IsNull)
                    indicators.Add(new PointPair(double.MaxValue, (double) fov.FieldVision_45_R.Value, 1, fov.FieldVision_45_R.Value.ToString()));
            }
            // Messages appear only when a form was passed, because values are changed only in that
            // case. The form's SetDirty is called after its fields were changed.
            if (errorBuilder.Length > 0 && form != null)
            {
                MessageBox.Show(errorBuilder.ToString());
                form.SetDirty();
            }
            // Refresh is on, so the control is redrawn whenever the curve was replaced or created.
            AddNewLineInGraph(zgc, indicators, LineTipe.Indicators, os, true);
            // Only the chart's own eye is passed, in the matching slot, with left = os.
            if (refreshScotoma)
                DrawScotomaOnGraph(fov, (os ? null : zgc), (os ? zgc : null), os);

            return result;
        }

        /// <summary>
        /// Removes earlier scotoma curves from the given controls, then draws one filled outline
        /// per SCOTOMA and sets which per-spoke value labels stay visible. Either control may be
        /// null. left = true draws only OS scotomas (Eye 0), false only OD scotomas, and null draws
        /// both, each on the control of its own eye. The labels come from the indicator curve
        /// stored in the control's Tag, or from the standard labels when there is none.
        /// </summary>
        public void DrawScotomaOnGraph(FIELD_OF_VISION fov, ZedGraphControl zgcOd, ZedGraphControl zgcOs, bool? left)
        {
            if (fov == null)
                return;
            // ZedGraphControl.Tag holds the current indicator curve, and that curve's Tag holds
            // its label array. A null control or a missing curve gives null here.
            LineItem odLine = zgcOd?.Tag as LineItem;
            LineItem osLine = zgcOs?.Tag as LineItem;
            if (zgcOd != null)
            {
                bool deleted = false;
                // Walks the curve list by index and steps back after each removal, so the item
                // that moves into the freed slot is not skipped. Curves tagged with other LineTipe
                // values, or with a label array, are kept.
                for (int i = 0; i < zgcOd.GraphPane.CurveList.Count; i++)
                {
                    CurveItem ci = zgcOd.GraphPane.CurveList[i];
                    object obj = ci.Tag;
                    if (obj is LineTipe)
                    {
                        LineTipe type = (LineTipe)obj;
                        if (type == LineTipe.Scotoma)
                        {
                            zgcOd.GraphPane.CurveList.Remove(ci);
                            i--;
                            deleted = true;
                        }
                    }
                }
                // The control is redrawn only when something was removed.
                if (deleted)
                {
                    zgcOd.AxisChange();
                    zgcOd.Invalidate();
                }
            }
            // Same removal pass for the OS control.
            if (zgcOs != null)
            {
                bool deleted = false;
                for (int i = 0; i < zgcOs.GraphPane.CurveList.Count; i++)
                {
                    CurveItem ci = zgcOs.GraphPane.CurveList[i];
                    object obj = ci.Tag;
                    if (obj is LineTipe)
                    {
                        LineTipe type = (LineTipe)obj;
                        if (type == LineTipe.Scotoma)
                        {
                            zgcOs.GraphPane.CurveList.Remove(ci);
                            i--;
                            deleted = true;
                        }
                    }
                }
                if (deleted)
                {
                    zgcOs.AxisChange();
                    zgcOs.Invalidate();
                }
            }
            // count is the 1-based position of the scotoma being drawn. lastOsCount and
            // lastOdCount are the positions of the last scotoma of each eye in the collection.
            // Example: eyes [0, 1, 0] give lastOsCount = 3 and lastOdCount = 2, so the OS chart
            // refreshes on the third scotoma and the OD chart on the second.
            int count = 0;
            int lastOdCount = 0, lastOsCount = 0, index = 0;
            foreach (SCOTOMA s in fov.Scotomas)
            {
                index++;
                // Eye 0 counts as OS and any other value as OD, the same test used below.
                if (s.Eye.Value == 0) lastOsCount = index; else lastOdCount = index;
            }
            // Picks the label array for each chart: the indicator labels when an indicator curve
            // exists, otherwise the standard labels. Every label is made visible first, and each
            // scotoma point below may then hide the label on its spoke. Because later assignments
            // overwrite earlier ones, the last scotoma point on a spoke decides that label.
            TextObj[] currentListText = (odLine?.Tag as TextObj[]) ?? ListNormalTextOD;
            TextObj[] currentListTextOS = (osLine?.Tag as TextObj[]) ?? ListNormalTextOS;
            foreach (TextObj t in currentListText)
            {
                if (t != null) t.IsVisible = true;
            }
            foreach (TextObj t in currentListTextOS)
            {
                if (t != null) t.IsVisible = true;
            }
            #region Заполнение скотом

            // Each scotoma becomes one PointPairList. Begin values are added at 0, 45, ..., 315 in
            // that order, then end values from 315 back to 0, so the outline goes round once on
            // the begin values and returns the other way on the end values. A null value adds no
            // point.
            foreach (SCOTOMA scotoma in fov.Scotomas)
            {
                bool os = scotoma.Eye.Value == 0;
                // The count goes up before the eye filter, so skipped blind spots still count. When
                // it reaches the position of the last blind spot for that eye, the chart is
                // refreshed.
                count++;
                // With left set, scotomas of the other eye are skipped. With left null, both eyes
                // are drawn, each onto its own control.
                if (left.HasValue)
                {
                    if (left != os)
                        continue;
                }
                PointPairList lineData = new PointPairList();
                PointPair firstPoint = null;
                // The 0 angle lies on the X axis: positive for OD and negated for OS, so the OS
                // chart is a mirror image, matching the Clockwise flag on the radar lists.
                if (!scotoma.DegreeBegin0.IsNull)
                {
                    PointPair clockPoint = new PointPair(os ? (double)scotoma.DegreeBegin0.Value*-1 : scotoma.DegreeBegin0.Value, 0, 1, scotoma.DegreeBegin0.Value.ToString());
                    lineData.Add(clockPoint);
                    if (firstPoint == null)
                        firstPoint = clockPoint;

                    // Label slot 6 holds the 0 label, following the order 90, 135, 180, 225, 270,
                    // 315, 0, 45. Example for left = true with an indicator curve: DegreeBegin0 =
                    // 40 and FieldVision_0_L = 50 give 40 < 45, so the label stays visible; a
                    // value of 47 hides it. Without an indicator curve the bound is a fixed 50,
                    // the standard 55 minus 5.
                    TextObj textObj = os ? currentListTextOS[6] : currentListText[6];
                    bool visibleOs = left == false &&(odLine != null && (scotoma.DegreeBegin0.Value < fov.FieldVision_0_R.Value - 5));
                    bool visibleOd = left == null && (os || (odLine != null && (scotoma.DegreeBegin0.Value < fov.FieldVision_0_R.Value - 5)));
                    bool visible = left == true && ((osLine != null && os && (scotoma.DegreeBegin0.Value < fov.FieldVision_0_L.Value - 5)) || (osLine == null && os && scotoma.DegreeBegin0.Value < 50));
                    textObj.IsVisible = visible || visibleOd || visibleOs;
                }
                if (!scotoma.DegreeBegin45.IsNull)
                {
                    // Math.Sin and Math.Cos take radians, so 45 degrees is passed as Math.PI / 4. The
                    // same factor is used for all diagonal points, so the X/Y ratio stays the same
                    // across them.
                    double x = scotoma.DegreeBegin45.Value * Math.Sin(Math.PI / 4);
                    double y = scotoma.DegreeBegin45.Value*Math.Cos(Math.PI / 4);
                    // Example: DegreeBegin45 = 40 gives x = y ≈ 28.28. OD keeps x positive and OS
                    // uses -28.28, so the point sits up and to the right for OD and up and to the
                    // left for OS.
                    PointPair clockPoint = new PointPair(os ? x*-1 : x, y, 1, scotoma.DegreeBegin45.Value.ToString());
                    lineData.Add(clockPoint);
                    if (firstPoint == null)
                        firstPoint = clockPoint;

                    TextObj textObj = os ? currentListTextOS[7] : currentListText[7];
                    bool visibleOs = left == false && (odLine != null && (scotoma.DegreeBegin45.Value < fov.FieldVision_45_R.Value - 5));
                    bool visibleOd = left == null && (os || (odLine != null && (scotoma.DegreeBegin45.Value < fov.FieldVision_45_R.Value - 5)));
                    // At 45 the fallback bound without an indicator curve is 55, the standard 60
                    // minus 5.
                    bool visible = left == true && ((osLine != null && os && (scotoma.DegreeBegin45.Value < fov.FieldVision_45_L.Value - 5)) || (osLine == null && os && scotoma.DegreeBegin45.Value < 55));
                    textObj.IsVisible = visible || visibleOd || visibleOs;
                }
                if (!scotoma.DegreeBegin90.IsNull)
                {
                    // 90 and 270 lie on the Y axis, so they are not mirrored between eyes.
                    PointPair clockPoint = new PointPair(0, (double)scotoma.DegreeBegin90.Value, 1, scotoma.DegreeBegin90.Value.ToString());
                    lineData.Add(clockPoint);
                    if (firstPoint == null)
                        firstPoint = clockPoint;
                    TextObj textObj = os ? currentListTextOS[0] : currentListText[0];
                    bool visibleOs = left == false && (odLine != null && (scotoma.DegreeBegin90.Value < fov.FieldVision_90_R.Value - 5));
                    bool visibleOd = left == null && (os || (odLine != null && (scotoma.DegreeBegin90.Value < fov.FieldVision_90_R.Value - 5)));
                    // At 90 the fallback bound is 40, the standard 45 minus 5.
                    bool visible = left == true && ((osLine != null && os && (scotoma.DegreeBegin90.Value < fov.FieldVision_90_L.Value - 5)) || (osLine == null && os && scotoma.DegreeBegin90.Value < 40));
                    textObj.IsVisible = visible || visibleOd || visibleOs;
                }
                if (!scotoma.DegreeBegin135.IsNull)
                {
                    double x = scotoma.DegreeBegin135.Value * Math.Sin(Math.PI / 4);
                    double y = scotoma.DegreeBegin135.Value * Math.Cos(Math.PI / 4);
                    // 135 takes the opposite X sign from 45: negative for OD and positive for OS.
                    PointPair clockPoint = new PointPair(os ? x : x * -1, y, 1, scotoma.DegreeBegin135.Value.ToString());
                    lineData.Add(clockPoint);
                    if (firstPoint == null)
                        firstPoint = clockPoint;
                    TextObj textObj = os ? currentListTextOS[1] : currentListText[1];
                    bool visibleOs = left == false && (odLine != null && (scotoma.DegreeBegin135.Value < fov.FieldVision_135_R.Value - 5));
                    bool visibleOd = left == null && (os || (odLine != null && (scotoma.DegreeBegin135.Value < fov.FieldVision_135_R.Value - 5)));
                    bool visible = left == true  && ((osLine != null && os && (scotoma.DegreeBegin135.Value < fov.FieldVision_135_L.Value - 5)) || (osLine == null && os && scotoma.DegreeBegin135.Value < 55));
                    textObj.IsVisible = visible || visibleOd || visibleOs;
                }
                if (!scotoma.DegreeBegin180.IsNull)
                {
                    // 180 lies on the X axis opposite 0: negative for OD and positive for OS.
                    PointPair clockPoint = new PointPair(os ? (double)scotoma.DegreeBegin180.Value : (double)scotoma.DegreeBegin180.Value*-1, 0, 1, scotoma.DegreeBegin180.Value.ToString());
                    lineData.Add(clockPoint);
                    if (firstPoint == null)
                        firstPoint = clockPoint;
                    TextObj textObj = os ? currentListTextOS[2] : currentListText[2];
                    bool visibleOs = left == false && (odLine != null && (scotoma.DegreeBegin180.Value < fov.FieldVision_180_R.Value - 5));
                    bool visibleOd = left == null && (os || (odLine != null && (scotoma.DegreeBegin180.Value < fov.FieldVision_180_R.Value - 5)));
                    // At 180 and 225 the fallback bound is 85, the standard 90 minus 5.
                    bool visible = left == true  && ((osLine != null && os && (scotoma.DegreeBegin180.Value < fov.FieldVision_180_L.Value - 5)) || (osLine == null && os && scotoma.DegreeBegin180.Value < 85));
                    textObj.IsVisible = visible || visibleOd || visibleOs;
                }
                if (!scotoma.DegreeBegin225.IsNull)
                {
                    double x = scotoma.DegreeBegin225.Value * Math.Sin(Math.PI / 4);
                    double y = scotoma.DegreeBegin225.Value*Math.Cos(Math.PI / 4);
                    // 225 is in the lower half, so Y is negated; X has the same sign as at 135.
                    PointPair clockPoint = new PointPair(os ? x : x*-1, (double)y*-1, 1, scotoma.DegreeBegin225.Value.ToString());
                    lineData.Add(clockPoint);
                    if (firstPoint == null)
                        firstPoint = clockPoint;
                    TextObj textObj = os ? currentListTextOS[3] : currentListText[3];
                    bool visibleOs = left == false && (odLine != null && (scotoma.DegreeBegin225.Value < fov.FieldVision_225_R.Value - 5));
                    bool visibleOd = left == null && (os || (odLine != null && (scotoma.DegreeBegin225.Value < fov.FieldVision_225_R.Value - 5)));
                    bool visible = left == true  && ((osLine != null && os && (scotoma.DegreeBegin225.Value < fov.FieldVision_225_L.Value - 5)) || (osLine == null && os && scotoma.DegreeBegin225.Value < 85));
                    textObj.IsVisible = visible || visibleOd || visibleOs;
                }
                if (!scotoma.DegreeBegin270.IsNull)
                {
                    // The 270 point is placed straight down, at negative Y.
                    PointPair clockPoint = new PointPair(0, (double)scotoma.DegreeBegin270.Value*-1, 1, scotoma.DegreeBegin270.Value.ToString());
                    lineData.Add(clockPoint);
                    if (firstPoint == null)
                        firstPoint = clockPoint;
                    TextObj textObj = os ? currentListTextOS[4] : currentListText[4];
                    // Here the label test is reversed. For left = false or null the 270 label is
                    // always shown. For left = true it shows only when the value is at or above
                    // the indicator value minus 5, or at or above 55 when there is no indicator
                    // curve.
                    bool visibleOs = left == false;
                    bool visibleOd = left == null;
                    bool visible = left == true && ((osLine != null && os && scotoma.DegreeBegin270.Value >= fov.FieldVision_270_L.Value - 5) || (osLine == null && os && scotoma.DegreeBegin270.Value >= 55));
                    textObj.IsVisible = visible || visibleOd || visibleOs;
                }
                if (!scotoma.DegreeBegin315.IsNull)
                {
                    double x = scotoma.DegreeBegin315.Value * Math.Sin(Math.PI / 4);
                    double y = scotoma.DegreeBegin315.Value * Math.Cos(Math.PI / 4);
                    // 315 is in the lower half, with X on the same side as 45.
                    PointPair clockPoint = new PointPair(os ? x*-1 : x, y*-1, 1, scotoma.DegreeBegin315.Value.ToString());
                    lineData.Add(clockPoint);
                    if (firstPoint == null)
                        firstPoint = clockPoint;
                    TextObj textObj = os ? currentListTextOS[5] : currentListText[5];
                    // For 315 the test is also at-or-above. With left = false and an OD scotoma,
                    // the label shows when the value is at least FieldVision_315_R minus 5, or at
                    // least 40 when there is no indicator curve.
                    bool visibleOs = left == false &&((odLine != null && !os && scotoma.DegreeBegin315.Value >= fov.FieldVision_315_R.Value - 5)||(odLine == null && !os && scotoma.DegreeBegin315.Value >= 40));
                    bool visibleOd = left == null;
                    bool visible = left == true &&((osLine != null && os && scotoma.DegreeBegin315.Value >= fov.FieldVision_315_L.Value - 5) || (osLine == null && os && scotoma.DegreeBegin315.Value >= 40));
                    textObj.IsVisible = visible || visibleOd || visibleOs;
                }
                // When all sixteen values are present, two extra points follow the begin ring.
                // Begin0 again closes that ring, and End0 then crosses along the 0 spoke before
                // the end values are walked back round.
                if (!scotoma.DegreeBegin0.IsNull && !scotoma.DegreeBegin45.IsNull && !scotoma.DegreeBegin90.IsNull &&
                    !scotoma.DegreeBegin135.IsNull && !scotoma.DegreeBegin180.IsNull && !scotoma.DegreeBegin225.IsNull &&
                    !scotoma.DegreeBegin270.IsNull && !scotoma.DegreeBegin315.IsNull && !scotoma.DegreeEnd315.IsNull &&
                    !scotoma.DegreeEnd270.IsNull && !scotoma.DegreeEnd225.IsNull && !scotoma.DegreeEnd180.IsNull &&
                    !scotoma.DegreeEnd135.IsNull && !scotoma.DegreeEnd90.IsNull && !scotoma.DegreeEnd45.IsNull && !scotoma.DegreeEnd0.IsNull)
                {
                    // Координаты "сквозного" скотома
                    lineData.Add(new PointPair(os ? (double)scotoma.DegreeBegin0.Value*-1 : scotoma.DegreeBegin0.Value, 0, 1, scotoma.DegreeBegin0.Value.ToString()));
                    lineData.Add(new PointPair(os ? (double)scotoma.DegreeEnd0.Value * -1 : scotoma.DegreeEnd0.Value, 0, 1, scotoma.DegreeEnd0.Value.ToString()));
                }
                if (!scotoma.DegreeEnd315.IsNull)
                {
                    // End points use the same placement as the begin point at the same angle and
                    // write to the same label slot. The end test therefore overwrites the
                    // visibility that the begin test set for that spoke.
                    double x = scotoma.DegreeEnd315.Value*Math.Sin(Math.PI / 4);
                    double y = scotoma.DegreeEnd315.Value*Math.Cos(Math.PI / 4);
                    PointPair clockPoint = new PointPair(os ? x*-1 : x, y*-1, 1, scotoma.DegreeEnd315.Value.ToString());
                    lineData.Add(clockPoint);
                    if (firstPoint == null)
                        firstPoint = clockPoint;
                    TextObj textObj = os ? currentListTextOS[5] : currentListText[5];
                    bool visibleOs = left == false && ((odLine != null && !os && scotoma.DegreeEnd315.Value >= fov.FieldVision_315_R.Value - 5) || (odLine == null && !os && scotoma.DegreeEnd315.Value >= 40));
                    bool visibleOd = left == null;
                    bool visible = left == true && ((osLine != null && os && scotoma.DegreeEnd315.Value >= fov.FieldVision_315_L.Value - 5) || (osLine == null && os && scotoma.DegreeEnd315.Value >= 40));
                    textObj.IsVisible = visible || visibleOd || visibleOs;
                }
                if (!scotoma.DegreeEnd270.IsNull)
                {
                    // End270 goes straight down like Begin270, but its label test for left = false
                    // checks the scotoma eye and the bound, instead of always showing.
                    PointPair clockPoint = new PointPair(0, (double)scotoma.DegreeEnd270.Value * -1, 1, scotoma.DegreeEnd270.Value.ToString());
                    lineData.Add(clockPoint);
                    if (firstPoint == null)
                        firstPoint = clockPoint;
                    TextObj textObj = os ? currentListTextOS[4] : currentListText[4];
                    bool visibleOs = left == false && ((odLine != null && !os && scotoma.DegreeEnd270.Value >= fov.FieldVision_270_R.Value - 5) || (odLine == null && !os && scotoma.DegreeEnd270.Value >= 55));
                    bool visibleOd = left == null;
                    bool visible = left == true && ((osLine != null && os && scotoma.DegreeEnd270.Value >= fov.FieldVision_270_L.Value - 5) || (osLine == null && os && scotoma.DegreeEnd270.Value >= 55));
                    textObj.IsVisible = visible || visibleOd|| visibleOs;
                }
                // From 225 upward the end tests go back to below-the-bound checks, as for the
                // begin values.
                if (!scotoma.DegreeEnd225.IsNull)
                {
                    double x = scotoma.DegreeEnd225.Value * Math.Sin(Math.PI / 4);
                    double y = scotoma.DegreeEnd225.Value * Math.Cos(Math.PI / 4);
                    PointPair clockPoint = new PointPair(os ? x : x*-1, (double)y*-1, 1, scotoma.DegreeEnd225.Value.ToString());
                    lineData.Add(clockPoint);
                    if (firstPoint == null)
                        firstPoint = clockPoint;
                    TextObj textObj = os ? currentListTextOS[3] : currentListText[3];
                    bool visibleOs = left == false && ((odLine != null && !os && scotoma.DegreeEnd225.Value < fov.FieldVision_225_R.Value - 5));
                    bool visibleOd = left == null && (os || (odLine != null && scotoma.DegreeEnd225.Value < fov.FieldVision_225_R.Value - 5));
                    bool visible = left == true && ((osLine != null && os && (scotoma.DegreeEnd225.Value < fov.FieldVision_225_L.Value - 5)) || (osLine == null && os && scotoma.DegreeEnd225.Value < 85));
                    textObj.IsVisible = visible || visibleOd || visibleOs;
                }
                if (!scotoma.DegreeEnd180.IsNull)
                {
                    // 180 needs no trigonometry: the value is used as X directly, with the sign
                    // chosen by eye.
                    double x = scotoma.DegreeEnd180.Value;
                    PointPair clockPoint = new PointPair(os ? x : x * -1, 0, 1, scotoma.DegreeEnd180.Value.ToString());
                    lineData.Add(clockPoint);
                    if (firstPoint == null)
                        firstPoint = clockPoint;
                    TextObj textObj = os ? currentListTextOS[2] : currentListText[2];
                    bool visibleOs = left == false && ((odLine != null && !os && scotoma.DegreeEnd180.Value < fov.FieldVision_180_R.Value - 5));
                    bool visibleOd = left == null && (os || (odLine != null && scotoma.DegreeEnd180.Value < fov.FieldVision_180_R.Value - 5));
                    bool visible = left == true && ((osLine != null && os && (scotoma.DegreeEnd180.Value < fov.FieldVision_180_L.Value - 5)) || (osLine == null && os && scotoma.DegreeEnd180.Value < 85));
                    textObj.IsVisible = visible || visibleOd || visibleOs;
                }
                if (!scotoma.DegreeEnd135.IsNull)
                {
                    double x = scotoma.DegreeEnd135.Value * Math.Sin(Math.PI / 4);
                    double y = scotoma.DegreeEnd135.Value * Math.Cos(Math.PI / 4);
                    // End135 uses the same mirrored X and positive Y as Begin135.
                    PointPair clockPoint = new PointPair(os? x : x * -1, y, 1, scotoma.DegreeEnd135.Value.ToString());
                    lineData.Add(clockPoint);
                    if (firstPoint == null)
                        firstPoint = clockPoint;
                    TextObj textObj = os ? currentListTextOS[1] : currentListText[1];
                    bool visibleOs = left == false && ((odLine != null && !os && scotoma.DegreeEnd135.Value < fov.FieldVision_135_R.Value - 5));
                    bool visibleOd = left == null && (os || (odLine != null && scotoma.DegreeEnd135.Value < fov.FieldVision_135_R.Value - 5));
                    bool visible = left == true && ((osLine != null && os && (scotoma.DegreeEnd135.Value < fov.FieldVision_135_L.Value - 5)) || (osLine == null && os && scotoma.DegreeEnd135.Value < 55));
                    textObj.IsVisible = visible || visibleOd || visibleOs;
                }
                if (!scotoma.DegreeEnd90.IsNull)
                {
                    // End90 is placed on positive Y, like Begin90.
                    PointPair clockPoint = new PointPair(0, (double)scotoma.DegreeEnd90.Value, 1, scotoma.DegreeEnd90.Value.ToString());
                    lineData.Add(clockPoint);
                    if (firstPoint == null)
                        firstPoint = clockPoint;
                    TextObj textObj = os ? currentListTextOS[0] : currentListText[0];
                    bool visibleOs = left == false && ((odLine != null && !os && scotoma.DegreeEnd90.Value < fov.FieldVision_90_R.Value - 5));
                    bool visibleOd = left == null && (os || (odLine != null && scotoma.DegreeEnd90.Value < fov.FieldVision_90_R.Value - 5));
                    bool visible = left == true && ((osLine != null && os && (scotoma.DegreeEnd90.Value < fov.FieldVision_90_L.Value - 5)) || (osLine == null && os && scotoma.DegreeEnd90.Value < 40));
                    textObj.IsVisible = visible || visibleOd || visibleOs;
                }
                if (!scotoma.DegreeEnd45.IsNull)
                {
                    double x = scotoma.DegreeEnd45.Value * Math.Sin(Math.PI / 4);
                    double y = scotoma.DegreeEnd45.Value * Math.Cos(Math.PI / 4);
                    // End45 mirrors X for OS, as Begin45 does.
                    PointPair clockPoint = new PointPair(os ? x * -1 : x, y, 1, scotoma.DegreeEnd45.Value.ToString());
                    lineData.Add(clockPoint);
                    if (firstPoint == null)
                        firstPoint = clockPoint;
                    TextObj textObj = os ? currentListTextOS[7] : currentListText[7];
                    bool visibleOs = left == false && ((odLine != null && !os && scotoma.DegreeEnd45.Value < fov.FieldVision_45_R.Value - 5));
                    bool visibleOd = left == null && (os || (odLine != null && scotoma.DegreeEnd45.Value < fov.FieldVision_45_R.Value - 5));
                    bool visible = left == true && ((osLine != null && os && (scotoma.DegreeEnd45.Value < fov.FieldVision_45_L.Value - 5)) || (osLine == null && os && scotoma.DegreeEnd45.Value < 55));
                    textObj.IsVisible = visible || visibleOd || visibleOs;
                }
                if (!scotoma.DegreeEnd0.IsNull)
                {
                    // End0 is the last point of a full outline and follows the same X-axis rule as
                    // Begin0.
                    PointPair clockPoint = new PointPair(os ? (double)scotoma.DegreeEnd0.Value * -1 : scotoma.DegreeEnd0.Value, 0, 1, scotoma.DegreeEnd0.Value.ToString());
                    lineData.Add(clockPoint);
                    if (firstPoint == null)
                        firstPoint = clockPoint;
                    TextObj textObj = os ? currentListTextOS[6] : currentListText[6];
                    bool visibleOs = left == false && ((odLine != null && !os && scotoma.DegreeEnd0.Value < fov.FieldVision_0_R.Value - 5));
                    bool visibleOd = left == null && (os || (odLine != null && scotoma.DegreeEnd0.Value < fov.FieldVision_0_R.Value - 5));
                    bool visible = left == true && ((osLine != null && os && (scotoma.DegreeEnd0.Value < fov.FieldVision_0_L.Value - 5)) || (osLine == null && os && scotoma.DegreeEnd0.Value < 50));
                    textObj.IsVisible = visible || visibleOd || visibleOs;
                }
                // A scotoma with all eight begin values and no end values is closed by repeating
                // its first point, so the outline forms a closed ring.
                if (!scotoma.DegreeBegin0.IsNull && !scotoma.DegreeBegin45.IsNull && !scotoma.DegreeBegin90.IsNull &&
                    !scotoma.DegreeBegin135.IsNull && !scotoma.DegreeBegin180.IsNull && !scotoma.DegreeBegin225.IsNull &&
                    !scotoma.DegreeBegin270.IsNull && !scotoma.DegreeBegin315.IsNull && scotoma.DegreeEnd315.IsNull &&
                    scotoma.DegreeEnd270.IsNull && scotoma.DegreeEnd225.IsNull && scotoma.DegreeEnd180.IsNull &&
                    scotoma.DegreeEnd135.IsNull && scotoma.DegreeEnd90.IsNull && scotoma.DegreeEnd45.IsNull && scotoma.DegreeEnd0.IsNull)
                {
                    lineData.Add(firstPoint);
                }
                // The same applies to all eight end values with no begin values. firstPoint is
                // then the End315 point, the first one added.
                if (scotoma.DegreeBegin0.IsNull && scotoma.DegreeBegin45.IsNull && scotoma.DegreeBegin90.IsNull &&
                    scotoma.DegreeBegin135.IsNull && scotoma.DegreeBegin180.IsNull && scotoma.DegreeBegin225.IsNull &&
                    scotoma.DegreeBegin270.IsNull && scotoma.DegreeBegin315.IsNull && !scotoma.DegreeEnd315.IsNull &&
                    !scotoma.DegreeEnd270.IsNull && !scotoma.DegreeEnd225.IsNull && !scotoma.DegreeEnd180.IsNull &&
                    !scotoma.DegreeEnd135.IsNull && !scotoma.DegreeEnd90.IsNull && !scotoma.DegreeEnd45.IsNull && !scotoma.DegreeEnd0.IsNull)
                {
                    lineData.Add(firstPoint);
                }
                // Each outline goes to the control of its own eye. AddNewLineInGraph creates the
                // curve only from at least three points. It refreshes the chart and sets the
                // legend text only when count equals the last position for this eye, so each chart
                // is redrawn once, after its last scotoma.
                AddNewLineInGraph((scotoma.Eye.Value == 0) ? zgcOs : zgcOd, lineData, LineTipe.Scotoma, scotoma.Eye.Value == 0, count == (scotoma.Eye.Value == 0 ? lastOsCount : lastOdCount));
            }
            // Puts the label set back on the OD chart. Every graph object tagged true or untagged
            // (standard and indicator labels) is removed, while border labels tagged false stay.
            // The current array is then added with the visibility set above.
            if (currentListText.Length > 0 && zgcOd != null)
            {
                GraphPane pane = zgcOd.GraphPane;
                for (int i = 0; i < pane.GraphObjList.Count; i++)
                {
                    GraphObj obj = pane.GraphObjList[i];
                    object objTag = obj.Tag;
                    if (objTag is bool && ((bool) objTag) == true || obj.Tag == null)
                    {
                        pane.GraphObjList.Remove(obj);
                        i--;
                    }
                }
                pane.GraphObjList.AddRange(currentListText);
            }
            // Same replacement of the label set on the OS chart.
            if (currentListTextOS.Length > 0 && zgcOs != null)
            {
                GraphPane pane = zgcOs.GraphPane;
                for (int i = 0; i < pane.GraphObjList.Count; i++)
                {
                    GraphObj obj = pane.GraphObjList[i];
                    object objTag = obj.Tag;
                    if (objTag is bool && ((bool)objTag) == true || obj.Tag == null)
                    {
                        pane.GraphObjList.Remove(obj);
                        i--;
                    }
                }
                pane.GraphObjList.AddRange(currentListTextOS);
            }

            #endregion
        }

        

        //Заполнение графика 
        void AddNewLineInGraph(ZedGraphControl zgc, IPointList dataList, LineTipe type, bool os, bool refresh)
        {
            // Adds one curve of the given LineTipe to the control and styles it; the first switch
            // decides whether a curve is created, its colour and its legend. For radar lists,
            // Clockwise = os mirrors the OS chart. refresh only controls whether the control is
            // redrawn at the end, and then only if something changed.
            RadarPointList rpl = dataList as RadarPointList;
            if (rpl != null)
                rpl.Clockwise = os;

            GraphPane pane = zgc.GraphPane;

            // doRefresh records that the chart changed. restoreNormalText asks for the standard
            // labels to be put back when an indicator curve was removed but no new one is drawn.
            bool doRefresh = false;
            bool restoreNormalText = false;
            Color colorLine = Color.Black;
            string legend = "";
            bool createNew = false;

            switch (type)
            {
                case LineTipe.Border:
                    // Count - 1 == 8 means exactly eight stored radar points, because the radar
                    // list reports one extra point to close the ring.
                    createNew = dataList.Count - 1 == 8;
                    colorLine = Color.Black;
                    legend = "";
                    break;
                case LineTipe.Markup:
                    // A spoke is drawn only from exactly two points.
                    createNew = dataList.Count == 2;
                    colorLine = Color.Black;
                    legend = "";
                    break;
                case LineTipe.Standard:
                    createNew = dataList.Count - 1 == 8;
                    colorLine = Color.Green;
                    legend = "Норма";
                    break;
                case LineTipe.Indicators:
                    // The previous indicator curve is kept in zgc.Tag. When present it is removed
                    // first, so this path leaves at most one indicator curve per chart.
                    CurveItem line = zgc.Tag as CurveItem;
                    createNew = dataList.Count - 1 == 8;
                    colorLine = Color.Blue;
                    legend = "Данные";
                    if (line != null)
                    {
                        doRefresh = true;
                        pane.CurveList.Remove(line);
                        zgc.Tag = null;
                    }
                    // Whenever the indicators change, every graph object tagged true or untagged
                    // is removed. This takes away both the standard labels and the old indicator
                    // labels, but keeps the border labels tagged false.
                    if (createNew || line != null)
                    {
                        for (int i = 0; i < pane.GraphObjList.Count; i++)
                        {
                            GraphObj obj = pane.GraphObjList[i];
                            object objTag = obj.Tag;
                            if (objTag is bool && ((bool)objTag) == true || obj.Tag == null)
                            {
                                pane.GraphObjList.Remove(obj);
                                i--;
                            }
                        }
                        // If a new curve is then created, the else branch below is skipped and
                        // only the new indicator labels are added. If no curve is created, the
                        // standard labels are re-added instead.
                        restoreNormalText = true;
                    }
                    break;
                case LineTipe.Scotoma:
                    // Three points are the fewest that outline an area; a list with fewer gives no
                    // curve.
                    createNew = dataList.Count >= 3;
                    colorLine = Color.MediumPurple;
                    // Only the curve drawn with refresh=true gets the legend text.
                    // DrawScotomaOnGraph passes true only for the last blind spot of each eye, so
                    // each chart's legend shows one entry.
                    legend = refresh ? "Скотома": "";
                    break;
            }
            // The curve's Tag is set to its LineTipe here; the Indicators case below replaces it
            // with the label array.
            if (createNew)
            {
                doRefresh = true;
                LineItem curve = pane.AddCurve(legend, dataList, colorLine, SymbolType.None);
                curve.Tag = type;
                curve.Line.IsAntiAlias = true;
                curve.Line.IsOptimizedDraw = true;
                switch (type)
                {
                    case LineTipe.Border:
                        curve.Line.Style = System.Drawing.Drawing2D.DashStyle.Solid;
                        curve.Line.Width = 0.5f;
                        TextObj[] nums = new TextObj[8];
                        // Border labels are tagged false, so the removal passes that look for a
                        // true or null tag never take them away.
                        FillTextPoint(nums, curve, false);
                        pane.GraphObjList.AddRange(nums);
                        break;
                    case LineTipe.Markup:
                        curve.Line.Style = System.Drawing.Drawing2D.DashStyle.Custom;
                        curve.Line.DashOff = 2;
                        curve.Line.DashOn = 4;
                        break;
                    case LineTipe.Standard:
                        curve.Line.Style = System.Drawing.Drawing2D.DashStyle.Custom;
                        curve.Line.DashOff = 2;
                        curve.Line.DashOn = 4;
                        curve.Line.Width = 1;
                        // The field arrays always have eight slots, so textObjs becomes the field
                        // array itself and FillTextPoint replaces its labels in place. The field
                        // then refers to the labels just added to this pane.
                        TextObj[] textObjs = new TextObj[8];
                        if (os && ListNormalTextOS.Length > 0)
                            textObjs = ListNormalTextOS;
                        else if(!os && ListNormalTextOD.Length > 0)
                            textObjs = ListNormalTextOD;
                        FillTextPoint(textObjs, curve, true);
                        pane.GraphObjList.AddRange(textObjs);
                        if (os && ListNormalTextOS.Length == 0)
                            ListNormalTextOS = textObjs;
                        else if (!os && ListNormalTextOD.Length == 0)
                            ListNormalTextOD = textObjs;
                        break;
                    case LineTipe.Indicators:
                        curve.Line.Style = System.Drawing.Drawing2D.DashStyle.Solid;
                        curve.Line.Width = 2;
                        // The indicator labels are stored in the curve's Tag and the curve in
                        // zgc.Tag. DrawScotomaOnGraph and the next indicator redraw read this
                        // chain back.
                        TextObj[] textObjss = new TextObj[8];
                        FillTextPoint(textObjss, curve, true);
                        pane.GraphObjList.AddRange(textObjss);
                        curve.Tag = textObjss;
                        zgc.Tag = curve;
                        break;
                    case LineTipe.Scotoma:
                        curve.Line.Style = System.Drawing.Drawing2D.DashStyle.Solid;
                        curve.Line.Width = 1;
                        // The outline is smoothed and filled in its own line colour.
                        curve.Line.Fill = new Fill(curve.Line.Color);
                        curve.Line.IsSmooth = true;
                        break;
                }
            }
            else if (restoreNormalText)
            {
                // The old indicator curve was removed but no new one was drawn, so the standard
                // labels of this eye go back on the pane.
                doRefresh = true;
                if (os)
                    pane.GraphObjList.AddRange(ListNormalTextOS);
                else
                    pane.GraphObjList.AddRange(ListNormalTextOD);
            }
            if (doRefresh && refresh)
            {
                // AxisChange recalculates the scales after the curve list changed, and Invalidate
                // asks the control to repaint.
                zgc.AxisChange();
                zgc.Invalidate();
            }
        }
        
        /// <summary>
        /// Creates one bold label per point, placed at the point's position, showing its Tag
        /// string, and stores them in list from index 0. The loop stops one short of Points.Count
        /// because a radar curve reports its first point again to close the ring; eight radar
        /// points therefore give eight labels for an eight-slot array. canDelete becomes the
        /// label's Tag, which decides whether the removal passes may take it off the pane.
        /// </summary>
        private void FillTextPoint(TextObj[] list, LineItem li, bool canDelete)
        {
            for (int i = 0; i < li.Points.Count - 1; i++)
            {
                PointPair pp = li.Points[i];
                TextObj textObj = new TextObj(pp.Tag.ToString(), pp.X, pp.Y);
                textObj.FontSpec.Border.IsVisible = false;
                textObj.FontSpec.Size = 25;
                textObj.FontSpec.IsBold = true;
                textObj.Tag = canDelete;
                list[i] = textObj;
            }
        }
    }
}
