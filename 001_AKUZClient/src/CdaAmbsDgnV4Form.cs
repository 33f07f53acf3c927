/*
 * Shows the DiagnosisMkbLinkV4s collection of one CDA_AMBS_DGN_V4 object in a single list view
 * that fills a group box captioned as nosological units. The constructor builds the layout, and
 * CustomInitControls binds the list to that collection and registers it with Connect. No OnAdd
 * handler is wired here, unlike the complication list in the link form.
 */
using PriteTra.UI.Common;
using PriteTra;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма для работы с объектом <see cref="AKUZ.Entities.CDA_AMBS_DGN_V4"/>.
    /// </summary>
    public class CdaAmbsDgnV4Form : AKUZDataForm
    {
        #region Поля
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcListView2 DiagnosisMkbLinkV4sDbcListView2;
        private System.Windows.Forms.GroupBox groupBox1;

        #endregion

        #region Реквизиты
        /// <summary>
        /// Объект <see cref="AKUZ.Entities.CDA_AMBS_DGN_V4"/>.
        /// </summary>
        private AKUZ.Entities.CDA_AMBS_DGN_V4 CdaAmbsDgnV4
        {
            // Recast from DataObjectAtPath on each read, so it tracks the base form's current
            // object and throws if that object has another type.
            get { return (AKUZ.Entities.CDA_AMBS_DGN_V4)DataObjectAtPath; }
        }
        #endregion

        #region Конструктор
        /// <summary>
        /// Конструктор
        /// </summary>
        public CdaAmbsDgnV4Form()
        {
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Метод для выполнения дополнительных действий после инициализации пользовательского интерфейса.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Unlike the link form, the collection constant is wrapped in a new Path before it is
            // passed to SetDataPath.
            this.DiagnosisMkbLinkV4sDbcListView2.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.CDA_AMBS_DGN_V4.sicDiagnosisMkbLinkV4s));
            this.Connect(this.DiagnosisMkbLinkV4sDbcListView2);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Очистка всех используемых ресурсов.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on a disposing call, while base.Dispose
            // runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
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
            this.DiagnosisMkbLinkV4sDbcListView2 = new PriteTra.UI.DbcListView2();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DiagnosisMkbLinkV4sDbcListView2
            // 
            this.DiagnosisMkbLinkV4sDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DiagnosisMkbLinkV4sDbcListView2.ForceReadOnly = false;
            this.DiagnosisMkbLinkV4sDbcListView2.FullRowSelect = true;
            this.DiagnosisMkbLinkV4sDbcListView2.GridLines = true;
            this.DiagnosisMkbLinkV4sDbcListView2.HideSelection = false;
            this.DiagnosisMkbLinkV4sDbcListView2.Location = new System.Drawing.Point(3, 16);
            this.DiagnosisMkbLinkV4sDbcListView2.Name = "DiagnosisMkbLinkV4sDbcListView2";
            this.DiagnosisMkbLinkV4sDbcListView2.SelectedObject = null;
            this.DiagnosisMkbLinkV4sDbcListView2.ShowItemToolTips = true;
            this.DiagnosisMkbLinkV4sDbcListView2.Size = new System.Drawing.Size(417, 252);
            this.DiagnosisMkbLinkV4sDbcListView2.StyleType = null;
            this.DiagnosisMkbLinkV4sDbcListView2.TabIndex = 5;
            this.DiagnosisMkbLinkV4sDbcListView2.UseCompatibleStateImageBehavior = false;
            this.DiagnosisMkbLinkV4sDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // groupBox1
            // 
            this.groupBox1.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.groupBox1.Controls.Add(this.DiagnosisMkbLinkV4sDbcListView2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(423, 271);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Нозологические единицы:";
            // 
            // CdaAmbsDgnV4Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(423, 271);
            this.Name = "CdaAmbsDgnV4Form";
            this.Size = new System.Drawing.Size(423, 271);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
