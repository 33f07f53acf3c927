/*
 * Replaces embedded chart markup in a text with rendered chart images. QuoteAttributes scans for
 * ImageBegin/ImageEnd marker pairs with regexes that the static constructor builds once. For a
 * Type=1 pair it reads axis labels and a title from a Properties block and numbers from <tr>
 * elements, then draws them as a line chart. It splices a base64 PNG img tag in place of the whole
 * block, while markers of any other type stay in the text.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web.UI.DataVisualization.Charting;

namespace AKUZ.Server
{
    public class HTMLParser
    {
        public const string RE_HTMLTag = @"\<.*?>";
        /// <summary>
        /// Matches an opening marker such as &lt;ImageBegin Type=1&gt;, allowing spaces around
        /// "Type" and "="; TypeName takes letters, digits and '#'.
        /// </summary>
        public const string RE_ImageBegin = @"\<ImageBegin( )*Type( )*=( )*(?<TypeName>[#a-zA-Z0-9]*)>";
        public const string RE_ImageEnd = @"\<ImageEnd( )*Type( )*=( )*(?<TypeName>[#a-zA-Z0-9]*)>";

        /// <summary>
        /// The three labels must appear in this order inside one Properties element; since
        /// Singleline is not set, '.' does not cross newlines, so the whole block must sit on one
        /// line to match.
        /// </summary>
        public const string Properties_DataType1 = @"<Properties>.*AxisXLabel( )*=( )*(?<XName>[#a-z( )A-Zа-яА-Я0-9]*).*AxisYLabel( )*=( )*(?<YName>[#a-zA-Z( )а-яА-Я0-9]*).*ChartTitle( )*=( )*(?<ChartName>[#a-zA-Z( )а-яА-Я0-9]*).*</Properties>";
        /// <summary>
        /// Each &lt;tr&gt; element holds only digits or '#' and yields one Y value.
        /// </summary>
        public const string RE_DataType1 = @"<tr>(?<DataY>[#0-9]*)</tr>";

        protected static Regex HTMLTagRE;

        protected static Regex DataREType1;
        protected static Regex DataType1Properties;

        protected static Regex ImageREBegin;
        protected static Regex ImageREEnd;

        /// <summary>
        /// ExplicitCapture turns the unnamed ( ) groups into non-capturing ones, so only the named
        /// groups carry values.
        /// </summary>
        static HTMLParser()
        {
            ImageREBegin = new Regex(RE_ImageBegin, RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.ExplicitCapture);
            ImageREEnd = new Regex(RE_ImageEnd, RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.ExplicitCapture);
            HTMLTagRE = new Regex(RE_HTMLTag, RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);

            DataREType1 = new Regex(RE_DataType1, RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.ExplicitCapture | RegexOptions.Compiled);
            DataType1Properties = new Regex(Properties_DataType1, RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.ExplicitCapture | RegexOptions.Compiled);
        }

        /// <summary>
        /// Works on a copy in buf; pos marks where the next marker search starts, and everything
        /// before it is already processed.
        /// </summary>
        public static string QuoteAttributes(string input)
        {
            int TypeNameIndex = ImageREBegin.GroupNumberFromName("TypeName");
            string buf = input;
            int pos = 0;
            int pos1 = 0;
            int pos2 = 0;

            while (ImageREBegin.IsMatch(buf, pos))
            {
                string temp = buf;

                Match m = ImageREBegin.Match(buf, pos);
                pos = m.Index;
                string s = m.Groups[TypeNameIndex].Value;

                // The end marker is searched from the begin marker's start, so the first end
                // marker after it is paired whatever its Type. pos2 is the block length: begin at
                // 10 and an end marker at 50 of length 20 give pos2 = 60.
                m = ImageREEnd.Match(buf, pos);
                pos1 = m.Index;
                pos2 = pos1 - pos + m.Length;

                int imagepos = 0;

                // Only the exact string "1" with a found end marker is rendered; any other type,
                // or a missing end marker, takes the pos++ branch.
                if (s == "1" && m.Success)
                {

                    int DataIndex = DataREType1.GroupNumberFromName("DataY");

                    int DataIndexXChart = DataType1Properties.GroupNumberFromName("XName");
                    int DataIndexYChart = DataType1Properties.GroupNumberFromName("YName");
                    int DataIndexChartName = DataType1Properties.GroupNumberFromName("ChartName");

                    string img = string.Empty;

                    SynchronizationContext ts = SynchronizationContext.Current;
                    using (System.Web.UI.DataVisualization.Charting.Chart Chart1 = new System.Web.UI.DataVisualization.Charting.Chart())
                    {
                            Chart1.Height = 250;
                            Chart1.Width = 450;

                            Chart1.BackColor = Color.FromArgb(211, 223, 240);
                            Chart1.BackGradientStyle = GradientStyle.TopBottom;
                            Chart1.BackSecondaryColor = Color.White;
                            Chart1.BorderlineColor = Color.FromArgb(26, 59, 105);
                            Chart1.BorderlineDashStyle = ChartDashStyle.Solid;
                            Chart1.BorderlineWidth = 2;
                            Chart1.BorderSkin.SkinStyle = BorderSkinStyle.Emboss;

                            System.Web.UI.DataVisualization.Charting.Title Title1 = new System.Web.UI.DataVisualization.Charting.Title();
                            Title1.Font = new Font("Trebuchet MS", 12F, FontStyle.Bold);
                            Title1.ForeColor = Color.FromArgb(26, 59, 105);
                            Title1.Name = "Title1";
                            Title1.ShadowColor = Color.FromArgb(32, 0, 0, 0);
                            Title1.ShadowOffset = 3;

                            Chart1.Titles.Add(Title1);

                            ChartArea ChartArea1 = new ChartArea();

                            ChartArea1.Name = "ChartArea1";
                            ChartArea1.ShadowColor = Color.Transparent;
                            ChartArea1.AxisX.LabelStyle.Font = new Font("Trebuchet MS", 8.25F, FontStyle.Bold);
                            ChartArea1.AxisX.LineColor = Color.FromArgb(64, 64, 64, 64);
                            ChartArea1.AxisX.MajorGrid.LineColor = Color.FromArgb(64, 64, 64, 64);
                            ChartArea1.AxisY.LabelStyle.Font = new Font("Trebuchet MS", 8.25F, FontStyle.Bold);
                            ChartArea1.AxisY.LineColor = Color.FromArgb(64, 64, 64, 64);
                            ChartArea1.AxisY.MajorGrid.LineColor = Color.FromArgb(64, 64, 64, 64);
                            ChartArea1.BackColor = Color.FromArgb(64, 165, 191, 228);
                            ChartArea1.BackGradientStyle = GradientStyle.TopBottom;
                            ChartArea1.BackSecondaryColor = Color.White;
                            ChartArea1.BorderColor = Color.FromArgb(64, 64, 64, 64);
                            ChartArea1.BorderDashStyle = ChartDashStyle.Solid;

                            Chart1.ChartAreas.Add(ChartArea1);

                            System.Web.UI.DataVisualization.Charting.Series Series1 = new System.Web.UI.DataVisualization.Charting.Series();

                            Series1.ChartArea = "ChartArea1";
                            Series1.ChartType = SeriesChartType.Line;
                            Series1.Name = "Series1";
                            Series1.MarkerStyle = MarkerStyle.Diamond;
                            Series1.IsValueShownAsLabel = true;

                            Chart1.Series.Add(Series1);

                            // Cuts temp down to the block alone, so the property and data searches
                            // cannot run past the end marker.
                            temp = temp.Substring(pos, pos2);

                            // If no Properties element matches, every group value is an empty
                            // string, so the axis titles and the chart title stay blank.
                            Match gr = DataType1Properties.Match(temp, imagepos);

                            ChartArea1.AxisX.Title = gr.Groups[DataIndexXChart].Value;
                            ChartArea1.AxisY.Title = gr.Groups[DataIndexYChart].Value;
                            Title1.Text = gr.Groups[DataIndexChartName].Value;

                            // Each pass resumes just after the previous <tr> match, so values
                            // become successive points in document order.
                            while (DataREType1.IsMatch(temp, imagepos))
                            {
                                gr = DataREType1.Match(temp, imagepos);
                                string DataX = gr.Groups[DataIndex].Value;

                                imagepos = (gr.Index + gr.Length);
                                Series1.Points.AddY(DataX);
                            }

                            // imagepos stays 0 only when no <tr> matched; then img stays empty and
                            // the block is removed without an image.
                            if (imagepos > 0)
                            {

                                using (MemoryStream str = new MemoryStream())
                                {
                                    Chart1.SaveImage(str, ChartImageFormat.Png);
                                    img = "<img alt=\"График\" src=\"data:image/png;base64," + Convert.ToBase64String(str.ToArray()) + "\"/>";
                                }
                            }
                    }

                    // Rebuilds the text as prefix + img + the rest after the end marker; setting
                    // pos to the prefix-plus-image length makes the next search start right after
                    // the inserted image instead of rescanning it.
                    string test = buf.Substring(0, pos) + img;
                    pos = test.Length;

                    buf = test + buf.Substring((pos1 + m.Length));
                }
                else
                {
                    // Moving one character past the begin marker's index leaves that marker in the
                    // output and lets the loop find the next one.
                    pos++;
                }
            }

            return buf;
        }

    }
}
