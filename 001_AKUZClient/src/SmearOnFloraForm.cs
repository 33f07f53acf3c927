/*
 * Shows one smear-on-flora record as a fixed 418 by 254 data form. It holds an examination date
 * box, a four-column grid of text boxes for leukocytes, epithelial cells, microflora, mucus and
 * gonococci, and a multiline description box. The constructor builds and lays out the controls.
 * CustomInitControls, an override of the AKUZDataForm hook, binds each editor to a data path and
 * registers it with the form through Connect. Grid columns run left to right at x 134, 205, 276
 * and 347 for urethra, neck, vagina and rectum, with one row per measure.
 */
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using VCLib.Entities;
using AKUZ.Entities;
using PriteTra.UI.Common;
using VCLib.Client;
using VCLib.Interop;

namespace AKUZ.Client
{
    public class SmearOnFloraForm : AKUZDataForm
    {
        /// <summary>
        /// Gives the bound data object typed as SMEAR_ON_FLORA; the explicit cast throws if
        /// DataObjectAtPath holds an object of another type.
        /// </summary>
        private AKUZ.Entities.SMEAR_ON_FLORA SmearOnFlora
        {
            get { return (AKUZ.Entities.SMEAR_ON_FLORA)DataObjectAtPath; }

        }

        public SmearOnFloraForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control gets its path and then a Connect call, pair by pair. The pairs run row by
        /// row through the grid, then the description, then the gonococci row, which sits above the
        /// description on screen but is bound last; a new editor follows the same two-call pattern
        /// here as well as in the designer code.
        /// </summary>
        protected override void CustomInitControls()
        {
            // The date path constant comes from PREGNANT_RECORD, while every other path below
            // comes from SMEAR_ON_FLORA.
            this.DataVCLibDateBox.SetDataPath(PREGNANT_RECORD.siaRecordDate);
            this.Connect(DataVCLibDateBox);
            this.LeukocytesUrethraDbcTextBox.SetDataPath(AKUZ.Entities.SMEAR_ON_FLORA.siaLeukocytesUrethra);
            this.Connect(LeukocytesUrethraDbcTextBox);
            this.LeukocytesNeckDbcTextBox.SetDataPath(AKUZ.Entities.SMEAR_ON_FLORA.siaLeukocytesNeck);
            this.Connect(LeukocytesNeckDbcTextBox);
            this.LeukocytesVaginaDbcTextBox.SetDataPath(AKUZ.Entities.SMEAR_ON_FLORA.siaLeukocytesVagina);
            this.Connect(LeukocytesVaginaDbcTextBox);
            this.LeukocytesRectDbcTextBox.SetDataPath(AKUZ.Entities.SMEAR_ON_FLORA.siaLeukocytesRect);
            this.Connect(LeukocytesRectDbcTextBox);
            this.EpithelialCellsUrethraDbcTextBox.SetDataPath(AKUZ.Entities.SMEAR_ON_FLORA.siaEpithelialCellsUrethra);
            this.Connect(EpithelialCellsUrethraDbcTextBox);
            this.EpithelialCellsNeckDbcTextBox.SetDataPath(AKUZ.Entities.SMEAR_ON_FLORA.siaEpithelialCellsNeck);
            this.Connect(EpithelialCellsNeckDbcTextBox);
            this.EpithelialCellsVaginaDbcTextBox.SetDataPath(AKUZ.Entities.SMEAR_ON_FLORA.siaEpithelialCellsVagina);
            this.Connect(EpithelialCellsVaginaDbcTextBox);
            this.EpithelialCellsRectDbcTextBox.SetDataPath(AKUZ.Entities.SMEAR_ON_FLORA.siaEpithelialCellsRect);
            this.Connect(EpithelialCellsRectDbcTextBox);
            this.MicrofloraUrethraDbcTextBox.SetDataPath(AKUZ.Entities.SMEAR_ON_FLORA.siaMicrofloraUrethra);
            this.Connect(MicrofloraUrethraDbcTextBox);
            this.MicrofloraNeckDbcTextBox.SetDataPath(AKUZ.Entities.SMEAR_ON_FLORA.siaMicrofloraNeck);
            this.Connect(MicrofloraNeckDbcTextBox);
            this.MicrofloraVaginaDbcTextBox.SetDataPath(AKUZ.Entities.SMEAR_ON_FLORA.siaMicrofloraVagina);
            this.Connect(MicrofloraVaginaDbcTextBox);
            this.MicrofloraRectDbcTextBox.SetDataPath(AKUZ.Entities.SMEAR_ON_FLORA.siaMicrofloraRect);
            this.Connect(MicrofloraRectDbcTextBox);
            this.MucusUrethraDbcTextBox.SetDataPath(AKUZ.Entities.SMEAR_ON_FLORA.siaMucusUrethra);
            this.Connect(MucusUrethraDbcTextBox);
            this.MucusNeckDbcTextBox.SetDataPath(AKUZ.Entities.SMEAR_ON_FLORA.siaMucusNeck);
            this.Connect(MucusNeckDbcTextBox);
            this.MucusVaginaDbcTextBox.SetDataPath(AKUZ.Entities.SMEAR_ON_FLORA.siaMucusVagina);
            this.Connect(MucusVaginaDbcTextBox);
            this.MucusRectDbcTextBox.SetDataPath(AKUZ.Entities.SMEAR_ON_FLORA.siaMucusRect);
            this.Connect(MucusRectDbcTextBox);
            this.DescrDbcTextBox.SetDataPath(AKUZ.Entities.SMEAR_ON_FLORA.siaDescr);
            this.Connect(DescrDbcTextBox);
            // The gonococci boxes have tab indices 17 to 20, ahead of the description box at 21,
            // so keyboard order follows the screen layout rather than this binding order.
            this.GonokokiUrethraTextBox.SetDataPath(AKUZ.Entities.SMEAR_ON_FLORA.siaGonokokiUrethra);
            this.Connect(GonokokiUrethraTextBox);
            this.GonokokiNeckTextBox.SetDataPath(AKUZ.Entities.SMEAR_ON_FLORA.siaGonokokiNeck);
            this.Connect(GonokokiNeckTextBox);
            this.GonokokiVaginaTextBox.SetDataPath(AKUZ.Entities.SMEAR_ON_FLORA.siaGonokokiVagina);
            this.Connect(GonokokiVaginaTextBox);
            this.GonokokiRectTextBox.SetDataPath(AKUZ.Entities.SMEAR_ON_FLORA.siaGonokokiRect);
            this.Connect(GonokokiRectTextBox);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check skips the container when none was created; base.Dispose runs either
            // way, so the child controls are still disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.LeukocytesUrethraLabel = new System.Windows.Forms.Label();
            this.LeukocytesNeckLabel = new System.Windows.Forms.Label();
            this.LeukocytesVaginaLabel = new System.Windows.Forms.Label();
            this.LeukocytesRectLabel = new System.Windows.Forms.Label();
            this.EpithelialCellsUrethraLabel = new System.Windows.Forms.Label();
            this.EpithelialCellsNeckLabel = new System.Windows.Forms.Label();
            this.MicrofloraRectLabel = new System.Windows.Forms.Label();
            this.MucusUrethraLabel = new System.Windows.Forms.Label();
            this.DescrLabel = new System.Windows.Forms.Label();
            this.LeukocytesUrethraDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LeukocytesNeckDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LeukocytesVaginaDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LeukocytesRectDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EpithelialCellsUrethraDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EpithelialCellsNeckDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EpithelialCellsVaginaDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EpithelialCellsRectDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MicrofloraUrethraDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MicrofloraNeckDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MicrofloraVaginaDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MicrofloraRectDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MucusUrethraDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MucusNeckDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MucusVaginaDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MucusRectDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DescrDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DataLabel = new System.Windows.Forms.Label();
            this.DataVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.GonokokiUrethraTextBox = new PriteTra.UI.DbcTextBox();
            this.GonokokiNeckTextBox = new PriteTra.UI.DbcTextBox();
            this.GonokokiVaginaTextBox = new PriteTra.UI.DbcTextBox();
            this.GonokokiRectTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // LeukocytesUrethraLabel
            // 
            this.LeukocytesUrethraLabel.AutoSize = true;
            this.LeukocytesUrethraLabel.Location = new System.Drawing.Point(3, 61);
            this.LeukocytesUrethraLabel.Name = "LeukocytesUrethraLabel";
            this.LeukocytesUrethraLabel.Size = new System.Drawing.Size(64, 13);
            this.LeukocytesUrethraLabel.TabIndex = 0;
            this.LeukocytesUrethraLabel.Text = "Лейкоциты";
            // 
            // LeukocytesNeckLabel
            // 
            this.LeukocytesNeckLabel.AutoSize = true;
            this.LeukocytesNeckLabel.Location = new System.Drawing.Point(215, 33);
            this.LeukocytesNeckLabel.Name = "LeukocytesNeckLabel";
            this.LeukocytesNeckLabel.Size = new System.Drawing.Size(40, 13);
            this.LeukocytesNeckLabel.TabIndex = 2;
            this.LeukocytesNeckLabel.Text = "Шейка";
            // 
            // LeukocytesVaginaLabel
            // 
            this.LeukocytesVaginaLabel.AutoSize = true;
            this.LeukocytesVaginaLabel.Location = new System.Drawing.Point(286, 33);
            this.LeukocytesVaginaLabel.Name = "LeukocytesVaginaLabel";
            this.LeukocytesVaginaLabel.Size = new System.Drawing.Size(43, 13);
            this.LeukocytesVaginaLabel.TabIndex = 4;
            this.LeukocytesVaginaLabel.Text = "Вагина";
            // 
            // LeukocytesRectLabel
            // 
            this.LeukocytesRectLabel.AutoSize = true;
            this.LeukocytesRectLabel.Location = new System.Drawing.Point(359, 33);
            this.LeukocytesRectLabel.Name = "LeukocytesRectLabel";
            this.LeukocytesRectLabel.Size = new System.Drawing.Size(42, 13);
            this.LeukocytesRectLabel.TabIndex = 6;
            this.LeukocytesRectLabel.Text = "Рект.м";
            // 
            // EpithelialCellsUrethraLabel
            // 
            this.EpithelialCellsUrethraLabel.AutoSize = true;
            this.EpithelialCellsUrethraLabel.Location = new System.Drawing.Point(145, 33);
            this.EpithelialCellsUrethraLabel.Name = "EpithelialCellsUrethraLabel";
            this.EpithelialCellsUrethraLabel.Size = new System.Drawing.Size(44, 13);
            this.EpithelialCellsUrethraLabel.TabIndex = 8;
            this.EpithelialCellsUrethraLabel.Text = "Уретра";
            // 
            // EpithelialCellsNeckLabel
            // 
            this.EpithelialCellsNeckLabel.AutoSize = true;
            this.EpithelialCellsNeckLabel.Location = new System.Drawing.Point(3, 87);
            this.EpithelialCellsNeckLabel.Name = "EpithelialCellsNeckLabel";
            this.EpithelialCellsNeckLabel.Size = new System.Drawing.Size(125, 13);
            this.EpithelialCellsNeckLabel.TabIndex = 10;
            this.EpithelialCellsNeckLabel.Text = "Эпителиальные клетки";
            // 
            // MicrofloraRectLabel
            // 
            this.MicrofloraRectLabel.AutoSize = true;
            this.MicrofloraRectLabel.Location = new System.Drawing.Point(3, 113);
            this.MicrofloraRectLabel.Name = "MicrofloraRectLabel";
            this.MicrofloraRectLabel.Size = new System.Drawing.Size(72, 13);
            this.MicrofloraRectLabel.TabIndex = 22;
            this.MicrofloraRectLabel.Text = "Микрофлора";
            // 
            // MucusUrethraLabel
            // 
            this.MucusUrethraLabel.AutoSize = true;
            this.MucusUrethraLabel.Location = new System.Drawing.Point(3, 139);
            this.MucusUrethraLabel.Name = "MucusUrethraLabel";
            this.MucusUrethraLabel.Size = new System.Drawing.Size(38, 13);
            this.MucusUrethraLabel.TabIndex = 24;
            this.MucusUrethraLabel.Text = "Слизи";
            // 
            // DescrLabel
            // 
            this.DescrLabel.AutoSize = true;
            this.DescrLabel.Location = new System.Drawing.Point(3, 191);
            this.DescrLabel.Name = "DescrLabel";
            this.DescrLabel.Size = new System.Drawing.Size(60, 13);
            this.DescrLabel.TabIndex = 34;
            this.DescrLabel.Text = "Описание:";
            // 
            // LeukocytesUrethraDbcTextBox
            // 
            this.LeukocytesUrethraDbcTextBox.Location = new System.Drawing.Point(134, 58);
            this.LeukocytesUrethraDbcTextBox.Name = "LeukocytesUrethraDbcTextBox";
            this.LeukocytesUrethraDbcTextBox.Size = new System.Drawing.Size(65, 20);
            this.LeukocytesUrethraDbcTextBox.TabIndex = 1;
            this.LeukocytesUrethraDbcTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LeukocytesNeckDbcTextBox
            // 
            this.LeukocytesNeckDbcTextBox.Location = new System.Drawing.Point(205, 58);
            this.LeukocytesNeckDbcTextBox.Name = "LeukocytesNeckDbcTextBox";
            this.LeukocytesNeckDbcTextBox.Size = new System.Drawing.Size(65, 20);
            this.LeukocytesNeckDbcTextBox.TabIndex = 2;
            this.LeukocytesNeckDbcTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LeukocytesVaginaDbcTextBox
            // 
            this.LeukocytesVaginaDbcTextBox.Location = new System.Drawing.Point(276, 58);
            this.LeukocytesVaginaDbcTextBox.Name = "LeukocytesVaginaDbcTextBox";
            this.LeukocytesVaginaDbcTextBox.Size = new System.Drawing.Size(65, 20);
            this.LeukocytesVaginaDbcTextBox.TabIndex = 3;
            this.LeukocytesVaginaDbcTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LeukocytesRectDbcTextBox
            // 
            this.LeukocytesRectDbcTextBox.Location = new System.Drawing.Point(347, 58);
            this.LeukocytesRectDbcTextBox.Name = "LeukocytesRectDbcTextBox";
            this.LeukocytesRectDbcTextBox.Size = new System.Drawing.Size(65, 20);
            this.LeukocytesRectDbcTextBox.TabIndex = 4;
            this.LeukocytesRectDbcTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // EpithelialCellsUrethraDbcTextBox
            // 
            this.EpithelialCellsUrethraDbcTextBox.Location = new System.Drawing.Point(134, 84);
            this.EpithelialCellsUrethraDbcTextBox.Name = "EpithelialCellsUrethraDbcTextBox";
            this.EpithelialCellsUrethraDbcTextBox.Size = new System.Drawing.Size(65, 20);
            this.EpithelialCellsUrethraDbcTextBox.TabIndex = 5;
            this.EpithelialCellsUrethraDbcTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // EpithelialCellsNeckDbcTextBox
            // 
            this.EpithelialCellsNeckDbcTextBox.Location = new System.Drawing.Point(205, 84);
            this.EpithelialCellsNeckDbcTextBox.Name = "EpithelialCellsNeckDbcTextBox";
            this.EpithelialCellsNeckDbcTextBox.Size = new System.Drawing.Size(65, 20);
            this.EpithelialCellsNeckDbcTextBox.TabIndex = 6;
            this.EpithelialCellsNeckDbcTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // EpithelialCellsVaginaDbcTextBox
            // 
            this.EpithelialCellsVaginaDbcTextBox.Location = new System.Drawing.Point(276, 84);
            this.EpithelialCellsVaginaDbcTextBox.Name = "EpithelialCellsVaginaDbcTextBox";
            this.EpithelialCellsVaginaDbcTextBox.Size = new System.Drawing.Size(65, 20);
            this.EpithelialCellsVaginaDbcTextBox.TabIndex = 7;
            this.EpithelialCellsVaginaDbcTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // EpithelialCellsRectDbcTextBox
            // 
            this.EpithelialCellsRectDbcTextBox.Location = new System.Drawing.Point(347, 84);
            this.EpithelialCellsRectDbcTextBox.Name = "EpithelialCellsRectDbcTextBox";
            this.EpithelialCellsRectDbcTextBox.Size = new System.Drawing.Size(65, 20);
            this.EpithelialCellsRectDbcTextBox.TabIndex = 8;
            this.EpithelialCellsRectDbcTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // MicrofloraUrethraDbcTextBox
            // 
            this.MicrofloraUrethraDbcTextBox.Location = new System.Drawing.Point(134, 110);
            this.MicrofloraUrethraDbcTextBox.Name = "MicrofloraUrethraDbcTextBox";
            this.MicrofloraUrethraDbcTextBox.Size = new System.Drawing.Size(65, 20);
            this.MicrofloraUrethraDbcTextBox.TabIndex = 9;
            this.MicrofloraUrethraDbcTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // MicrofloraNeckDbcTextBox
            // 
            this.MicrofloraNeckDbcTextBox.Location = new System.Drawing.Point(205, 110);
            this.MicrofloraNeckDbcTextBox.Name = "MicrofloraNeckDbcTextBox";
            this.MicrofloraNeckDbcTextBox.Size = new System.Drawing.Size(65, 20);
            this.MicrofloraNeckDbcTextBox.TabIndex = 10;
            this.MicrofloraNeckDbcTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // MicrofloraVaginaDbcTextBox
            // 
            this.MicrofloraVaginaDbcTextBox.Location = new System.Drawing.Point(276, 110);
            this.MicrofloraVaginaDbcTextBox.Name = "MicrofloraVaginaDbcTextBox";
            this.MicrofloraVaginaDbcTextBox.Size = new System.Drawing.Size(65, 20);
            this.MicrofloraVaginaDbcTextBox.TabIndex = 11;
            this.MicrofloraVaginaDbcTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // MicrofloraRectDbcTextBox
            // 
            this.MicrofloraRectDbcTextBox.Location = new System.Drawing.Point(347, 110);
            this.MicrofloraRectDbcTextBox.Name = "MicrofloraRectDbcTextBox";
            this.MicrofloraRectDbcTextBox.Size = new System.Drawing.Size(65, 20);
            this.MicrofloraRectDbcTextBox.TabIndex = 12;
            this.MicrofloraRectDbcTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // MucusUrethraDbcTextBox
            // 
            this.MucusUrethraDbcTextBox.Location = new System.Drawing.Point(134, 136);
            this.MucusUrethraDbcTextBox.Name = "MucusUrethraDbcTextBox";
            this.MucusUrethraDbcTextBox.Size = new System.Drawing.Size(65, 20);
            this.MucusUrethraDbcTextBox.TabIndex = 13;
            this.MucusUrethraDbcTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // MucusNeckDbcTextBox
            // 
            this.MucusNeckDbcTextBox.Location = new System.Drawing.Point(205, 136);
            this.MucusNeckDbcTextBox.Name = "MucusNeckDbcTextBox";
            this.MucusNeckDbcTextBox.Size = new System.Drawing.Size(65, 20);
            this.MucusNeckDbcTextBox.TabIndex = 14;
            this.MucusNeckDbcTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // MucusVaginaDbcTextBox
            // 
            this.MucusVaginaDbcTextBox.Location = new System.Drawing.Point(276, 136);
            this.MucusVaginaDbcTextBox.Name = "MucusVaginaDbcTextBox";
            this.MucusVaginaDbcTextBox.Size = new System.Drawing.Size(65, 20);
            this.MucusVaginaDbcTextBox.TabIndex = 15;
            this.MucusVaginaDbcTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // MucusRectDbcTextBox
            // 
            this.MucusRectDbcTextBox.Location = new System.Drawing.Point(347, 136);
            this.MucusRectDbcTextBox.Name = "MucusRectDbcTextBox";
            this.MucusRectDbcTextBox.Size = new System.Drawing.Size(65, 20);
            this.MucusRectDbcTextBox.TabIndex = 16;
            this.MucusRectDbcTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // DescrDbcTextBox
            // 
            this.DescrDbcTextBox.Location = new System.Drawing.Point(134, 188);
            this.DescrDbcTextBox.Multiline = true;
            this.DescrDbcTextBox.Name = "DescrDbcTextBox";
            this.DescrDbcTextBox.Size = new System.Drawing.Size(278, 60);
            this.DescrDbcTextBox.TabIndex = 21;
            // 
            // DataLabel
            // 
            this.DataLabel.AutoSize = true;
            this.DataLabel.Location = new System.Drawing.Point(3, 7);
            this.DataLabel.Name = "DataLabel";
            this.DataLabel.Size = new System.Drawing.Size(111, 13);
            this.DataLabel.TabIndex = 37;
            this.DataLabel.Text = "Дата обследования:";
            // 
            // DataVCLibDateBox
            // 
            this.DataVCLibDateBox.EditTextInShortDateFromat = true;
            this.DataVCLibDateBox.Location = new System.Drawing.Point(134, 3);
            this.DataVCLibDateBox.Name = "DataVCLibDateBox";
            this.DataVCLibDateBox.Size = new System.Drawing.Size(100, 20);
            this.DataVCLibDateBox.TabIndex = 0;
            // 
            // GonokokiUrethraTextBox
            // 
            this.GonokokiUrethraTextBox.Location = new System.Drawing.Point(134, 162);
            this.GonokokiUrethraTextBox.Name = "GonokokiUrethraTextBox";
            this.GonokokiUrethraTextBox.Size = new System.Drawing.Size(65, 20);
            this.GonokokiUrethraTextBox.TabIndex = 17;
            this.GonokokiUrethraTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // GonokokiNeckTextBox
            // 
            this.GonokokiNeckTextBox.Location = new System.Drawing.Point(205, 162);
            this.GonokokiNeckTextBox.Name = "GonokokiNeckTextBox";
            this.GonokokiNeckTextBox.Size = new System.Drawing.Size(65, 20);
            this.GonokokiNeckTextBox.TabIndex = 18;
            this.GonokokiNeckTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // GonokokiVaginaTextBox
            // 
            this.GonokokiVaginaTextBox.Location = new System.Drawing.Point(276, 162);
            this.GonokokiVaginaTextBox.Name = "GonokokiVaginaTextBox";
            this.GonokokiVaginaTextBox.Size = new System.Drawing.Size(65, 20);
            this.GonokokiVaginaTextBox.TabIndex = 19;
            this.GonokokiVaginaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // GonokokiRectTextBox
            // 
            this.GonokokiRectTextBox.Location = new System.Drawing.Point(347, 162);
            this.GonokokiRectTextBox.Name = "GonokokiRectTextBox";
            this.GonokokiRectTextBox.Size = new System.Drawing.Size(65, 20);
            this.GonokokiRectTextBox.TabIndex = 20;
            this.GonokokiRectTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 165);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 42;
            this.label1.Text = "Гонококи";
            // 
            // SmearOnFloraForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.GonokokiUrethraTextBox);
            this.Controls.Add(this.GonokokiNeckTextBox);
            this.Controls.Add(this.GonokokiVaginaTextBox);
            this.Controls.Add(this.GonokokiRectTextBox);
            this.Controls.Add(this.DataLabel);
            this.Controls.Add(this.DataVCLibDateBox);
            this.Controls.Add(this.LeukocytesUrethraLabel);
            this.Controls.Add(this.LeukocytesUrethraDbcTextBox);
            this.Controls.Add(this.LeukocytesNeckLabel);
            this.Controls.Add(this.LeukocytesNeckDbcTextBox);
            this.Controls.Add(this.LeukocytesVaginaLabel);
            this.Controls.Add(this.LeukocytesVaginaDbcTextBox);
            this.Controls.Add(this.LeukocytesRectLabel);
            this.Controls.Add(this.LeukocytesRectDbcTextBox);
            this.Controls.Add(this.EpithelialCellsUrethraLabel);
            this.Controls.Add(this.EpithelialCellsUrethraDbcTextBox);
            this.Controls.Add(this.EpithelialCellsNeckLabel);
            this.Controls.Add(this.EpithelialCellsNeckDbcTextBox);
            this.Controls.Add(this.EpithelialCellsVaginaDbcTextBox);
            this.Controls.Add(this.EpithelialCellsRectDbcTextBox);
            this.Controls.Add(this.MicrofloraUrethraDbcTextBox);
            this.Controls.Add(this.MicrofloraNeckDbcTextBox);
            this.Controls.Add(this.MicrofloraVaginaDbcTextBox);
            this.Controls.Add(this.MicrofloraRectLabel);
            this.Controls.Add(this.MicrofloraRectDbcTextBox);
            this.Controls.Add(this.MucusUrethraLabel);
            this.Controls.Add(this.MucusUrethraDbcTextBox);
            this.Controls.Add(this.MucusNeckDbcTextBox);
            this.Controls.Add(this.MucusVaginaDbcTextBox);
            this.Controls.Add(this.MucusRectDbcTextBox);
            this.Controls.Add(this.DescrLabel);
            this.Controls.Add(this.DescrDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(418, 254);
            this.MinimumSize = new System.Drawing.Size(418, 254);
            this.Name = "SmearOnFloraForm";
            this.Size = new System.Drawing.Size(418, 254);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The sixteen grid boxes are declared four per measure, in urethra, neck, vagina, rectum
        /// order; the gonococci boxes below keep the same order.
        /// </summary>
        private PriteTra.UI.DbcTextBox LeukocytesUrethraDbcTextBox;
        private PriteTra.UI.DbcTextBox LeukocytesNeckDbcTextBox;
        private PriteTra.UI.DbcTextBox LeukocytesVaginaDbcTextBox;
        private PriteTra.UI.DbcTextBox LeukocytesRectDbcTextBox;
        private PriteTra.UI.DbcTextBox EpithelialCellsUrethraDbcTextBox;
        private PriteTra.UI.DbcTextBox EpithelialCellsNeckDbcTextBox;
        private PriteTra.UI.DbcTextBox EpithelialCellsVaginaDbcTextBox;
        private PriteTra.UI.DbcTextBox EpithelialCellsRectDbcTextBox;
        private PriteTra.UI.DbcTextBox MicrofloraUrethraDbcTextBox;
        private PriteTra.UI.DbcTextBox MicrofloraNeckDbcTextBox;
        private PriteTra.UI.DbcTextBox MicrofloraVaginaDbcTextBox;
        private PriteTra.UI.DbcTextBox MicrofloraRectDbcTextBox;
        private PriteTra.UI.DbcTextBox MucusUrethraDbcTextBox;
        private PriteTra.UI.DbcTextBox MucusNeckDbcTextBox;
        private PriteTra.UI.DbcTextBox MucusVaginaDbcTextBox;
        private PriteTra.UI.DbcTextBox MucusRectDbcTextBox;
        private PriteTra.UI.DbcTextBox DescrDbcTextBox;
        /// <summary>
        /// Label names do not match what they show. LeukocytesUrethraLabel,
        /// EpithelialCellsNeckLabel, MicrofloraRectLabel and MucusUrethraLabel caption rows at x 3.
        /// EpithelialCellsUrethraLabel, LeukocytesNeckLabel, LeukocytesVaginaLabel and
        /// LeukocytesRectLabel are the column headers at y 33.
        /// </summary>
        private System.Windows.Forms.Label LeukocytesUrethraLabel;
        private System.Windows.Forms.Label LeukocytesNeckLabel;
        private System.Windows.Forms.Label LeukocytesVaginaLabel;
        private System.Windows.Forms.Label LeukocytesRectLabel;
        private System.Windows.Forms.Label EpithelialCellsUrethraLabel;
        private System.Windows.Forms.Label EpithelialCellsNeckLabel;
        private System.Windows.Forms.Label MicrofloraRectLabel;
        private System.Windows.Forms.Label MucusUrethraLabel;
        private System.Windows.Forms.Label DescrLabel;
        private System.Windows.Forms.Label DataLabel;
        /// <summary>
        /// Bound to the record date; the designer sets it to edit its text in short date format.
        /// </summary>
        private PriteTra.UI.VCLibDateBox DataVCLibDateBox;
        private PriteTra.UI.DbcTextBox GonokokiUrethraTextBox;
        private PriteTra.UI.DbcTextBox GonokokiNeckTextBox;
        private PriteTra.UI.DbcTextBox GonokokiVaginaTextBox;
        private PriteTra.UI.DbcTextBox GonokokiRectTextBox;
        /// <summary>
        /// Captions the gonococci row at x 3, level with its four boxes at y 162.
        /// </summary>
        private System.Windows.Forms.Label label1;
    }
}
