/*
 * Edits an IPRA_PRG record in a WinForms data form and runs approval commands on it.
 * CustomInitControls binds each control to an attribute path of the record and connects it to the
 * form. ContextCommands then builds the toolbar from the ConfirmationEnabled flag passed to the
 * constructor, the record's ConfirmationStatus, the loaded module or user role, and the form
 * Context. ExecCommand makes the user save unsaved changes before any command other than opening
 * the IPRA record, then refreshes the form and reports success.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.Client.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Client.Reporting;
using AKUZ.Common.BaseDataModule;
using AKUZ.Common.uidesign;
using AKUZ.Entities;
using EHR.Client.Common;
using EHR.Common;
using FIAS.Client;
using FIAS.Client.Common;
using OBSC.Client.Common;
using System.Windows.Forms;
using VCLib.Crypto;
using PriteTra.Expression.Attributes;


namespace AKUZ.Client
{
    public class IpraPrgForm : AKUZDataForm
    {
	/// <summary>
	/// Set only in the constructor. When false, ContextCommands adds only the open command and none
	/// of the submit, approve or decline commands.
	/// </summary>
	private bool ConfirmationEnabled;
		
        /// <summary>
        /// Приведение обрабатываемого объекта в нужный тип
        /// </summary>

        private IPRA_PRG IpraPrg
        {
            // A direct cast, so the bound object must be an IPRA_PRG. Any other type throws
            // InvalidCastException, and a null object yields null.
            get { return (IPRA_PRG)DataObjectAtPath; }
        }

        /// <summary>
        /// The flag is stored before InitializeComponent, so it is already set when the controls
        /// are built.
        /// </summary>
        public IpraPrgForm(bool ConfirmationEnabled = false)
        {
            this.ConfirmationEnabled = ConfirmationEnabled;
            InitializeComponent();
        }
        
        /// <summary>
        /// Переопределенный метод для инициализации обязательных всравочников, элементов управления и др.
        /// </summary>
        protected override void CustomInitControls()
        {
            //// Инициализация DataPath для всех DataControl на форме
            DTVCLibDateBox.SetDataPath(IPRA_PRG.siaDT);
            Connect(DTVCLibDateBox);

            // A two-step path: first the record's SNILS link, then the snils attribute of that
            // SNILS entity. The masked box therefore edits the linked entity's value, not a field
            // on the record itself.
            SNILSTextBox.SetDataPath(new Path(IPRA_PRG.sipSNILS, Entities.SNILS.siaSnils));
            Connect(SNILSTextBox);
	
			LNAMEDbcTextBox.SetDataPath(IPRA_PRG.siaLNAME);
            Connect(LNAMEDbcTextBox);

            FNAMEDbcTextBox.SetDataPath(IPRA_PRG.siaFNAME);
            Connect(FNAMEDbcTextBox);

            SNAMEDbcTextBox.SetDataPath(IPRA_PRG.siaSNAME);
            Connect(SNAMEDbcTextBox);

            BDATEVCLibDateBox.SetDataPath(IPRA_PRG.siaBDATE);
            Connect(BDATEVCLibDateBox);

            GNDRDbcComboBoxTbl.SetDataPath(IPRA_PRG.sichGNDR);
            Connect(GNDRDbcComboBoxTbl);

            OIVIDVCLibLinkBox.SetDataPath(IPRA_PRG.sipOIVID);
            Connect(OIVIDVCLibLinkBox);

            DOCNUMDbcTextBox.SetDataPath(IPRA_PRG.siaDOCNUM);
            Connect(DOCNUMDbcTextBox);

            DOCDTVCLibDateBox.SetDataPath(IPRA_PRG.siaDOCDT);
            Connect(DOCDTVCLibDateBox);

            PRGDbcComboBoxTbl.SetDataPath(IPRA_PRG.sichPRG);
            Connect(PRGDbcComboBoxTbl);

            PRGNUMDbcTextBox.SetDataPath(IPRA_PRG.siaPRGNUM);
            Connect(PRGNUMDbcTextBox);

            PRGDTVCLibDateBox.SetDataPath(IPRA_PRG.siaPRGDT);
            Connect(PRGDTVCLibDateBox);

            // Binds the list to the record's child collection. The Add and Delete link labels act
            // as its buttons, so adding and removing rows goes through the list view.
            IpraPrgRhbsDbcListView.SetDataPath(new Path(IPRA_PRG.sicIpraPrgRhbs));
            IpraPrgRhbsDbcListView.SetAddButton(AddLinkLabel);
            IpraPrgRhbsDbcListView.SetDelButton(DelLinkLabel);
            Connect(IpraPrgRhbsDbcListView);
        }
        
        /// <summary>
        /// Переопределенный метод получения обязательных атрибутов
        /// </summary>
        /// <returns></returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // The base set of required attributes is kept, and the confirmation status is added to
            // it. ContextCommands reads that status through ConfirmationStatus.Value.
            PathsCollection result = base.GetRequiredAttributes(context);
            result.Add(IPRA_PRG.sichConfirmationStatus);
            return result;
        }

        /// <summary>
        /// Переопределенный метод вывода контекстного меню просмотра документа
        /// </summary>		
        public override CommandCollection ContextCommands
        {
            get
            {
		        CommandCollection Commands = base.ContextCommands;
		        // Each command is looked up by name before it is added, so the collection never
		        // gets a second command with the same name.
		        if (Commands.GetCommand("Открыть запись ИПРА") == null)
		        {
                    Commands.AddToToolBar(PriteTra.Common.ProcessCommand.CreateForObject("Открыть запись ИПРА", "OpenIpraMainProcessName"));
		        }
		        if (ConfirmationEnabled)
	        	{
	        		// Submit is offered only when the status value equals 2.
	        		if (IpraPrg.ConfirmationStatus.Value == 2 && Commands.GetCommand("Отправить на согласование") == null)
	        		{
	        			Commands.AddToToolBar(PriteTra.Common.ProcessCommand.CreateForObject("Отправить на согласование", "IpraPrgSubmitProcessName"));
	        		}
	         		// Approve and decline are offered only when the admin module is loaded or the
	         		// user is a clinic expert substitute. Approve is hidden in IpraResultContext
	         		// and decline is hidden in IpraResultDeclinedContext. In any other context
	         		// both appear.
	         		if (IpraAdminClientModule.IsLoaded() || IpraUserClientModule.IsClinicExpertSubstitute)
	          		{
	         			if (this.Context != "IpraResultContext" && Commands.GetCommand("Утвердить") == null)
	          			{
	          				Commands.AddToToolBar(PriteTra.Common.ProcessCommand.CreateForObject("Утвердить", "IpraPrgAcceptProcessProcessName"));
	          			}
	         			if (this.Context != "IpraResultDeclinedContext" && Commands.GetCommand("Отправить на доработку") == null)
	          			{
	          				Commands.AddToToolBar(PriteTra.Common.ProcessCommand.CreateForObject("Отправить на доработку", "IpraPrgDeclineProcessName"));
	          			}
	          		}
	          	}
               return Commands;
            }
        }

        /// <summary>
        /// Переопределенный метод выпонения команды из меню просмотра документа
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        public override object ExecCommand(Command command)
        {
	        // Opening the IPRA record runs directly, with no save prompt, refresh or message. For
	        // any other command with unsaved changes, answering No returns null and the command is
	        // not run. Answering Yes saves first and then continues.
	        if (command.Name != "Открыть запись ИПРА")
	        {
                if (IpraPrg.IsModified())
                {
                    if (MessageBox.Show("Для продолжения необходимо сохранить данные. Сделать это сейчас?", "Сохранение", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        DoSave();
                    }
                    else
                    {
                        return null;
                    }
                }
                // After the base command returns, the form reloads the record and signals a state
                // change, so ContextCommands can rebuild its list for the new status.
                object Result = base.ExecCommand(command);
                DoRefresh();
                SendFormStateChanged();
                // Shown whenever the base call returns without throwing, whatever Result holds.
                MessageBox.Show("Успешно!", "Выполнение команды", MessageBoxButtons.OK);
                return Result;
	        }
            return base.ExecCommand(command);
        }

        /// <summary>
        /// Событие завершения заполнения СНИЛС
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SNILSTextBox_OnEdited(object sender, System.EventArgs e)
        {
            // Assigns the property its own value, so the SNILS setter runs again once editing of
            // the masked box finishes.
            IpraPrg.SNILS = IpraPrg.SNILS;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out three group boxes: the holder's personal data, the document details, and the
        /// events list docked to fill its box. The SNILS box uses the mask "999-999-999 99", and
        /// its OnEdited event is wired to SNILSTextBox_OnEdited. The protocol number box is forced
        /// read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DTLabel = new System.Windows.Forms.Label();
            this.SNILSLabel = new System.Windows.Forms.Label();
            this.LNAMELabel = new System.Windows.Forms.Label();
            this.FNAMELabel = new System.Windows.Forms.Label();
            this.SNAMELabel = new System.Windows.Forms.Label();
            this.BDATELabel = new System.Windows.Forms.Label();
            this.GNDRLabel = new System.Windows.Forms.Label();
            this.OIVIDLabel = new System.Windows.Forms.Label();
            this.DOCNUMLabel = new System.Windows.Forms.Label();
            this.DOCDTLabel = new System.Windows.Forms.Label();
            this.PRGLabel = new System.Windows.Forms.Label();
            this.PRGNUMLabel = new System.Windows.Forms.Label();
            this.PRGDTLabel = new System.Windows.Forms.Label();
            this.DTVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.LNAMEDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FNAMEDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SNAMEDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BDATEVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.GNDRDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.OIVIDVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DOCNUMDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DOCDTVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PRGDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.PRGNUMDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PRGDTVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.SNILSTextBox = new PriteTra.UI.AKUZMaskedTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.IpraPrgRhbsDbcListView = new PriteTra.UI.DbcListView2();
            this.DelLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddLinkLabel = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // DTLabel
            // 
            this.DTLabel.AutoSize = true;
            this.DTLabel.Location = new System.Drawing.Point(201, 46);
            this.DTLabel.Name = "DTLabel";
            this.DTLabel.Size = new System.Drawing.Size(108, 13);
            this.DTLabel.TabIndex = 4;
            this.DTLabel.Text = "Дата актуальности:";
            // 
            // SNILSLabel
            // 
            this.SNILSLabel.AutoSize = true;
            this.SNILSLabel.Location = new System.Drawing.Point(6, 124);
            this.SNILSLabel.Name = "SNILSLabel";
            this.SNILSLabel.Size = new System.Drawing.Size(57, 13);
            this.SNILSLabel.TabIndex = 10;
            this.SNILSLabel.Text = "ПФР код:";
            // 
            // LNAMELabel
            // 
            this.LNAMELabel.AutoSize = true;
            this.LNAMELabel.Location = new System.Drawing.Point(6, 22);
            this.LNAMELabel.Name = "LNAMELabel";
            this.LNAMELabel.Size = new System.Drawing.Size(59, 13);
            this.LNAMELabel.TabIndex = 0;
            this.LNAMELabel.Text = "Фамилия:";
            // 
            // FNAMELabel
            // 
            this.FNAMELabel.AutoSize = true;
            this.FNAMELabel.Location = new System.Drawing.Point(6, 47);
            this.FNAMELabel.Name = "FNAMELabel";
            this.FNAMELabel.Size = new System.Drawing.Size(32, 13);
            this.FNAMELabel.TabIndex = 2;
            this.FNAMELabel.Text = "Имя:";
            // 
            // SNAMELabel
            // 
            this.SNAMELabel.AutoSize = true;
            this.SNAMELabel.Location = new System.Drawing.Point(6, 72);
            this.SNAMELabel.Name = "SNAMELabel";
            this.SNAMELabel.Size = new System.Drawing.Size(57, 13);
            this.SNAMELabel.TabIndex = 4;
            this.SNAMELabel.Text = "Отчество:";
            // 
            // BDATELabel
            // 
            this.BDATELabel.AutoSize = true;
            this.BDATELabel.Location = new System.Drawing.Point(6, 97);
            this.BDATELabel.Name = "BDATELabel";
            this.BDATELabel.Size = new System.Drawing.Size(89, 13);
            this.BDATELabel.TabIndex = 6;
            this.BDATELabel.Text = "Дата рождения:";
            // 
            // GNDRLabel
            // 
            this.GNDRLabel.AutoSize = true;
            this.GNDRLabel.Location = new System.Drawing.Point(212, 97);
            this.GNDRLabel.Name = "GNDRLabel";
            this.GNDRLabel.Size = new System.Drawing.Size(30, 13);
            this.GNDRLabel.TabIndex = 8;
            this.GNDRLabel.Text = "Пол:";
            // 
            // OIVIDLabel
            // 
            this.OIVIDLabel.AutoSize = true;
            this.OIVIDLabel.Location = new System.Drawing.Point(6, 22);
            this.OIVIDLabel.Name = "OIVIDLabel";
            this.OIVIDLabel.Size = new System.Drawing.Size(165, 13);
            this.OIVIDLabel.TabIndex = 0;
            this.OIVIDLabel.Text = "Орган исполнительной власти:";
            // 
            // DOCNUMLabel
            // 
            this.DOCNUMLabel.AutoSize = true;
            this.DOCNUMLabel.Location = new System.Drawing.Point(201, 72);
            this.DOCNUMLabel.Name = "DOCNUMLabel";
            this.DOCNUMLabel.Size = new System.Drawing.Size(100, 13);
            this.DOCNUMLabel.TabIndex = 8;
            this.DOCNUMLabel.Text = "Номер протокола:";
            // 
            // DOCDTLabel
            // 
            this.DOCDTLabel.AutoSize = true;
            this.DOCDTLabel.Location = new System.Drawing.Point(201, 97);
            this.DOCDTLabel.Name = "DOCDTLabel";
            this.DOCDTLabel.Size = new System.Drawing.Size(62, 13);
            this.DOCDTLabel.TabIndex = 10;
            this.DOCDTLabel.Text = "Дата МСЭ:";
            // 
            // PRGLabel
            // 
            this.PRGLabel.AutoSize = true;
            this.PRGLabel.Location = new System.Drawing.Point(6, 47);
            this.PRGLabel.Name = "PRGLabel";
            this.PRGLabel.Size = new System.Drawing.Size(29, 13);
            this.PRGLabel.TabIndex = 2;
            this.PRGLabel.Text = "Вид:";
            // 
            // PRGNUMLabel
            // 
            this.PRGNUMLabel.AutoSize = true;
            this.PRGNUMLabel.Location = new System.Drawing.Point(6, 72);
            this.PRGNUMLabel.Name = "PRGNUMLabel";
            this.PRGNUMLabel.Size = new System.Drawing.Size(78, 13);
            this.PRGNUMLabel.TabIndex = 6;
            this.PRGNUMLabel.Text = "Номер карты:";
            // 
            // PRGDTLabel
            // 
            this.PRGDTLabel.AutoSize = true;
            this.PRGDTLabel.Location = new System.Drawing.Point(201, 123);
            this.PRGDTLabel.Name = "PRGDTLabel";
            this.PRGDTLabel.Size = new System.Drawing.Size(76, 13);
            this.PRGDTLabel.TabIndex = 12;
            this.PRGDTLabel.Text = "Дата выдачи:";
            // 
            // DTVCLibDateBox
            // 
            this.DTVCLibDateBox.EditTextInShortDateFromat = true;
            this.DTVCLibDateBox.Location = new System.Drawing.Point(315, 43);
            this.DTVCLibDateBox.Name = "DTVCLibDateBox";
            this.DTVCLibDateBox.Size = new System.Drawing.Size(105, 20);
            this.DTVCLibDateBox.TabIndex = 5;
            // 
            // LNAMEDbcTextBox
            // 
            this.LNAMEDbcTextBox.Location = new System.Drawing.Point(101, 19);
            this.LNAMEDbcTextBox.Name = "LNAMEDbcTextBox";
            this.LNAMEDbcTextBox.Size = new System.Drawing.Size(288, 20);
            this.LNAMEDbcTextBox.TabIndex = 1;
            // 
            // FNAMEDbcTextBox
            // 
            this.FNAMEDbcTextBox.Location = new System.Drawing.Point(101, 44);
            this.FNAMEDbcTextBox.Name = "FNAMEDbcTextBox";
            this.FNAMEDbcTextBox.Size = new System.Drawing.Size(288, 20);
            this.FNAMEDbcTextBox.TabIndex = 3;
            // 
            // SNAMEDbcTextBox
            // 
            this.SNAMEDbcTextBox.Location = new System.Drawing.Point(101, 69);
            this.SNAMEDbcTextBox.Name = "SNAMEDbcTextBox";
            this.SNAMEDbcTextBox.Size = new System.Drawing.Size(288, 20);
            this.SNAMEDbcTextBox.TabIndex = 5;
            // 
            // BDATEVCLibDateBox
            // 
            this.BDATEVCLibDateBox.EditTextInShortDateFromat = true;
            this.BDATEVCLibDateBox.Location = new System.Drawing.Point(101, 94);
            this.BDATEVCLibDateBox.Name = "BDATEVCLibDateBox";
            this.BDATEVCLibDateBox.Size = new System.Drawing.Size(105, 20);
            this.BDATEVCLibDateBox.TabIndex = 7;
            // 
            // GNDRDbcComboBoxTbl
            // 
            this.GNDRDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.GNDRDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GNDRDbcComboBoxTbl.FormattingEnabled = true;
            this.GNDRDbcComboBoxTbl.Location = new System.Drawing.Point(284, 94);
            this.GNDRDbcComboBoxTbl.Name = "GNDRDbcComboBoxTbl";
            this.GNDRDbcComboBoxTbl.Size = new System.Drawing.Size(105, 21);
            this.GNDRDbcComboBoxTbl.TabIndex = 9;
            // 
            // OIVIDVCLibLinkBox
            // 
            this.OIVIDVCLibLinkBox.EnteredText = "";
            this.OIVIDVCLibLinkBox.Location = new System.Drawing.Point(177, 18);
            this.OIVIDVCLibLinkBox.Name = "OIVIDVCLibLinkBox";
            this.OIVIDVCLibLinkBox.Size = new System.Drawing.Size(243, 20);
            this.OIVIDVCLibLinkBox.TabIndex = 1;
            // 
            // DOCNUMDbcTextBox
            // 
            this.DOCNUMDbcTextBox.ForceReadOnly = true;
            this.DOCNUMDbcTextBox.Location = new System.Drawing.Point(315, 69);
            this.DOCNUMDbcTextBox.Name = "DOCNUMDbcTextBox";
            this.DOCNUMDbcTextBox.Size = new System.Drawing.Size(105, 20);
            this.DOCNUMDbcTextBox.TabIndex = 9;
            // 
            // DOCDTVCLibDateBox
            // 
            this.DOCDTVCLibDateBox.EditTextInShortDateFromat = true;
            this.DOCDTVCLibDateBox.Location = new System.Drawing.Point(315, 94);
            this.DOCDTVCLibDateBox.Name = "DOCDTVCLibDateBox";
            this.DOCDTVCLibDateBox.Size = new System.Drawing.Size(105, 20);
            this.DOCDTVCLibDateBox.TabIndex = 11;
            // 
            // PRGDbcComboBoxTbl
            // 
            this.PRGDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.PRGDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PRGDbcComboBoxTbl.FormattingEnabled = true;
            this.PRGDbcComboBoxTbl.Location = new System.Drawing.Point(90, 44);
            this.PRGDbcComboBoxTbl.Name = "PRGDbcComboBoxTbl";
            this.PRGDbcComboBoxTbl.Size = new System.Drawing.Size(105, 21);
            this.PRGDbcComboBoxTbl.TabIndex = 3;
            // 
            // PRGNUMDbcTextBox
            // 
            this.PRGNUMDbcTextBox.Location = new System.Drawing.Point(90, 69);
            this.PRGNUMDbcTextBox.Name = "PRGNUMDbcTextBox";
            this.PRGNUMDbcTextBox.Size = new System.Drawing.Size(105, 20);
            this.PRGNUMDbcTextBox.TabIndex = 7;
            // 
            // PRGDTVCLibDateBox
            // 
            this.PRGDTVCLibDateBox.EditTextInShortDateFromat = true;
            this.PRGDTVCLibDateBox.Location = new System.Drawing.Point(315, 120);
            this.PRGDTVCLibDateBox.Name = "PRGDTVCLibDateBox";
            this.PRGDTVCLibDateBox.Size = new System.Drawing.Size(105, 20);
            this.PRGDTVCLibDateBox.TabIndex = 13;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.GNDRDbcComboBoxTbl);
            this.groupBox1.Controls.Add(this.GNDRLabel);
            this.groupBox1.Controls.Add(this.BDATEVCLibDateBox);
            this.groupBox1.Controls.Add(this.SNAMEDbcTextBox);
            this.groupBox1.Controls.Add(this.FNAMEDbcTextBox);
            this.groupBox1.Controls.Add(this.SNILSTextBox);
            this.groupBox1.Controls.Add(this.LNAMEDbcTextBox);
            this.groupBox1.Controls.Add(this.LNAMELabel);
            this.groupBox1.Controls.Add(this.BDATELabel);
            this.groupBox1.Controls.Add(this.SNAMELabel);
            this.groupBox1.Controls.Add(this.SNILSLabel);
            this.groupBox1.Controls.Add(this.FNAMELabel);
            this.groupBox1.Location = new System.Drawing.Point(5, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(395, 147);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Обладатель ИПР/ПРП";
            // 
            // SNILSTextBox
            // 
            this.SNILSTextBox.Editing = false;
            this.SNILSTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SNILSTextBox.Location = new System.Drawing.Point(101, 120);
            this.SNILSTextBox.Mask = "999-999-999 99";
            this.SNILSTextBox.Name = "SNILSTextBox";
            this.SNILSTextBox.Size = new System.Drawing.Size(105, 21);
            this.SNILSTextBox.TabIndex = 11;
            this.SNILSTextBox.OnEdited += new System.EventHandler(this.SNILSTextBox_OnEdited);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.PRGDTVCLibDateBox);
            this.groupBox2.Controls.Add(this.DOCDTVCLibDateBox);
            this.groupBox2.Controls.Add(this.DOCNUMDbcTextBox);
            this.groupBox2.Controls.Add(this.DTVCLibDateBox);
            this.groupBox2.Controls.Add(this.PRGNUMDbcTextBox);
            this.groupBox2.Controls.Add(this.OIVIDVCLibLinkBox);
            this.groupBox2.Controls.Add(this.PRGDbcComboBoxTbl);
            this.groupBox2.Controls.Add(this.PRGNUMLabel);
            this.groupBox2.Controls.Add(this.DOCDTLabel);
            this.groupBox2.Controls.Add(this.DOCNUMLabel);
            this.groupBox2.Controls.Add(this.DTLabel);
            this.groupBox2.Controls.Add(this.PRGDTLabel);
            this.groupBox2.Controls.Add(this.OIVIDLabel);
            this.groupBox2.Controls.Add(this.PRGLabel);
            this.groupBox2.Location = new System.Drawing.Point(406, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(424, 147);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "ИПР/ПРП";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.IpraPrgRhbsDbcListView);
            this.groupBox3.Controls.Add(this.DelLinkLabel);
            this.groupBox3.Controls.Add(this.AddLinkLabel);
            this.groupBox3.Location = new System.Drawing.Point(5, 156);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(825, 161);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Мероприятия";
            // 
            // IpraPrgRhbsDbcListView
            // 
            this.IpraPrgRhbsDbcListView.CanOpenObjects = true;
            this.IpraPrgRhbsDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IpraPrgRhbsDbcListView.ForceReadOnly = false;
            this.IpraPrgRhbsDbcListView.FullRowSelect = true;
            this.IpraPrgRhbsDbcListView.GridLines = true;
            this.IpraPrgRhbsDbcListView.HideSelection = false;
            this.IpraPrgRhbsDbcListView.ListContext = "ChildList";
            this.IpraPrgRhbsDbcListView.Location = new System.Drawing.Point(3, 16);
            this.IpraPrgRhbsDbcListView.Name = "IpraPrgRhbsDbcListView";
            this.IpraPrgRhbsDbcListView.OwnerDraw = true;
            this.IpraPrgRhbsDbcListView.SelectedObject = null;
            this.IpraPrgRhbsDbcListView.Size = new System.Drawing.Size(819, 142);
            this.IpraPrgRhbsDbcListView.StyleType = null;
            this.IpraPrgRhbsDbcListView.TabIndex = 0;
            this.IpraPrgRhbsDbcListView.UseCompatibleStateImageBehavior = false;
            this.IpraPrgRhbsDbcListView.View = System.Windows.Forms.View.Details;
            // 
            // DelLinkLabel
            // 
            this.DelLinkLabel.AutoSize = true;
            this.DelLinkLabel.Location = new System.Drawing.Point(769, 0);
            this.DelLinkLabel.Name = "DelLinkLabel";
            this.DelLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelLinkLabel.TabIndex = 2;
            this.DelLinkLabel.TabStop = true;
            this.DelLinkLabel.Text = "Удалить";
            // 
            // AddLinkLabel
            // 
            this.AddLinkLabel.AutoSize = true;
            this.AddLinkLabel.Location = new System.Drawing.Point(706, 0);
            this.AddLinkLabel.Name = "AddLinkLabel";
            this.AddLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddLinkLabel.TabIndex = 1;
            this.AddLinkLabel.TabStop = true;
            this.AddLinkLabel.Text = "Добавить";
            // 
            // IpraPrgForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.FormSaveBehaviour = default(PriteTra.UI.SaveBehaviour);
            this.MinimumSize = new System.Drawing.Size(835, 321);
            this.Name = "IpraPrgForm";
            this.Size = new System.Drawing.Size(835, 321);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Holds designer components, which Dispose releases before disposing the base form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.VCLibDateBox DTVCLibDateBox;
        private PriteTra.UI.DbcTextBox LNAMEDbcTextBox;
        private PriteTra.UI.DbcTextBox FNAMEDbcTextBox;
        private PriteTra.UI.DbcTextBox SNAMEDbcTextBox;
        private PriteTra.UI.VCLibDateBox BDATEVCLibDateBox;
        private PriteTra.UI.DbcComboBoxTbl GNDRDbcComboBoxTbl;
        private PriteTra.UI.VCLibLinkBox OIVIDVCLibLinkBox;
        private PriteTra.UI.DbcTextBox DOCNUMDbcTextBox;
        private PriteTra.UI.VCLibDateBox DOCDTVCLibDateBox;
        private PriteTra.UI.DbcComboBoxTbl PRGDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox PRGNUMDbcTextBox;
        private PriteTra.UI.VCLibDateBox PRGDTVCLibDateBox;
        private System.Windows.Forms.Label DTLabel;
        private System.Windows.Forms.Label SNILSLabel;
        private System.Windows.Forms.Label LNAMELabel;
        private System.Windows.Forms.Label FNAMELabel;
        private System.Windows.Forms.Label SNAMELabel;
        private System.Windows.Forms.Label BDATELabel;
        private System.Windows.Forms.Label GNDRLabel;
        private System.Windows.Forms.Label OIVIDLabel;
        private System.Windows.Forms.Label DOCNUMLabel;
        private System.Windows.Forms.Label DOCDTLabel;
        private System.Windows.Forms.Label PRGLabel;
        private System.Windows.Forms.Label PRGNUMLabel;
        private System.Windows.Forms.Label PRGDTLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private PriteTra.UI.DbcListView2 IpraPrgRhbsDbcListView;
        private System.Windows.Forms.LinkLabel DelLinkLabel;
        private System.Windows.Forms.LinkLabel AddLinkLabel;
        private PriteTra.UI.AKUZMaskedTextBox SNILSTextBox;
 	}
}
