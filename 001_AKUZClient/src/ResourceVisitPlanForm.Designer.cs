namespace AKUZ.Client
{
	partial class ResourceVisitPlanForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.ResourcePlanTypeLabel = new System.Windows.Forms.Label();
			this.ResourcePlanJanuaryLabel = new System.Windows.Forms.Label();
			this.ResourcePlanFebruaryLabel = new System.Windows.Forms.Label();
			this.ResourcePlanMarchLabel = new System.Windows.Forms.Label();
			this.ResourcePlanAprilLabel = new System.Windows.Forms.Label();
			this.ResourcePlanMayLabel = new System.Windows.Forms.Label();
			this.ResourcePlanJuneLabel = new System.Windows.Forms.Label();
			this.ResourcePlanJulyLabel = new System.Windows.Forms.Label();
			this.ResourcePlanAugustLabel = new System.Windows.Forms.Label();
			this.ResourcePlanSeptemberLabel = new System.Windows.Forms.Label();
			this.ResourcePlanOctoberLabel = new System.Windows.Forms.Label();
			this.ResourcePlanNovemberLabel = new System.Windows.Forms.Label();
			this.ResourcePlanDecemberLabel = new System.Windows.Forms.Label();
			this.YearLabel = new System.Windows.Forms.Label();
			this.ResourcePlanJanuaryVCLibLinkBox = new PriteTra.UI.AKUZNumBox();
			this.ResourcePlanFebruaryVCLibLinkBox = new PriteTra.UI.AKUZNumBox();
			this.ResourcePlanMarchVCLibLinkBox = new PriteTra.UI.AKUZNumBox();
			this.ResourcePlanAprilVCLibLinkBox = new PriteTra.UI.AKUZNumBox();
			this.ResourcePlanMayVCLibLinkBox = new PriteTra.UI.AKUZNumBox();
			this.ResourcePlanJuneVCLibLinkBox = new PriteTra.UI.AKUZNumBox();
			this.ResourcePlanJulyVCLibLinkBox = new PriteTra.UI.AKUZNumBox();
			this.ResourcePlanAugustVCLibLinkBox = new PriteTra.UI.AKUZNumBox();
			this.ResourcePlanSeptemberVCLibLinkBox = new PriteTra.UI.AKUZNumBox();
			this.ResourcePlanOctoberVCLibLinkBox = new PriteTra.UI.AKUZNumBox();
			this.ResourcePlanNovemberVCLibLinkBox = new PriteTra.UI.AKUZNumBox();
			this.ResourcePlanDecemberVCLibLinkBox = new PriteTra.UI.AKUZNumBox();
			this.YearAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.VResourcePlanDecemberVCLibLinkBox = new PriteTra.UI.AKUZNumBox();
			this.VResourcePlanNovemberVCLibLinkBox = new PriteTra.UI.AKUZNumBox();
			this.VResourcePlanOctoberVCLibLinkBox = new PriteTra.UI.AKUZNumBox();
			this.VResourcePlanSeptemberVCLibLinkBox = new PriteTra.UI.AKUZNumBox();
			this.VResourcePlanAugustVCLibLinkBox = new PriteTra.UI.AKUZNumBox();
			this.VResourcePlanJulyVCLibLinkBox = new PriteTra.UI.AKUZNumBox();
			this.VResourcePlanJuneVCLibLinkBox = new PriteTra.UI.AKUZNumBox();
			this.VResourcePlanMayVCLibLinkBox = new PriteTra.UI.AKUZNumBox();
			this.VResourcePlanAprilVCLibLinkBox = new PriteTra.UI.AKUZNumBox();
			this.VResourcePlanMarchVCLibLinkBox = new PriteTra.UI.AKUZNumBox();
			this.VResourcePlanFebruaryVCLibLinkBox = new PriteTra.UI.AKUZNumBox();
			this.VResourcePlanJanuaryVCLibLinkBox = new PriteTra.UI.AKUZNumBox();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.PlanTypeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.VResourcePlanJanuaryPrVCLibLinkBox = new PriteTra.UI.AKUZNumBox();
			this.VResourcePlanDecemberPrVCLibLinkBox = new PriteTra.UI.AKUZNumBox();
			this.VResourcePlanFebruaryPrVCLibLinkBox = new PriteTra.UI.AKUZNumBox();
			this.VResourcePlanNovemberPrVCLibLinkBox = new PriteTra.UI.AKUZNumBox();
			this.VResourcePlanMarchPrVCLibLinkBox = new PriteTra.UI.AKUZNumBox();
			this.VResourcePlanOctoberPrVCLibLinkBox = new PriteTra.UI.AKUZNumBox();
			this.VResourcePlanAprilPrVCLibLinkBox = new PriteTra.UI.AKUZNumBox();
			this.VResourcePlanSeptemberPrVCLibLinkBox = new PriteTra.UI.AKUZNumBox();
			this.VResourcePlanMayPrVCLibLinkBox = new PriteTra.UI.AKUZNumBox();
			this.VResourcePlanAugustPrVCLibLinkBox = new PriteTra.UI.AKUZNumBox();
			this.VResourcePlanJunePrVCLibLinkBox = new PriteTra.UI.AKUZNumBox();
			this.VResourcePlanJulyPrVCLibLinkBox = new PriteTra.UI.AKUZNumBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.CalcFactLexemBox = new PriteTra.UI.VCViewLexemBoxTT();
			this.ColorLabel = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.SuspendLayout();
			// 
			// ResourcePlanTypeLabel
			// 
			this.ResourcePlanTypeLabel.AutoSize = true;
			this.ResourcePlanTypeLabel.Location = new System.Drawing.Point(6, 15);
			this.ResourcePlanTypeLabel.Name = "ResourcePlanTypeLabel";
			this.ResourcePlanTypeLabel.Size = new System.Drawing.Size(62, 13);
			this.ResourcePlanTypeLabel.TabIndex = 0;
			this.ResourcePlanTypeLabel.Text = "Тип плана:";
			// 
			// ResourcePlanJanuaryLabel
			// 
			this.ResourcePlanJanuaryLabel.AutoSize = true;
			this.ResourcePlanJanuaryLabel.Location = new System.Drawing.Point(6, 59);
			this.ResourcePlanJanuaryLabel.Name = "ResourcePlanJanuaryLabel";
			this.ResourcePlanJanuaryLabel.Size = new System.Drawing.Size(150, 13);
			this.ResourcePlanJanuaryLabel.TabIndex = 2;
			this.ResourcePlanJanuaryLabel.Text = "План посещений на январь:";
			// 
			// ResourcePlanFebruaryLabel
			// 
			this.ResourcePlanFebruaryLabel.AutoSize = true;
			this.ResourcePlanFebruaryLabel.Location = new System.Drawing.Point(6, 84);
			this.ResourcePlanFebruaryLabel.Name = "ResourcePlanFebruaryLabel";
			this.ResourcePlanFebruaryLabel.Size = new System.Drawing.Size(158, 13);
			this.ResourcePlanFebruaryLabel.TabIndex = 4;
			this.ResourcePlanFebruaryLabel.Text = "План посещений на февраль:";
			// 
			// ResourcePlanMarchLabel
			// 
			this.ResourcePlanMarchLabel.AutoSize = true;
			this.ResourcePlanMarchLabel.Location = new System.Drawing.Point(6, 109);
			this.ResourcePlanMarchLabel.Name = "ResourcePlanMarchLabel";
			this.ResourcePlanMarchLabel.Size = new System.Drawing.Size(139, 13);
			this.ResourcePlanMarchLabel.TabIndex = 6;
			this.ResourcePlanMarchLabel.Text = "План посещений на март:";
			// 
			// ResourcePlanAprilLabel
			// 
			this.ResourcePlanAprilLabel.AutoSize = true;
			this.ResourcePlanAprilLabel.Location = new System.Drawing.Point(6, 134);
			this.ResourcePlanAprilLabel.Name = "ResourcePlanAprilLabel";
			this.ResourcePlanAprilLabel.Size = new System.Drawing.Size(150, 13);
			this.ResourcePlanAprilLabel.TabIndex = 8;
			this.ResourcePlanAprilLabel.Text = "План посещений на апрель:";
			// 
			// ResourcePlanMayLabel
			// 
			this.ResourcePlanMayLabel.AutoSize = true;
			this.ResourcePlanMayLabel.Location = new System.Drawing.Point(6, 159);
			this.ResourcePlanMayLabel.Name = "ResourcePlanMayLabel";
			this.ResourcePlanMayLabel.Size = new System.Drawing.Size(134, 13);
			this.ResourcePlanMayLabel.TabIndex = 10;
			this.ResourcePlanMayLabel.Text = "План посещений на май:";
			// 
			// ResourcePlanJuneLabel
			// 
			this.ResourcePlanJuneLabel.AutoSize = true;
			this.ResourcePlanJuneLabel.Location = new System.Drawing.Point(6, 184);
			this.ResourcePlanJuneLabel.Name = "ResourcePlanJuneLabel";
			this.ResourcePlanJuneLabel.Size = new System.Drawing.Size(140, 13);
			this.ResourcePlanJuneLabel.TabIndex = 12;
			this.ResourcePlanJuneLabel.Text = "План посещений на июнь:";
			// 
			// ResourcePlanJulyLabel
			// 
			this.ResourcePlanJulyLabel.AutoSize = true;
			this.ResourcePlanJulyLabel.Location = new System.Drawing.Point(6, 209);
			this.ResourcePlanJulyLabel.Name = "ResourcePlanJulyLabel";
			this.ResourcePlanJulyLabel.Size = new System.Drawing.Size(140, 13);
			this.ResourcePlanJulyLabel.TabIndex = 14;
			this.ResourcePlanJulyLabel.Text = "План посещений на июль:";
			// 
			// ResourcePlanAugustLabel
			// 
			this.ResourcePlanAugustLabel.AutoSize = true;
			this.ResourcePlanAugustLabel.Location = new System.Drawing.Point(6, 234);
			this.ResourcePlanAugustLabel.Name = "ResourcePlanAugustLabel";
			this.ResourcePlanAugustLabel.Size = new System.Drawing.Size(147, 13);
			this.ResourcePlanAugustLabel.TabIndex = 16;
			this.ResourcePlanAugustLabel.Text = "План посещений на август:";
			// 
			// ResourcePlanSeptemberLabel
			// 
			this.ResourcePlanSeptemberLabel.AutoSize = true;
			this.ResourcePlanSeptemberLabel.Location = new System.Drawing.Point(6, 259);
			this.ResourcePlanSeptemberLabel.Name = "ResourcePlanSeptemberLabel";
			this.ResourcePlanSeptemberLabel.Size = new System.Drawing.Size(161, 13);
			this.ResourcePlanSeptemberLabel.TabIndex = 18;
			this.ResourcePlanSeptemberLabel.Text = "План посещений на сентябрь:";
			// 
			// ResourcePlanOctoberLabel
			// 
			this.ResourcePlanOctoberLabel.AutoSize = true;
			this.ResourcePlanOctoberLabel.Location = new System.Drawing.Point(6, 284);
			this.ResourcePlanOctoberLabel.Name = "ResourcePlanOctoberLabel";
			this.ResourcePlanOctoberLabel.Size = new System.Drawing.Size(155, 13);
			this.ResourcePlanOctoberLabel.TabIndex = 20;
			this.ResourcePlanOctoberLabel.Text = "План посещений на октябрь:";
			// 
			// ResourcePlanNovemberLabel
			// 
			this.ResourcePlanNovemberLabel.AutoSize = true;
			this.ResourcePlanNovemberLabel.Location = new System.Drawing.Point(6, 309);
			this.ResourcePlanNovemberLabel.Name = "ResourcePlanNovemberLabel";
			this.ResourcePlanNovemberLabel.Size = new System.Drawing.Size(150, 13);
			this.ResourcePlanNovemberLabel.TabIndex = 22;
			this.ResourcePlanNovemberLabel.Text = "План посещений на ноябрь:";
			// 
			// ResourcePlanDecemberLabel
			// 
			this.ResourcePlanDecemberLabel.AutoSize = true;
			this.ResourcePlanDecemberLabel.Location = new System.Drawing.Point(6, 334);
			this.ResourcePlanDecemberLabel.Name = "ResourcePlanDecemberLabel";
			this.ResourcePlanDecemberLabel.Size = new System.Drawing.Size(156, 13);
			this.ResourcePlanDecemberLabel.TabIndex = 24;
			this.ResourcePlanDecemberLabel.Text = "План посещений на декабрь:";
			// 
			// YearLabel
			// 
			this.YearLabel.AutoSize = true;
			this.YearLabel.Location = new System.Drawing.Point(430, 15);
			this.YearLabel.Name = "YearLabel";
			this.YearLabel.Size = new System.Drawing.Size(28, 13);
			this.YearLabel.TabIndex = 26;
			this.YearLabel.Text = "Год:";
			// 
			// ResourcePlanJanuaryVCLibLinkBox
			// 
			this.ResourcePlanJanuaryVCLibLinkBox.AllowDrop = true;
			this.ResourcePlanJanuaryVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ResourcePlanJanuaryVCLibLinkBox.Editing = false;
			this.ResourcePlanJanuaryVCLibLinkBox.Location = new System.Drawing.Point(234, 59);
			this.ResourcePlanJanuaryVCLibLinkBox.MaxDecimal = 0;
			this.ResourcePlanJanuaryVCLibLinkBox.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
			this.ResourcePlanJanuaryVCLibLinkBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.ResourcePlanJanuaryVCLibLinkBox.Name = "ResourcePlanJanuaryVCLibLinkBox";
			this.ResourcePlanJanuaryVCLibLinkBox.Size = new System.Drawing.Size(103, 20);
			this.ResourcePlanJanuaryVCLibLinkBox.TabIndex = 2;
			// 
			// ResourcePlanFebruaryVCLibLinkBox
			// 
			this.ResourcePlanFebruaryVCLibLinkBox.AllowDrop = true;
			this.ResourcePlanFebruaryVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ResourcePlanFebruaryVCLibLinkBox.Editing = false;
			this.ResourcePlanFebruaryVCLibLinkBox.Location = new System.Drawing.Point(234, 84);
			this.ResourcePlanFebruaryVCLibLinkBox.MaxDecimal = 0;
			this.ResourcePlanFebruaryVCLibLinkBox.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
			this.ResourcePlanFebruaryVCLibLinkBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.ResourcePlanFebruaryVCLibLinkBox.Name = "ResourcePlanFebruaryVCLibLinkBox";
			this.ResourcePlanFebruaryVCLibLinkBox.Size = new System.Drawing.Size(103, 20);
			this.ResourcePlanFebruaryVCLibLinkBox.TabIndex = 3;
			// 
			// ResourcePlanMarchVCLibLinkBox
			// 
			this.ResourcePlanMarchVCLibLinkBox.AllowDrop = true;
			this.ResourcePlanMarchVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ResourcePlanMarchVCLibLinkBox.Editing = false;
			this.ResourcePlanMarchVCLibLinkBox.Location = new System.Drawing.Point(234, 109);
			this.ResourcePlanMarchVCLibLinkBox.MaxDecimal = 0;
			this.ResourcePlanMarchVCLibLinkBox.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
			this.ResourcePlanMarchVCLibLinkBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.ResourcePlanMarchVCLibLinkBox.Name = "ResourcePlanMarchVCLibLinkBox";
			this.ResourcePlanMarchVCLibLinkBox.Size = new System.Drawing.Size(103, 20);
			this.ResourcePlanMarchVCLibLinkBox.TabIndex = 4;
			// 
			// ResourcePlanAprilVCLibLinkBox
			// 
			this.ResourcePlanAprilVCLibLinkBox.AllowDrop = true;
			this.ResourcePlanAprilVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ResourcePlanAprilVCLibLinkBox.Editing = false;
			this.ResourcePlanAprilVCLibLinkBox.Location = new System.Drawing.Point(234, 134);
			this.ResourcePlanAprilVCLibLinkBox.MaxDecimal = 0;
			this.ResourcePlanAprilVCLibLinkBox.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
			this.ResourcePlanAprilVCLibLinkBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.ResourcePlanAprilVCLibLinkBox.Name = "ResourcePlanAprilVCLibLinkBox";
			this.ResourcePlanAprilVCLibLinkBox.Size = new System.Drawing.Size(103, 20);
			this.ResourcePlanAprilVCLibLinkBox.TabIndex = 5;
			// 
			// ResourcePlanMayVCLibLinkBox
			// 
			this.ResourcePlanMayVCLibLinkBox.AllowDrop = true;
			this.ResourcePlanMayVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ResourcePlanMayVCLibLinkBox.Editing = false;
			this.ResourcePlanMayVCLibLinkBox.Location = new System.Drawing.Point(234, 159);
			this.ResourcePlanMayVCLibLinkBox.MaxDecimal = 0;
			this.ResourcePlanMayVCLibLinkBox.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
			this.ResourcePlanMayVCLibLinkBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.ResourcePlanMayVCLibLinkBox.Name = "ResourcePlanMayVCLibLinkBox";
			this.ResourcePlanMayVCLibLinkBox.Size = new System.Drawing.Size(103, 20);
			this.ResourcePlanMayVCLibLinkBox.TabIndex = 6;
			// 
			// ResourcePlanJuneVCLibLinkBox
			// 
			this.ResourcePlanJuneVCLibLinkBox.AllowDrop = true;
			this.ResourcePlanJuneVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ResourcePlanJuneVCLibLinkBox.Editing = false;
			this.ResourcePlanJuneVCLibLinkBox.Location = new System.Drawing.Point(234, 184);
			this.ResourcePlanJuneVCLibLinkBox.MaxDecimal = 0;
			this.ResourcePlanJuneVCLibLinkBox.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
			this.ResourcePlanJuneVCLibLinkBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.ResourcePlanJuneVCLibLinkBox.Name = "ResourcePlanJuneVCLibLinkBox";
			this.ResourcePlanJuneVCLibLinkBox.Size = new System.Drawing.Size(103, 20);
			this.ResourcePlanJuneVCLibLinkBox.TabIndex = 7;
			// 
			// ResourcePlanJulyVCLibLinkBox
			// 
			this.ResourcePlanJulyVCLibLinkBox.AllowDrop = true;
			this.ResourcePlanJulyVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ResourcePlanJulyVCLibLinkBox.Editing = false;
			this.ResourcePlanJulyVCLibLinkBox.Location = new System.Drawing.Point(234, 209);
			this.ResourcePlanJulyVCLibLinkBox.MaxDecimal = 0;
			this.ResourcePlanJulyVCLibLinkBox.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
			this.ResourcePlanJulyVCLibLinkBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.ResourcePlanJulyVCLibLinkBox.Name = "ResourcePlanJulyVCLibLinkBox";
			this.ResourcePlanJulyVCLibLinkBox.Size = new System.Drawing.Size(103, 20);
			this.ResourcePlanJulyVCLibLinkBox.TabIndex = 8;
			// 
			// ResourcePlanAugustVCLibLinkBox
			// 
			this.ResourcePlanAugustVCLibLinkBox.AllowDrop = true;
			this.ResourcePlanAugustVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ResourcePlanAugustVCLibLinkBox.Editing = false;
			this.ResourcePlanAugustVCLibLinkBox.Location = new System.Drawing.Point(234, 234);
			this.ResourcePlanAugustVCLibLinkBox.MaxDecimal = 0;
			this.ResourcePlanAugustVCLibLinkBox.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
			this.ResourcePlanAugustVCLibLinkBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.ResourcePlanAugustVCLibLinkBox.Name = "ResourcePlanAugustVCLibLinkBox";
			this.ResourcePlanAugustVCLibLinkBox.Size = new System.Drawing.Size(103, 20);
			this.ResourcePlanAugustVCLibLinkBox.TabIndex = 9;
			// 
			// ResourcePlanSeptemberVCLibLinkBox
			// 
			this.ResourcePlanSeptemberVCLibLinkBox.AllowDrop = true;
			this.ResourcePlanSeptemberVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ResourcePlanSeptemberVCLibLinkBox.Editing = false;
			this.ResourcePlanSeptemberVCLibLinkBox.Location = new System.Drawing.Point(234, 259);
			this.ResourcePlanSeptemberVCLibLinkBox.MaxDecimal = 0;
			this.ResourcePlanSeptemberVCLibLinkBox.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
			this.ResourcePlanSeptemberVCLibLinkBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.ResourcePlanSeptemberVCLibLinkBox.Name = "ResourcePlanSeptemberVCLibLinkBox";
			this.ResourcePlanSeptemberVCLibLinkBox.Size = new System.Drawing.Size(103, 20);
			this.ResourcePlanSeptemberVCLibLinkBox.TabIndex = 10;
			// 
			// ResourcePlanOctoberVCLibLinkBox
			// 
			this.ResourcePlanOctoberVCLibLinkBox.AllowDrop = true;
			this.ResourcePlanOctoberVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ResourcePlanOctoberVCLibLinkBox.Editing = false;
			this.ResourcePlanOctoberVCLibLinkBox.Location = new System.Drawing.Point(234, 284);
			this.ResourcePlanOctoberVCLibLinkBox.MaxDecimal = 0;
			this.ResourcePlanOctoberVCLibLinkBox.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
			this.ResourcePlanOctoberVCLibLinkBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.ResourcePlanOctoberVCLibLinkBox.Name = "ResourcePlanOctoberVCLibLinkBox";
			this.ResourcePlanOctoberVCLibLinkBox.Size = new System.Drawing.Size(103, 20);
			this.ResourcePlanOctoberVCLibLinkBox.TabIndex = 11;
			// 
			// ResourcePlanNovemberVCLibLinkBox
			// 
			this.ResourcePlanNovemberVCLibLinkBox.AllowDrop = true;
			this.ResourcePlanNovemberVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ResourcePlanNovemberVCLibLinkBox.Editing = false;
			this.ResourcePlanNovemberVCLibLinkBox.Location = new System.Drawing.Point(234, 309);
			this.ResourcePlanNovemberVCLibLinkBox.MaxDecimal = 0;
			this.ResourcePlanNovemberVCLibLinkBox.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
			this.ResourcePlanNovemberVCLibLinkBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.ResourcePlanNovemberVCLibLinkBox.Name = "ResourcePlanNovemberVCLibLinkBox";
			this.ResourcePlanNovemberVCLibLinkBox.Size = new System.Drawing.Size(103, 20);
			this.ResourcePlanNovemberVCLibLinkBox.TabIndex = 12;
			// 
			// ResourcePlanDecemberVCLibLinkBox
			// 
			this.ResourcePlanDecemberVCLibLinkBox.AllowDrop = true;
			this.ResourcePlanDecemberVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ResourcePlanDecemberVCLibLinkBox.Editing = false;
			this.ResourcePlanDecemberVCLibLinkBox.Location = new System.Drawing.Point(234, 334);
			this.ResourcePlanDecemberVCLibLinkBox.MaxDecimal = 0;
			this.ResourcePlanDecemberVCLibLinkBox.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
			this.ResourcePlanDecemberVCLibLinkBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.ResourcePlanDecemberVCLibLinkBox.Name = "ResourcePlanDecemberVCLibLinkBox";
			this.ResourcePlanDecemberVCLibLinkBox.Size = new System.Drawing.Size(103, 20);
			this.ResourcePlanDecemberVCLibLinkBox.TabIndex = 13;
			// 
			// YearAKUZNumBox
			// 
			this.YearAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.YearAKUZNumBox.Editing = false;
			this.YearAKUZNumBox.Location = new System.Drawing.Point(464, 12);
			this.YearAKUZNumBox.MaxDecimal = 0;
			this.YearAKUZNumBox.MaxValue = new decimal(new int[] { 2030, 0, 0, 0 });
			this.YearAKUZNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.YearAKUZNumBox.Name = "YearAKUZNumBox";
			this.YearAKUZNumBox.Size = new System.Drawing.Size(103, 20);
			this.YearAKUZNumBox.TabIndex = 1;
			// 
			// VResourcePlanDecemberVCLibLinkBox
			// 
			this.VResourcePlanDecemberVCLibLinkBox.AllowDrop = true;
			this.VResourcePlanDecemberVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VResourcePlanDecemberVCLibLinkBox.Editing = false;
			this.VResourcePlanDecemberVCLibLinkBox.ForceReadOnly = true;
			this.VResourcePlanDecemberVCLibLinkBox.Location = new System.Drawing.Point(355, 334);
			this.VResourcePlanDecemberVCLibLinkBox.MaxDecimal = 0;
			this.VResourcePlanDecemberVCLibLinkBox.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
			this.VResourcePlanDecemberVCLibLinkBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.VResourcePlanDecemberVCLibLinkBox.Name = "VResourcePlanDecemberVCLibLinkBox";
			this.VResourcePlanDecemberVCLibLinkBox.Size = new System.Drawing.Size(103, 20);
			this.VResourcePlanDecemberVCLibLinkBox.TabIndex = 25;
			// 
			// VResourcePlanNovemberVCLibLinkBox
			// 
			this.VResourcePlanNovemberVCLibLinkBox.AllowDrop = true;
			this.VResourcePlanNovemberVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VResourcePlanNovemberVCLibLinkBox.Editing = false;
			this.VResourcePlanNovemberVCLibLinkBox.ForceReadOnly = true;
			this.VResourcePlanNovemberVCLibLinkBox.Location = new System.Drawing.Point(355, 309);
			this.VResourcePlanNovemberVCLibLinkBox.MaxDecimal = 0;
			this.VResourcePlanNovemberVCLibLinkBox.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
			this.VResourcePlanNovemberVCLibLinkBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.VResourcePlanNovemberVCLibLinkBox.Name = "VResourcePlanNovemberVCLibLinkBox";
			this.VResourcePlanNovemberVCLibLinkBox.Size = new System.Drawing.Size(103, 20);
			this.VResourcePlanNovemberVCLibLinkBox.TabIndex = 24;
			// 
			// VResourcePlanOctoberVCLibLinkBox
			// 
			this.VResourcePlanOctoberVCLibLinkBox.AllowDrop = true;
			this.VResourcePlanOctoberVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VResourcePlanOctoberVCLibLinkBox.Editing = false;
			this.VResourcePlanOctoberVCLibLinkBox.ForceReadOnly = true;
			this.VResourcePlanOctoberVCLibLinkBox.Location = new System.Drawing.Point(355, 284);
			this.VResourcePlanOctoberVCLibLinkBox.MaxDecimal = 0;
			this.VResourcePlanOctoberVCLibLinkBox.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
			this.VResourcePlanOctoberVCLibLinkBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.VResourcePlanOctoberVCLibLinkBox.Name = "VResourcePlanOctoberVCLibLinkBox";
			this.VResourcePlanOctoberVCLibLinkBox.Size = new System.Drawing.Size(103, 20);
			this.VResourcePlanOctoberVCLibLinkBox.TabIndex = 23;
			// 
			// VResourcePlanSeptemberVCLibLinkBox
			// 
			this.VResourcePlanSeptemberVCLibLinkBox.AllowDrop = true;
			this.VResourcePlanSeptemberVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VResourcePlanSeptemberVCLibLinkBox.Editing = false;
			this.VResourcePlanSeptemberVCLibLinkBox.ForceReadOnly = true;
			this.VResourcePlanSeptemberVCLibLinkBox.Location = new System.Drawing.Point(355, 259);
			this.VResourcePlanSeptemberVCLibLinkBox.MaxDecimal = 0;
			this.VResourcePlanSeptemberVCLibLinkBox.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
			this.VResourcePlanSeptemberVCLibLinkBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.VResourcePlanSeptemberVCLibLinkBox.Name = "VResourcePlanSeptemberVCLibLinkBox";
			this.VResourcePlanSeptemberVCLibLinkBox.Size = new System.Drawing.Size(103, 20);
			this.VResourcePlanSeptemberVCLibLinkBox.TabIndex = 22;
			// 
			// VResourcePlanAugustVCLibLinkBox
			// 
			this.VResourcePlanAugustVCLibLinkBox.AllowDrop = true;
			this.VResourcePlanAugustVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VResourcePlanAugustVCLibLinkBox.Editing = false;
			this.VResourcePlanAugustVCLibLinkBox.ForceReadOnly = true;
			this.VResourcePlanAugustVCLibLinkBox.Location = new System.Drawing.Point(355, 234);
			this.VResourcePlanAugustVCLibLinkBox.MaxDecimal = 0;
			this.VResourcePlanAugustVCLibLinkBox.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
			this.VResourcePlanAugustVCLibLinkBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.VResourcePlanAugustVCLibLinkBox.Name = "VResourcePlanAugustVCLibLinkBox";
			this.VResourcePlanAugustVCLibLinkBox.Size = new System.Drawing.Size(103, 20);
			this.VResourcePlanAugustVCLibLinkBox.TabIndex = 21;
			// 
			// VResourcePlanJulyVCLibLinkBox
			// 
			this.VResourcePlanJulyVCLibLinkBox.AllowDrop = true;
			this.VResourcePlanJulyVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VResourcePlanJulyVCLibLinkBox.Editing = false;
			this.VResourcePlanJulyVCLibLinkBox.ForceReadOnly = true;
			this.VResourcePlanJulyVCLibLinkBox.Location = new System.Drawing.Point(355, 209);
			this.VResourcePlanJulyVCLibLinkBox.MaxDecimal = 0;
			this.VResourcePlanJulyVCLibLinkBox.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
			this.VResourcePlanJulyVCLibLinkBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.VResourcePlanJulyVCLibLinkBox.Name = "VResourcePlanJulyVCLibLinkBox";
			this.VResourcePlanJulyVCLibLinkBox.Size = new System.Drawing.Size(103, 20);
			this.VResourcePlanJulyVCLibLinkBox.TabIndex = 20;
			// 
			// VResourcePlanJuneVCLibLinkBox
			// 
			this.VResourcePlanJuneVCLibLinkBox.AllowDrop = true;
			this.VResourcePlanJuneVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VResourcePlanJuneVCLibLinkBox.Editing = false;
			this.VResourcePlanJuneVCLibLinkBox.ForceReadOnly = true;
			this.VResourcePlanJuneVCLibLinkBox.Location = new System.Drawing.Point(355, 184);
			this.VResourcePlanJuneVCLibLinkBox.MaxDecimal = 0;
			this.VResourcePlanJuneVCLibLinkBox.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
			this.VResourcePlanJuneVCLibLinkBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.VResourcePlanJuneVCLibLinkBox.Name = "VResourcePlanJuneVCLibLinkBox";
			this.VResourcePlanJuneVCLibLinkBox.Size = new System.Drawing.Size(103, 20);
			this.VResourcePlanJuneVCLibLinkBox.TabIndex = 19;
			// 
			// VResourcePlanMayVCLibLinkBox
			// 
			this.VResourcePlanMayVCLibLinkBox.AllowDrop = true;
			this.VResourcePlanMayVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VResourcePlanMayVCLibLinkBox.Editing = false;
			this.VResourcePlanMayVCLibLinkBox.ForceReadOnly = true;
			this.VResourcePlanMayVCLibLinkBox.Location = new System.Drawing.Point(355, 160);
			this.VResourcePlanMayVCLibLinkBox.MaxDecimal = 0;
			this.VResourcePlanMayVCLibLinkBox.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
			this.VResourcePlanMayVCLibLinkBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.VResourcePlanMayVCLibLinkBox.Name = "VResourcePlanMayVCLibLinkBox";
			this.VResourcePlanMayVCLibLinkBox.Size = new System.Drawing.Size(103, 20);
			this.VResourcePlanMayVCLibLinkBox.TabIndex = 18;
			// 
			// VResourcePlanAprilVCLibLinkBox
			// 
			this.VResourcePlanAprilVCLibLinkBox.AllowDrop = true;
			this.VResourcePlanAprilVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VResourcePlanAprilVCLibLinkBox.Editing = false;
			this.VResourcePlanAprilVCLibLinkBox.ForceReadOnly = true;
			this.VResourcePlanAprilVCLibLinkBox.Location = new System.Drawing.Point(355, 134);
			this.VResourcePlanAprilVCLibLinkBox.MaxDecimal = 0;
			this.VResourcePlanAprilVCLibLinkBox.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
			this.VResourcePlanAprilVCLibLinkBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.VResourcePlanAprilVCLibLinkBox.Name = "VResourcePlanAprilVCLibLinkBox";
			this.VResourcePlanAprilVCLibLinkBox.Size = new System.Drawing.Size(103, 20);
			this.VResourcePlanAprilVCLibLinkBox.TabIndex = 17;
			// 
			// VResourcePlanMarchVCLibLinkBox
			// 
			this.VResourcePlanMarchVCLibLinkBox.AllowDrop = true;
			this.VResourcePlanMarchVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VResourcePlanMarchVCLibLinkBox.Editing = false;
			this.VResourcePlanMarchVCLibLinkBox.ForceReadOnly = true;
			this.VResourcePlanMarchVCLibLinkBox.Location = new System.Drawing.Point(355, 109);
			this.VResourcePlanMarchVCLibLinkBox.MaxDecimal = 0;
			this.VResourcePlanMarchVCLibLinkBox.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
			this.VResourcePlanMarchVCLibLinkBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.VResourcePlanMarchVCLibLinkBox.Name = "VResourcePlanMarchVCLibLinkBox";
			this.VResourcePlanMarchVCLibLinkBox.Size = new System.Drawing.Size(103, 20);
			this.VResourcePlanMarchVCLibLinkBox.TabIndex = 16;
			// 
			// VResourcePlanFebruaryVCLibLinkBox
			// 
			this.VResourcePlanFebruaryVCLibLinkBox.AllowDrop = true;
			this.VResourcePlanFebruaryVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VResourcePlanFebruaryVCLibLinkBox.Editing = false;
			this.VResourcePlanFebruaryVCLibLinkBox.ForceReadOnly = true;
			this.VResourcePlanFebruaryVCLibLinkBox.Location = new System.Drawing.Point(355, 84);
			this.VResourcePlanFebruaryVCLibLinkBox.MaxDecimal = 0;
			this.VResourcePlanFebruaryVCLibLinkBox.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
			this.VResourcePlanFebruaryVCLibLinkBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.VResourcePlanFebruaryVCLibLinkBox.Name = "VResourcePlanFebruaryVCLibLinkBox";
			this.VResourcePlanFebruaryVCLibLinkBox.Size = new System.Drawing.Size(103, 20);
			this.VResourcePlanFebruaryVCLibLinkBox.TabIndex = 15;
			// 
			// VResourcePlanJanuaryVCLibLinkBox
			// 
			this.VResourcePlanJanuaryVCLibLinkBox.AllowDrop = true;
			this.VResourcePlanJanuaryVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VResourcePlanJanuaryVCLibLinkBox.Editing = false;
			this.VResourcePlanJanuaryVCLibLinkBox.ForceReadOnly = true;
			this.VResourcePlanJanuaryVCLibLinkBox.Location = new System.Drawing.Point(355, 59);
			this.VResourcePlanJanuaryVCLibLinkBox.MaxDecimal = 0;
			this.VResourcePlanJanuaryVCLibLinkBox.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
			this.VResourcePlanJanuaryVCLibLinkBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.VResourcePlanJanuaryVCLibLinkBox.Name = "VResourcePlanJanuaryVCLibLinkBox";
			this.VResourcePlanJanuaryVCLibLinkBox.Size = new System.Drawing.Size(103, 20);
			this.VResourcePlanJanuaryVCLibLinkBox.TabIndex = 14;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(582, 387);
			this.tabControl1.TabIndex = 27;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.PlanTypeVCLibLinkBox);
			this.tabPage1.Controls.Add(this.label3);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Controls.Add(this.VResourcePlanJanuaryPrVCLibLinkBox);
			this.tabPage1.Controls.Add(this.VResourcePlanDecemberPrVCLibLinkBox);
			this.tabPage1.Controls.Add(this.VResourcePlanFebruaryPrVCLibLinkBox);
			this.tabPage1.Controls.Add(this.VResourcePlanNovemberPrVCLibLinkBox);
			this.tabPage1.Controls.Add(this.VResourcePlanMarchPrVCLibLinkBox);
			this.tabPage1.Controls.Add(this.VResourcePlanOctoberPrVCLibLinkBox);
			this.tabPage1.Controls.Add(this.VResourcePlanAprilPrVCLibLinkBox);
			this.tabPage1.Controls.Add(this.VResourcePlanSeptemberPrVCLibLinkBox);
			this.tabPage1.Controls.Add(this.VResourcePlanMayPrVCLibLinkBox);
			this.tabPage1.Controls.Add(this.VResourcePlanAugustPrVCLibLinkBox);
			this.tabPage1.Controls.Add(this.VResourcePlanJunePrVCLibLinkBox);
			this.tabPage1.Controls.Add(this.VResourcePlanJulyPrVCLibLinkBox);
			this.tabPage1.Controls.Add(this.ResourcePlanTypeLabel);
			this.tabPage1.Controls.Add(this.YearAKUZNumBox);
			this.tabPage1.Controls.Add(this.YearLabel);
			this.tabPage1.Controls.Add(this.ResourcePlanJanuaryLabel);
			this.tabPage1.Controls.Add(this.ResourcePlanDecemberVCLibLinkBox);
			this.tabPage1.Controls.Add(this.VResourcePlanJanuaryVCLibLinkBox);
			this.tabPage1.Controls.Add(this.ResourcePlanDecemberLabel);
			this.tabPage1.Controls.Add(this.ResourcePlanJanuaryVCLibLinkBox);
			this.tabPage1.Controls.Add(this.VResourcePlanDecemberVCLibLinkBox);
			this.tabPage1.Controls.Add(this.ResourcePlanFebruaryLabel);
			this.tabPage1.Controls.Add(this.ResourcePlanNovemberVCLibLinkBox);
			this.tabPage1.Controls.Add(this.VResourcePlanFebruaryVCLibLinkBox);
			this.tabPage1.Controls.Add(this.ResourcePlanNovemberLabel);
			this.tabPage1.Controls.Add(this.ResourcePlanFebruaryVCLibLinkBox);
			this.tabPage1.Controls.Add(this.VResourcePlanNovemberVCLibLinkBox);
			this.tabPage1.Controls.Add(this.ResourcePlanMarchLabel);
			this.tabPage1.Controls.Add(this.ResourcePlanOctoberVCLibLinkBox);
			this.tabPage1.Controls.Add(this.VResourcePlanMarchVCLibLinkBox);
			this.tabPage1.Controls.Add(this.ResourcePlanOctoberLabel);
			this.tabPage1.Controls.Add(this.ResourcePlanMarchVCLibLinkBox);
			this.tabPage1.Controls.Add(this.VResourcePlanOctoberVCLibLinkBox);
			this.tabPage1.Controls.Add(this.ResourcePlanAprilLabel);
			this.tabPage1.Controls.Add(this.ResourcePlanSeptemberVCLibLinkBox);
			this.tabPage1.Controls.Add(this.VResourcePlanAprilVCLibLinkBox);
			this.tabPage1.Controls.Add(this.ResourcePlanSeptemberLabel);
			this.tabPage1.Controls.Add(this.ResourcePlanAprilVCLibLinkBox);
			this.tabPage1.Controls.Add(this.VResourcePlanSeptemberVCLibLinkBox);
			this.tabPage1.Controls.Add(this.ResourcePlanMayLabel);
			this.tabPage1.Controls.Add(this.ResourcePlanAugustVCLibLinkBox);
			this.tabPage1.Controls.Add(this.VResourcePlanMayVCLibLinkBox);
			this.tabPage1.Controls.Add(this.ResourcePlanAugustLabel);
			this.tabPage1.Controls.Add(this.ResourcePlanMayVCLibLinkBox);
			this.tabPage1.Controls.Add(this.VResourcePlanAugustVCLibLinkBox);
			this.tabPage1.Controls.Add(this.VResourcePlanJuneVCLibLinkBox);
			this.tabPage1.Controls.Add(this.ResourcePlanJulyVCLibLinkBox);
			this.tabPage1.Controls.Add(this.ResourcePlanJuneLabel);
			this.tabPage1.Controls.Add(this.ResourcePlanJulyLabel);
			this.tabPage1.Controls.Add(this.ResourcePlanJuneVCLibLinkBox);
			this.tabPage1.Controls.Add(this.VResourcePlanJulyVCLibLinkBox);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(574, 361);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "План посещений";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// PlanTypeVCLibLinkBox
			// 
			this.PlanTypeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PlanTypeVCLibLinkBox.EnteredText = "";
			this.PlanTypeVCLibLinkBox.Location = new System.Drawing.Point(74, 12);
			this.PlanTypeVCLibLinkBox.Name = "PlanTypeVCLibLinkBox";
			this.PlanTypeVCLibLinkBox.Size = new System.Drawing.Size(332, 20);
			this.PlanTypeVCLibLinkBox.TabIndex = 43;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(494, 39);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(50, 13);
			this.label3.TabIndex = 41;
			this.label3.Text = "Процент";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(389, 39);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(35, 13);
			this.label2.TabIndex = 40;
			this.label2.Text = "Факт";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(270, 39);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(33, 13);
			this.label1.TabIndex = 39;
			this.label1.Text = "План";
			// 
			// VResourcePlanJanuaryPrVCLibLinkBox
			// 
			this.VResourcePlanJanuaryPrVCLibLinkBox.AllowDrop = true;
			this.VResourcePlanJanuaryPrVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VResourcePlanJanuaryPrVCLibLinkBox.Editing = false;
			this.VResourcePlanJanuaryPrVCLibLinkBox.ForceReadOnly = true;
			this.VResourcePlanJanuaryPrVCLibLinkBox.Location = new System.Drawing.Point(464, 59);
			this.VResourcePlanJanuaryPrVCLibLinkBox.MaxDecimal = 0;
			this.VResourcePlanJanuaryPrVCLibLinkBox.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
			this.VResourcePlanJanuaryPrVCLibLinkBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.VResourcePlanJanuaryPrVCLibLinkBox.Name = "VResourcePlanJanuaryPrVCLibLinkBox";
			this.VResourcePlanJanuaryPrVCLibLinkBox.Size = new System.Drawing.Size(103, 20);
			this.VResourcePlanJanuaryPrVCLibLinkBox.TabIndex = 27;
			// 
			// VResourcePlanDecemberPrVCLibLinkBox
			// 
			this.VResourcePlanDecemberPrVCLibLinkBox.AllowDrop = true;
			this.VResourcePlanDecemberPrVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VResourcePlanDecemberPrVCLibLinkBox.Editing = false;
			this.VResourcePlanDecemberPrVCLibLinkBox.ForceReadOnly = true;
			this.VResourcePlanDecemberPrVCLibLinkBox.Location = new System.Drawing.Point(464, 334);
			this.VResourcePlanDecemberPrVCLibLinkBox.MaxDecimal = 0;
			this.VResourcePlanDecemberPrVCLibLinkBox.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
			this.VResourcePlanDecemberPrVCLibLinkBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.VResourcePlanDecemberPrVCLibLinkBox.Name = "VResourcePlanDecemberPrVCLibLinkBox";
			this.VResourcePlanDecemberPrVCLibLinkBox.Size = new System.Drawing.Size(103, 20);
			this.VResourcePlanDecemberPrVCLibLinkBox.TabIndex = 38;
			// 
			// VResourcePlanFebruaryPrVCLibLinkBox
			// 
			this.VResourcePlanFebruaryPrVCLibLinkBox.AllowDrop = true;
			this.VResourcePlanFebruaryPrVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VResourcePlanFebruaryPrVCLibLinkBox.Editing = false;
			this.VResourcePlanFebruaryPrVCLibLinkBox.ForceReadOnly = true;
			this.VResourcePlanFebruaryPrVCLibLinkBox.Location = new System.Drawing.Point(464, 84);
			this.VResourcePlanFebruaryPrVCLibLinkBox.MaxDecimal = 0;
			this.VResourcePlanFebruaryPrVCLibLinkBox.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
			this.VResourcePlanFebruaryPrVCLibLinkBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.VResourcePlanFebruaryPrVCLibLinkBox.Name = "VResourcePlanFebruaryPrVCLibLinkBox";
			this.VResourcePlanFebruaryPrVCLibLinkBox.Size = new System.Drawing.Size(103, 20);
			this.VResourcePlanFebruaryPrVCLibLinkBox.TabIndex = 28;
			// 
			// VResourcePlanNovemberPrVCLibLinkBox
			// 
			this.VResourcePlanNovemberPrVCLibLinkBox.AllowDrop = true;
			this.VResourcePlanNovemberPrVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VResourcePlanNovemberPrVCLibLinkBox.Editing = false;
			this.VResourcePlanNovemberPrVCLibLinkBox.ForceReadOnly = true;
			this.VResourcePlanNovemberPrVCLibLinkBox.Location = new System.Drawing.Point(464, 309);
			this.VResourcePlanNovemberPrVCLibLinkBox.MaxDecimal = 0;
			this.VResourcePlanNovemberPrVCLibLinkBox.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
			this.VResourcePlanNovemberPrVCLibLinkBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.VResourcePlanNovemberPrVCLibLinkBox.Name = "VResourcePlanNovemberPrVCLibLinkBox";
			this.VResourcePlanNovemberPrVCLibLinkBox.Size = new System.Drawing.Size(103, 20);
			this.VResourcePlanNovemberPrVCLibLinkBox.TabIndex = 37;
			// 
			// VResourcePlanMarchPrVCLibLinkBox
			// 
			this.VResourcePlanMarchPrVCLibLinkBox.AllowDrop = true;
			this.VResourcePlanMarchPrVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VResourcePlanMarchPrVCLibLinkBox.Editing = false;
			this.VResourcePlanMarchPrVCLibLinkBox.ForceReadOnly = true;
			this.VResourcePlanMarchPrVCLibLinkBox.Location = new System.Drawing.Point(464, 109);
			this.VResourcePlanMarchPrVCLibLinkBox.MaxDecimal = 0;
			this.VResourcePlanMarchPrVCLibLinkBox.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
			this.VResourcePlanMarchPrVCLibLinkBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.VResourcePlanMarchPrVCLibLinkBox.Name = "VResourcePlanMarchPrVCLibLinkBox";
			this.VResourcePlanMarchPrVCLibLinkBox.Size = new System.Drawing.Size(103, 20);
			this.VResourcePlanMarchPrVCLibLinkBox.TabIndex = 29;
			// 
			// VResourcePlanOctoberPrVCLibLinkBox
			// 
			this.VResourcePlanOctoberPrVCLibLinkBox.AllowDrop = true;
			this.VResourcePlanOctoberPrVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VResourcePlanOctoberPrVCLibLinkBox.Editing = false;
			this.VResourcePlanOctoberPrVCLibLinkBox.ForceReadOnly = true;
			this.VResourcePlanOctoberPrVCLibLinkBox.Location = new System.Drawing.Point(464, 284);
			this.VResourcePlanOctoberPrVCLibLinkBox.MaxDecimal = 0;
			this.VResourcePlanOctoberPrVCLibLinkBox.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
			this.VResourcePlanOctoberPrVCLibLinkBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.VResourcePlanOctoberPrVCLibLinkBox.Name = "VResourcePlanOctoberPrVCLibLinkBox";
			this.VResourcePlanOctoberPrVCLibLinkBox.Size = new System.Drawing.Size(103, 20);
			this.VResourcePlanOctoberPrVCLibLinkBox.TabIndex = 36;
			// 
			// VResourcePlanAprilPrVCLibLinkBox
			// 
			this.VResourcePlanAprilPrVCLibLinkBox.AllowDrop = true;
			this.VResourcePlanAprilPrVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VResourcePlanAprilPrVCLibLinkBox.Editing = false;
			this.VResourcePlanAprilPrVCLibLinkBox.ForceReadOnly = true;
			this.VResourcePlanAprilPrVCLibLinkBox.Location = new System.Drawing.Point(464, 134);
			this.VResourcePlanAprilPrVCLibLinkBox.MaxDecimal = 0;
			this.VResourcePlanAprilPrVCLibLinkBox.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
			this.VResourcePlanAprilPrVCLibLinkBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.VResourcePlanAprilPrVCLibLinkBox.Name = "VResourcePlanAprilPrVCLibLinkBox";
			this.VResourcePlanAprilPrVCLibLinkBox.Size = new System.Drawing.Size(103, 20);
			this.VResourcePlanAprilPrVCLibLinkBox.TabIndex = 30;
			// 
			// VResourcePlanSeptemberPrVCLibLinkBox
			// 
			this.VResourcePlanSeptemberPrVCLibLinkBox.AllowDrop = true;
			this.VResourcePlanSeptemberPrVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VResourcePlanSeptemberPrVCLibLinkBox.Editing = false;
			this.VResourcePlanSeptemberPrVCLibLinkBox.ForceReadOnly = true;
			this.VResourcePlanSeptemberPrVCLibLinkBox.Location = new System.Drawing.Point(464, 259);
			this.VResourcePlanSeptemberPrVCLibLinkBox.MaxDecimal = 0;
			this.VResourcePlanSeptemberPrVCLibLinkBox.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
			this.VResourcePlanSeptemberPrVCLibLinkBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.VResourcePlanSeptemberPrVCLibLinkBox.Name = "VResourcePlanSeptemberPrVCLibLinkBox";
			this.VResourcePlanSeptemberPrVCLibLinkBox.Size = new System.Drawing.Size(103, 20);
			this.VResourcePlanSeptemberPrVCLibLinkBox.TabIndex = 35;
			// 
			// VResourcePlanMayPrVCLibLinkBox
			// 
			this.VResourcePlanMayPrVCLibLinkBox.AllowDrop = true;
			this.VResourcePlanMayPrVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VResourcePlanMayPrVCLibLinkBox.Editing = false;
			this.VResourcePlanMayPrVCLibLinkBox.ForceReadOnly = true;
			this.VResourcePlanMayPrVCLibLinkBox.Location = new System.Drawing.Point(464, 159);
			this.VResourcePlanMayPrVCLibLinkBox.MaxDecimal = 0;
			this.VResourcePlanMayPrVCLibLinkBox.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
			this.VResourcePlanMayPrVCLibLinkBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.VResourcePlanMayPrVCLibLinkBox.Name = "VResourcePlanMayPrVCLibLinkBox";
			this.VResourcePlanMayPrVCLibLinkBox.Size = new System.Drawing.Size(103, 20);
			this.VResourcePlanMayPrVCLibLinkBox.TabIndex = 31;
			// 
			// VResourcePlanAugustPrVCLibLinkBox
			// 
			this.VResourcePlanAugustPrVCLibLinkBox.AllowDrop = true;
			this.VResourcePlanAugustPrVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VResourcePlanAugustPrVCLibLinkBox.Editing = false;
			this.VResourcePlanAugustPrVCLibLinkBox.ForceReadOnly = true;
			this.VResourcePlanAugustPrVCLibLinkBox.Location = new System.Drawing.Point(464, 234);
			this.VResourcePlanAugustPrVCLibLinkBox.MaxDecimal = 0;
			this.VResourcePlanAugustPrVCLibLinkBox.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
			this.VResourcePlanAugustPrVCLibLinkBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.VResourcePlanAugustPrVCLibLinkBox.Name = "VResourcePlanAugustPrVCLibLinkBox";
			this.VResourcePlanAugustPrVCLibLinkBox.Size = new System.Drawing.Size(103, 20);
			this.VResourcePlanAugustPrVCLibLinkBox.TabIndex = 34;
			// 
			// VResourcePlanJunePrVCLibLinkBox
			// 
			this.VResourcePlanJunePrVCLibLinkBox.AllowDrop = true;
			this.VResourcePlanJunePrVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VResourcePlanJunePrVCLibLinkBox.Editing = false;
			this.VResourcePlanJunePrVCLibLinkBox.ForceReadOnly = true;
			this.VResourcePlanJunePrVCLibLinkBox.Location = new System.Drawing.Point(464, 184);
			this.VResourcePlanJunePrVCLibLinkBox.MaxDecimal = 0;
			this.VResourcePlanJunePrVCLibLinkBox.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
			this.VResourcePlanJunePrVCLibLinkBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.VResourcePlanJunePrVCLibLinkBox.Name = "VResourcePlanJunePrVCLibLinkBox";
			this.VResourcePlanJunePrVCLibLinkBox.Size = new System.Drawing.Size(103, 20);
			this.VResourcePlanJunePrVCLibLinkBox.TabIndex = 32;
			// 
			// VResourcePlanJulyPrVCLibLinkBox
			// 
			this.VResourcePlanJulyPrVCLibLinkBox.AllowDrop = true;
			this.VResourcePlanJulyPrVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VResourcePlanJulyPrVCLibLinkBox.Editing = false;
			this.VResourcePlanJulyPrVCLibLinkBox.ForceReadOnly = true;
			this.VResourcePlanJulyPrVCLibLinkBox.Location = new System.Drawing.Point(464, 209);
			this.VResourcePlanJulyPrVCLibLinkBox.MaxDecimal = 0;
			this.VResourcePlanJulyPrVCLibLinkBox.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
			this.VResourcePlanJulyPrVCLibLinkBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.VResourcePlanJulyPrVCLibLinkBox.Name = "VResourcePlanJulyPrVCLibLinkBox";
			this.VResourcePlanJulyPrVCLibLinkBox.Size = new System.Drawing.Size(103, 20);
			this.VResourcePlanJulyPrVCLibLinkBox.TabIndex = 33;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.CalcFactLexemBox);
			this.tabPage2.Controls.Add(this.ColorLabel);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(574, 361);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Формула расчета плана";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// CalcFactLexemBox
			// 
			this.CalcFactLexemBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.CalcFactLexemBox.BackColor = System.Drawing.SystemColors.Window;
			this.CalcFactLexemBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CalcFactLexemBox.Location = new System.Drawing.Point(3, 24);
			this.CalcFactLexemBox.Name = "CalcFactLexemBox";
			this.CalcFactLexemBox.Size = new System.Drawing.Size(568, 332);
			this.CalcFactLexemBox.TabIndex = 8;
			this.CalcFactLexemBox.ValueMode = true;
			// 
			// ColorLabel
			// 
			this.ColorLabel.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.ColorLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.ColorLabel.Location = new System.Drawing.Point(3, 3);
			this.ColorLabel.Name = "ColorLabel";
			this.ColorLabel.Size = new System.Drawing.Size(568, 17);
			this.ColorLabel.TabIndex = 2;
			this.ColorLabel.TabStop = true;
			this.ColorLabel.Text = "Изменить";
			this.ColorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ColorLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ColorLabel_LinkClicked);
			// 
			// ResourceVisitPlanForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabControl1);
			this.FetchMode = default(PriteTra.UI.FetchMode);
			this.FormSaveBehaviour = default(PriteTra.UI.SaveBehaviour);
			this.MaximumSize = new System.Drawing.Size(582, 387);
			this.MinimumSize = new System.Drawing.Size(582, 387);
			this.Name = "ResourceVisitPlanForm";
			this.Size = new System.Drawing.Size(582, 387);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private PriteTra.UI.AKUZNumBox ResourcePlanJanuaryVCLibLinkBox;
		private PriteTra.UI.AKUZNumBox ResourcePlanFebruaryVCLibLinkBox;
		private PriteTra.UI.AKUZNumBox ResourcePlanMarchVCLibLinkBox;
		private PriteTra.UI.AKUZNumBox ResourcePlanAprilVCLibLinkBox;
		private PriteTra.UI.AKUZNumBox ResourcePlanMayVCLibLinkBox;
		private PriteTra.UI.AKUZNumBox ResourcePlanJuneVCLibLinkBox;
		private PriteTra.UI.AKUZNumBox ResourcePlanJulyVCLibLinkBox;
		private PriteTra.UI.AKUZNumBox ResourcePlanAugustVCLibLinkBox;
		private PriteTra.UI.AKUZNumBox ResourcePlanSeptemberVCLibLinkBox;
		private PriteTra.UI.AKUZNumBox ResourcePlanOctoberVCLibLinkBox;
		private PriteTra.UI.AKUZNumBox ResourcePlanNovemberVCLibLinkBox;
		private PriteTra.UI.AKUZNumBox ResourcePlanDecemberVCLibLinkBox;
		private PriteTra.UI.AKUZNumBox YearAKUZNumBox;
		private System.Windows.Forms.Label ResourcePlanTypeLabel;
		private System.Windows.Forms.Label ResourcePlanJanuaryLabel;
		private System.Windows.Forms.Label ResourcePlanFebruaryLabel;
		private System.Windows.Forms.Label ResourcePlanMarchLabel;
		private System.Windows.Forms.Label ResourcePlanAprilLabel;
		private System.Windows.Forms.Label ResourcePlanMayLabel;
		private System.Windows.Forms.Label ResourcePlanJuneLabel;
		private System.Windows.Forms.Label ResourcePlanJulyLabel;
		private System.Windows.Forms.Label ResourcePlanAugustLabel;
		private System.Windows.Forms.Label ResourcePlanSeptemberLabel;
		private System.Windows.Forms.Label ResourcePlanOctoberLabel;
		private System.Windows.Forms.Label ResourcePlanNovemberLabel;
		private System.Windows.Forms.Label ResourcePlanDecemberLabel;
		private System.Windows.Forms.Label YearLabel;
		private PriteTra.UI.AKUZNumBox VResourcePlanDecemberVCLibLinkBox;
		private PriteTra.UI.AKUZNumBox VResourcePlanNovemberVCLibLinkBox;
		private PriteTra.UI.AKUZNumBox VResourcePlanOctoberVCLibLinkBox;
		private PriteTra.UI.AKUZNumBox VResourcePlanSeptemberVCLibLinkBox;
		private PriteTra.UI.AKUZNumBox VResourcePlanAugustVCLibLinkBox;
		private PriteTra.UI.AKUZNumBox VResourcePlanJulyVCLibLinkBox;
		private PriteTra.UI.AKUZNumBox VResourcePlanJuneVCLibLinkBox;
		private PriteTra.UI.AKUZNumBox VResourcePlanMayVCLibLinkBox;
		private PriteTra.UI.AKUZNumBox VResourcePlanAprilVCLibLinkBox;
		private PriteTra.UI.AKUZNumBox VResourcePlanMarchVCLibLinkBox;
		private PriteTra.UI.AKUZNumBox VResourcePlanFebruaryVCLibLinkBox;
		private PriteTra.UI.AKUZNumBox VResourcePlanJanuaryVCLibLinkBox;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.LinkLabel ColorLabel;
		private PriteTra.UI.VCViewLexemBoxTT CalcFactLexemBox;
		private PriteTra.UI.AKUZNumBox VResourcePlanJanuaryPrVCLibLinkBox;
		private PriteTra.UI.AKUZNumBox VResourcePlanDecemberPrVCLibLinkBox;
		private PriteTra.UI.AKUZNumBox VResourcePlanFebruaryPrVCLibLinkBox;
		private PriteTra.UI.AKUZNumBox VResourcePlanNovemberPrVCLibLinkBox;
		private PriteTra.UI.AKUZNumBox VResourcePlanMarchPrVCLibLinkBox;
		private PriteTra.UI.AKUZNumBox VResourcePlanOctoberPrVCLibLinkBox;
		private PriteTra.UI.AKUZNumBox VResourcePlanAprilPrVCLibLinkBox;
		private PriteTra.UI.AKUZNumBox VResourcePlanSeptemberPrVCLibLinkBox;
		private PriteTra.UI.AKUZNumBox VResourcePlanMayPrVCLibLinkBox;
		private PriteTra.UI.AKUZNumBox VResourcePlanAugustPrVCLibLinkBox;
		private PriteTra.UI.AKUZNumBox VResourcePlanJunePrVCLibLinkBox;
		private PriteTra.UI.AKUZNumBox VResourcePlanJulyPrVCLibLinkBox;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.VCLibLinkBox PlanTypeVCLibLinkBox;
	}
}
