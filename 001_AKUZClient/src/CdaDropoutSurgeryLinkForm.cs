/*
 * Edits a CDA_DROPOUT_SURGERY_LINK record on a WinForms data form derived from AKUZDataForm. The
 * constructor builds and lays out the controls in InitializeComponent. CustomInitControls then
 * binds each editor to one step of that entity with SetDataPath and registers it with Connect. A
 * list view shows the record's collection of CDA_DROPOUT_ANESTESIA_CARE items by a name reached
 * through a linked object. Dispose releases the designer's component container before handing off
 * to the base class.
 */
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using VCLib.WinForms.Controls.Interfaces;

namespace AKUZ.Client
{
	/// <summary>
	/// Summary description for CdaDropoutSurgeryLinkForm.
	/// </summary>
	public class CdaDropoutSurgeryLinkForm : AKUZDataForm
	{
		/// <summary>
		/// Bound editors. Each one gets its entity step in CustomInitControls and has a matching
		/// label declared below.
		/// </summary>
		private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;
		private PriteTra.UI.DbcTextBox OperationNameDbcTextBox;
		private PriteTra.UI.VCLibDateBox OperationDateTimeVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox OperationDivisionVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusUdggtnamt9VCLibLinkBox;
		/// <summary>
		/// The four checkboxes each sit in the same row as one of the four EhrRusUdggtnamt9x link
		/// boxes (x = 333), but each is bound to its own separate entity step.
		/// </summary>
		private PriteTra.UI.DbcCheckBox EndoscopUseSignDbcCheckBox;
		private PriteTra.UI.VCLibLinkBox EhrRusUdggtnamt91VCLibLinkBox;
		private PriteTra.UI.DbcCheckBox LaserUseSignDbcCheckBox;
		private PriteTra.UI.VCLibLinkBox EhrRusUdggtnamt92VCLibLinkBox;
		private PriteTra.UI.DbcCheckBox CriogenUseSignDbcCheckBox;
		private PriteTra.UI.VCLibLinkBox EhrRusUdggtnamt93VCLibLinkBox;
		private PriteTra.UI.DbcCheckBox RentgenUseSignDbcCheckBox;
		private System.Windows.Forms.Label EhrRus5p7qt9v2nbLabel;
		private System.Windows.Forms.Label OperationNameLabel;
		private System.Windows.Forms.Label OperationDateTimeLabel;
		private System.Windows.Forms.Label PostLabel;
		private System.Windows.Forms.Label OperationDivisionLabel;
		private System.Windows.Forms.Label EhrRusUdggtnamt9Label;
		private System.Windows.Forms.Label EhrRusUdggtnamt91Label;
		private System.Windows.Forms.Label EhrRusUdggtnamt92Label;
		private System.Windows.Forms.Label EhrRusUdggtnamt93Label;
		private System.Windows.Forms.Label CdaDropoutAnestesiaCaresLabel;
		/// <summary>
		/// Lists the record's anesthesia-care collection. Its single column is columnHeader1.
		/// </summary>
		private PriteTra.UI.DbcListView CdaDropoutAnestesiaCaresDbcListView;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Casts the base form's DataObjectAtPath to the entity type. A null object passes through
		/// as null, and an object of another type makes the cast throw InvalidCastException.
		/// </summary>
		private CDA_DROPOUT_SURGERY_LINK CdaDropoutSurgeryLink
		{
			get
			{
				return (CDA_DROPOUT_SURGERY_LINK)this.DataObjectAtPath;
			}
		}

		public CdaDropoutSurgeryLinkForm()
		{
			// This call is required by the Windows.Forms Form Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Every control follows the same two steps: its data path is set first, and then it is
		/// handed to Connect. A new bound control needs both steps, done in that order.
		/// </summary>
		protected override void CustomInitControls()
		{
			this.EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath((Step)CDA_DROPOUT_SURGERY_LINK.sipEhrRus5p7qt9v2nb);
			this.Connect(this.EhrRus5p7qt9v2nbVCLibLinkBox);

			this.OperationNameDbcTextBox.SetDataPath((Step)CDA_DROPOUT_SURGERY_LINK.siaOperationName);
			this.Connect(this.OperationNameDbcTextBox);

			this.OperationDateTimeVCLibDateBox.SetDataPath((Step)CDA_DROPOUT_SURGERY_LINK.siaOperationDateTime);
			this.Connect(this.OperationDateTimeVCLibDateBox);

			this.PostVCLibLinkBox.SetDataPath((Step)CDA_DROPOUT_SURGERY_LINK.sipPost);
			this.Connect(this.PostVCLibLinkBox);

			this.OperationDivisionVCLibLinkBox.SetDataPath((Step)CDA_DROPOUT_SURGERY_LINK.sipOperationDivision);
			this.Connect(this.OperationDivisionVCLibLinkBox);

			this.EhrRusUdggtnamt9VCLibLinkBox.SetDataPath((Step)CDA_DROPOUT_SURGERY_LINK.sipEhrRusUdggtnamt9);
			this.Connect(this.EhrRusUdggtnamt9VCLibLinkBox);

			this.EndoscopUseSignDbcCheckBox.SetDataPath((Step)CDA_DROPOUT_SURGERY_LINK.siaEndoscopUseSign);
			this.Connect(this.EndoscopUseSignDbcCheckBox);

			this.EhrRusUdggtnamt91VCLibLinkBox.SetDataPath((Step)CDA_DROPOUT_SURGERY_LINK.sipEhrRusUdggtnamt91);
			this.Connect(this.EhrRusUdggtnamt91VCLibLinkBox);

			this.LaserUseSignDbcCheckBox.SetDataPath((Step)CDA_DROPOUT_SURGERY_LINK.siaLaserUseSign);
			this.Connect(this.LaserUseSignDbcCheckBox);

			this.EhrRusUdggtnamt92VCLibLinkBox.SetDataPath((Step)CDA_DROPOUT_SURGERY_LINK.sipEhrRusUdggtnamt92);
			this.Connect(this.EhrRusUdggtnamt92VCLibLinkBox);

			this.CriogenUseSignDbcCheckBox.SetDataPath((Step)CDA_DROPOUT_SURGERY_LINK.siaCriogenUseSign);
			this.Connect(this.CriogenUseSignDbcCheckBox);

			this.EhrRusUdggtnamt93VCLibLinkBox.SetDataPath((Step)CDA_DROPOUT_SURGERY_LINK.sipEhrRusUdggtnamt93);
			this.Connect(this.EhrRusUdggtnamt93VCLibLinkBox);

			this.RentgenUseSignDbcCheckBox.SetDataPath((Step)CDA_DROPOUT_SURGERY_LINK.siaRentgenUseSign);
			this.Connect(this.RentgenUseSignDbcCheckBox);

			// The list binds to a collection step (sic prefix) rather than to a single property.
			this.CdaDropoutAnestesiaCaresDbcListView.SetDataPath((Step)CDA_DROPOUT_SURGERY_LINK.sicCdaDropoutAnestesiaCares);
			// Item rows resolve relative to each care item's sipEhrRusEc7l1a1icm link.
			this.CdaDropoutAnestesiaCaresDbcListView.ParentPath = new Path((Step)CDA_DROPOUT_ANESTESIA_CARE.sipEhrRusEc7l1a1icm);
			// There is one attribute path of two steps, the link and then its siaNameEHR, so each
			// row shows one value in the single "Наименование" column.
			this.CdaDropoutAnestesiaCaresDbcListView.Attributes = new PathsList(new Path(CDA_DROPOUT_ANESTESIA_CARE.sipEhrRusEc7l1a1icm, EHR.Entities.EHR_RUS_EC7L1A1ICM.siaNameEHR));
			this.Connect(this.CdaDropoutAnestesiaCaresDbcListView);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The component container is disposed only on an explicit dispose, not from a
			// finalizer. The null check covers the case where InitializeComponent never assigned
			// it.
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base Dispose runs in both cases so that the base form can release its own
			// resources.
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
            this.OperationNameLabel = new System.Windows.Forms.Label();
            this.OperationDateTimeLabel = new System.Windows.Forms.Label();
            this.PostLabel = new System.Windows.Forms.Label();
            this.OperationDivisionLabel = new System.Windows.Forms.Label();
            this.EhrRusUdggtnamt9Label = new System.Windows.Forms.Label();
            this.EhrRusUdggtnamt91Label = new System.Windows.Forms.Label();
            this.EhrRusUdggtnamt92Label = new System.Windows.Forms.Label();
            this.EhrRusUdggtnamt93Label = new System.Windows.Forms.Label();
            this.CdaDropoutAnestesiaCaresLabel = new System.Windows.Forms.Label();
            this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.OperationNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.OperationDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.OperationDivisionVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusUdggtnamt9VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EndoscopUseSignDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.EhrRusUdggtnamt91VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LaserUseSignDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.EhrRusUdggtnamt92VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CriogenUseSignDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.EhrRusUdggtnamt93VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.RentgenUseSignDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.CdaDropoutAnestesiaCaresDbcListView = new PriteTra.UI.DbcListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRus5p7qt9v2nbLabel
            // 
            this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
            this.EhrRus5p7qt9v2nbLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(14, 15);
            this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
            this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(107, 13);
            this.EhrRus5p7qt9v2nbLabel.TabIndex = 0;
            this.EhrRus5p7qt9v2nbLabel.Text = "Код согласно НМУ:";
            // 
            // OperationNameLabel
            // 
            this.OperationNameLabel.AutoSize = true;
            this.OperationNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.OperationNameLabel.Location = new System.Drawing.Point(14, 56);
            this.OperationNameLabel.Name = "OperationNameLabel";
            this.OperationNameLabel.Size = new System.Drawing.Size(299, 13);
            this.OperationNameLabel.TabIndex = 2;
            this.OperationNameLabel.Text = "Наименование оперативного вмешательства (операции):";
            // 
            // OperationDateTimeLabel
            // 
            this.OperationDateTimeLabel.AutoSize = true;
            this.OperationDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.OperationDateTimeLabel.Location = new System.Drawing.Point(18, 152);
            this.OperationDateTimeLabel.Name = "OperationDateTimeLabel";
            this.OperationDateTimeLabel.Size = new System.Drawing.Size(331, 13);
            this.OperationDateTimeLabel.TabIndex = 4;
            this.OperationDateTimeLabel.Text = "Дата и время начала оперативного вмешательства (операции):";
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.BackColor = System.Drawing.Color.Transparent;
            this.PostLabel.Location = new System.Drawing.Point(20, 175);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(181, 13);
            this.PostLabel.TabIndex = 6;
            this.PostLabel.Text = "Сведения об оперирующем враче:";
            // 
            // OperationDivisionLabel
            // 
            this.OperationDivisionLabel.AutoSize = true;
            this.OperationDivisionLabel.BackColor = System.Drawing.Color.Transparent;
            this.OperationDivisionLabel.Location = new System.Drawing.Point(20, 214);
            this.OperationDivisionLabel.Name = "OperationDivisionLabel";
            this.OperationDivisionLabel.Size = new System.Drawing.Size(517, 13);
            this.OperationDivisionLabel.TabIndex = 8;
            this.OperationDivisionLabel.Text = "Сведения об отделении (подразделении), где проводилось оперативное вмешательство " +
    "(операция):";
            // 
            // EhrRusUdggtnamt9Label
            // 
            this.EhrRusUdggtnamt9Label.AutoSize = true;
            this.EhrRusUdggtnamt9Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusUdggtnamt9Label.Location = new System.Drawing.Point(20, 253);
            this.EhrRusUdggtnamt9Label.Name = "EhrRusUdggtnamt9Label";
            this.EhrRusUdggtnamt9Label.Size = new System.Drawing.Size(229, 13);
            this.EhrRusUdggtnamt9Label.TabIndex = 10;
            this.EhrRusUdggtnamt9Label.Text = "Код группы аппаратуры (эндоскопической):";
            // 
            // EhrRusUdggtnamt91Label
            // 
            this.EhrRusUdggtnamt91Label.AutoSize = true;
            this.EhrRusUdggtnamt91Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusUdggtnamt91Label.Location = new System.Drawing.Point(20, 293);
            this.EhrRusUdggtnamt91Label.Name = "EhrRusUdggtnamt91Label";
            this.EhrRusUdggtnamt91Label.Size = new System.Drawing.Size(188, 13);
            this.EhrRusUdggtnamt91Label.TabIndex = 13;
            this.EhrRusUdggtnamt91Label.Text = "Код группы аппаратуры (лазерной):";
            // 
            // EhrRusUdggtnamt92Label
            // 
            this.EhrRusUdggtnamt92Label.AutoSize = true;
            this.EhrRusUdggtnamt92Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusUdggtnamt92Label.Location = new System.Drawing.Point(20, 336);
            this.EhrRusUdggtnamt92Label.Name = "EhrRusUdggtnamt92Label";
            this.EhrRusUdggtnamt92Label.Size = new System.Drawing.Size(193, 13);
            this.EhrRusUdggtnamt92Label.TabIndex = 16;
            this.EhrRusUdggtnamt92Label.Text = "Код группы аппаратуры (криогеной):";
            // 
            // EhrRusUdggtnamt93Label
            // 
            this.EhrRusUdggtnamt93Label.AutoSize = true;
            this.EhrRusUdggtnamt93Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusUdggtnamt93Label.Location = new System.Drawing.Point(20, 379);
            this.EhrRusUdggtnamt93Label.Name = "EhrRusUdggtnamt93Label";
            this.EhrRusUdggtnamt93Label.Size = new System.Drawing.Size(216, 13);
            this.EhrRusUdggtnamt93Label.TabIndex = 19;
            this.EhrRusUdggtnamt93Label.Text = "Код группы аппаратуры (рентгеновской):";
            // 
            // CdaDropoutAnestesiaCaresLabel
            // 
            this.CdaDropoutAnestesiaCaresLabel.AutoSize = true;
            this.CdaDropoutAnestesiaCaresLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaDropoutAnestesiaCaresLabel.Location = new System.Drawing.Point(17, 426);
            this.CdaDropoutAnestesiaCaresLabel.Name = "CdaDropoutAnestesiaCaresLabel";
            this.CdaDropoutAnestesiaCaresLabel.Size = new System.Drawing.Size(235, 13);
            this.CdaDropoutAnestesiaCaresLabel.TabIndex = 23;
            this.CdaDropoutAnestesiaCaresLabel.Text = "Сведения об анестезиологическом пособии:";
            // 
            // EhrRus5p7qt9v2nbVCLibLinkBox
            // 
            this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(17, 31);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(589, 20);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 1;
            // 
            // OperationNameDbcTextBox
            // 
            this.OperationNameDbcTextBox.Location = new System.Drawing.Point(17, 72);
            this.OperationNameDbcTextBox.Multiline = true;
            this.OperationNameDbcTextBox.Name = "OperationNameDbcTextBox";
            this.OperationNameDbcTextBox.Size = new System.Drawing.Size(589, 69);
            this.OperationNameDbcTextBox.TabIndex = 3;
            // 
            // OperationDateTimeVCLibDateBox
            // 
            this.OperationDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OperationDateTimeVCLibDateBox.DateTimeFormat = "dd.MM.yyyy HH:mm";
            this.OperationDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.OperationDateTimeVCLibDateBox.Location = new System.Drawing.Point(380, 152);
            this.OperationDateTimeVCLibDateBox.Name = "OperationDateTimeVCLibDateBox";
            this.OperationDateTimeVCLibDateBox.Size = new System.Drawing.Size(226, 20);
            this.OperationDateTimeVCLibDateBox.TabIndex = 5;
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PostVCLibLinkBox.Location = new System.Drawing.Point(20, 191);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new System.Drawing.Size(583, 20);
            this.PostVCLibLinkBox.TabIndex = 7;
            // 
            // OperationDivisionVCLibLinkBox
            // 
            this.OperationDivisionVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OperationDivisionVCLibLinkBox.EnteredText = "";
            this.OperationDivisionVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.OperationDivisionVCLibLinkBox.Location = new System.Drawing.Point(20, 230);
            this.OperationDivisionVCLibLinkBox.Name = "OperationDivisionVCLibLinkBox";
            this.OperationDivisionVCLibLinkBox.Size = new System.Drawing.Size(583, 20);
            this.OperationDivisionVCLibLinkBox.TabIndex = 9;
            // 
            // EhrRusUdggtnamt9VCLibLinkBox
            // 
            this.EhrRusUdggtnamt9VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusUdggtnamt9VCLibLinkBox.EnteredText = "";
            this.EhrRusUdggtnamt9VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusUdggtnamt9VCLibLinkBox.Location = new System.Drawing.Point(20, 270);
            this.EhrRusUdggtnamt9VCLibLinkBox.Name = "EhrRusUdggtnamt9VCLibLinkBox";
            this.EhrRusUdggtnamt9VCLibLinkBox.Size = new System.Drawing.Size(293, 20);
            this.EhrRusUdggtnamt9VCLibLinkBox.TabIndex = 11;
            // 
            // EndoscopUseSignDbcCheckBox
            // 
            this.EndoscopUseSignDbcCheckBox.AutoSize = true;
            this.EndoscopUseSignDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.EndoscopUseSignDbcCheckBox.Location = new System.Drawing.Point(333, 274);
            this.EndoscopUseSignDbcCheckBox.Name = "EndoscopUseSignDbcCheckBox";
            this.EndoscopUseSignDbcCheckBox.Size = new System.Drawing.Size(306, 17);
            this.EndoscopUseSignDbcCheckBox.TabIndex = 12;
            this.EndoscopUseSignDbcCheckBox.Text = "Признак использования эндоскопической аппаратуры";
            this.EndoscopUseSignDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // EhrRusUdggtnamt91VCLibLinkBox
            // 
            this.EhrRusUdggtnamt91VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusUdggtnamt91VCLibLinkBox.EnteredText = "";
            this.EhrRusUdggtnamt91VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusUdggtnamt91VCLibLinkBox.Location = new System.Drawing.Point(20, 310);
            this.EhrRusUdggtnamt91VCLibLinkBox.Name = "EhrRusUdggtnamt91VCLibLinkBox";
            this.EhrRusUdggtnamt91VCLibLinkBox.Size = new System.Drawing.Size(293, 20);
            this.EhrRusUdggtnamt91VCLibLinkBox.TabIndex = 14;
            // 
            // LaserUseSignDbcCheckBox
            // 
            this.LaserUseSignDbcCheckBox.AutoSize = true;
            this.LaserUseSignDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.LaserUseSignDbcCheckBox.Location = new System.Drawing.Point(333, 313);
            this.LaserUseSignDbcCheckBox.Name = "LaserUseSignDbcCheckBox";
            this.LaserUseSignDbcCheckBox.Size = new System.Drawing.Size(265, 17);
            this.LaserUseSignDbcCheckBox.TabIndex = 15;
            this.LaserUseSignDbcCheckBox.Text = "Признак использования лазерной аппаратуры";
            this.LaserUseSignDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // EhrRusUdggtnamt92VCLibLinkBox
            // 
            this.EhrRusUdggtnamt92VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusUdggtnamt92VCLibLinkBox.EnteredText = "";
            this.EhrRusUdggtnamt92VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusUdggtnamt92VCLibLinkBox.Location = new System.Drawing.Point(20, 353);
            this.EhrRusUdggtnamt92VCLibLinkBox.Name = "EhrRusUdggtnamt92VCLibLinkBox";
            this.EhrRusUdggtnamt92VCLibLinkBox.Size = new System.Drawing.Size(293, 20);
            this.EhrRusUdggtnamt92VCLibLinkBox.TabIndex = 17;
            // 
            // CriogenUseSignDbcCheckBox
            // 
            this.CriogenUseSignDbcCheckBox.AutoSize = true;
            this.CriogenUseSignDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.CriogenUseSignDbcCheckBox.Location = new System.Drawing.Point(333, 352);
            this.CriogenUseSignDbcCheckBox.Name = "CriogenUseSignDbcCheckBox";
            this.CriogenUseSignDbcCheckBox.Size = new System.Drawing.Size(276, 17);
            this.CriogenUseSignDbcCheckBox.TabIndex = 18;
            this.CriogenUseSignDbcCheckBox.Text = "Признак использования криогенной аппаратуры";
            this.CriogenUseSignDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // EhrRusUdggtnamt93VCLibLinkBox
            // 
            this.EhrRusUdggtnamt93VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusUdggtnamt93VCLibLinkBox.EnteredText = "";
            this.EhrRusUdggtnamt93VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusUdggtnamt93VCLibLinkBox.Location = new System.Drawing.Point(20, 397);
            this.EhrRusUdggtnamt93VCLibLinkBox.Name = "EhrRusUdggtnamt93VCLibLinkBox";
            this.EhrRusUdggtnamt93VCLibLinkBox.Size = new System.Drawing.Size(293, 20);
            this.EhrRusUdggtnamt93VCLibLinkBox.TabIndex = 20;
            // 
            // RentgenUseSignDbcCheckBox
            // 
            this.RentgenUseSignDbcCheckBox.AutoSize = true;
            this.RentgenUseSignDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.RentgenUseSignDbcCheckBox.Location = new System.Drawing.Point(333, 391);
            this.RentgenUseSignDbcCheckBox.Name = "RentgenUseSignDbcCheckBox";
            this.RentgenUseSignDbcCheckBox.Size = new System.Drawing.Size(288, 17);
            this.RentgenUseSignDbcCheckBox.TabIndex = 21;
            this.RentgenUseSignDbcCheckBox.Text = "Признак использования рентеновской аппаратуры";
            this.RentgenUseSignDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // CdaDropoutAnestesiaCaresDbcListView
            // 
            this.CdaDropoutAnestesiaCaresDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.CdaDropoutAnestesiaCaresDbcListView.FullRowSelect = true;
            this.CdaDropoutAnestesiaCaresDbcListView.GridLines = true;
            this.CdaDropoutAnestesiaCaresDbcListView.HideSelection = false;
            this.CdaDropoutAnestesiaCaresDbcListView.Location = new System.Drawing.Point(21, 446);
            this.CdaDropoutAnestesiaCaresDbcListView.MultiSelect = false;
            this.CdaDropoutAnestesiaCaresDbcListView.Name = "CdaDropoutAnestesiaCaresDbcListView";
            this.CdaDropoutAnestesiaCaresDbcListView.SelectedObject = null;
            this.CdaDropoutAnestesiaCaresDbcListView.ShowItemToolTips = true;
            this.CdaDropoutAnestesiaCaresDbcListView.Size = new System.Drawing.Size(585, 125);
            this.CdaDropoutAnestesiaCaresDbcListView.StyleType = null;
            this.CdaDropoutAnestesiaCaresDbcListView.TabIndex = 24;
            this.CdaDropoutAnestesiaCaresDbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaDropoutAnestesiaCaresDbcListView.View = System.Windows.Forms.View.Details;
            this.CdaDropoutAnestesiaCaresDbcListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 500;
            // 
            // CdaDropoutSurgeryLinkForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaDropoutAnestesiaCaresDbcListView);
            this.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
            this.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
            this.Controls.Add(this.OperationNameLabel);
            this.Controls.Add(this.OperationNameDbcTextBox);
            this.Controls.Add(this.OperationDateTimeLabel);
            this.Controls.Add(this.OperationDateTimeVCLibDateBox);
            this.Controls.Add(this.PostLabel);
            this.Controls.Add(this.PostVCLibLinkBox);
            this.Controls.Add(this.OperationDivisionLabel);
            this.Controls.Add(this.OperationDivisionVCLibLinkBox);
            this.Controls.Add(this.EhrRusUdggtnamt9Label);
            this.Controls.Add(this.EhrRusUdggtnamt9VCLibLinkBox);
            this.Controls.Add(this.EndoscopUseSignDbcCheckBox);
            this.Controls.Add(this.EhrRusUdggtnamt91Label);
            this.Controls.Add(this.EhrRusUdggtnamt91VCLibLinkBox);
            this.Controls.Add(this.LaserUseSignDbcCheckBox);
            this.Controls.Add(this.EhrRusUdggtnamt92Label);
            this.Controls.Add(this.EhrRusUdggtnamt92VCLibLinkBox);
            this.Controls.Add(this.CriogenUseSignDbcCheckBox);
            this.Controls.Add(this.EhrRusUdggtnamt93Label);
            this.Controls.Add(this.EhrRusUdggtnamt93VCLibLinkBox);
            this.Controls.Add(this.RentgenUseSignDbcCheckBox);
            this.Controls.Add(this.CdaDropoutAnestesiaCaresLabel);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.Name = "CdaDropoutSurgeryLinkForm";
            this.Size = new System.Drawing.Size(640, 583);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
