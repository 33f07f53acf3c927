/*
 * A data-bound editor for one CDA_VRT_RESINFO object. CustomInitControls binds each control to a
 * data path on that object and connects it to the form. Two list views show the same follicle-size
 * collection, each filtered to one Side value. Their add handlers build a new child on a clone,
 * open it in an editor, and merge the clone back only if the editor returns a follicle-size
 * object.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.UI.Common;
using PriteTra.UI.Menu;
using PriteTra.UI;
using VCLib.Expressions;
using PriteTra.Reporting;
using AKUZ.Entities;
using AKUZ.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// The controls are built by InitializeComponent, and their data paths are set in
	/// CustomInitControls.
	/// </summary>
	public class CdaVrtResinfoForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;

		private PriteTra.UI.VCLibLinkBox EhrRusQbreemvdruVCLibLinkBox;

		private PriteTra.UI.VCLibDateBox ResearchDateVCLibDateBox;

		private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusRl682VCLibLinkBox;

		private PriteTra.UI.VCLibLinkBox LpuMainVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox CardNoteVCLibLinkBox;
		private PriteTra.UI.DbcListView2 CdaVrtEquipmentDevicesDbcListView2;

		private PriteTra.UI.AKUZNumBox FolliclesNumberRightAKUZNumBox;
		private PriteTra.UI.AKUZNumBox FolliclesNumberLeftAKUZNumBox;
		private PriteTra.UI.AKUZNumBox EndometriumThicknessAKUZNumBox;
		private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRus7pjsam6gjmVCLibLinkBox;
		private System.Windows.Forms.Label EhrRusQbreemvdruLabel;
		private System.Windows.Forms.Label ResearchDateLabel;
		private System.Windows.Forms.Label PostLabel;
		private System.Windows.Forms.Label LpuMainLabel;
		private System.Windows.Forms.Label CardNoteLabel;
		private System.Windows.Forms.Label CdaVrtEquipmentDevicesLabel;
		private System.Windows.Forms.Label InstrumentalProtocolLabel;
		private System.Windows.Forms.Label FolliclesNumberRightLabel;
		private System.Windows.Forms.Label FolliclesNumberLeftLabel;
		private System.Windows.Forms.Label EndometriumThicknessLabel;
		private System.Windows.Forms.Label ConclusionLabel;
		private System.Windows.Forms.Label CdaVrtFollicleSizesLabel;
		private System.Windows.Forms.Label EhrRus7pjsam6gjmLabel;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.DbcTextBox InstrumentalProtocolDbcTextBox;
		private PriteTra.UI.DbcTextBox ConclusionDbcTextBox;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.DbcListView2 CdaVrtFollicleSizesDbcListView2;
		private PriteTra.UI.DbcListView2 CdaVrtFollicleSizesLDbcListView2;


		/// <summary>
		/// Casts whatever object the form is bound to, so it throws InvalidCastException if the
		/// bound object is not a CDA_VRT_RESINFO.
		/// </summary>
		private CDA_VRT_RESINFO CdaVrtResinfo
		{
			get { return (CDA_VRT_RESINFO)DataObjectAtPath; }
		}

		/// <summary>
		/// Only builds and lays out the controls. No data path is set here; that is left to
		/// CustomInitControls.
		/// </summary>
		public CdaVrtResinfoForm()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Each control first gets its path and is then passed to Connect. Scalar and link fields
		/// take the path constant directly, while the child collections are wrapped in a new Path.
		/// </summary>
		protected override void CustomInitControls()
		{
			EhrRusQbreemvdruVCLibLinkBox.SetDataPath(CDA_VRT_RESINFO.sipEhrRusQbreemvdru);
			Connect(EhrRusQbreemvdruVCLibLinkBox);
			ResearchDateVCLibDateBox.SetDataPath(CDA_VRT_RESINFO.siaResearchDate);
			Connect(ResearchDateVCLibDateBox);
			PostVCLibLinkBox.SetDataPath(CDA_VRT_RESINFO.sipPost);
			Connect(PostVCLibLinkBox);
			EhrRusRl682VCLibLinkBox.SetDataPath(CDA_VRT_RESINFO.sipEhrRusRl682);
			Connect(EhrRusRl682VCLibLinkBox);
			LpuMainVCLibLinkBox.SetDataPath(CDA_VRT_RESINFO.sipLpuMain);
			Connect(LpuMainVCLibLinkBox);
			CardNoteVCLibLinkBox.SetDataPath(CDA_VRT_RESINFO.sipCardNote);
			Connect(CardNoteVCLibLinkBox);
			CdaVrtEquipmentDevicesDbcListView2.SetDataPath(new Path(CDA_VRT_RESINFO.sicCdaVrtEquipmentDevices));
			Connect(CdaVrtEquipmentDevicesDbcListView2);
			InstrumentalProtocolDbcTextBox.SetDataPath(CDA_VRT_RESINFO.siaInstrumentalProtocol);
			Connect(InstrumentalProtocolDbcTextBox);
			FolliclesNumberRightAKUZNumBox.SetDataPath(CDA_VRT_RESINFO.siaFolliclesNumberRight);
			Connect(FolliclesNumberRightAKUZNumBox);
			FolliclesNumberLeftAKUZNumBox.SetDataPath(CDA_VRT_RESINFO.siaFolliclesNumberLeft);
			Connect(FolliclesNumberLeftAKUZNumBox);
			EndometriumThicknessAKUZNumBox.SetDataPath(CDA_VRT_RESINFO.siaEndometriumThickness);
			Connect(EndometriumThicknessAKUZNumBox);
			EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(CDA_VRT_RESINFO.sipEhrRusS0JLHGTLBJ);
			Connect(EhrRusS0JLHGTLBJVCLibLinkBox);
			ConclusionDbcTextBox.SetDataPath(CDA_VRT_RESINFO.siaConclusion);
			Connect(ConclusionDbcTextBox);
			CdaVrtFollicleSizesDbcListView2.SetDataPath(new Path(CDA_VRT_RESINFO.sicCdaVrtFollicleSizes));
			// Shows only children whose Side equals 0. This list sits under the right-ovary size
			// label.
			CdaVrtFollicleSizesDbcListView2.Filter = new Criterion(CDA_VRT_FOLLICLE_SIZE.sichSide, new ConstOperand(0));
			Connect(CdaVrtFollicleSizesDbcListView2);
			// Binds to the same collection as the list above but filters on Side equal to 1. A
			// child whose Side is neither 0 nor 1 appears in neither list.
			CdaVrtFollicleSizesLDbcListView2.SetDataPath(new Path(CDA_VRT_RESINFO.sicCdaVrtFollicleSizes));
			CdaVrtFollicleSizesLDbcListView2.Filter = new Criterion(CDA_VRT_FOLLICLE_SIZE.sichSide, new ConstOperand(1));
			Connect(CdaVrtFollicleSizesLDbcListView2);
			EhrRus7pjsam6gjmVCLibLinkBox.SetDataPath(CDA_VRT_RESINFO.sipEhrRus7pjsam6gjm);
			Connect(EhrRus7pjsam6gjmVCLibLinkBox);
		}

		/// <summary>
		/// Works on a clone so that cancelling the editor leaves the bound object untouched. The
		/// new child gets Side 0 so that it passes this list's filter once merged.
		/// </summary>
		private void CdaVrtFollicleSizesDbcListView2_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{
			CDA_VRT_RESINFO tmp_CDA_VRT_RESINFO = (CDA_VRT_RESINFO)CdaVrtResinfo.Clone();
			CDA_VRT_FOLLICLE_SIZE tmp = (CDA_VRT_FOLLICLE_SIZE)tmp_CDA_VRT_RESINFO.CdaVrtFollicleSizes.AddNewChild();
			tmp.Side.Value = 0;
			// Any result other than a CDA_VRT_FOLLICLE_SIZE, including null, discards the clone
			// and the new child with it.
			if (PriteTra.Processes.UI.OpenFormProcess.Run(tmp, true, null, this, null) is CDA_VRT_FOLLICLE_SIZE)
			{
				// Overwrite mode copies the clone's state, including the added child, onto the
				// bound object. SetDirty marks the form as changed, and RefreshData redraws both
				// filtered lists.
				CdaVrtResinfo.MergeFrom(tmp_CDA_VRT_RESINFO, MergeOverwriteMode.Overwrite);
				SetDirty();
				RefreshData();
			}
		}

		/// <summary>
		/// Mirrors the handler above but sets Side to 1, so the new row lands in the second list.
		/// </summary>
		private void CdaVrtFollicleSizesLDbcListView2_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{
			CDA_VRT_RESINFO tmp_CDA_VRT_RESINFO = (CDA_VRT_RESINFO)CdaVrtResinfo.Clone();
			CDA_VRT_FOLLICLE_SIZE tmp = (CDA_VRT_FOLLICLE_SIZE)tmp_CDA_VRT_RESINFO.CdaVrtFollicleSizes.AddNewChild();
			tmp.Side.Value = 1;
			if (PriteTra.Processes.UI.OpenFormProcess.Run(tmp, true, null, this, null) is CDA_VRT_FOLLICLE_SIZE)
			{
				CdaVrtResinfo.MergeFrom(tmp_CDA_VRT_RESINFO, MergeOverwriteMode.Overwrite);
				SetDirty();
				RefreshData();
			}
		}
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on an explicit Dispose call, not from a
			// finalizer.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.EhrRusQbreemvdruLabel = new System.Windows.Forms.Label();
			this.ResearchDateLabel = new System.Windows.Forms.Label();
			this.PostLabel = new System.Windows.Forms.Label();
			this.LpuMainLabel = new System.Windows.Forms.Label();
			this.CardNoteLabel = new System.Windows.Forms.Label();
			this.CdaVrtEquipmentDevicesLabel = new System.Windows.Forms.Label();
			this.InstrumentalProtocolLabel = new System.Windows.Forms.Label();
			this.FolliclesNumberRightLabel = new System.Windows.Forms.Label();
			this.FolliclesNumberLeftLabel = new System.Windows.Forms.Label();
			this.EndometriumThicknessLabel = new System.Windows.Forms.Label();
			this.ConclusionLabel = new System.Windows.Forms.Label();
			this.CdaVrtFollicleSizesLabel = new System.Windows.Forms.Label();
			this.EhrRus7pjsam6gjmLabel = new System.Windows.Forms.Label();
			this.EhrRusQbreemvdruVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ResearchDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusRl682VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CardNoteVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CdaVrtEquipmentDevicesDbcListView2 = new PriteTra.UI.DbcListView2();
			this.FolliclesNumberRightAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.FolliclesNumberLeftAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.EndometriumThicknessAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRus7pjsam6gjmVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.InstrumentalProtocolDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ConclusionDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.CdaVrtFollicleSizesDbcListView2 = new PriteTra.UI.DbcListView2();
			this.CdaVrtFollicleSizesLDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// EhrRusQbreemvdruLabel
			// 
			this.EhrRusQbreemvdruLabel.AutoSize = true;
			this.EhrRusQbreemvdruLabel.Location = new System.Drawing.Point(12, 10);
			this.EhrRusQbreemvdruLabel.Name = "EhrRusQbreemvdruLabel";
			this.EhrRusQbreemvdruLabel.Size = new System.Drawing.Size(207, 13);
			this.EhrRusQbreemvdruLabel.TabIndex = 0;
			this.EhrRusQbreemvdruLabel.Text = "Вид инструментального исследования:";
			// 
			// ResearchDateLabel
			// 
			this.ResearchDateLabel.AutoSize = true;
			this.ResearchDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.ResearchDateLabel.Location = new System.Drawing.Point(12, 35);
			this.ResearchDateLabel.Name = "ResearchDateLabel";
			this.ResearchDateLabel.Size = new System.Drawing.Size(321, 13);
			this.ResearchDateLabel.TabIndex = 2;
			this.ResearchDateLabel.Text = "Дата и время проведения инструментального исследования:";
			// 
			// PostLabel
			// 
			this.PostLabel.AutoSize = true;
			this.PostLabel.BackColor = System.Drawing.Color.Transparent;
			this.PostLabel.Location = new System.Drawing.Point(6, 28);
			this.PostLabel.Name = "PostLabel";
			this.PostLabel.Size = new System.Drawing.Size(97, 13);
			this.PostLabel.TabIndex = 4;
			this.PostLabel.Text = "Автор документа:";
			// 
			// LpuMainLabel
			// 
			this.LpuMainLabel.AutoSize = true;
			this.LpuMainLabel.BackColor = System.Drawing.Color.Transparent;
			this.LpuMainLabel.Location = new System.Drawing.Point(6, 115);
			this.LpuMainLabel.Name = "LpuMainLabel";
			this.LpuMainLabel.Size = new System.Drawing.Size(82, 13);
			this.LpuMainLabel.TabIndex = 8;
			this.LpuMainLabel.Text = "Место работы:";
			// 
			// CardNoteLabel
			// 
			this.CardNoteLabel.AutoSize = true;
			this.CardNoteLabel.BackColor = System.Drawing.Color.Transparent;
			this.CardNoteLabel.Location = new System.Drawing.Point(12, 204);
			this.CardNoteLabel.Name = "CardNoteLabel";
			this.CardNoteLabel.Size = new System.Drawing.Size(167, 13);
			this.CardNoteLabel.TabIndex = 10;
			this.CardNoteLabel.Text = "Ссылка на исходный документ:";
			// 
			// CdaVrtEquipmentDevicesLabel
			// 
			this.CdaVrtEquipmentDevicesLabel.AutoSize = true;
			this.CdaVrtEquipmentDevicesLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaVrtEquipmentDevicesLabel.Location = new System.Drawing.Point(12, 225);
			this.CdaVrtEquipmentDevicesLabel.Name = "CdaVrtEquipmentDevicesLabel";
			this.CdaVrtEquipmentDevicesLabel.Size = new System.Drawing.Size(164, 13);
			this.CdaVrtEquipmentDevicesLabel.TabIndex = 14;
			this.CdaVrtEquipmentDevicesLabel.Text = "Оборудование или устройство:";
			// 
			// InstrumentalProtocolLabel
			// 
			this.InstrumentalProtocolLabel.AutoSize = true;
			this.InstrumentalProtocolLabel.BackColor = System.Drawing.Color.Transparent;
			this.InstrumentalProtocolLabel.Location = new System.Drawing.Point(12, 327);
			this.InstrumentalProtocolLabel.Name = "InstrumentalProtocolLabel";
			this.InstrumentalProtocolLabel.Size = new System.Drawing.Size(237, 13);
			this.InstrumentalProtocolLabel.TabIndex = 16;
			this.InstrumentalProtocolLabel.Text = "Протокол инструментального исследования:";
			// 
			// FolliclesNumberRightLabel
			// 
			this.FolliclesNumberRightLabel.AutoSize = true;
			this.FolliclesNumberRightLabel.BackColor = System.Drawing.Color.Transparent;
			this.FolliclesNumberRightLabel.Location = new System.Drawing.Point(12, 424);
			this.FolliclesNumberRightLabel.Name = "FolliclesNumberRightLabel";
			this.FolliclesNumberRightLabel.Size = new System.Drawing.Size(221, 13);
			this.FolliclesNumberRightLabel.TabIndex = 18;
			this.FolliclesNumberRightLabel.Text = "Количество фолликулов правого яичника:";
			// 
			// FolliclesNumberLeftLabel
			// 
			this.FolliclesNumberLeftLabel.AutoSize = true;
			this.FolliclesNumberLeftLabel.BackColor = System.Drawing.Color.Transparent;
			this.FolliclesNumberLeftLabel.Location = new System.Drawing.Point(12, 449);
			this.FolliclesNumberLeftLabel.Name = "FolliclesNumberLeftLabel";
			this.FolliclesNumberLeftLabel.Size = new System.Drawing.Size(215, 13);
			this.FolliclesNumberLeftLabel.TabIndex = 20;
			this.FolliclesNumberLeftLabel.Text = "Количество фолликулов левого яичника:";
			// 
			// EndometriumThicknessLabel
			// 
			this.EndometriumThicknessLabel.AutoSize = true;
			this.EndometriumThicknessLabel.BackColor = System.Drawing.Color.Transparent;
			this.EndometriumThicknessLabel.Location = new System.Drawing.Point(12, 474);
			this.EndometriumThicknessLabel.Name = "EndometriumThicknessLabel";
			this.EndometriumThicknessLabel.Size = new System.Drawing.Size(157, 13);
			this.EndometriumThicknessLabel.TabIndex = 22;
			this.EndometriumThicknessLabel.Text = "Эндометрий - толщина М-эхо:";
			// 
			// ConclusionLabel
			// 
			this.ConclusionLabel.AutoSize = true;
			this.ConclusionLabel.Location = new System.Drawing.Point(12, 755);
			this.ConclusionLabel.Name = "ConclusionLabel";
			this.ConclusionLabel.Size = new System.Drawing.Size(72, 13);
			this.ConclusionLabel.TabIndex = 26;
			this.ConclusionLabel.Text = "Заключение:";
			// 
			// CdaVrtFollicleSizesLabel
			// 
			this.CdaVrtFollicleSizesLabel.AutoSize = true;
			this.CdaVrtFollicleSizesLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaVrtFollicleSizesLabel.Location = new System.Drawing.Point(12, 495);
			this.CdaVrtFollicleSizesLabel.Name = "CdaVrtFollicleSizesLabel";
			this.CdaVrtFollicleSizesLabel.Size = new System.Drawing.Size(204, 13);
			this.CdaVrtFollicleSizesLabel.TabIndex = 28;
			this.CdaVrtFollicleSizesLabel.Text = "Размер фолликулов  правого яичника:";
			// 
			// EhrRus7pjsam6gjmLabel
			// 
			this.EhrRus7pjsam6gjmLabel.AutoSize = true;
			this.EhrRus7pjsam6gjmLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus7pjsam6gjmLabel.Location = new System.Drawing.Point(6, 84);
			this.EhrRus7pjsam6gjmLabel.Name = "EhrRus7pjsam6gjmLabel";
			this.EhrRus7pjsam6gjmLabel.Size = new System.Drawing.Size(87, 13);
			this.EhrRus7pjsam6gjmLabel.TabIndex = 30;
			this.EhrRus7pjsam6gjmLabel.Text = "Код должности:";
			// 
			// EhrRusQbreemvdruVCLibLinkBox
			// 
			this.EhrRusQbreemvdruVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusQbreemvdruVCLibLinkBox.EnteredText = "";
			this.EhrRusQbreemvdruVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusQbreemvdruVCLibLinkBox.Location = new System.Drawing.Point(240, 10);
			this.EhrRusQbreemvdruVCLibLinkBox.Name = "EhrRusQbreemvdruVCLibLinkBox";
			this.EhrRusQbreemvdruVCLibLinkBox.Size = new System.Drawing.Size(305, 20);
			this.EhrRusQbreemvdruVCLibLinkBox.TabIndex = 0;
			// 
			// ResearchDateVCLibDateBox
			// 
			this.ResearchDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ResearchDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.ResearchDateVCLibDateBox.Location = new System.Drawing.Point(425, 35);
			this.ResearchDateVCLibDateBox.Name = "ResearchDateVCLibDateBox";
			this.ResearchDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.ResearchDateVCLibDateBox.TabIndex = 1;
			// 
			// PostVCLibLinkBox
			// 
			this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PostVCLibLinkBox.EnteredText = "";
			this.PostVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.PostVCLibLinkBox.Location = new System.Drawing.Point(113, 28);
			this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
			this.PostVCLibLinkBox.Size = new System.Drawing.Size(417, 20);
			this.PostVCLibLinkBox.TabIndex = 0;
			// 
			// EhrRusRl682VCLibLinkBox
			// 
			this.EhrRusRl682VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusRl682VCLibLinkBox.EnteredText = "";
			this.EhrRusRl682VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusRl682VCLibLinkBox.Location = new System.Drawing.Point(113, 54);
			this.EhrRusRl682VCLibLinkBox.Name = "EhrRusRl682VCLibLinkBox";
			this.EhrRusRl682VCLibLinkBox.Size = new System.Drawing.Size(417, 20);
			this.EhrRusRl682VCLibLinkBox.TabIndex = 1;
			// 
			// LpuMainVCLibLinkBox
			// 
			this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LpuMainVCLibLinkBox.EnteredText = "";
			this.LpuMainVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(113, 109);
			this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
			this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(417, 20);
			this.LpuMainVCLibLinkBox.TabIndex = 3;
			// 
			// CardNoteVCLibLinkBox
			// 
			this.CardNoteVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.CardNoteVCLibLinkBox.EnteredText = "";
			this.CardNoteVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.CardNoteVCLibLinkBox.Location = new System.Drawing.Point(240, 204);
			this.CardNoteVCLibLinkBox.Name = "CardNoteVCLibLinkBox";
			this.CardNoteVCLibLinkBox.Size = new System.Drawing.Size(305, 20);
			this.CardNoteVCLibLinkBox.TabIndex = 2;
			// 
			// CdaVrtEquipmentDevicesDbcListView2
			// 
			this.CdaVrtEquipmentDevicesDbcListView2.ForceReadOnly = false;
			this.CdaVrtEquipmentDevicesDbcListView2.FullRowSelect = true;
			this.CdaVrtEquipmentDevicesDbcListView2.GridLines = true;
			this.CdaVrtEquipmentDevicesDbcListView2.HideSelection = false;
			this.CdaVrtEquipmentDevicesDbcListView2.Location = new System.Drawing.Point(15, 244);
			this.CdaVrtEquipmentDevicesDbcListView2.Name = "CdaVrtEquipmentDevicesDbcListView2";
			this.CdaVrtEquipmentDevicesDbcListView2.OwnerDraw = true;
			this.CdaVrtEquipmentDevicesDbcListView2.SelectedObject = null;
			this.CdaVrtEquipmentDevicesDbcListView2.ShowItemToolTips = true;
			this.CdaVrtEquipmentDevicesDbcListView2.Size = new System.Drawing.Size(530, 76);
			this.CdaVrtEquipmentDevicesDbcListView2.StyleType = null;
			this.CdaVrtEquipmentDevicesDbcListView2.TabIndex = 3;
			this.CdaVrtEquipmentDevicesDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaVrtEquipmentDevicesDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// FolliclesNumberRightAKUZNumBox
			// 
			this.FolliclesNumberRightAKUZNumBox.Editing = false;
			this.FolliclesNumberRightAKUZNumBox.Location = new System.Drawing.Point(240, 424);
			this.FolliclesNumberRightAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.FolliclesNumberRightAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.FolliclesNumberRightAKUZNumBox.Name = "FolliclesNumberRightAKUZNumBox";
			this.FolliclesNumberRightAKUZNumBox.Size = new System.Drawing.Size(66, 20);
			this.FolliclesNumberRightAKUZNumBox.TabIndex = 5;
			// 
			// FolliclesNumberLeftAKUZNumBox
			// 
			this.FolliclesNumberLeftAKUZNumBox.Editing = false;
			this.FolliclesNumberLeftAKUZNumBox.Location = new System.Drawing.Point(240, 449);
			this.FolliclesNumberLeftAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.FolliclesNumberLeftAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.FolliclesNumberLeftAKUZNumBox.Name = "FolliclesNumberLeftAKUZNumBox";
			this.FolliclesNumberLeftAKUZNumBox.Size = new System.Drawing.Size(66, 20);
			this.FolliclesNumberLeftAKUZNumBox.TabIndex = 6;
			// 
			// EndometriumThicknessAKUZNumBox
			// 
			this.EndometriumThicknessAKUZNumBox.Editing = false;
			this.EndometriumThicknessAKUZNumBox.Location = new System.Drawing.Point(240, 474);
			this.EndometriumThicknessAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.EndometriumThicknessAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.EndometriumThicknessAKUZNumBox.Name = "EndometriumThicknessAKUZNumBox";
			this.EndometriumThicknessAKUZNumBox.Size = new System.Drawing.Size(66, 20);
			this.EndometriumThicknessAKUZNumBox.TabIndex = 7;
			// 
			// EhrRusS0JLHGTLBJVCLibLinkBox
			// 
			this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(312, 475);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(152, 20);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 8;
			// 
			// EhrRus7pjsam6gjmVCLibLinkBox
			// 
			this.EhrRus7pjsam6gjmVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRus7pjsam6gjmVCLibLinkBox.EnteredText = "";
			this.EhrRus7pjsam6gjmVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRus7pjsam6gjmVCLibLinkBox.Location = new System.Drawing.Point(113, 80);
			this.EhrRus7pjsam6gjmVCLibLinkBox.Name = "EhrRus7pjsam6gjmVCLibLinkBox";
			this.EhrRus7pjsam6gjmVCLibLinkBox.Size = new System.Drawing.Size(417, 20);
			this.EhrRus7pjsam6gjmVCLibLinkBox.TabIndex = 2;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.PostVCLibLinkBox);
			this.groupBox1.Controls.Add(this.EhrRusRl682VCLibLinkBox);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.PostLabel);
			this.groupBox1.Controls.Add(this.EhrRus7pjsam6gjmVCLibLinkBox);
			this.groupBox1.Controls.Add(this.LpuMainLabel);
			this.groupBox1.Controls.Add(this.EhrRus7pjsam6gjmLabel);
			this.groupBox1.Controls.Add(this.LpuMainVCLibLinkBox);
			this.groupBox1.Location = new System.Drawing.Point(15, 61);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(546, 140);
			this.groupBox1.TabIndex = 32;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Автор документа";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(6, 56);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(35, 13);
			this.label1.TabIndex = 4;
			this.label1.Text = "Роль:";
			// 
			// InstrumentalProtocolDbcTextBox
			// 
			this.InstrumentalProtocolDbcTextBox.Location = new System.Drawing.Point(15, 345);
			this.InstrumentalProtocolDbcTextBox.Multiline = true;
			this.InstrumentalProtocolDbcTextBox.Name = "InstrumentalProtocolDbcTextBox";
			this.InstrumentalProtocolDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.InstrumentalProtocolDbcTextBox.Size = new System.Drawing.Size(530, 71);
			this.InstrumentalProtocolDbcTextBox.TabIndex = 4;
			// 
			// ConclusionDbcTextBox
			// 
			this.ConclusionDbcTextBox.Location = new System.Drawing.Point(15, 773);
			this.ConclusionDbcTextBox.Multiline = true;
			this.ConclusionDbcTextBox.Name = "ConclusionDbcTextBox";
			this.ConclusionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.ConclusionDbcTextBox.Size = new System.Drawing.Size(530, 71);
			this.ConclusionDbcTextBox.TabIndex = 11;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(12, 625);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(198, 13);
			this.label2.TabIndex = 28;
			this.label2.Text = "Размер фолликулов левого  яичника:";
			// 
			// CdaVrtFollicleSizesDbcListView2
			// 
			this.CdaVrtFollicleSizesDbcListView2.CanOpenObjects = true;
			this.CdaVrtFollicleSizesDbcListView2.ForceReadOnly = false;
			this.CdaVrtFollicleSizesDbcListView2.FullRowSelect = true;
			this.CdaVrtFollicleSizesDbcListView2.GridLines = true;
			this.CdaVrtFollicleSizesDbcListView2.HideSelection = false;
			this.CdaVrtFollicleSizesDbcListView2.Location = new System.Drawing.Point(15, 511);
			this.CdaVrtFollicleSizesDbcListView2.Name = "CdaVrtFollicleSizesDbcListView2";
			this.CdaVrtFollicleSizesDbcListView2.OwnerDraw = true;
			this.CdaVrtFollicleSizesDbcListView2.SelectedObject = null;
			this.CdaVrtFollicleSizesDbcListView2.ShowItemToolTips = true;
			this.CdaVrtFollicleSizesDbcListView2.Size = new System.Drawing.Size(530, 98);
			this.CdaVrtFollicleSizesDbcListView2.StyleType = null;
			this.CdaVrtFollicleSizesDbcListView2.TabIndex = 9;
			this.CdaVrtFollicleSizesDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaVrtFollicleSizesDbcListView2.View = System.Windows.Forms.View.Details;
			this.CdaVrtFollicleSizesDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaVrtFollicleSizesDbcListView2_OnAdd);
			// 
			// CdaVrtFollicleSizesLDbcListView2
			// 
			this.CdaVrtFollicleSizesLDbcListView2.CanOpenObjects = true;
			this.CdaVrtFollicleSizesLDbcListView2.ForceReadOnly = false;
			this.CdaVrtFollicleSizesLDbcListView2.FullRowSelect = true;
			this.CdaVrtFollicleSizesLDbcListView2.GridLines = true;
			this.CdaVrtFollicleSizesLDbcListView2.HideSelection = false;
			this.CdaVrtFollicleSizesLDbcListView2.Location = new System.Drawing.Point(15, 641);
			this.CdaVrtFollicleSizesLDbcListView2.Name = "CdaVrtFollicleSizesLDbcListView2";
			this.CdaVrtFollicleSizesLDbcListView2.OwnerDraw = true;
			this.CdaVrtFollicleSizesLDbcListView2.SelectedObject = null;
			this.CdaVrtFollicleSizesLDbcListView2.ShowItemToolTips = true;
			this.CdaVrtFollicleSizesLDbcListView2.Size = new System.Drawing.Size(530, 98);
			this.CdaVrtFollicleSizesLDbcListView2.StyleType = null;
			this.CdaVrtFollicleSizesLDbcListView2.TabIndex = 10;
			this.CdaVrtFollicleSizesLDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaVrtFollicleSizesLDbcListView2.View = System.Windows.Forms.View.Details;
			this.CdaVrtFollicleSizesLDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaVrtFollicleSizesLDbcListView2_OnAdd);
			// 
			// CdaVrtResinfoForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Transparent;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaVrtFollicleSizesLDbcListView2);
			this.Controls.Add(this.CdaVrtFollicleSizesDbcListView2);
			this.Controls.Add(this.ConclusionDbcTextBox);
			this.Controls.Add(this.InstrumentalProtocolDbcTextBox);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.EhrRusQbreemvdruLabel);
			this.Controls.Add(this.EhrRusQbreemvdruVCLibLinkBox);
			this.Controls.Add(this.ResearchDateLabel);
			this.Controls.Add(this.ResearchDateVCLibDateBox);
			this.Controls.Add(this.CardNoteLabel);
			this.Controls.Add(this.CardNoteVCLibLinkBox);
			this.Controls.Add(this.CdaVrtEquipmentDevicesLabel);
			this.Controls.Add(this.CdaVrtEquipmentDevicesDbcListView2);
			this.Controls.Add(this.InstrumentalProtocolLabel);
			this.Controls.Add(this.FolliclesNumberRightLabel);
			this.Controls.Add(this.FolliclesNumberRightAKUZNumBox);
			this.Controls.Add(this.FolliclesNumberLeftLabel);
			this.Controls.Add(this.FolliclesNumberLeftAKUZNumBox);
			this.Controls.Add(this.EndometriumThicknessLabel);
			this.Controls.Add(this.EndometriumThicknessAKUZNumBox);
			this.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
			this.Controls.Add(this.ConclusionLabel);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.CdaVrtFollicleSizesLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(566, 862);
			this.MinimumSize = new System.Drawing.Size(566, 862);
			this.Name = "CdaVrtResinfoForm";
			this.Size = new System.Drawing.Size(566, 862);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
