/*
 * Shows how one attribute, reached by a path from a given protocol, changed across protocols of
 * the same entity type that share its ambulance card and property-protocol base. The constructor
 * calls GetHistory, which runs the query, fills dataobjj and sets HistoryName and isNumericValue.
 * The constructor then builds a ZedGraph bar chart, a read-only text list or a no-data label
 * inside Mainpanel. The form is a borderless, maximized overlay with a hatched background. A drag
 * grip resizes Mainpanel, and several click targets close the form with DialogResult.OK.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using PriteTra.UI;
using PriteTra.UI.Bars;
using ZedGraph;
using PriteTra.UI.Lib;
using AKUZ.Entities;
using PriteTra.UI.Obsolete;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI.Tabs;
using VCLib.EntityClient;
using AKUZ.Common;
using AKUZ.Common.Components;
using EHR.Common;
using EHR.Entities;
using PriteTra.UI.Common;
using FIAS.Entities;
using SELSARIA.Entities;
using OBSC.Entities;
using VMP.Entities;
using PriteTra.UI.Wizards;
using PriteTra.Expression.Reflection;
using VCLib.WinForms.Controls;
using FIAS.Client;
using AKUZ.Common.Support;
using static VCLib.Entities.Report;
using PriteTra.Errors;
using AKUZ.Common.Extern;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма просмотра истории изменений для определенного поля в объекте
    /// </summary>
    public class HistoryViewForm : System.Windows.Forms.Form
    {
        private Hashtable dataObj = new Hashtable();
        /// <summary>
        /// Holds the description of the attribute at path. GetHistory sets it, and it serves as the
        /// bar series label and as the text heading.
        /// </summary>
        private string HistoryName = string.Empty;
        /// <summary>
        /// Set on a mouse-down on the resize grip and cleared on mouse-up. Pb_MouseMove resizes the
        /// panel only while this is set.
        /// </summary>
        bool allowResize;
        PriteTra.Expression.Path path;
        /// <summary>
        /// GetHistory sets this from the first non-empty value only. It decides whether the
        /// constructor builds a chart or a text list.
        /// </summary>
        bool isNumericValue;
        BaseObject protocol;
        /// <summary>
        /// Filled by GetHistory with one element per non-empty value, keyed 0, 1, 2 in result
        /// order.
        /// </summary>
        DataObjectoin dataobjj;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel Mainpanel;
        /// <summary>
        /// GetHistory casts protocol to BASE_RESEARCH_PROTOCOL or BASE_EXAMINATION_PROTOCOL, so it
        /// must be one of these. All content is built once, here in the constructor.
        /// </summary>
        public HistoryViewForm(BaseObject protocol, PriteTra.Expression.Path path)
        {           
            this.path = path;
            this.protocol = protocol;            
            this.InitializeComponent();
            // This fixed start size is what the grip position and the centring below are computed
            // from, so keep them in step.
            Mainpanel.Size = new Size(500, 400);
            // GetHistory returns false when there are fewer than two values, so a single value
            // also gets the no-data label.
            if(GetHistory())
            {

                if(isNumericValue)
                {
                    ZedGraphControl zedGraphControl1 = new ZedGraphControl();
                    zedGraphControl1.GraphPane = new GraphPane();
                    GraphPane pane = zedGraphControl1.GraphPane;
                    zedGraphControl1.Dock= DockStyle.Fill;
                    zedGraphControl1.Location = new System.Drawing.Point(0, 0);
                    pane.Title.Text = "История изменений показателей";
                    pane.XAxis.Title.Text = "Даты событий";
                    pane.YAxis.Title.Text = "";
                    pane.XAxis.Type = AxisType.Date;
                    pane.XAxis.MajorGrid.IsVisible = true;
                    pane.YAxis.Scale.FontSpec.FontColor = System.Drawing.Color.Red;
                    pane.YAxis.Title.FontSpec.FontColor = System.Drawing.Color.Red;

                    pane.YAxis.MajorTic.IsOpposite = false;
                    pane.YAxis.MinorTic.IsOpposite = false;
                    pane.YAxis.MajorGrid.IsZeroLine = false;

                    PointPairList list1 = new PointPairList();
                    BarItem curve;
                    curve = pane.AddBar(HistoryName, list1, System.Drawing.Color.Blue);
                    curve.IsY2Axis = false;
                    foreach(System.Collections.Generic.KeyValuePair<int, DataObjectoin.Element> obj in dataobjj.dictionData)
                    {
                        DataObjectoin.Element elem = obj.Value;
                        double x, y;
                        // XDate converts the posting date into the numeric form that ZedGraph's
                        // Date axis expects.
                        x = (double)new XDate(elem.datet);
                        // Type was decided from the first value alone, so a later value that does
                        // not parse as double is skipped. For example, values "12" and "n/a" plot
                        // only 12.
                        if (double.TryParse(elem.value, out y))
                            list1.Add(x, y);
                    }
                    zedGraphControl1.Click += new EventHandler(Chart1_Click);
                    Mainpanel.Controls.Add(zedGraphControl1);
                    // AxisChange recalculates the axis ranges from the points now in list1.
                    // Without it the axes keep their default scale.
                    zedGraphControl1.AxisChange();       
                    
                    zedGraphControl1.Invalidate();
                    
                }
                else
                {
                    RichTextBox rickText = new RichTextBox();
                    rickText.Dock =DockStyle.Fill;
                    rickText.Text="История изменения значений показателя: "+ HistoryName;
                    // Selecting everything so far (only the heading) lets the centred 14-point
                    // bold format apply to the heading alone.
                    rickText.SelectAll();
                    rickText.SelectionAlignment = HorizontalAlignment.Center;
                    rickText.SelectionFont = new Font("Microsoft Sans Serif", 14, FontStyle.Bold);
                    rickText.DeselectAll();
                    rickText.AppendText(Environment.NewLine);
                    rickText.AppendText(Environment.NewLine);
                    rickText.AppendText(Environment.NewLine);
                    // Marks where the history lines begin, so that only they get the small font
                    // below and the heading keeps its format.
                    int startString =rickText.Text.Length;

                    StringBuilder s1=new StringBuilder();
                    foreach(System.Collections.Generic.KeyValuePair<int, DataObjectoin.Element> obj in dataobjj.dictionData)
                    {
                        DataObjectoin.Element elem = obj.Value;
                        // Each line reads as the short date in the current culture, then " --- ",
                        // then the raw value string.
                        s1.Append(elem.datet.ToShortDateString());
                        s1.Append(" --- ");
                        s1.AppendLine(elem.value);
                    }
                    rickText.AppendText(s1.ToString());
                    rickText.SelectionStart =startString;
                    rickText.SelectionLength =s1.Length ;
                    rickText.SelectionFont = new Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular);
                    rickText.DeselectAll();
                    rickText.ReadOnly= true;
                    rickText.Click += new EventHandler(Chart1_Click);
                    Mainpanel.Controls.Add(rickText);
                }
            }
            else
            {
                System.Windows.Forms.Label l=new System.Windows.Forms.Label();
                l.Text="Нет данных по динамике показателя";
                l.AutoSize=true;
                l.Font=new Font("Microsoft Sans Serif", 12, FontStyle.Bold);
                int x=Mainpanel.Size.Width/2-l.PreferredWidth/2;
                int y=Mainpanel.Size.Height/2-l.Height/2;
                
                l.Dock=DockStyle.Fill ;
                l.Location=new Point(x,y);
                Mainpanel.Controls.Add(l);
                Mainpanel.Click +=new EventHandler(Chart1_Click);
            }
            // AliceBlue is the colour HistoryViewForm_Paint hatches with, so the hatched pixels
            // become see-through.
            this.TransparencyKey = Color.AliceBlue;
            PictureBox pb=new PictureBox();
            pb.SizeMode=PictureBoxSizeMode.AutoSize ;
            pb.Cursor=Cursors.SizeNWSE ;            
            pb.Size =new Size(13,12);
            pb.Image=AKUZ.Client.Properties.Resources.resize;
            pb.BackgroundImageLayout =ImageLayout.Tile ;
            pb.BorderStyle  =BorderStyle.None ;
            pb.Anchor =AnchorStyles.Bottom |AnchorStyles.Right;
            pb.TabStop=false ;
            pb.MouseDown +=new MouseEventHandler(Pb_MouseDown);
            pb.MouseUp +=new MouseEventHandler(Pb_MouseUp);
            pb.MouseMove +=new MouseEventHandler(Pb_MouseMove);

            // Puts the 13x12 grip in the panel's bottom-right corner: 500-13=487 and 400-12=388.
            // The bottom-right anchor keeps it there as the panel resizes.
            pb.Location=new Point(Mainpanel.Size.Width-13,Mainpanel.Size.Height-12);  


            // Centres the panel on the form's size at construction time. With the designer size
            // 638x480 and the form at (0,0), left = 319-250 = 69 and top = 240-200 = 40.
            int left=this.Left + (this.Width / 2) - (Mainpanel.Size.Width/ 2);
            int top=this.Top + (this.Height / 2) - (Mainpanel.Size.Height/ 2);
            Mainpanel.Controls.Add(pb);
            // Replaces the designer's four-side anchor so that the panel keeps its set size
            // instead of stretching when the form is maximized.
            Mainpanel.Anchor =AnchorStyles.None;
            Mainpanel.Location =new Point(left,top);
            // The chart or text box fills the panel, so the grip must be brought to the front to
            // stay visible and clickable.
            pb.BringToFront();

            //кнопка закрытия формы
            System.Windows.Forms.PictureBox btnClose=new System.Windows.Forms.PictureBox();
            btnClose.Cursor =Cursors.Default ;            
            btnClose.Size =new Size(50,50);
            btnClose.BackgroundImage=AKUZ.Client.Properties.Resources.CloseTr;
            btnClose.BackColor =Color.Transparent ;
            btnClose.BackgroundImageLayout = ImageLayout.Stretch;
            btnClose.BorderStyle  =BorderStyle.None ;
            btnClose.Anchor = AnchorStyles.Top  | AnchorStyles.Right ;
            btnClose.TabStop =false ;
            // Top-right corner of the form; the Top|Right anchor keeps the button there after
            // maximizing.
            btnClose.Location=new Point(this.Width-50,0);
            this.Controls.Add (btnClose);
            btnClose.MouseClick +=new MouseEventHandler (PbClose_MouseClick);
        }
        private void PbClose_MouseClick(object sender,MouseEventArgs e)
        {
            // Setting DialogResult on a form shown with ShowDialog closes it. Every close path in
            // this form uses this.
            this.DialogResult =System.Windows.Forms.DialogResult.OK ;
        }
        

        /// <summary>
        /// e.X and e.Y are relative to the grip, so the panel's new size is the grip's position
        /// plus the mouse offset. For example, with the grip at (487,388) and the mouse at (20,15),
        /// the panel becomes 507x403 and the anchor moves the grip to (494,391).
        /// </summary>
        private void Pb_MouseMove(object sender, MouseEventArgs e)
        {
            PictureBox pb = (PictureBox)sender;  
            if (allowResize)
            {
                Mainpanel.Height = pb.Top+ e.Y; 
                Mainpanel.Width =  pb.Left+ e.X; 
            }
        }

        private void Pb_MouseUp(object sender, MouseEventArgs e)
        {
            allowResize = false;
        }

        private void Pb_MouseDown(object sender, MouseEventArgs e)
        {
            allowResize = true;
        }
        /// <summary>
        /// Shared click handler for the chart, the text box and the no-data panel. Any of these
        /// closes the form.
        /// </summary>
        private void Chart1_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        /// <summary>
        /// Метод формирующий базу с historyName и Хайстори
        /// </summary>

        public bool GetHistory()
        {
            PriteTra.Description.IAttributesDescription ds=protocol.Description ;
            //получили имя аттрибута. 
            HistoryName=BaseObject.GetAttributeDescription(protocol.Description , path, false).Description ;

            // A fresh container for each call, because counter restarts at 0 and reusing old keys
            // would make Add throw.
            dataobjj=new DataObjectoin();        
            // Queries the same entity type as protocol, so a research protocol's history comes
            // only from research protocols.
            PriteTra.Expression.Query q= new PriteTra.Expression.Query(protocol.DataName );
            Criteria c=new Criteria();
            q.Condition =c;
            // For research protocols, matches the ambulance card reached through DiagnosticsResult
            // and the same property-protocol base.
            if(protocol is AKUZ.Entities.BASE_RESEARCH_PROTOCOL)
            {
                c.Add( new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(BASE_RESEARCH_PROTOCOL.sipDiagnosticsResult,AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard), new PriteTra.Expression.BaseObjectOperand(((BASE_RESEARCH_PROTOCOL)protocol).DiagnosticsResult.AmbulanceCard)));
                c.Add( new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(BASE_RESEARCH_PROTOCOL.sipPropertyProtocolBase), new PriteTra.Expression.BaseObjectOperand(((BASE_RESEARCH_PROTOCOL)protocol).PropertyProtocolBase)));
            }
            else
            {
                // Any protocol that is not a research protocol is cast to
                // BASE_EXAMINATION_PROTOCOL. This throws InvalidCastException for other types.
                c.Add( new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(BASE_EXAMINATION_PROTOCOL.sipMedicalExamination,AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard), new PriteTra.Expression.BaseObjectOperand(((BASE_EXAMINATION_PROTOCOL)protocol).MedicalExamination.AmbulanceCard)));
                c.Add( new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(BASE_EXAMINATION_PROTOCOL.sipPropertyProtocolBase), new PriteTra.Expression.BaseObjectOperand(((BASE_EXAMINATION_PROTOCOL)protocol).PropertyProtocolBase)));
               
            }
            if(protocol is AKUZ.Entities.BASE_RESEARCH_PROTOCOL)
            {
                // Results are ordered by posting date, and entries get their counter keys in this
                // order. The date is returned because each element stores it.
                q.AddLexemToOrderBy(new PriteTra.Expression.Path(BASE_RESEARCH_PROTOCOL.siaPostingDate), false);
                q.ReturnAttributes.Add(new PriteTra.Expression.Path(BASE_RESEARCH_PROTOCOL.siaPostingDate) );
            }
            else
            {
                q.AddLexemToOrderBy(new PriteTra.Expression.Path(BASE_EXAMINATION_PROTOCOL.siaPostingDate), false);
                q.ReturnAttributes.Add(new PriteTra.Expression.Path(BASE_EXAMINATION_PROTOCOL.siaPostingDate));
            }
            // The attribute itself must also be returned so that GetAttributeAsString can read it
            // from each result.
            q.ReturnAttributes.Add(new PriteTra.Expression.Path( path));
            QueryResult res=q.Run();
            //проверка условия что записи есть.
            if(res.Count>0)
            {
                bool isFirst=true;
                int counter=0;
                foreach(BaseObject obj in res)
                {                   
                    // Null or empty values are dropped without using a counter key, so keys stay
                    // consecutive. For example, "12", "", "15" gives {0:"12", 1:"15"}.
                    string val=obj.GetAttributeAsString(path);
                    //проверка не Null и не =""
                    if(!string.IsNullOrEmpty(val) && val!=null)
                    {
                        //проверка на тип значения показателя (число или нет).
                        if(isFirst)
                        {
                            //смотрим по первому значению - его тип. 
                            isFirst=false;
                            Decimal d;
                            // Decimal.TryParse uses the current culture. A first value like "1,5"
                            // counts as numeric only where the comma is the decimal separator.
                            if(Decimal.TryParse (val.ToString (),out d))
                            {
                                isNumericValue=true;
                            }
                        }      
                        //Заполняем базу данными.
                        if(protocol is AKUZ.Entities.BASE_RESEARCH_PROTOCOL)
                        {
                            dataobjj.dictionData.Add(counter,(new DataObjectoin.Element{datet=((BASE_RESEARCH_PROTOCOL)obj).PostingDate.Value, value=val.ToString()}));
                        }
                        else
                        {
                            dataobjj.dictionData.Add(counter, ( new DataObjectoin.Element{datet=((BASE_EXAMINATION_PROTOCOL)obj).PostingDate.Value, value=val.ToString()}));
                        }
                        counter++;
                    }                   
                }                            
                // At least two values are needed to show a change; zero or one returns false.
                if (dataobjj.dictionData.Count>1)
                {
                    return true;
                }              
            }
            return false;
        }

        private void HistoryViewForm_Paint(object sender, PaintEventArgs e)
        {
            // Percent50 hatch mixes TransparencyKey-coloured pixels with the brush's default black
            // background. Half the pixels show through and the rest darken the screen behind.
            System.Drawing.Drawing2D.HatchBrush hb=new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.Percent50,this.TransparencyKey  );
            e.Graphics.FillRectangle (hb,this.DisplayRectangle);
            hb.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a borderless, maximized DimGray form with Mainpanel. The constructor
        /// later overrides the panel's size, anchor and location.
        /// </summary>
        private void InitializeComponent()
        {
            this.Mainpanel = new System.Windows.Forms.Panel();
            this.Mainpanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Mainpanel
            // 
            this.Mainpanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Mainpanel.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Mainpanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Mainpanel.Location = new System.Drawing.Point(176, 131);
            this.Mainpanel.Name = "Mainpanel";
            this.Mainpanel.Size = new System.Drawing.Size(257, 216);
            this.Mainpanel.TabIndex = 0;
            // 
            // HistoryViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.BackColor = System.Drawing.Color.DimGray;
            this.ClientSize = new System.Drawing.Size(638, 480);
            this.Controls.Add(this.Mainpanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "HistoryViewForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "HistoryViewForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.HistoryViewForm_Paint);
            this.Mainpanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
    /// <summary>
    /// Класс для хранения динамики значений исследования
    /// </summary>
    public class DataObjectoin
    {
        //ключ - порядковый номер.
        //VALUE- значение 
        public Dictionary<Int32, Element> dictionData=new Dictionary<int,Element>();
        /// <summary>
        /// Re-creates the dictionary, so every new instance starts with no elements.
        /// </summary>
        public DataObjectoin()
        {
            dictionData = new Dictionary<Int32, Element>();
        }
        public class Element
        {
            /// <summary>
            /// Posting date of the protocol the value came from.
            /// </summary>
            public DateTime datet;
            /// <summary>
            /// Attribute value as text, exactly as GetAttributeAsString returned it.
            /// </summary>
            public string value;

        }

    }
}
