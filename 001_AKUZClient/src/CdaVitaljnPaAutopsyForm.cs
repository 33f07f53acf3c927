/*
 * A form for viewing and editing one CDA_VITALJN_PA_AUTOPSY record. The constructor runs
 * InitializeComponent, which builds and places label and editor pairs. CustomInitControls then
 * binds each editor to a field path of the record and registers it with Connect. The
 * CdaVitaljnPaAutopsy property gives typed access to the bound object. Dispose releases the
 * designer container and then the base form.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Data;
using PriteTra.Data.MetaData;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Diagnostics;
using PriteTra.Entities;
using PriteTra.UI.Common;
using PriteTra.Utils;
using VCLibClient;
using WinFormsControls;
using VCLibClient.GlobalCacheProxy;
using AKUZ.Entities;


namespace AKUZ.Client
{
	///////////////////////////////////////////
	/// Форма "Витальный параметр" для Патанатомии
	///////////////////////////////////////////
	public class CdaVitaljnPaAutopsyForm : AKUZDataForm
	{
        private System.ComponentModel.IContainer components;
		/// <summary>
		/// These editors are bound in CustomInitControls. Text and number boxes take sia paths, and
		/// link boxes take sip paths.
		/// </summary>
		private DbcTextBox UnikIdentParamVnutriDokumDbcTextBox;
		private VCLibLinkBox KodParamVCLibLinkBox;
		private DbcTextBox ZnachenParamDbcTextBox;
		private VCLibLinkBox EdinIzmerParamVCLibLinkBox;
		private VCLibLinkBox LateraljnostjVCLibLinkBox;
		private AKUZNumBox PoryadkNomerAKUZNumBox;
		private AKUZNumBox RefIntervalFromAKUZNumBox;
		private AKUZNumBox RefIntervalToAKUZNumBox;
		private VCLibLinkBox EhrRusS0JLHGTLBJIntervalVCLibLinkBox;
		/// <summary>
		/// The labels are only captions and are never given a data path.
		/// </summary>
		private System.Windows.Forms.Label UnikIdentParamVnutriDokumLabel;
		private System.Windows.Forms.Label KodParamLabel;
		private System.Windows.Forms.Label ZnachenParamLabel;
		private System.Windows.Forms.Label EdinIzmerParamLabel;
		private System.Windows.Forms.Label LateraljnostjLabel;
		private System.Windows.Forms.Label PoryadkNomerLabel;
		private System.Windows.Forms.Label RefIntervalFromLabel;
		private System.Windows.Forms.Label RefIntervalToLabel;
		private System.Windows.Forms.Label EhrRusS0JLHGTLBJIntervalLabel;


        /// <summary>
        /// Доступ к объекту
        /// </summary>
        private CDA_VITALJN_PA_AUTOPSY CdaVitaljnPaAutopsy
        {
            get
            {

                // A direct cast, so a bound object of another type throws InvalidCastException,
                // while a null object is returned as null.
                return (CDA_VITALJN_PA_AUTOPSY)DataObjectAtPath;
            }
        }

        #region Component Designer generated code -----------------------------
		
        /// <summary>
        /// Конструктор
        /// </summary>
		public CdaVitaljnPaAutopsyForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        /// <summary>
        /// The constructor's InitializeComponent must have created these fields by now, or the
        /// first SetDataPath call throws NullReferenceException.
        /// </summary>
        protected override void CustomInitControls()
        {
            // For every editor below, the data path is set before Connect is called.
            UnikIdentParamVnutriDokumDbcTextBox.SetDataPath(CDA_VITALJN_PA_AUTOPSY.siaUnikIdentParamVnutriDokum);
            Connect(UnikIdentParamVnutriDokumDbcTextBox);

            KodParamVCLibLinkBox.SetDataPath(CDA_VITALJN_PA_AUTOPSY.sipKodParam);
            Connect(KodParamVCLibLinkBox);

            ZnachenParamDbcTextBox.SetDataPath(CDA_VITALJN_PA_AUTOPSY.siaZnachenParam);
            Connect(ZnachenParamDbcTextBox);

            EdinIzmerParamVCLibLinkBox.SetDataPath(CDA_VITALJN_PA_AUTOPSY.sipEdinIzmerParam);
            Connect(EdinIzmerParamVCLibLinkBox);

            LateraljnostjVCLibLinkBox.SetDataPath(CDA_VITALJN_PA_AUTOPSY.sipLateraljnostj);
            Connect(LateraljnostjVCLibLinkBox);

            // In the designer, this number box and the two interval boxes below are each limited
            // to the range 0 to 100.
            PoryadkNomerAKUZNumBox.SetDataPath(CDA_VITALJN_PA_AUTOPSY.siaPoryadkNomer);
            Connect(PoryadkNomerAKUZNumBox);

            // The lower and upper reference bounds are bound as separate fields, and this method
            // does not compare them.
            RefIntervalFromAKUZNumBox.SetDataPath(CDA_VITALJN_PA_AUTOPSY.siaRefIntervalFrom);
            Connect(RefIntervalFromAKUZNumBox);

            RefIntervalToAKUZNumBox.SetDataPath(CDA_VITALJN_PA_AUTOPSY.siaRefIntervalTo);
            Connect(RefIntervalToAKUZNumBox);

            EhrRusS0JLHGTLBJIntervalVCLibLinkBox.SetDataPath(CDA_VITALJN_PA_AUTOPSY.sipEhrRusS0JLHGTLBJInterval);
            Connect(EhrRusS0JLHGTLBJIntervalVCLibLinkBox);
        }

        /// <summary>
        /// Освободить занятые ресурсы
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// Designer components are released only on an explicit Dispose (disposing is true),
			// not on the finalizer path.
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}

			// The base form is disposed in both cases, after the container.
			base.Dispose(disposing);
		}
		#endregion Component Designer generated code --------------------------

        #region Component Initialization
        /// <summary>
        /// Initialize Form Components
        /// </summary>
        private void InitializeComponent()
		{
            this.UnikIdentParamVnutriDokumLabel = new System.Windows.Forms.Label();
            this.UnikIdentParamVnutriDokumDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.KodParamLabel = new System.Windows.Forms.Label();
            this.KodParamVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ZnachenParamLabel = new System.Windows.Forms.Label();
            this.ZnachenParamDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EdinIzmerParamLabel = new System.Windows.Forms.Label();
            this.EdinIzmerParamVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LateraljnostjLabel = new System.Windows.Forms.Label();
            this.LateraljnostjVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PoryadkNomerLabel = new System.Windows.Forms.Label();
            this.PoryadkNomerAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.RefIntervalFromLabel = new System.Windows.Forms.Label();
            this.RefIntervalFromAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.RefIntervalToLabel = new System.Windows.Forms.Label();
            this.RefIntervalToAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.EhrRusS0JLHGTLBJIntervalLabel = new System.Windows.Forms.Label();
            this.EhrRusS0JLHGTLBJIntervalVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
           
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // UnikIdentParamVnutriDokumLabel
            // 
            this.UnikIdentParamVnutriDokumLabel.AutoSize = true;
            this.UnikIdentParamVnutriDokumLabel.BackColor = System.Drawing.Color.Transparent;
            this.UnikIdentParamVnutriDokumLabel.Location = new System.Drawing.Point(12, 10);
            this.UnikIdentParamVnutriDokumLabel.Name = "UnikIdentParamVnutriDokumLabel";
            this.UnikIdentParamVnutriDokumLabel.Size = new System.Drawing.Size(307, 13);
            this.UnikIdentParamVnutriDokumLabel.TabIndex = 0;
            this.UnikIdentParamVnutriDokumLabel.Text = "Уникальный идентификатор параметра внутри документа:";
            // 
            // UnikIdentParamVnutriDokumDbcTextBox
            // 
            this.UnikIdentParamVnutriDokumDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.UnikIdentParamVnutriDokumDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.UnikIdentParamVnutriDokumDbcTextBox.Location = new System.Drawing.Point(15, 29);
            this.UnikIdentParamVnutriDokumDbcTextBox.Name = "UnikIdentParamVnutriDokumDbcTextBox";
            this.UnikIdentParamVnutriDokumDbcTextBox.Size = new System.Drawing.Size(461, 20);
            this.UnikIdentParamVnutriDokumDbcTextBox.TabIndex = 1;
            // 
            // KodParamLabel
            // 
            this.KodParamLabel.AutoSize = true;
            this.KodParamLabel.BackColor = System.Drawing.Color.Transparent;
            this.KodParamLabel.Location = new System.Drawing.Point(12, 56);
            this.KodParamLabel.Name = "KodParamLabel";
            this.KodParamLabel.Size = new System.Drawing.Size(87, 13);
            this.KodParamLabel.TabIndex = 2;
            this.KodParamLabel.Text = "Код параметра:";
            // 
            // KodParamVCLibLinkBox
            // 
            this.KodParamVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.KodParamVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KodParamVCLibLinkBox.EnteredText = "";
            this.KodParamVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.KodParamVCLibLinkBox.Location = new System.Drawing.Point(205, 54);
            this.KodParamVCLibLinkBox.Name = "KodParamVCLibLinkBox";
            this.KodParamVCLibLinkBox.Size = new System.Drawing.Size(271, 20);
            this.KodParamVCLibLinkBox.TabIndex = 3;
            // 
            // ZnachenParamLabel
            // 
            this.ZnachenParamLabel.AutoSize = true;
            this.ZnachenParamLabel.BackColor = System.Drawing.Color.Transparent;
            this.ZnachenParamLabel.Location = new System.Drawing.Point(12, 81);
            this.ZnachenParamLabel.Name = "ZnachenParamLabel";
            this.ZnachenParamLabel.Size = new System.Drawing.Size(116, 13);
            this.ZnachenParamLabel.TabIndex = 4;
            this.ZnachenParamLabel.Text = "Значение параметра:";
            // 
            // ZnachenParamDbcTextBox
            // 
            this.ZnachenParamDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ZnachenParamDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ZnachenParamDbcTextBox.Location = new System.Drawing.Point(205, 79);
            this.ZnachenParamDbcTextBox.Name = "ZnachenParamDbcTextBox";
            this.ZnachenParamDbcTextBox.Size = new System.Drawing.Size(271, 20);
            this.ZnachenParamDbcTextBox.TabIndex = 5;
            // 
            // EdinIzmerParamLabel
            // 
            this.EdinIzmerParamLabel.AutoSize = true;
            this.EdinIzmerParamLabel.BackColor = System.Drawing.Color.Transparent;
            this.EdinIzmerParamLabel.Location = new System.Drawing.Point(12, 106);
            this.EdinIzmerParamLabel.Name = "EdinIzmerParamLabel";
            this.EdinIzmerParamLabel.Size = new System.Drawing.Size(172, 13);
            this.EdinIzmerParamLabel.TabIndex = 6;
            this.EdinIzmerParamLabel.Text = "Единицы измерения параметра:";
            // 
            // EdinIzmerParamVCLibLinkBox
            // 
            this.EdinIzmerParamVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.EdinIzmerParamVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EdinIzmerParamVCLibLinkBox.EnteredText = "";
            this.EdinIzmerParamVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.EdinIzmerParamVCLibLinkBox.Location = new System.Drawing.Point(205, 104);
            this.EdinIzmerParamVCLibLinkBox.Name = "EdinIzmerParamVCLibLinkBox";
            this.EdinIzmerParamVCLibLinkBox.Size = new System.Drawing.Size(271, 20);
            this.EdinIzmerParamVCLibLinkBox.TabIndex = 7;
            // 
            // LateraljnostjLabel
            // 
            this.LateraljnostjLabel.AutoSize = true;
            this.LateraljnostjLabel.BackColor = System.Drawing.Color.Transparent;
            this.LateraljnostjLabel.Location = new System.Drawing.Point(12, 131);
            this.LateraljnostjLabel.Name = "LateraljnostjLabel";
            this.LateraljnostjLabel.Size = new System.Drawing.Size(88, 13);
            this.LateraljnostjLabel.TabIndex = 8;
            this.LateraljnostjLabel.Text = "Латеральность:";
            // 
            // LateraljnostjVCLibLinkBox
            // 
            this.LateraljnostjVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.LateraljnostjVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LateraljnostjVCLibLinkBox.EnteredText = "";
            this.LateraljnostjVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.LateraljnostjVCLibLinkBox.Location = new System.Drawing.Point(205, 129);
            this.LateraljnostjVCLibLinkBox.Name = "LateraljnostjVCLibLinkBox";
            this.LateraljnostjVCLibLinkBox.Size = new System.Drawing.Size(271, 20);
            this.LateraljnostjVCLibLinkBox.TabIndex = 9;
            // 
            // PoryadkNomerLabel
            // 
            this.PoryadkNomerLabel.AutoSize = true;
            this.PoryadkNomerLabel.BackColor = System.Drawing.Color.Transparent;
            this.PoryadkNomerLabel.Location = new System.Drawing.Point(12, 156);
            this.PoryadkNomerLabel.Name = "PoryadkNomerLabel";
            this.PoryadkNomerLabel.Size = new System.Drawing.Size(109, 13);
            this.PoryadkNomerLabel.TabIndex = 10;
            this.PoryadkNomerLabel.Text = "Порядковый номер:";
            // 
            // PoryadkNomerAKUZNumBox
            // 
            this.PoryadkNomerAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PoryadkNomerAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PoryadkNomerAKUZNumBox.Editing = false;
            this.PoryadkNomerAKUZNumBox.Location = new System.Drawing.Point(205, 154);
            this.PoryadkNomerAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PoryadkNomerAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PoryadkNomerAKUZNumBox.Name = "PoryadkNomerAKUZNumBox";
            this.PoryadkNomerAKUZNumBox.Size = new System.Drawing.Size(271, 20);
            this.PoryadkNomerAKUZNumBox.TabIndex = 11;
            // 
            // RefIntervalFromLabel
            // 
            this.RefIntervalFromLabel.AutoSize = true;
            this.RefIntervalFromLabel.BackColor = System.Drawing.Color.Transparent;
            this.RefIntervalFromLabel.Location = new System.Drawing.Point(12, 181);
            this.RefIntervalFromLabel.Name = "RefIntervalFromLabel";
            this.RefIntervalFromLabel.Size = new System.Drawing.Size(149, 13);
            this.RefIntervalFromLabel.TabIndex = 12;
            this.RefIntervalFromLabel.Text = "Референтный интервал(От):";
            // 
            // RefIntervalFromAKUZNumBox
            // 
            this.RefIntervalFromAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.RefIntervalFromAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RefIntervalFromAKUZNumBox.Editing = false;
            this.RefIntervalFromAKUZNumBox.Location = new System.Drawing.Point(205, 179);
            this.RefIntervalFromAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.RefIntervalFromAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.RefIntervalFromAKUZNumBox.Name = "RefIntervalFromAKUZNumBox";
            this.RefIntervalFromAKUZNumBox.Size = new System.Drawing.Size(271, 20);
            this.RefIntervalFromAKUZNumBox.TabIndex = 13;
            // 
            // RefIntervalToLabel
            // 
            this.RefIntervalToLabel.AutoSize = true;
            this.RefIntervalToLabel.BackColor = System.Drawing.Color.Transparent;
            this.RefIntervalToLabel.Location = new System.Drawing.Point(12, 206);
            this.RefIntervalToLabel.Name = "RefIntervalToLabel";
            this.RefIntervalToLabel.Size = new System.Drawing.Size(151, 13);
            this.RefIntervalToLabel.TabIndex = 14;
            this.RefIntervalToLabel.Text = "Референтный интервал(До):";
            // 
            // RefIntervalToAKUZNumBox
            // 
            this.RefIntervalToAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.RefIntervalToAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RefIntervalToAKUZNumBox.Editing = false;
            this.RefIntervalToAKUZNumBox.Location = new System.Drawing.Point(205, 204);
            this.RefIntervalToAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.RefIntervalToAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.RefIntervalToAKUZNumBox.Name = "RefIntervalToAKUZNumBox";
            this.RefIntervalToAKUZNumBox.Size = new System.Drawing.Size(271, 20);
            this.RefIntervalToAKUZNumBox.TabIndex = 15;
            // 
            // EhrRusS0JLHGTLBJIntervalLabel
            // 
            this.EhrRusS0JLHGTLBJIntervalLabel.AutoSize = true;
            this.EhrRusS0JLHGTLBJIntervalLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusS0JLHGTLBJIntervalLabel.Location = new System.Drawing.Point(12, 231);
            this.EhrRusS0JLHGTLBJIntervalLabel.Name = "EhrRusS0JLHGTLBJIntervalLabel";
            this.EhrRusS0JLHGTLBJIntervalLabel.Size = new System.Drawing.Size(168, 13);
            this.EhrRusS0JLHGTLBJIntervalLabel.TabIndex = 16;
            this.EhrRusS0JLHGTLBJIntervalLabel.Text = "Справочник единиц измерения:";
            // 
            // EhrRusS0JLHGTLBJIntervalVCLibLinkBox
            // 
            this.EhrRusS0JLHGTLBJIntervalVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusS0JLHGTLBJIntervalVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusS0JLHGTLBJIntervalVCLibLinkBox.EnteredText = "";
            this.EhrRusS0JLHGTLBJIntervalVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.EhrRusS0JLHGTLBJIntervalVCLibLinkBox.Location = new System.Drawing.Point(205, 229);
            this.EhrRusS0JLHGTLBJIntervalVCLibLinkBox.Name = "EhrRusS0JLHGTLBJIntervalVCLibLinkBox";
            this.EhrRusS0JLHGTLBJIntervalVCLibLinkBox.Size = new System.Drawing.Size(271, 20);
            this.EhrRusS0JLHGTLBJIntervalVCLibLinkBox.TabIndex = 17;
            // 
            // CdaVitaljnPaAutopsyForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.UnikIdentParamVnutriDokumLabel);
            this.Controls.Add(this.UnikIdentParamVnutriDokumDbcTextBox);
            this.Controls.Add(this.KodParamLabel);
            this.Controls.Add(this.KodParamVCLibLinkBox);
            this.Controls.Add(this.ZnachenParamLabel);
            this.Controls.Add(this.ZnachenParamDbcTextBox);
            this.Controls.Add(this.EdinIzmerParamLabel);
            this.Controls.Add(this.EdinIzmerParamVCLibLinkBox);
            this.Controls.Add(this.LateraljnostjLabel);
            this.Controls.Add(this.LateraljnostjVCLibLinkBox);
            this.Controls.Add(this.PoryadkNomerLabel);
            this.Controls.Add(this.PoryadkNomerAKUZNumBox);
            this.Controls.Add(this.RefIntervalFromLabel);
            this.Controls.Add(this.RefIntervalFromAKUZNumBox);
            this.Controls.Add(this.RefIntervalToLabel);
            this.Controls.Add(this.RefIntervalToAKUZNumBox);
            this.Controls.Add(this.EhrRusS0JLHGTLBJIntervalLabel);
            this.Controls.Add(this.EhrRusS0JLHGTLBJIntervalVCLibLinkBox);
            this.EnableUserExtension = BaseDataForm.UserExtensionProperty.None;
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(640, 460);
            this.Name = "CdaVitaljnPaAutopsyForm";
            this.Size = new System.Drawing.Size(490, 264);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Component Initialization

       
			}
}
