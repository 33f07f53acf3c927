// Added (no piece of PaidServiceSelectorForm holds it): the designer half of the paid services workplace of a doctor,
// written from the controls and handlers its shipped halves use: the search of contracts (by resource, by booking,
// by card number, by contract number), the contracts (ServicesView), the services of the chosen contract
// (ServiceListView) or the biorhythm chart of its patient (PageControl pages 0 / 1), and the patient's history
// (mYControl, the ViewPatientHistoryControl of the card). Captions and layout are ours.
namespace AKUZ.Client
{
    /// <summary>The controls of the paid services workplace and their layout.</summary>
    public partial class PaidServiceSelectorForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem действияToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OneAddToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ManyAddToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ShablonAddToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ComeButton;
        private System.Windows.Forms.ToolStripMenuItem BioRithmMenuItem;
        private System.Windows.Forms.Panel searchPanel;
        private System.Windows.Forms.RadioButton FindByResradioButton;
        private System.Windows.Forms.RadioButton EntryradioButton;
        private System.Windows.Forms.RadioButton FindByCardradioButton;
        private System.Windows.Forms.RadioButton FindByDogovorradioButton;
        private PriteTra.UI.LinkBox PostlinkBox;
        private System.Windows.Forms.TextBox SearchTextBox;
        private System.Windows.Forms.Label dateLabel;
        private System.Windows.Forms.DateTimePicker DateBeginTimePicker;
        private System.Windows.Forms.DateTimePicker DateEndTimePicker;
        private System.Windows.Forms.Button Refreshbutton;
        private System.Windows.Forms.CheckBox AutoCombineCheckBox;
        private System.Windows.Forms.CheckBox AutoServiceResultCheckBox;
        private System.Windows.Forms.CheckBox LiteOsmotrCheckBox;
        private System.Windows.Forms.CheckBox IntellycheckBox;
        private System.Windows.Forms.Button PrintButton;
        private System.Windows.Forms.SplitContainer mainSplitContainer;
        private PriteTra.UI.StandardListForm ServicesView;
        private System.Windows.Forms.SplitContainer rightSplitContainer;
        private PriteTra.UI.VCPageControl PageControl;
        private PriteTra.UI.VCPage servicesPage;
        private System.Windows.Forms.ListView ServiceListView;
        private System.Windows.Forms.ContextMenuStrip ServiceMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem SoExecutersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DeleteServiceToolStripMenuItem;
        private PriteTra.UI.VCPage bioRithmPage;
        private System.Windows.Forms.Panel bioLabelsPanel;
        private System.Windows.Forms.Label Currentlabel;
        private System.Windows.Forms.Label Physlabel;
        private System.Windows.Forms.Label Emolabel;
        private System.Windows.Forms.Label IntelLabel;
        private System.Windows.Forms.Panel panel11;
        private ZedGraph.ZedGraphControl BioGraphControl;
        private ViewPatientHistoryControl mYControl;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            menuStrip = new System.Windows.Forms.MenuStrip();
            действияToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            OneAddToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ManyAddToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ShablonAddToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ComeButton = new System.Windows.Forms.ToolStripMenuItem();
            BioRithmMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            searchPanel = new System.Windows.Forms.Panel();
            FindByResradioButton = new System.Windows.Forms.RadioButton();
            EntryradioButton = new System.Windows.Forms.RadioButton();
            FindByCardradioButton = new System.Windows.Forms.RadioButton();
            FindByDogovorradioButton = new System.Windows.Forms.RadioButton();
            PostlinkBox = new PriteTra.UI.LinkBox();
            SearchTextBox = new System.Windows.Forms.TextBox();
            dateLabel = new System.Windows.Forms.Label();
            DateBeginTimePicker = new System.Windows.Forms.DateTimePicker();
            DateEndTimePicker = new System.Windows.Forms.DateTimePicker();
            Refreshbutton = new System.Windows.Forms.Button();
            AutoCombineCheckBox = new System.Windows.Forms.CheckBox();
            AutoServiceResultCheckBox = new System.Windows.Forms.CheckBox();
            LiteOsmotrCheckBox = new System.Windows.Forms.CheckBox();
            IntellycheckBox = new System.Windows.Forms.CheckBox();
            PrintButton = new System.Windows.Forms.Button();
            mainSplitContainer = new System.Windows.Forms.SplitContainer();
            ServicesView = new PriteTra.UI.StandardListForm();
            rightSplitContainer = new System.Windows.Forms.SplitContainer();
            PageControl = new PriteTra.UI.VCPageControl();
            servicesPage = new PriteTra.UI.VCPage();
            ServiceListView = new System.Windows.Forms.ListView();
            ServiceMenuStrip = new System.Windows.Forms.ContextMenuStrip(components);
            SoExecutersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            DeleteServiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            bioRithmPage = new PriteTra.UI.VCPage();
            bioLabelsPanel = new System.Windows.Forms.Panel();
            Currentlabel = new System.Windows.Forms.Label();
            Physlabel = new System.Windows.Forms.Label();
            Emolabel = new System.Windows.Forms.Label();
            IntelLabel = new System.Windows.Forms.Label();
            panel11 = new System.Windows.Forms.Panel();
            BioGraphControl = new ZedGraph.ZedGraphControl();
            mYControl = new ViewPatientHistoryControl();
            menuStrip.SuspendLayout();
            searchPanel.SuspendLayout();
            mainSplitContainer.Panel1.SuspendLayout();
            mainSplitContainer.Panel2.SuspendLayout();
            mainSplitContainer.SuspendLayout();
            rightSplitContainer.Panel1.SuspendLayout();
            rightSplitContainer.Panel2.SuspendLayout();
            rightSplitContainer.SuspendLayout();
            PageControl.SuspendLayout();
            servicesPage.SuspendLayout();
            ServiceMenuStrip.SuspendLayout();
            bioRithmPage.SuspendLayout();
            bioLabelsPanel.SuspendLayout();
            panel11.SuspendLayout();
            SuspendLayout();
            // 
            // menuStrip
            // 
            menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { действияToolStripMenuItem, ComeButton, BioRithmMenuItem });
            menuStrip.Name = "menuStrip";
            действияToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { OneAddToolStripMenuItem, ManyAddToolStripMenuItem, ShablonAddToolStripMenuItem });
            действияToolStripMenuItem.Name = "действияToolStripMenuItem";
            действияToolStripMenuItem.Text = "Действия";
            OneAddToolStripMenuItem.Name = "OneAddToolStripMenuItem";
            OneAddToolStripMenuItem.Text = "Добавить услугу";
            OneAddToolStripMenuItem.Click += OneAddToolStripMenuItem_Click;
            ManyAddToolStripMenuItem.Name = "ManyAddToolStripMenuItem";
            ManyAddToolStripMenuItem.Text = "Добавить несколько услуг";
            ManyAddToolStripMenuItem.Click += ManyAddToolStripMenuItem_Click;
            ShablonAddToolStripMenuItem.Name = "ShablonAddToolStripMenuItem";
            ShablonAddToolStripMenuItem.Text = "Добавить услуги по шаблону";
            ShablonAddToolStripMenuItem.Click += ShablonAddToolStripMenuItem_Click;
            ComeButton.Enabled = false;
            ComeButton.Name = "ComeButton";
            ComeButton.Text = "Вызвать пациента";
            ComeButton.Click += ComeButton_Click;
            BioRithmMenuItem.CheckOnClick = true;
            BioRithmMenuItem.Name = "BioRithmMenuItem";
            BioRithmMenuItem.Text = "Биоритмы";
            BioRithmMenuItem.CheckedChanged += BioRithmMenuItem_CheckedChanged;
            // 
            // searchPanel (how the contracts are found)
            // 
            searchPanel.Controls.Add(FindByResradioButton);
            searchPanel.Controls.Add(EntryradioButton);
            searchPanel.Controls.Add(FindByCardradioButton);
            searchPanel.Controls.Add(FindByDogovorradioButton);
            searchPanel.Controls.Add(PostlinkBox);
            searchPanel.Controls.Add(SearchTextBox);
            searchPanel.Controls.Add(dateLabel);
            searchPanel.Controls.Add(DateBeginTimePicker);
            searchPanel.Controls.Add(DateEndTimePicker);
            searchPanel.Controls.Add(Refreshbutton);
            searchPanel.Controls.Add(AutoCombineCheckBox);
            searchPanel.Controls.Add(AutoServiceResultCheckBox);
            searchPanel.Controls.Add(LiteOsmotrCheckBox);
            searchPanel.Controls.Add(IntellycheckBox);
            searchPanel.Controls.Add(PrintButton);
            searchPanel.Dock = System.Windows.Forms.DockStyle.Top;
            searchPanel.Name = "searchPanel";
            searchPanel.Size = new System.Drawing.Size(1000, 86);
            FindByResradioButton.Checked = true;
            SetRadioButton(FindByResradioButton, "FindByResradioButton", "По ресурсу", 6, 4);
            SetRadioButton(EntryradioButton, "EntryradioButton", "По записи", 6, 24);
            SetRadioButton(FindByCardradioButton, "FindByCardradioButton", "По номеру карты", 6, 44);
            SetRadioButton(FindByDogovorradioButton, "FindByDogovorradioButton", "По номеру договора", 6, 64);
            PostlinkBox.Entity = "AKUZ.POST";
            PostlinkBox.Location = new System.Drawing.Point(160, 4);
            PostlinkBox.Name = "PostlinkBox";
            PostlinkBox.Size = new System.Drawing.Size(300, 21);
            SearchTextBox.Enabled = false;
            SearchTextBox.Location = new System.Drawing.Point(160, 44);
            SearchTextBox.Name = "SearchTextBox";
            SearchTextBox.Size = new System.Drawing.Size(300, 20);
            SearchTextBox.KeyDown += SearchTextBox_KeyDown;
            dateLabel.AutoSize = true;
            dateLabel.Location = new System.Drawing.Point(160, 28);
            dateLabel.Name = "dateLabel";
            dateLabel.Text = "Запись с / по";
            DateBeginTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            DateBeginTimePicker.Location = new System.Drawing.Point(250, 24);
            DateBeginTimePicker.Name = "DateBeginTimePicker";
            DateBeginTimePicker.Size = new System.Drawing.Size(100, 20);
            DateEndTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            DateEndTimePicker.Location = new System.Drawing.Point(360, 24);
            DateEndTimePicker.Name = "DateEndTimePicker";
            DateEndTimePicker.Size = new System.Drawing.Size(100, 20);
            Refreshbutton.Location = new System.Drawing.Point(470, 4);
            Refreshbutton.Name = "Refreshbutton";
            Refreshbutton.Size = new System.Drawing.Size(90, 23);
            Refreshbutton.Text = "Обновить";
            Refreshbutton.UseVisualStyleBackColor = true;
            Refreshbutton.Click += Refreshbutton_Click;
            SetOptionCheckBox(AutoCombineCheckBox, "AutoCombineCheckBox", "Объединять услуги", 4);
            AutoCombineCheckBox.CheckedChanged += AutoCombineCheckBox_CheckedChanged;
            SetOptionCheckBox(AutoServiceResultCheckBox, "AutoServiceResultCheckBox", "Создавать результат услуги", 24);
            AutoServiceResultCheckBox.CheckedChanged += AutoServiceResultCheckBox_CheckedChanged;
            SetOptionCheckBox(LiteOsmotrCheckBox, "LiteOsmotrCheckBox", "Упрощённая форма результата", 44);
            SetOptionCheckBox(IntellycheckBox, "IntellycheckBox", "Результат услуги при просмотре", 64);
            IntellycheckBox.Click += IntellycheckBox_Click;
            PrintButton.Location = new System.Drawing.Point(470, 44);
            PrintButton.Name = "PrintButton";
            PrintButton.Size = new System.Drawing.Size(90, 23);
            PrintButton.Text = "Печать";
            PrintButton.UseVisualStyleBackColor = true;
            PrintButton.Click += PrintButton_Click;
            // 
            // mainSplitContainer: the contracts on the left, the services / chart and the history on the right
            // 
            mainSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            mainSplitContainer.Name = "mainSplitContainer";
            mainSplitContainer.Panel1.Controls.Add(ServicesView);
            mainSplitContainer.Panel2.Controls.Add(rightSplitContainer);
            mainSplitContainer.Size = new System.Drawing.Size(1000, 520);
            mainSplitContainer.SplitterDistance = 380;
            ServicesView.AutoRefreshAllowed = false;
            ServicesView.Dock = System.Windows.Forms.DockStyle.Fill;
            ServicesView.Filterable = false;
            ServicesView.HideSelection = false;
            ServicesView.Name = "ServicesView";
            ServicesView.ProcessIndicatorVisible = false;
            ServicesView.ItemActivated += ServicesView_ItemActivated;
            rightSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            rightSplitContainer.Name = "rightSplitContainer";
            rightSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            rightSplitContainer.Panel1.Controls.Add(PageControl);
            rightSplitContainer.Panel2.Controls.Add(mYControl);
            rightSplitContainer.SplitterDistance = 300;
            // 
            // PageControl: page 0 the services, page 1 the biorhythms (BioRithmMenuItem_CheckedChanged)
            // 
            PageControl.Controls.Add(servicesPage);
            PageControl.Controls.Add(bioRithmPage);
            PageControl.Dock = System.Windows.Forms.DockStyle.Fill;
            PageControl.Name = "PageControl";
            PageControl.Pages.Add(servicesPage);
            PageControl.Pages.Add(bioRithmPage);
            PageControl.VCPage = servicesPage;
            servicesPage.Controls.Add(ServiceListView);
            servicesPage.Name = "servicesPage";
            // 
            // ServiceListView (the columns ServicesView_ItemActivated fills)
            // 
            ServiceListView.CheckBoxes = true;
            ServiceListView.Columns.Add("Услуга", 260);
            ServiceListView.Columns.Add("Запись", 80);
            ServiceListView.Columns.Add("Результат", 80);
            ServiceListView.Columns.Add("Результат услуги", 100);
            ServiceListView.Columns.Add("Оплата", 80);
            ServiceListView.Columns.Add("Кол-во", 50);
            ServiceListView.Columns.Add("Исполнитель", 160);
            ServiceListView.ContextMenuStrip = ServiceMenuStrip;
            ServiceListView.Dock = System.Windows.Forms.DockStyle.Fill;
            ServiceListView.FullRowSelect = true;
            ServiceListView.HideSelection = false;
            ServiceListView.MultiSelect = false;
            ServiceListView.Name = "ServiceListView";
            ServiceListView.UseCompatibleStateImageBehavior = false;
            ServiceListView.View = System.Windows.Forms.View.Details;
            ServiceListView.ItemActivate += ServiceListView_ItemActivate;
            ServiceListView.SelectedIndexChanged += ServiceListView_SelectedIndexChanged;
            ServiceMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { SoExecutersToolStripMenuItem, DeleteServiceToolStripMenuItem });
            ServiceMenuStrip.Name = "ServiceMenuStrip";
            ServiceMenuStrip.Opening += ServiceMenuStrip_Opening;
            SoExecutersToolStripMenuItem.Name = "SoExecutersToolStripMenuItem";
            SoExecutersToolStripMenuItem.Text = "Исполнители услуги";
            SoExecutersToolStripMenuItem.Click += SoExecutersToolStripMenuItem_Click;
            DeleteServiceToolStripMenuItem.Name = "DeleteServiceToolStripMenuItem";
            DeleteServiceToolStripMenuItem.Text = "Удалить услугу";
            DeleteServiceToolStripMenuItem.Click += DeleteServiceToolStripMenuItem_Click;
            // 
            // bioRithmPage (today's values above the chart)
            // 
            bioRithmPage.Controls.Add(panel11);
            bioRithmPage.Controls.Add(bioLabelsPanel);
            bioRithmPage.Name = "bioRithmPage";
            bioLabelsPanel.Controls.Add(Currentlabel);
            bioLabelsPanel.Controls.Add(Physlabel);
            bioLabelsPanel.Controls.Add(Emolabel);
            bioLabelsPanel.Controls.Add(IntelLabel);
            bioLabelsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            bioLabelsPanel.Name = "bioLabelsPanel";
            bioLabelsPanel.Size = new System.Drawing.Size(600, 24);
            SetBioLabel(Currentlabel, "Currentlabel", System.Drawing.Color.Black, 6);
            SetBioLabel(Physlabel, "Physlabel", System.Drawing.Color.Blue, 180);
            SetBioLabel(Emolabel, "Emolabel", System.Drawing.Color.Red, 260);
            SetBioLabel(IntelLabel, "IntelLabel", System.Drawing.Color.Green, 340);
            panel11.Controls.Add(BioGraphControl);
            panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            panel11.Name = "panel11";
            BioGraphControl.Location = new System.Drawing.Point(0, 0);
            BioGraphControl.Name = "BioGraphControl";
            BioGraphControl.Size = new System.Drawing.Size(600, 260);
            // 
            // mYControl (the history of the contract's card)
            // 
            mYControl.Dock = System.Windows.Forms.DockStyle.Fill;
            mYControl.Name = "mYControl";
            // 
            // PaidServiceSelectorForm
            // 
            Controls.Add(mainSplitContainer);
            Controls.Add(searchPanel);
            Controls.Add(menuStrip);
            Name = "PaidServiceSelectorForm";
            Size = new System.Drawing.Size(1000, 630);
            menuStrip.ResumeLayout(false);
            menuStrip.PerformLayout();
            searchPanel.ResumeLayout(false);
            searchPanel.PerformLayout();
            mainSplitContainer.Panel1.ResumeLayout(false);
            mainSplitContainer.Panel2.ResumeLayout(false);
            mainSplitContainer.ResumeLayout(false);
            rightSplitContainer.Panel1.ResumeLayout(false);
            rightSplitContainer.Panel2.ResumeLayout(false);
            rightSplitContainer.ResumeLayout(false);
            PageControl.ResumeLayout(false);
            servicesPage.ResumeLayout(false);
            ServiceMenuStrip.ResumeLayout(false);
            bioRithmPage.ResumeLayout(false);
            bioLabelsPanel.ResumeLayout(false);
            bioLabelsPanel.PerformLayout();
            panel11.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>A way of finding the contracts (RadioButton_StateChange on each change).</summary>
        private void SetRadioButton(System.Windows.Forms.RadioButton radioButton, string name, string text, int left, int top)
        {
            radioButton.AutoSize = true;
            radioButton.Location = new System.Drawing.Point(left, top);
            radioButton.Name = name;
            radioButton.Text = text;
            radioButton.UseVisualStyleBackColor = true;
            radioButton.CheckedChanged += RadioButton_StateChange;
        }

        /// <summary>A setting of how results are made, in the right column of the search panel.</summary>
        private void SetOptionCheckBox(System.Windows.Forms.CheckBox checkBox, string name, string text, int top)
        {
            checkBox.AutoSize = true;
            checkBox.Location = new System.Drawing.Point(580, top);
            checkBox.Name = name;
            checkBox.Text = text;
            checkBox.UseVisualStyleBackColor = true;
        }

        /// <summary>A value of today above the biorhythm chart, in the colour of its curve.</summary>
        private void SetBioLabel(System.Windows.Forms.Label label, string name, System.Drawing.Color color, int left)
        {
            label.AutoSize = true;
            label.ForeColor = color;
            label.Location = new System.Drawing.Point(left, 5);
            label.Name = name;
        }
    }
}
