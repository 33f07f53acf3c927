/*
 * Edits one CDA_RESLAB_GROUP_ELEMENT_V4 entity on a fixed-size WinForms panel. InitializeComponent
 * builds and places the labels, editors, two list views and four group boxes. CustomInitControls
 * then gives each editor a data path on the entity and registers it with the form through Connect.
 * The entity is read from the form's DataObjectAtPath. The OnAdd handlers of both list views open
 * a multi-select picker over AKUZ.POST, add a child link for each chosen POST, mark the form dirty
 * and refresh a list view.
 */
namespace AKUZ.Client
{
    using PriteTra.Common;
    using PriteTra.Common.UI;
    using PriteTra.Controls.ObjectList;
    using PriteTra.Processes.UI;
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using AKUZ.Entities;
    using System.Windows.Forms;
    
    /// <summary>
    /// DataObjectAtPath, Connect, SetDirty and errorProvider are inherited, not declared in this
    /// class.
    /// </summary>
    public class CdaReslabGroupElementV4Form : AKUZDataForm
    {
        
        //Атрибуты, используемые в интерфейсе.
        private PriteTra.UI.VCLibLinkBox EhrRusTtn3rj4bcgVCLibLinkBox;
        
        private PriteTra.UI.VCLibDateBox ResearchDateTimeVCLibDateBox;
        
        private PriteTra.UI.DbcTextBox ResultValueDbcTextBox;
        
        private PriteTra.UI.VCLibLinkBox ValueS0JLHGTLBJVCLibLinkBox;
        
        private PriteTra.UI.VCLibLinkBox EhrRus2glkfs0nqjVCLibLinkBox;
        
        private PriteTra.UI.VCLibLinkBox EhrRusNbpeonsbp4VCLibLinkBox;

        /// <summary>
        /// The designer limits this box to values from 0 to 100.
        /// </summary>
        private PriteTra.UI.AKUZNumBox MaterialAmountAKUZNumBox;
        
        private PriteTra.UI.DbcTextBox MaterialDescriptionDbcTextBox;
        
        private PriteTra.UI.DbcTextBox ReferenceIntervalDbcTextBox;

        private PriteTra.UI.VCLibLinkBox IntervalS0JLHGTLBJVCLibLinkBox;
        
        private PriteTra.UI.DbcTextBox ResearchCommentDbcTextBox;
        
        /// <summary>
        /// Adding a row here raises OnAdd, which CdaReslabElementPostLinkV4sDbcListView2_OnAdd
        /// handles instead of any default add.
        /// </summary>
        private PriteTra.UI.DbcListView2 CdaReslabElementPostLinkV4sDbcListView2;
        
        /// <summary>
        /// OnAdd on this list view is handled by CdaReslabElementDeviceLinkV4sDbcListView2_OnAdd.
        /// </summary>
        private PriteTra.UI.DbcListView2 CdaReslabElementDeviceLinkV4sDbcListView2;
        
        private PriteTra.UI.DbcTextBox IntervalLowDbcTextBox;
        
        private PriteTra.UI.DbcTextBox IntervalHighDbcTextBox;
        
        private System.Windows.Forms.Label EhrRusTtn3rj4bcgLabel;
        
        private System.Windows.Forms.Label ResearchDateTimeLabel;
        
        private System.Windows.Forms.Label ResultValueLabel;
        
        private System.Windows.Forms.Label ValueS0JLHGTLBJLabel;
        
        private System.Windows.Forms.Label EhrRus2glkfs0nqjLabel;
        
        private System.Windows.Forms.Label EhrRusNbpeonsbp4Label;
        
        private System.Windows.Forms.Label MaterialAmountLabel;
        
        private System.Windows.Forms.Label MaterialDescriptionLabel;
        
        private System.Windows.Forms.Label ReferenceIntervalLabel;
        
        private System.Windows.Forms.Label IntervalS0JLHGTLBJLabel;
        
        private System.Windows.Forms.Label ResearchCommentLabel;
        
        private System.Windows.Forms.Label IntervalLowLabel;
        
        private System.Windows.Forms.Label IntervalHighLabel;
        
        /// <summary>
        /// groupBox1 holds the reference-interval editors, groupBox2 the main research fields,
        /// groupBox3 the device list view and groupBox4 the post list view.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
       
        private System.Windows.Forms.GroupBox groupBox2;
        
        private System.Windows.Forms.GroupBox groupBox3;
        
        private System.Windows.Forms.GroupBox groupBox4;

        //Сущность формы - объект CDA_RESLAB_GROUP_ELEMENT_V4 модуля Entities
        private AKUZ.Entities.CDA_RESLAB_GROUP_ELEMENT_V4 CdaReslabGroupElementV4
        {
            get
            {
                // This is an explicit cast, so a bound object of another type throws
                // InvalidCastException, while a null object gives null.
                return ((AKUZ.Entities.CDA_RESLAB_GROUP_ELEMENT_V4)(this.DataObjectAtPath));
            }
        }

        public CdaReslabGroupElementV4Form()
        {
            // This only creates and lays out the controls; their binding to entity attributes
            // happens in CustomInitControls.
            InitializeComponent();
        }

        //Инициализация интерфейса CDA_RESLAB_GROUP_ELEMENT_V4
        protected override void CustomInitControls()
        {
            //Присвоение элементам управления путь к атрибутам класса
            this.EhrRusTtn3rj4bcgVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_RESLAB_GROUP_ELEMENT_V4.sipEhrRusTtn3rj4bcg);
            // Each control gets its path from the entity's static descriptor before it is passed
            // to Connect.
            this.Connect(this.EhrRusTtn3rj4bcgVCLibLinkBox);
            this.ResearchDateTimeVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_RESLAB_GROUP_ELEMENT_V4.siaResearchDateTime);
            this.Connect(this.ResearchDateTimeVCLibDateBox);
            this.ResultValueDbcTextBox.SetDataPath(AKUZ.Entities.CDA_RESLAB_GROUP_ELEMENT_V4.siaResultValue);
            this.Connect(this.ResultValueDbcTextBox);
            this.ValueS0JLHGTLBJVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_RESLAB_GROUP_ELEMENT_V4.sipValueS0JLHGTLBJ);
            this.Connect(this.ValueS0JLHGTLBJVCLibLinkBox);
            this.EhrRus2glkfs0nqjVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_RESLAB_GROUP_ELEMENT_V4.sipEhrRus2glkfs0nqj);
            this.Connect(this.EhrRus2glkfs0nqjVCLibLinkBox);
            this.EhrRusNbpeonsbp4VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_RESLAB_GROUP_ELEMENT_V4.sipEhrRusNbpeonsbp4);
            this.Connect(this.EhrRusNbpeonsbp4VCLibLinkBox);
            this.MaterialAmountAKUZNumBox.SetDataPath(AKUZ.Entities.CDA_RESLAB_GROUP_ELEMENT_V4.siaMaterialAmount);
            this.Connect(this.MaterialAmountAKUZNumBox);
            this.MaterialDescriptionDbcTextBox.SetDataPath(AKUZ.Entities.CDA_RESLAB_GROUP_ELEMENT_V4.siaMaterialDescription);
            this.Connect(this.MaterialDescriptionDbcTextBox);
            this.ReferenceIntervalDbcTextBox.SetDataPath(AKUZ.Entities.CDA_RESLAB_GROUP_ELEMENT_V4.siaReferenceInterval);
            this.Connect(this.ReferenceIntervalDbcTextBox);
            this.IntervalS0JLHGTLBJVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_RESLAB_GROUP_ELEMENT_V4.sipIntervalS0JLHGTLBJ);
            this.Connect(this.IntervalS0JLHGTLBJVCLibLinkBox);
            this.ResearchCommentDbcTextBox.SetDataPath(AKUZ.Entities.CDA_RESLAB_GROUP_ELEMENT_V4.siaResearchComment);
            this.Connect(this.ResearchCommentDbcTextBox);
            // The collection attributes are wrapped in a PriteTra.Expression.Path, unlike the
            // scalar attributes above, which are passed directly.
            this.CdaReslabElementPostLinkV4sDbcListView2.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.CDA_RESLAB_GROUP_ELEMENT_V4.sicCdaReslabElementPostLinkV4s));
            this.Connect(this.CdaReslabElementPostLinkV4sDbcListView2);
            this.CdaReslabElementDeviceLinkV4sDbcListView2.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.CDA_RESLAB_GROUP_ELEMENT_V4.sicCdaReslabElementDeviceLinkV4s));
            this.Connect(this.CdaReslabElementDeviceLinkV4sDbcListView2);
            this.IntervalLowDbcTextBox.SetDataPath(AKUZ.Entities.CDA_RESLAB_GROUP_ELEMENT_V4.siaIntervalLow);
            this.Connect(this.IntervalLowDbcTextBox);
            this.IntervalHighDbcTextBox.SetDataPath(AKUZ.Entities.CDA_RESLAB_GROUP_ELEMENT_V4.siaIntervalHigh);
            this.Connect(this.IntervalHighDbcTextBox);
        }
        
        //Список оборудования, котоорое использовалось в исследовании
        private void CdaReslabElementDeviceLinkV4sDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            StandardListFormParameters parameters = new StandardListFormParameters();
            
            parameters.Entity = "AKUZ.POST";
            parameters.MultiSelect = true;
            parameters.ShowFilterBar = true;
            // The handler below treats the result in three ways: null, a single POST, or a
            // QueryResult of several POSTs.
            object result = OpenListProcess.Run(parameters, true);
            
            if (result == null)
            {
                // A cancelled picker returns here with no change to the entity and no dirty mark.
                return;
            }
            else
            {
                AKUZ.Entities.POST post = result as AKUZ.Entities.POST;
                
                if (post != null)
                {
                    ((AKUZ.Entities.CDA_RESLAB_ELEMENT_POST_LINK_V4)(CdaReslabGroupElementV4.CdaReslabElementPostLinkV4s.AddNewChild())).Post = post;
                }
                else
                {
                    QueryResult queryResult = ((QueryResult)(result));
                    
                    if ((queryResult.Count == 0))
                    {
                        return;
                    }
                    
                    foreach (AKUZ.Entities.POST newPost in queryResult)
                    {
                        ((AKUZ.Entities.CDA_RESLAB_ELEMENT_POST_LINK_V4)(CdaReslabGroupElementV4.CdaReslabElementPostLinkV4s.AddNewChild())).Post = newPost;
                    }
                }
                
                base.SetDirty();
                this.CdaReslabElementPostLinkV4sDbcListView2.RefreshData();
                
            }
        }

        //Список исполнителей, которые выполняли исследование
        private void CdaReslabElementPostLinkV4sDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Same picker setup as the device handler: AKUZ.POST entities, multi-select allowed,
            // filter bar shown.
            StandardListFormParameters parameters = new StandardListFormParameters();
            
            parameters.Entity = "AKUZ.POST";
            parameters.MultiSelect = true;
            parameters.ShowFilterBar = true;
            object result = OpenListProcess.Run(parameters, true);
            
            if (result == null)
            {
                return;
            }
            else
            {
                // A single selection may come back as the POST itself rather than as a one-item
                // QueryResult.
                AKUZ.Entities.POST post = result as AKUZ.Entities.POST;
                
                if (post != null)
                {
                    ((AKUZ.Entities.CDA_RESLAB_ELEMENT_POST_LINK_V4)(CdaReslabGroupElementV4.CdaReslabElementPostLinkV4s.AddNewChild())).Post = post;
                }
                else
                {
                    // This is a direct cast, so a non-null result that is neither POST nor
                    // QueryResult throws InvalidCastException.
                    QueryResult queryResult = ((QueryResult)(result));
                    
                    if ((queryResult.Count == 0))
                    {
                        // An empty multi-selection ends here, so SetDirty and RefreshData are
                        // skipped.
                        return;
                    }
                    
                    // One new link child is added per selected POST; choosing three posts adds
                    // three rows. No check for duplicates is made, so a POST that is already
                    // linked gets a second link.
                    foreach (AKUZ.Entities.POST newPost in queryResult)
                    {
                        ((AKUZ.Entities.CDA_RESLAB_ELEMENT_POST_LINK_V4)(CdaReslabGroupElementV4.CdaReslabElementPostLinkV4s.AddNewChild())).Post = newPost;
                    }
                }
                
                // SetDirty records the unsaved change on the form, and RefreshData then redraws
                // the list so the new link rows show.
                base.SetDirty();
                this.CdaReslabElementPostLinkV4sDbcListView2.RefreshData();
                
            }
        }

        //Генерация кода, необходимого для отображения страницы
        #region
        //Очистка ресурсов
        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent was never run; finalizer calls
            // (disposing false) skip managed cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class still disposes its own resources whichever branch was taken.
            base.Dispose(disposing);
        }
        
        #region 
        /// <summary>
        /// Holds designer-created components so that Dispose can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Controls are created first, then layout is suspended on the form and the group boxes
        /// while properties are set, then resumed. MinimumSize and MaximumSize both equal Size
        /// (1023 by 444), so the panel cannot be resized. The decimal arrays for the number box are
        /// lo, mid, hi and flags words, giving MinValue 0 and MaxValue 100.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaReslabGroupElementV4Form));
            this.EhrRusTtn3rj4bcgLabel = new System.Windows.Forms.Label();
            this.ResearchDateTimeLabel = new System.Windows.Forms.Label();
            this.ResultValueLabel = new System.Windows.Forms.Label();
            this.ValueS0JLHGTLBJLabel = new System.Windows.Forms.Label();
            this.EhrRus2glkfs0nqjLabel = new System.Windows.Forms.Label();
            this.EhrRusNbpeonsbp4Label = new System.Windows.Forms.Label();
            this.MaterialAmountLabel = new System.Windows.Forms.Label();
            this.MaterialDescriptionLabel = new System.Windows.Forms.Label();
            this.ReferenceIntervalLabel = new System.Windows.Forms.Label();
            this.IntervalS0JLHGTLBJLabel = new System.Windows.Forms.Label();
            this.ResearchCommentLabel = new System.Windows.Forms.Label();
            this.IntervalLowLabel = new System.Windows.Forms.Label();
            this.IntervalHighLabel = new System.Windows.Forms.Label();
            this.EhrRusTtn3rj4bcgVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ResearchDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ResultValueDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ValueS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRus2glkfs0nqjVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusNbpeonsbp4VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MaterialAmountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.MaterialDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ReferenceIntervalDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IntervalS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ResearchCommentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CdaReslabElementPostLinkV4sDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaReslabElementDeviceLinkV4sDbcListView2 = new PriteTra.UI.DbcListView2();
            this.IntervalLowDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IntervalHighDbcTextBox = new PriteTra.UI.DbcTextBox();

            this.groupBox1 = new System.Windows.Forms.GroupBox();

            this.groupBox2 = new System.Windows.Forms.GroupBox();
            
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            
            this.groupBox4 = new System.Windows.Forms.GroupBox();

            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // EhrRusTtn3rj4bcgLabel
            // 
            this.EhrRusTtn3rj4bcgLabel.AutoSize = true;
            this.EhrRusTtn3rj4bcgLabel.Location = new System.Drawing.Point(18, 47);
            this.EhrRusTtn3rj4bcgLabel.Name = "EhrRusTtn3rj4bcgLabel";
            this.EhrRusTtn3rj4bcgLabel.Size = new System.Drawing.Size(147, 13);
            this.EhrRusTtn3rj4bcgLabel.TabIndex = 2;
            this.EhrRusTtn3rj4bcgLabel.Text = "Лабораторный показатель:";
            // 
            // ResearchDateTimeLabel
            // 
            this.ResearchDateTimeLabel.AutoSize = true;
            this.ResearchDateTimeLabel.Location = new System.Drawing.Point(18, 23);
            this.ResearchDateTimeLabel.Name = "ResearchDateTimeLabel";
            this.ResearchDateTimeLabel.Size = new System.Drawing.Size(183, 13);
            this.ResearchDateTimeLabel.TabIndex = 4;
            this.ResearchDateTimeLabel.Text = "Время выполнения исследования:";
            // 
            // ResultValueLabel
            // 
            this.ResultValueLabel.AutoSize = true;
            this.ResultValueLabel.Location = new System.Drawing.Point(18, 71);
            this.ResultValueLabel.Name = "ResultValueLabel";
            this.ResultValueLabel.Size = new System.Drawing.Size(120, 13);
            this.ResultValueLabel.TabIndex = 6;
            this.ResultValueLabel.Text = "Значение показателя:";
            // 
            // ValueS0JLHGTLBJLabel
            // 
            this.ValueS0JLHGTLBJLabel.AutoSize = true;
            this.ValueS0JLHGTLBJLabel.Location = new System.Drawing.Point(18, 97);
            this.ValueS0JLHGTLBJLabel.Name = "ValueS0JLHGTLBJLabel";
            this.ValueS0JLHGTLBJLabel.Size = new System.Drawing.Size(164, 13);
            this.ValueS0JLHGTLBJLabel.TabIndex = 8;
            this.ValueS0JLHGTLBJLabel.Text = "Единицы измерения значения:";
            // 
            // EhrRus2glkfs0nqjLabel
            // 
            this.EhrRus2glkfs0nqjLabel.AutoSize = true;
            this.EhrRus2glkfs0nqjLabel.Location = new System.Drawing.Point(18, 236);
            this.EhrRus2glkfs0nqjLabel.Name = "EhrRus2glkfs0nqjLabel";
            this.EhrRus2glkfs0nqjLabel.Size = new System.Drawing.Size(148, 13);
            this.EhrRus2glkfs0nqjLabel.TabIndex = 10;
            this.EhrRus2glkfs0nqjLabel.Text = "Интерпретация результата:";
            // 
            // EhrRusNbpeonsbp4Label
            // 
            this.EhrRusNbpeonsbp4Label.AutoSize = true;
            this.EhrRusNbpeonsbp4Label.Location = new System.Drawing.Point(18, 119);
            this.EhrRusNbpeonsbp4Label.Name = "EhrRusNbpeonsbp4Label";
            this.EhrRusNbpeonsbp4Label.Size = new System.Drawing.Size(135, 13);
            this.EhrRusNbpeonsbp4Label.TabIndex = 12;
            this.EhrRusNbpeonsbp4Label.Text = "Материал исследования:";
            // 
            // MaterialAmountLabel
            // 
            this.MaterialAmountLabel.AutoSize = true;
            this.MaterialAmountLabel.Location = new System.Drawing.Point(18, 145);
            this.MaterialAmountLabel.Name = "MaterialAmountLabel";
            this.MaterialAmountLabel.Size = new System.Drawing.Size(202, 13);
            this.MaterialAmountLabel.TabIndex = 14;
            this.MaterialAmountLabel.Text = "Количество материала исследования:";
            // 
            // MaterialDescriptionLabel
            // 
            this.MaterialDescriptionLabel.AutoSize = true;
            this.MaterialDescriptionLabel.Location = new System.Drawing.Point(19, 172);
            this.MaterialDescriptionLabel.Name = "MaterialDescriptionLabel";
            this.MaterialDescriptionLabel.Size = new System.Drawing.Size(193, 13);
            this.MaterialDescriptionLabel.TabIndex = 16;
            this.MaterialDescriptionLabel.Text = "Описание материала исследования:";
            // 
            // ReferenceIntervalLabel
            // 
            this.ReferenceIntervalLabel.AutoSize = true;
            this.ReferenceIntervalLabel.Location = new System.Drawing.Point(18, 23);
            this.ReferenceIntervalLabel.Name = "ReferenceIntervalLabel";
            this.ReferenceIntervalLabel.Size = new System.Drawing.Size(191, 13);
            this.ReferenceIntervalLabel.TabIndex = 18;
            this.ReferenceIntervalLabel.Text = "Описание референтного интервала:";
            // 
            // IntervalS0JLHGTLBJLabel
            // 
            this.IntervalS0JLHGTLBJLabel.AutoSize = true;
            this.IntervalS0JLHGTLBJLabel.Location = new System.Drawing.Point(18, 49);
            this.IntervalS0JLHGTLBJLabel.Name = "IntervalS0JLHGTLBJLabel";
            this.IntervalS0JLHGTLBJLabel.Size = new System.Drawing.Size(114, 13);
            this.IntervalS0JLHGTLBJLabel.TabIndex = 20;
            this.IntervalS0JLHGTLBJLabel.Text = "Единицы измерения:";
            // 
            // ResearchCommentLabel
            // 
            this.ResearchCommentLabel.AutoSize = true;
            this.ResearchCommentLabel.Location = new System.Drawing.Point(19, 256);
            this.ResearchCommentLabel.Name = "ResearchCommentLabel";
            this.ResearchCommentLabel.Size = new System.Drawing.Size(243, 13);
            this.ResearchCommentLabel.TabIndex = 22;
            this.ResearchCommentLabel.Text = "Примечание к лабораторному исследованию :";
            // 
            // IntervalLowLabel
            // 
            this.IntervalLowLabel.AutoSize = true;
            this.IntervalLowLabel.Location = new System.Drawing.Point(18, 75);
            this.IntervalLowLabel.Name = "IntervalLowLabel";
            this.IntervalLowLabel.Size = new System.Drawing.Size(150, 13);
            this.IntervalLowLabel.TabIndex = 28;
            this.IntervalLowLabel.Text = "Нижняя граница интервала:";
            // 
            // IntervalHighLabel
            // 
            this.IntervalHighLabel.AutoSize = true;
            this.IntervalHighLabel.Location = new System.Drawing.Point(18, 100);
            this.IntervalHighLabel.Name = "IntervalHighLabel";
            this.IntervalHighLabel.Size = new System.Drawing.Size(152, 13);
            this.IntervalHighLabel.TabIndex = 30;
            this.IntervalHighLabel.Text = "Верхняя граница интервала:";
            // 
            // EhrRusTtn3rj4bcgVCLibLinkBox
            // 
            this.EhrRusTtn3rj4bcgVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusTtn3rj4bcgVCLibLinkBox.EnteredText = "";
            this.EhrRusTtn3rj4bcgVCLibLinkBox.Location = new System.Drawing.Point(246, 43);
            this.EhrRusTtn3rj4bcgVCLibLinkBox.Name = "EhrRusTtn3rj4bcgVCLibLinkBox";
            this.EhrRusTtn3rj4bcgVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusTtn3rj4bcgVCLibLinkBox.TabIndex = 3;
            // 
            // ResearchDateTimeVCLibDateBox
            // 
            this.ResearchDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResearchDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.ResearchDateTimeVCLibDateBox.Location = new System.Drawing.Point(246, 19);
            this.ResearchDateTimeVCLibDateBox.Name = "ResearchDateTimeVCLibDateBox";
            this.ResearchDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ResearchDateTimeVCLibDateBox.TabIndex = 5;
            // 
            // ResultValueDbcTextBox

            this.ResultValueDbcTextBox.Location = new System.Drawing.Point(246, 67);
            this.ResultValueDbcTextBox.Name = "ResultValueDbcTextBox";
            this.ResultValueDbcTextBox.Size = new System.Drawing.Size(120, 20);
            this.ResultValueDbcTextBox.TabIndex = 7;
            // 
            // ValueS0JLHGTLBJVCLibLinkBox
            // 
            this.ValueS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ValueS0JLHGTLBJVCLibLinkBox.EnteredText = "";
            this.ValueS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(246, 93);
            this.ValueS0JLHGTLBJVCLibLinkBox.Name = "ValueS0JLHGTLBJVCLibLinkBox";
            this.ValueS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.ValueS0JLHGTLBJVCLibLinkBox.TabIndex = 9;
            // 
            // EhrRus2glkfs0nqjVCLibLinkBox
            // 
            this.EhrRus2glkfs0nqjVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus2glkfs0nqjVCLibLinkBox.EnteredText = "";
            this.EhrRus2glkfs0nqjVCLibLinkBox.Location = new System.Drawing.Point(246, 232);
            this.EhrRus2glkfs0nqjVCLibLinkBox.Name = "EhrRus2glkfs0nqjVCLibLinkBox";
            this.EhrRus2glkfs0nqjVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRus2glkfs0nqjVCLibLinkBox.TabIndex = 11;
            // 
            // EhrRusNbpeonsbp4VCLibLinkBox
            // 
            this.EhrRusNbpeonsbp4VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusNbpeonsbp4VCLibLinkBox.EnteredText = "";
            this.EhrRusNbpeonsbp4VCLibLinkBox.Location = new System.Drawing.Point(246, 119);
            this.EhrRusNbpeonsbp4VCLibLinkBox.Name = "EhrRusNbpeonsbp4VCLibLinkBox";
            this.EhrRusNbpeonsbp4VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusNbpeonsbp4VCLibLinkBox.TabIndex = 13;
            // 
            // MaterialAmountAKUZNumBox
            // 
            this.MaterialAmountAKUZNumBox.Editing = false;
            this.MaterialAmountAKUZNumBox.Location = new System.Drawing.Point(246, 145);
            this.MaterialAmountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.MaterialAmountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.MaterialAmountAKUZNumBox.Name = "MaterialAmountAKUZNumBox";
            this.MaterialAmountAKUZNumBox.Size = new System.Drawing.Size(145, 20);
            this.MaterialAmountAKUZNumBox.TabIndex = 15;
            // 
            // MaterialDescriptionDbcTextBox
            // 
            this.MaterialDescriptionDbcTextBox.Location = new System.Drawing.Point(19, 188);
            this.MaterialDescriptionDbcTextBox.Multiline = true;
            this.MaterialDescriptionDbcTextBox.Name = "MaterialDescriptionDbcTextBox";
            this.MaterialDescriptionDbcTextBox.Size = new System.Drawing.Size(451, 38);
            this.MaterialDescriptionDbcTextBox.TabIndex = 17;
            // 
            // ReferenceIntervalDbcTextBox
            // 
            this.ReferenceIntervalDbcTextBox.Location = new System.Drawing.Point(246, 19);
            this.ReferenceIntervalDbcTextBox.Name = "ReferenceIntervalDbcTextBox";
            this.ReferenceIntervalDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.ReferenceIntervalDbcTextBox.TabIndex = 19;
            // 
            // IntervalS0JLHGTLBJVCLibLinkBox
            // 
            this.IntervalS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IntervalS0JLHGTLBJVCLibLinkBox.EnteredText = "";
            this.IntervalS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(246, 45);
            this.IntervalS0JLHGTLBJVCLibLinkBox.Name = "IntervalS0JLHGTLBJVCLibLinkBox";
            this.IntervalS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.IntervalS0JLHGTLBJVCLibLinkBox.TabIndex = 21;
            // 
            // ResearchCommentDbcTextBox
            // 
            this.ResearchCommentDbcTextBox.Location = new System.Drawing.Point(19, 272);
            this.ResearchCommentDbcTextBox.Multiline = true;
            this.ResearchCommentDbcTextBox.Name = "ResearchCommentDbcTextBox";
            this.ResearchCommentDbcTextBox.Size = new System.Drawing.Size(451, 38);
            this.ResearchCommentDbcTextBox.TabIndex = 23;
            // 
            // CdaReslabElementPostLinkV4sDbcListView2

            this.CdaReslabElementPostLinkV4sDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CdaReslabElementPostLinkV4sDbcListView2.ForceReadOnly = false;
            this.CdaReslabElementPostLinkV4sDbcListView2.FullRowSelect = true;
            this.CdaReslabElementPostLinkV4sDbcListView2.GridLines = true;
            this.CdaReslabElementPostLinkV4sDbcListView2.HideSelection = false;
            this.CdaReslabElementPostLinkV4sDbcListView2.Location = new System.Drawing.Point(3, 16);
            this.CdaReslabElementPostLinkV4sDbcListView2.Name = "CdaReslabElementPostLinkV4sDbcListView2";
            this.CdaReslabElementPostLinkV4sDbcListView2.SelectedObject = null;
            this.CdaReslabElementPostLinkV4sDbcListView2.ShowItemToolTips = true;
            this.CdaReslabElementPostLinkV4sDbcListView2.Size = new System.Drawing.Size(494, 81);
            this.CdaReslabElementPostLinkV4sDbcListView2.StyleType = null;
            this.CdaReslabElementPostLinkV4sDbcListView2.TabIndex = 25;
            this.CdaReslabElementPostLinkV4sDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaReslabElementPostLinkV4sDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaReslabElementPostLinkV4sDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaReslabElementPostLinkV4sDbcListView2_OnAdd);
            // 
            // CdaReslabElementDeviceLinkV4sDbcListView2
            // 
            this.CdaReslabElementDeviceLinkV4sDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CdaReslabElementDeviceLinkV4sDbcListView2.ForceReadOnly = false;
            this.CdaReslabElementDeviceLinkV4sDbcListView2.FullRowSelect = true;
            this.CdaReslabElementDeviceLinkV4sDbcListView2.GridLines = true;
            this.CdaReslabElementDeviceLinkV4sDbcListView2.HideSelection = false;
            this.CdaReslabElementDeviceLinkV4sDbcListView2.Location = new System.Drawing.Point(3, 16);
            this.CdaReslabElementDeviceLinkV4sDbcListView2.Name = "CdaReslabElementDeviceLinkV4sDbcListView2";
            this.CdaReslabElementDeviceLinkV4sDbcListView2.SelectedObject = null;
            this.CdaReslabElementDeviceLinkV4sDbcListView2.ShowItemToolTips = true;
            this.CdaReslabElementDeviceLinkV4sDbcListView2.Size = new System.Drawing.Size(494, 267);
            this.CdaReslabElementDeviceLinkV4sDbcListView2.StyleType = null;
            this.CdaReslabElementDeviceLinkV4sDbcListView2.TabIndex = 27;
            this.CdaReslabElementDeviceLinkV4sDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaReslabElementDeviceLinkV4sDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaReslabElementDeviceLinkV4sDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaReslabElementDeviceLinkV4sDbcListView2_OnAdd);
            // 
            // IntervalLowDbcTextBox
            // 
            this.IntervalLowDbcTextBox.Location = new System.Drawing.Point(246, 71);
            this.IntervalLowDbcTextBox.Name = "IntervalLowDbcTextBox";
            this.IntervalLowDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.IntervalLowDbcTextBox.TabIndex = 29;
            // 
            // IntervalHighDbcTextBox
            // 
            this.IntervalHighDbcTextBox.Location = new System.Drawing.Point(246, 96);
            this.IntervalHighDbcTextBox.Name = "IntervalHighDbcTextBox";
            this.IntervalHighDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.IntervalHighDbcTextBox.TabIndex = 31;
            // 
            // groupBox1
            // 
            this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
            this.groupBox1.Controls.Add(this.ReferenceIntervalLabel);
            this.groupBox1.Controls.Add(this.IntervalHighDbcTextBox);
            this.groupBox1.Controls.Add(this.IntervalHighLabel);
            this.groupBox1.Controls.Add(this.IntervalLowDbcTextBox);
            this.groupBox1.Controls.Add(this.IntervalLowLabel);
            this.groupBox1.Controls.Add(this.IntervalS0JLHGTLBJVCLibLinkBox);
            this.groupBox1.Controls.Add(this.IntervalS0JLHGTLBJLabel);
            this.groupBox1.Controls.Add(this.ReferenceIntervalDbcTextBox);
            this.groupBox1.Location = new System.Drawing.Point(512, 11);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(500, 131);
            this.groupBox1.TabIndex = 32;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Референтный интервал";
            // 
            // groupBox2
            // 
            this.groupBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox2.BackgroundImage")));
            this.groupBox2.Controls.Add(this.EhrRusTtn3rj4bcgVCLibLinkBox);            
            this.groupBox2.Controls.Add(this.EhrRusTtn3rj4bcgLabel);
            this.groupBox2.Controls.Add(this.ResearchCommentLabel);
            this.groupBox2.Controls.Add(this.EhrRus2glkfs0nqjLabel);
            this.groupBox2.Controls.Add(this.ResearchCommentDbcTextBox);
            this.groupBox2.Controls.Add(this.ValueS0JLHGTLBJLabel);
            this.groupBox2.Controls.Add(this.EhrRus2glkfs0nqjVCLibLinkBox);
            this.groupBox2.Controls.Add(this.ResultValueLabel);
            this.groupBox2.Controls.Add(this.MaterialDescriptionLabel);
            this.groupBox2.Controls.Add(this.EhrRusNbpeonsbp4Label);
            this.groupBox2.Controls.Add(this.MaterialDescriptionDbcTextBox);
            this.groupBox2.Controls.Add(this.ValueS0JLHGTLBJVCLibLinkBox);
            this.groupBox2.Controls.Add(this.EhrRusNbpeonsbp4VCLibLinkBox);
            this.groupBox2.Controls.Add(this.MaterialAmountLabel);
            this.groupBox2.Controls.Add(this.ResearchDateTimeLabel);
            this.groupBox2.Controls.Add(this.MaterialAmountAKUZNumBox);            
            this.groupBox2.Controls.Add(this.ResultValueDbcTextBox);
            this.groupBox2.Controls.Add(this.ResearchDateTimeVCLibDateBox);
            this.groupBox2.Location = new System.Drawing.Point(6, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(500, 325);
            this.groupBox2.TabIndex = 32;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Лабораторное исследование";
            // 
            // groupBox3
            // 
            this.groupBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox3.BackgroundImage")));
            this.groupBox3.Controls.Add(this.CdaReslabElementDeviceLinkV4sDbcListView2);
            this.groupBox3.Location = new System.Drawing.Point(512, 148);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(500, 286);
            this.groupBox3.TabIndex = 32;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Использованное оборудование:";
            // 
            // groupBox4
            // 
            this.groupBox4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox4.BackgroundImage")));
            this.groupBox4.Controls.Add(this.CdaReslabElementPostLinkV4sDbcListView2);
            this.groupBox4.Location = new System.Drawing.Point(6, 334);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(500, 100);
            this.groupBox4.TabIndex = 32;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Исполнители";
            // 
            // CdaReslabGroupElementV4Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

            this.BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
            
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(1023, 444);
            this.MinimumSize = new System.Drawing.Size(1023, 444);
            this.Name = "CdaReslabGroupElementV4Form";
            this.Size = new System.Drawing.Size(1023, 444);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
