/*
 * Shows one biochemical blood analysis record as a fixed-size panel with a date box and seventeen
 * number boxes, each next to a Russian text label. InitializeComponent creates and lays out the
 * controls in two columns. CustomInitControls then binds each box to a data path with SetDataPath
 * and registers it with Connect. The entity is read back through the DataObjectAtPath property
 * inherited from AKUZDataForm.
 */
using AKUZ.Entities;
using PriteTra.UI;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
  public class BiochemicalBloodAnalysisForm : AKUZDataForm
  {
    #region Components

    private VCLibDateBox DataVCLibDateBox;
    private AKUZNumBox ProteinAKUZNumBox;
    private AKUZNumBox FibrinogenAKUZNumBox;
    private AKUZNumBox SRBAKUZNumBox;
    private AKUZNumBox UreaAKUZNumBox;
    private AKUZNumBox CreatinineAKUZNumBox;
    private AKUZNumBox HolestirinAKUZNumBox;
    private AKUZNumBox TransamimnazaASTAKUZNumBox;
    private AKUZNumBox TransamimnazaALTAKUZNumBox;
    private AKUZNumBox ThymolAKUZNumBox;
    private AKUZNumBox SulemAKUZNumBox;
    private AKUZNumBox BillirubinAKUZNumBox;
    private AKUZNumBox PTIAKUZNumBox;
    private AKUZNumBox BloodGlucoseAKUZNumBox;
    private System.Windows.Forms.Label DataLabel;
    private System.Windows.Forms.Label ProteinLabel;
    private System.Windows.Forms.Label FibrinogenLabel;
    private System.Windows.Forms.Label SRBLabel;
    private System.Windows.Forms.Label UreaLabel;
    private System.Windows.Forms.Label CreatinineLabel;
    private System.Windows.Forms.Label HolestirinLabel;
    private System.Windows.Forms.Label TransamimnazaASTLabel;
    private System.Windows.Forms.Label TransamimnazaALTLabel;
    private System.Windows.Forms.Label ThymolLabel;
    private System.Windows.Forms.Label SulemLabel;
    private System.Windows.Forms.Label BillirubinLabel;
    private System.Windows.Forms.Label PTILabel;
    private System.Windows.Forms.Label BloodGlucoseLabel;
    private System.Windows.Forms.Label label1;
    /// <summary>
    /// The boxes from here down are labelled by label1 to label4 (TTG, free T4, alkaline
    /// phosphatase, serum iron); each label's Text shows which box it belongs to.
    /// </summary>
    private AKUZNumBox TTGNumBox;
    private System.Windows.Forms.Label label2;
    private AKUZNumBox T4NumBox;
    private System.Windows.Forms.Label label3;
    private AKUZNumBox PhosphataseNumBox;
    private System.Windows.Forms.Label label4;
    private AKUZNumBox IronNumBox;

    #endregion
    #region Fields

    /// <summary>
    /// Designer container that Dispose releases when disposing is true.
    /// </summary>
    private IContainer components = null;
    #endregion

    #region Properties

    private BIOCHEMICAL_BLOOD_ANALYSIS BiochemicalBloodAnalysis
    {
      // The cast through object compiles for any type, so it fails only at run time, with
      // InvalidCastException, if DataObjectAtPath holds something else.
      get { return (BIOCHEMICAL_BLOOD_ANALYSIS)(object)DataObjectAtPath; }
    }

    #endregion

    #region Constructors

    public BiochemicalBloodAnalysisForm()
    {
      InitializeComponent();
    }

    #endregion
    #region Methods

    protected override void CustomInitControls()
    {
      // The date box takes its path from PREGNANT_RECORD, while every number box below uses a
      // BIOCHEMICAL_BLOOD_ANALYSIS path.
      DataVCLibDateBox.SetDataPath(PREGNANT_RECORD.siaRecordDate);
      // Every box gets its path from SetDataPath before Connect is called on it; new fields should
      // keep this pairing.
      Connect(DataVCLibDateBox);

      ProteinAKUZNumBox.SetDataPath(BIOCHEMICAL_BLOOD_ANALYSIS.siaProtein);
      Connect(ProteinAKUZNumBox);

      FibrinogenAKUZNumBox.SetDataPath(BIOCHEMICAL_BLOOD_ANALYSIS.siaFibrinogen);
      Connect(FibrinogenAKUZNumBox);

      SRBAKUZNumBox.SetDataPath(BIOCHEMICAL_BLOOD_ANALYSIS.siaSRB);
      Connect(SRBAKUZNumBox);

      UreaAKUZNumBox.SetDataPath(BIOCHEMICAL_BLOOD_ANALYSIS.siaUrea);
      Connect(UreaAKUZNumBox);

      CreatinineAKUZNumBox.SetDataPath(BIOCHEMICAL_BLOOD_ANALYSIS.siaCreatinine);
      Connect(CreatinineAKUZNumBox);

      HolestirinAKUZNumBox.SetDataPath(BIOCHEMICAL_BLOOD_ANALYSIS.siaHolestirin);
      Connect(HolestirinAKUZNumBox);

      TransamimnazaASTAKUZNumBox.SetDataPath(BIOCHEMICAL_BLOOD_ANALYSIS.siaTransamimnazaAST);
      Connect(TransamimnazaASTAKUZNumBox);

      TransamimnazaALTAKUZNumBox.SetDataPath(BIOCHEMICAL_BLOOD_ANALYSIS.siaTransamimnazaALT);
      Connect(TransamimnazaALTAKUZNumBox);

      ThymolAKUZNumBox.SetDataPath(BIOCHEMICAL_BLOOD_ANALYSIS.siaThymol);
      Connect(ThymolAKUZNumBox);

      SulemAKUZNumBox.SetDataPath(BIOCHEMICAL_BLOOD_ANALYSIS.siaSulem);
      Connect(SulemAKUZNumBox);

      BillirubinAKUZNumBox.SetDataPath(BIOCHEMICAL_BLOOD_ANALYSIS.siaBillirubin);
      Connect(BillirubinAKUZNumBox);

      PTIAKUZNumBox.SetDataPath(BIOCHEMICAL_BLOOD_ANALYSIS.siaPTI);
      Connect(PTIAKUZNumBox);

      BloodGlucoseAKUZNumBox.SetDataPath(BIOCHEMICAL_BLOOD_ANALYSIS.siaBloodGlucose);
      Connect(BloodGlucoseAKUZNumBox);

      TTGNumBox.SetDataPath(BIOCHEMICAL_BLOOD_ANALYSIS.siaTTG);
      Connect(TTGNumBox);

      T4NumBox.SetDataPath(BIOCHEMICAL_BLOOD_ANALYSIS.siaT4);
      Connect(T4NumBox);

      PhosphataseNumBox.SetDataPath(BIOCHEMICAL_BLOOD_ANALYSIS.siaAlkalinePhosphatase);
      Connect(PhosphataseNumBox);

      IronNumBox.SetDataPath(BIOCHEMICAL_BLOOD_ANALYSIS.siaSerumIron);
      Connect(IronNumBox);
    }

    /// <summary>
    /// Standard dispose pattern: managed components are released only on an explicit Dispose, not
    /// from a finalizer.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Each new decimal(new int[] {100, 0, 0, 0}) is 100 with scale 0, so every number box accepts
    /// 0 to 100. Tab order runs down the left column (0 to 8), then the right column (9 to 17).
    /// Equal minimum and maximum sizes lock the panel at 429 by 230.
    /// </summary>
    private void InitializeComponent()
    {
      DataLabel = new System.Windows.Forms.Label();
      ProteinLabel = new System.Windows.Forms.Label();
      FibrinogenLabel = new System.Windows.Forms.Label();
      SRBLabel = new System.Windows.Forms.Label();
      UreaLabel = new System.Windows.Forms.Label();
      CreatinineLabel = new System.Windows.Forms.Label();
      HolestirinLabel = new System.Windows.Forms.Label();
      TransamimnazaASTLabel = new System.Windows.Forms.Label();
      TransamimnazaALTLabel = new System.Windows.Forms.Label();
      ThymolLabel = new System.Windows.Forms.Label();
      SulemLabel = new System.Windows.Forms.Label();
      BillirubinLabel = new System.Windows.Forms.Label();
      PTILabel = new System.Windows.Forms.Label();
      BloodGlucoseLabel = new System.Windows.Forms.Label();
      DataVCLibDateBox = new VCLibDateBox();
      ProteinAKUZNumBox = new AKUZNumBox();
      FibrinogenAKUZNumBox = new AKUZNumBox();
      SRBAKUZNumBox = new AKUZNumBox();
      UreaAKUZNumBox = new AKUZNumBox();
      CreatinineAKUZNumBox = new AKUZNumBox();
      HolestirinAKUZNumBox = new AKUZNumBox();
      TransamimnazaASTAKUZNumBox = new AKUZNumBox();
      TransamimnazaALTAKUZNumBox = new AKUZNumBox();
      ThymolAKUZNumBox = new AKUZNumBox();
      SulemAKUZNumBox = new AKUZNumBox();
      BillirubinAKUZNumBox = new AKUZNumBox();
      PTIAKUZNumBox = new AKUZNumBox();
      BloodGlucoseAKUZNumBox = new AKUZNumBox();
      label1 = new System.Windows.Forms.Label();
      TTGNumBox = new AKUZNumBox();
      label2 = new System.Windows.Forms.Label();
      T4NumBox = new AKUZNumBox();
      label3 = new System.Windows.Forms.Label();
      PhosphataseNumBox = new AKUZNumBox();
      label4 = new System.Windows.Forms.Label();
      IronNumBox = new AKUZNumBox();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // DataLabel
      // 
      this.DataLabel.AutoSize = true;
      this.DataLabel.Location = new System.Drawing.Point(3, 6);
      this.DataLabel.Name = "DataLabel";
      this.DataLabel.Size = new System.Drawing.Size(36, 13);
      this.DataLabel.TabIndex = 2;
      this.DataLabel.Text = "Дата:";
      // 
      // ProteinLabel
      // 
      this.ProteinLabel.AutoSize = true;
      this.ProteinLabel.Location = new System.Drawing.Point(3, 32);
      this.ProteinLabel.Name = "ProteinLabel";
      this.ProteinLabel.Size = new System.Drawing.Size(78, 13);
      this.ProteinLabel.TabIndex = 4;
      this.ProteinLabel.Text = "Общий белок:";
      // 
      // FibrinogenLabel
      // 
      this.FibrinogenLabel.AutoSize = true;
      this.FibrinogenLabel.Location = new System.Drawing.Point(3, 57);
      this.FibrinogenLabel.Name = "FibrinogenLabel";
      this.FibrinogenLabel.Size = new System.Drawing.Size(74, 13);
      this.FibrinogenLabel.TabIndex = 6;
      this.FibrinogenLabel.Text = "Фибриноген:";
      // 
      // SRBLabel
      // 
      this.SRBLabel.AutoSize = true;
      this.SRBLabel.Location = new System.Drawing.Point(3, 82);
      this.SRBLabel.Name = "SRBLabel";
      this.SRBLabel.Size = new System.Drawing.Size(31, 13);
      this.SRBLabel.TabIndex = 8;
      this.SRBLabel.Text = "СРБ:";
      // 
      // UreaLabel
      // 
      this.UreaLabel.AutoSize = true;
      this.UreaLabel.Location = new System.Drawing.Point(3, 107);
      this.UreaLabel.Name = "UreaLabel";
      this.UreaLabel.Size = new System.Drawing.Size(60, 13);
      this.UreaLabel.TabIndex = 10;
      this.UreaLabel.Text = "Мочевина:";
      // 
      // CreatinineLabel
      // 
      this.CreatinineLabel.AutoSize = true;
      this.CreatinineLabel.Location = new System.Drawing.Point(3, 132);
      this.CreatinineLabel.Name = "CreatinineLabel";
      this.CreatinineLabel.Size = new System.Drawing.Size(64, 13);
      this.CreatinineLabel.TabIndex = 12;
      this.CreatinineLabel.Text = "Креатинин:";
      // 
      // HolestirinLabel
      // 
      this.HolestirinLabel.AutoSize = true;
      this.HolestirinLabel.Location = new System.Drawing.Point(3, 157);
      this.HolestirinLabel.Name = "HolestirinLabel";
      this.HolestirinLabel.Size = new System.Drawing.Size(70, 13);
      this.HolestirinLabel.TabIndex = 14;
      this.HolestirinLabel.Text = "Холестирин:";
      // 
      // TransamimnazaASTLabel
      // 
      this.TransamimnazaASTLabel.AutoSize = true;
      this.TransamimnazaASTLabel.Location = new System.Drawing.Point(197, 7);
      this.TransamimnazaASTLabel.Name = "TransamimnazaASTLabel";
      this.TransamimnazaASTLabel.Size = new System.Drawing.Size(120, 13);
      this.TransamimnazaASTLabel.TabIndex = 16;
      this.TransamimnazaASTLabel.Text = "Трансамимназа(АСТ):";
      // 
      // TransamimnazaALTLabel
      // 
      this.TransamimnazaALTLabel.AutoSize = true;
      this.TransamimnazaALTLabel.Location = new System.Drawing.Point(197, 32);
      this.TransamimnazaALTLabel.Name = "TransamimnazaALTLabel";
      this.TransamimnazaALTLabel.Size = new System.Drawing.Size(121, 13);
      this.TransamimnazaALTLabel.TabIndex = 18;
      this.TransamimnazaALTLabel.Text = "Трансамимназа(АЛТ):";
      // 
      // ThymolLabel
      // 
      this.ThymolLabel.AutoSize = true;
      this.ThymolLabel.Location = new System.Drawing.Point(197, 57);
      this.ThymolLabel.Name = "ThymolLabel";
      this.ThymolLabel.Size = new System.Drawing.Size(100, 13);
      this.ThymolLabel.TabIndex = 20;
      this.ThymolLabel.Text = "Тимоловая проба:";
      // 
      // SulemLabel
      // 
      this.SulemLabel.AutoSize = true;
      this.SulemLabel.Location = new System.Drawing.Point(197, 82);
      this.SulemLabel.Name = "SulemLabel";
      this.SulemLabel.Size = new System.Drawing.Size(99, 13);
      this.SulemLabel.TabIndex = 22;
      this.SulemLabel.Text = "Сулемовая проба:";
      // 
      // BillirubinLabel
      // 
      this.BillirubinLabel.AutoSize = true;
      this.BillirubinLabel.Location = new System.Drawing.Point(197, 107);
      this.BillirubinLabel.Name = "BillirubinLabel";
      this.BillirubinLabel.Size = new System.Drawing.Size(70, 13);
      this.BillirubinLabel.TabIndex = 24;
      this.BillirubinLabel.Text = "Биллирубин:";
      // 
      // PTILabel
      // 
      this.PTILabel.AutoSize = true;
      this.PTILabel.Location = new System.Drawing.Point(197, 132);
      this.PTILabel.Name = "PTILabel";
      this.PTILabel.Size = new System.Drawing.Size(33, 13);
      this.PTILabel.TabIndex = 26;
      this.PTILabel.Text = "ПТИ:";
      // 
      // BloodGlucoseLabel
      // 
      this.BloodGlucoseLabel.AutoSize = true;
      this.BloodGlucoseLabel.Location = new System.Drawing.Point(197, 158);
      this.BloodGlucoseLabel.Name = "BloodGlucoseLabel";
      this.BloodGlucoseLabel.Size = new System.Drawing.Size(73, 13);
      this.BloodGlucoseLabel.TabIndex = 28;
      this.BloodGlucoseLabel.Text = "Сахар крови:";
      // 
      // DataVCLibDateBox
      // 
      this.DataVCLibDateBox.EditTextInShortDateFromat = true;
      this.DataVCLibDateBox.Location = new System.Drawing.Point(91, 3);
      this.DataVCLibDateBox.Name = "DataVCLibDateBox";
      this.DataVCLibDateBox.Size = new System.Drawing.Size(100, 20);
      this.DataVCLibDateBox.TabIndex = 0;
      // 
      // ProteinAKUZNumBox
      // 
      this.ProteinAKUZNumBox.Editing = false;
      this.ProteinAKUZNumBox.Location = new System.Drawing.Point(91, 29);
      this.ProteinAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.ProteinAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.ProteinAKUZNumBox.Name = "ProteinAKUZNumBox";
      this.ProteinAKUZNumBox.Size = new System.Drawing.Size(100, 20);
      this.ProteinAKUZNumBox.TabIndex = 1;
      // 
      // FibrinogenAKUZNumBox
      // 
      this.FibrinogenAKUZNumBox.Editing = false;
      this.FibrinogenAKUZNumBox.Location = new System.Drawing.Point(91, 54);
      this.FibrinogenAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.FibrinogenAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.FibrinogenAKUZNumBox.Name = "FibrinogenAKUZNumBox";
      this.FibrinogenAKUZNumBox.Size = new System.Drawing.Size(100, 20);
      this.FibrinogenAKUZNumBox.TabIndex = 2;
      // 
      // SRBAKUZNumBox
      // 
      this.SRBAKUZNumBox.Editing = false;
      this.SRBAKUZNumBox.Location = new System.Drawing.Point(91, 79);
      this.SRBAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.SRBAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.SRBAKUZNumBox.Name = "SRBAKUZNumBox";
      this.SRBAKUZNumBox.Size = new System.Drawing.Size(100, 20);
      this.SRBAKUZNumBox.TabIndex = 3;
      // 
      // UreaAKUZNumBox
      // 
      this.UreaAKUZNumBox.Editing = false;
      this.UreaAKUZNumBox.Location = new System.Drawing.Point(91, 104);
      this.UreaAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.UreaAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.UreaAKUZNumBox.Name = "UreaAKUZNumBox";
      this.UreaAKUZNumBox.Size = new System.Drawing.Size(100, 20);
      this.UreaAKUZNumBox.TabIndex = 4;
      // 
      // CreatinineAKUZNumBox
      // 
      this.CreatinineAKUZNumBox.Editing = false;
      this.CreatinineAKUZNumBox.Location = new System.Drawing.Point(91, 129);
      this.CreatinineAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.CreatinineAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.CreatinineAKUZNumBox.Name = "CreatinineAKUZNumBox";
      this.CreatinineAKUZNumBox.Size = new System.Drawing.Size(100, 20);
      this.CreatinineAKUZNumBox.TabIndex = 5;
      // 
      // HolestirinAKUZNumBox
      // 
      this.HolestirinAKUZNumBox.Editing = false;
      this.HolestirinAKUZNumBox.Location = new System.Drawing.Point(91, 154);
      this.HolestirinAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.HolestirinAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.HolestirinAKUZNumBox.Name = "HolestirinAKUZNumBox";
      this.HolestirinAKUZNumBox.Size = new System.Drawing.Size(100, 20);
      this.HolestirinAKUZNumBox.TabIndex = 6;
      // 
      // TransamimnazaASTAKUZNumBox
      // 
      this.TransamimnazaASTAKUZNumBox.Editing = false;
      this.TransamimnazaASTAKUZNumBox.Location = new System.Drawing.Point(324, 4);
      this.TransamimnazaASTAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.TransamimnazaASTAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.TransamimnazaASTAKUZNumBox.Name = "TransamimnazaASTAKUZNumBox";
      this.TransamimnazaASTAKUZNumBox.Size = new System.Drawing.Size(100, 20);
      this.TransamimnazaASTAKUZNumBox.TabIndex = 9;
      // 
      // TransamimnazaALTAKUZNumBox
      // 
      this.TransamimnazaALTAKUZNumBox.Editing = false;
      this.TransamimnazaALTAKUZNumBox.Location = new System.Drawing.Point(324, 29);
      this.TransamimnazaALTAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.TransamimnazaALTAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.TransamimnazaALTAKUZNumBox.Name = "TransamimnazaALTAKUZNumBox";
      this.TransamimnazaALTAKUZNumBox.Size = new System.Drawing.Size(100, 20);
      this.TransamimnazaALTAKUZNumBox.TabIndex = 10;
      // 
      // ThymolAKUZNumBox
      // 
      this.ThymolAKUZNumBox.Editing = false;
      this.ThymolAKUZNumBox.Location = new System.Drawing.Point(324, 54);
      this.ThymolAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.ThymolAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.ThymolAKUZNumBox.Name = "ThymolAKUZNumBox";
      this.ThymolAKUZNumBox.Size = new System.Drawing.Size(100, 20);
      this.ThymolAKUZNumBox.TabIndex = 11;
      // 
      // SulemAKUZNumBox
      // 
      this.SulemAKUZNumBox.Editing = false;
      this.SulemAKUZNumBox.Location = new System.Drawing.Point(324, 79);
      this.SulemAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.SulemAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.SulemAKUZNumBox.Name = "SulemAKUZNumBox";
      this.SulemAKUZNumBox.Size = new System.Drawing.Size(100, 20);
      this.SulemAKUZNumBox.TabIndex = 12;
      // 
      // BillirubinAKUZNumBox
      // 
      this.BillirubinAKUZNumBox.Editing = false;
      this.BillirubinAKUZNumBox.Location = new System.Drawing.Point(324, 104);
      this.BillirubinAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.BillirubinAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.BillirubinAKUZNumBox.Name = "BillirubinAKUZNumBox";
      this.BillirubinAKUZNumBox.Size = new System.Drawing.Size(100, 20);
      this.BillirubinAKUZNumBox.TabIndex = 13;
      // 
      // PTIAKUZNumBox
      // 
      this.PTIAKUZNumBox.Editing = false;
      this.PTIAKUZNumBox.Location = new System.Drawing.Point(324, 129);
      this.PTIAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.PTIAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.PTIAKUZNumBox.Name = "PTIAKUZNumBox";
      this.PTIAKUZNumBox.Size = new System.Drawing.Size(100, 20);
      this.PTIAKUZNumBox.TabIndex = 14;
      // 
      // BloodGlucoseAKUZNumBox
      // 
      this.BloodGlucoseAKUZNumBox.Editing = false;
      this.BloodGlucoseAKUZNumBox.Location = new System.Drawing.Point(324, 155);
      this.BloodGlucoseAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.BloodGlucoseAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.BloodGlucoseAKUZNumBox.Name = "BloodGlucoseAKUZNumBox";
      this.BloodGlucoseAKUZNumBox.Size = new System.Drawing.Size(100, 20);
      this.BloodGlucoseAKUZNumBox.TabIndex = 15;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(3, 183);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(30, 13);
      this.label1.TabIndex = 30;
      this.label1.Text = "ТТГ:";
      // 
      // TTGNumBox
      // 
      this.TTGNumBox.Editing = false;
      this.TTGNumBox.Location = new System.Drawing.Point(91, 180);
      this.TTGNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.TTGNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.TTGNumBox.Name = "TTGNumBox";
      this.TTGNumBox.Size = new System.Drawing.Size(100, 20);
      this.TTGNumBox.TabIndex = 7;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(3, 209);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(82, 13);
      this.label2.TabIndex = 32;
      this.label2.Text = "T4 свободный:";
      // 
      // T4NumBox
      // 
      this.T4NumBox.Editing = false;
      this.T4NumBox.Location = new System.Drawing.Point(91, 205);
      this.T4NumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.T4NumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.T4NumBox.Name = "T4NumBox";
      this.T4NumBox.Size = new System.Drawing.Size(100, 20);
      this.T4NumBox.TabIndex = 8;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(197, 210);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(121, 13);
      this.label3.TabIndex = 36;
      this.label3.Text = "Щелочная фосфатаза:";
      // 
      // PhosphataseNumBox
      // 
      this.PhosphataseNumBox.Editing = false;
      this.PhosphataseNumBox.Location = new System.Drawing.Point(324, 206);
      this.PhosphataseNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.PhosphataseNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.PhosphataseNumBox.Name = "PhosphataseNumBox";
      this.PhosphataseNumBox.Size = new System.Drawing.Size(100, 20);
      this.PhosphataseNumBox.TabIndex = 17;
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(197, 183);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(75, 13);
      this.label4.TabIndex = 34;
      this.label4.Text = "Сыв. железа:";
      // 
      // IronNumBox
      // 
      this.IronNumBox.Editing = false;
      this.IronNumBox.Location = new System.Drawing.Point(324, 181);
      this.IronNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.IronNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.IronNumBox.Name = "IronNumBox";
      this.IronNumBox.Size = new System.Drawing.Size(100, 20);
      this.IronNumBox.TabIndex = 16;
      // 
      // BiochemicalBloodAnalysisForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.label3);
      this.Controls.Add(this.PhosphataseNumBox);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.IronNumBox);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.T4NumBox);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.TTGNumBox);
      this.Controls.Add(this.DataLabel);
      this.Controls.Add(this.DataVCLibDateBox);
      this.Controls.Add(this.ProteinLabel);
      this.Controls.Add(this.ProteinAKUZNumBox);
      this.Controls.Add(this.FibrinogenLabel);
      this.Controls.Add(this.FibrinogenAKUZNumBox);
      this.Controls.Add(this.SRBLabel);
      this.Controls.Add(this.SRBAKUZNumBox);
      this.Controls.Add(this.UreaLabel);
      this.Controls.Add(this.UreaAKUZNumBox);
      this.Controls.Add(this.CreatinineLabel);
      this.Controls.Add(this.CreatinineAKUZNumBox);
      this.Controls.Add(this.HolestirinLabel);
      this.Controls.Add(this.HolestirinAKUZNumBox);
      this.Controls.Add(this.TransamimnazaASTLabel);
      this.Controls.Add(this.TransamimnazaASTAKUZNumBox);
      this.Controls.Add(this.TransamimnazaALTLabel);
      this.Controls.Add(this.TransamimnazaALTAKUZNumBox);
      this.Controls.Add(this.ThymolLabel);
      this.Controls.Add(this.ThymolAKUZNumBox);
      this.Controls.Add(this.SulemLabel);
      this.Controls.Add(this.SulemAKUZNumBox);
      this.Controls.Add(this.BillirubinLabel);
      this.Controls.Add(this.BillirubinAKUZNumBox);
      this.Controls.Add(this.PTILabel);
      this.Controls.Add(this.PTIAKUZNumBox);
      this.Controls.Add(this.BloodGlucoseLabel);
      this.Controls.Add(this.BloodGlucoseAKUZNumBox);
      this.FetchMode = PriteTra.UI.FetchMode.None;
      this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
      this.MaximumSize = new System.Drawing.Size(429, 230);
      this.MinimumSize = new System.Drawing.Size(429, 230);
      this.Name = "BiochemicalBloodAnalysisForm";
      this.Size = new System.Drawing.Size(429, 230);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
  }
}
