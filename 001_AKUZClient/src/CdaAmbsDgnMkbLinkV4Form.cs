/*
 * Edits one CDA_AMBS_DGN_MKB_LINK_V4 object through bound controls: six link boxes that each hold
 * one reference field, and a list view of its CdaMkbComplicationLinkV4s children. The constructor
 * only lays out the controls. CustomInitControls then gives every control its data path and passes
 * it to Connect, tying it to the object the base form exposes as DataObjectAtPath. The list's
 * OnAdd handler, wired in InitializeComponent, fills the children itself: it opens a picker over
 * EHR_RUS_MKB308 records, creates one complication link per picked record, then marks the form
 * dirty and refreshes the list.
 */
using PriteTra.UI.Common;
using PriteTra;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма для работы с объектом <see cref="AKUZ.Entities.CDA_AMBS_DGN_MKB_LINK_V4"/>.
    /// </summary>
    public class CdaAmbsDgnMkbLinkV4Form : AKUZDataForm
    {
        #region Поля
        /// <summary>
        /// Holds the designer components; Dispose releases it only on a disposing call, and only if
        /// it was created.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.VCLibLinkBox Mkb308VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox ReasonMkb308VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusSseh4ajhjnVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusPrk237VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusPrk368VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusC43004VCLibLinkBox;
        private System.Windows.Forms.Label Mkb308Label;
        private System.Windows.Forms.Label ReasonMkb308Label;
        private System.Windows.Forms.Label EhrRusSseh4ajhjnLabel;
        private System.Windows.Forms.Label EhrRusPrk237Label;
        private System.Windows.Forms.Label EhrRusPrk368Label;
        private System.Windows.Forms.Label EhrRusC43004Label;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Shows the CdaMkbComplicationLinkV4s collection; its new rows come from
        /// CdaMkbComplicationV4sDbcListView2_OnAdd.
        /// </summary>
        private PriteTra.UI.DbcListView2 CdaMkbComplicationV4sDbcListView2;

        #endregion

        #region Реквизиты
        /// <summary>
        /// Объект <see cref="AKUZ.Entities.CDA_AMBS_DGN_MKB_LINK_V4"/>.
        /// </summary>
        private AKUZ.Entities.CDA_AMBS_DGN_MKB_LINK_V4 CdaAmbsDgnMkbLinkV4
        {
            // Recast from DataObjectAtPath on every read, so it follows whatever object the base
            // form currently holds; the cast throws if that object is of another type.
            get { return (AKUZ.Entities.CDA_AMBS_DGN_MKB_LINK_V4)DataObjectAtPath; }
        }
        #endregion

        #region Конструктор
        /// <summary>
        /// Конструктор
        /// </summary>
        public CdaAmbsDgnMkbLinkV4Form()
        {
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Метод для выполнения дополнительных действий после инициализации пользовательского интерфейса.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each pair of lines gives a box the entity's field constant as its path and then
            // passes the box to Connect; the six pairs differ only in the control and the field.
            this.Mkb308VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_AMBS_DGN_MKB_LINK_V4.sipMkb308);
            this.Connect(this.Mkb308VCLibLinkBox);
            this.ReasonMkb308VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_AMBS_DGN_MKB_LINK_V4.sipReasonMkb308);
            this.Connect(this.ReasonMkb308VCLibLinkBox);
            this.EhrRusSseh4ajhjnVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_AMBS_DGN_MKB_LINK_V4.sipEhrRusSseh4ajhjn);
            this.Connect(this.EhrRusSseh4ajhjnVCLibLinkBox);
            this.EhrRusPrk237VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_AMBS_DGN_MKB_LINK_V4.sipEhrRusPrk237);
            this.Connect(this.EhrRusPrk237VCLibLinkBox);
            this.EhrRusPrk368VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_AMBS_DGN_MKB_LINK_V4.sipEhrRusPrk368);
            this.Connect(this.EhrRusPrk368VCLibLinkBox);
            this.EhrRusC43004VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_AMBS_DGN_MKB_LINK_V4.sipEhrRusC43004);
            this.Connect(this.EhrRusC43004VCLibLinkBox);
            // The list is bound to the child collection constant, which is the same collection the
            // add handler appends to.
            this.CdaMkbComplicationV4sDbcListView2.SetDataPath(AKUZ.Entities.CDA_AMBS_DGN_MKB_LINK_V4.sicCdaMkbComplicationLinkV4s);
            this.Connect(this.CdaMkbComplicationV4sDbcListView2);
        }

        /// <summary>
        /// Replaces a plain add with a picker over EHR_RUS_MKB308 records: a single pick adds one
        /// link, and a multiple pick adds one link per record.
        /// </summary>
        private void CdaMkbComplicationV4sDbcListView2_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            var param = new PriteTra.Common.UI.StandardListFormParameters();
            // список выбираемых объектов
            param.Entity = "EHR.EHR_RUS_MKB308";
            // множественный выбор
            param.MultiSelect = true;
            // выводить панель фильтра справочника
            param.ShowFilterBar = true;
            var selected = PriteTra.Processes.UI.OpenListProcess.Run(param, true);
            // A null result ends the handler with no child added and the form not marked dirty.
            if (selected == null)
            {
                return;
            }
            // A single picked record arrives as the entity itself, not as a one-item result.
            if (selected is EHR.Entities.EHR_RUS_MKB308)
            {
                // AddNewChild creates the child inside the owner's collection, so only its
                // EhrRusMkb308 reference has to be set here.
                AKUZ.Entities.CDA_MKB_COMPLICATION_LINK_V4 newComplicationLink = (AKUZ.Entities.CDA_MKB_COMPLICATION_LINK_V4)CdaAmbsDgnMkbLinkV4.CdaMkbComplicationLinkV4s.AddNewChild();
                newComplicationLink.EhrRusMkb308 = (EHR.Entities.EHR_RUS_MKB308)selected;
            }
            else
            {
                // Any other result is cast to a QueryResult of EHR_RUS_MKB308 rows; an empty one
                // returns before SetDirty.
                var result = (PriteTra.Common.QueryResult)selected;
                if (result.Count == 0)
                    return;
                // For example, three picked rows give three new links, one for each row, added in
                // result order.
                foreach (EHR.Entities.EHR_RUS_MKB308 mkb in result)
                {
                    AKUZ.Entities.CDA_MKB_COMPLICATION_LINK_V4 newComplicationLink = (AKUZ.Entities.CDA_MKB_COMPLICATION_LINK_V4)CdaAmbsDgnMkbLinkV4.CdaMkbComplicationLinkV4s.AddNewChild();
                    newComplicationLink.EhrRusMkb308 = mkb;
                }
            }
            // Reached only after at least one child was added; it flags unsaved changes, then
            // refreshes the list so the new rows appear.
            SetDirty();
            CdaMkbComplicationV4sDbcListView2.RefreshData();
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Очистка всех используемых ресурсов.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaAmbsDgnMkbLinkV4Form));
            this.Mkb308Label = new System.Windows.Forms.Label();
            this.ReasonMkb308Label = new System.Windows.Forms.Label();
            this.EhrRusSseh4ajhjnLabel = new System.Windows.Forms.Label();
            this.EhrRusPrk237Label = new System.Windows.Forms.Label();
            this.EhrRusPrk368Label = new System.Windows.Forms.Label();
            this.EhrRusC43004Label = new System.Windows.Forms.Label();
            this.Mkb308VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ReasonMkb308VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusSseh4ajhjnVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusPrk237VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusPrk368VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusC43004VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.CdaMkbComplicationV4sDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Mkb308Label
            // 
            this.Mkb308Label.AutoSize = true;
            this.Mkb308Label.Location = new System.Drawing.Point(12, 10);
            this.Mkb308Label.Name = "Mkb308Label";
            this.Mkb308Label.Size = new System.Drawing.Size(129, 13);
            this.Mkb308Label.TabIndex = 0;
            this.Mkb308Label.Text = "Основное заболевание:";
            // 
            // ReasonMkb308Label
            // 
            this.ReasonMkb308Label.AutoSize = true;
            this.ReasonMkb308Label.Location = new System.Drawing.Point(12, 35);
            this.ReasonMkb308Label.Name = "ReasonMkb308Label";
            this.ReasonMkb308Label.Size = new System.Drawing.Size(157, 13);
            this.ReasonMkb308Label.TabIndex = 2;
            this.ReasonMkb308Label.Text = "Уточнение внешней причины:";
            // 
            // EhrRusSseh4ajhjnLabel
            // 
            this.EhrRusSseh4ajhjnLabel.AutoSize = true;
            this.EhrRusSseh4ajhjnLabel.Location = new System.Drawing.Point(12, 60);
            this.EhrRusSseh4ajhjnLabel.Name = "EhrRusSseh4ajhjnLabel";
            this.EhrRusSseh4ajhjnLabel.Size = new System.Drawing.Size(185, 13);
            this.EhrRusSseh4ajhjnLabel.TabIndex = 4;
            this.EhrRusSseh4ajhjnLabel.Text = "Виды травм по способу получения:";
            // 
            // EhrRusPrk237Label
            // 
            this.EhrRusPrk237Label.AutoSize = true;
            this.EhrRusPrk237Label.Location = new System.Drawing.Point(12, 85);
            this.EhrRusPrk237Label.Name = "EhrRusPrk237Label";
            this.EhrRusPrk237Label.Size = new System.Drawing.Size(127, 13);
            this.EhrRusPrk237Label.TabIndex = 6;
            this.EhrRusPrk237Label.Text = "Характер заболевания:";
            // 
            // EhrRusPrk368Label
            // 
            this.EhrRusPrk368Label.AutoSize = true;
            this.EhrRusPrk368Label.Location = new System.Drawing.Point(12, 110);
            this.EhrRusPrk368Label.Name = "EhrRusPrk368Label";
            this.EhrRusPrk368Label.Size = new System.Drawing.Size(197, 13);
            this.EhrRusPrk368Label.TabIndex = 8;
            this.EhrRusPrk368Label.Text = "Статусы диспансерного наблюдения:";
            // 
            // EhrRusC43004Label
            // 
            this.EhrRusC43004Label.AutoSize = true;
            this.EhrRusC43004Label.Location = new System.Drawing.Point(12, 135);
            this.EhrRusC43004Label.Name = "EhrRusC43004Label";
            this.EhrRusC43004Label.Size = new System.Drawing.Size(272, 13);
            this.EhrRusC43004Label.TabIndex = 10;
            this.EhrRusC43004Label.Text = "Причины прекращения диспансерного наблюдения:";
            // 
            // Mkb308VCLibLinkBox
            // 
            this.Mkb308VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Mkb308VCLibLinkBox.EnteredText = "";
            this.Mkb308VCLibLinkBox.Location = new System.Drawing.Point(294, 10);
            this.Mkb308VCLibLinkBox.Name = "Mkb308VCLibLinkBox";
            this.Mkb308VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.Mkb308VCLibLinkBox.TabIndex = 1;
            // 
            // ReasonMkb308VCLibLinkBox
            // 
            this.ReasonMkb308VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ReasonMkb308VCLibLinkBox.EnteredText = "";
            this.ReasonMkb308VCLibLinkBox.Location = new System.Drawing.Point(294, 35);
            this.ReasonMkb308VCLibLinkBox.Name = "ReasonMkb308VCLibLinkBox";
            this.ReasonMkb308VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.ReasonMkb308VCLibLinkBox.TabIndex = 3;
            // 
            // EhrRusSseh4ajhjnVCLibLinkBox
            // 
            this.EhrRusSseh4ajhjnVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusSseh4ajhjnVCLibLinkBox.EnteredText = "";
            this.EhrRusSseh4ajhjnVCLibLinkBox.Location = new System.Drawing.Point(294, 60);
            this.EhrRusSseh4ajhjnVCLibLinkBox.Name = "EhrRusSseh4ajhjnVCLibLinkBox";
            this.EhrRusSseh4ajhjnVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusSseh4ajhjnVCLibLinkBox.TabIndex = 5;
            // 
            // EhrRusPrk237VCLibLinkBox
            // 
            this.EhrRusPrk237VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusPrk237VCLibLinkBox.EnteredText = "";
            this.EhrRusPrk237VCLibLinkBox.Location = new System.Drawing.Point(294, 85);
            this.EhrRusPrk237VCLibLinkBox.Name = "EhrRusPrk237VCLibLinkBox";
            this.EhrRusPrk237VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusPrk237VCLibLinkBox.TabIndex = 7;
            // 
            // EhrRusPrk368VCLibLinkBox
            // 
            this.EhrRusPrk368VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusPrk368VCLibLinkBox.EnteredText = "";
            this.EhrRusPrk368VCLibLinkBox.Location = new System.Drawing.Point(294, 110);
            this.EhrRusPrk368VCLibLinkBox.Name = "EhrRusPrk368VCLibLinkBox";
            this.EhrRusPrk368VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusPrk368VCLibLinkBox.TabIndex = 9;
            // 
            // EhrRusC43004VCLibLinkBox
            // 
            this.EhrRusC43004VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusC43004VCLibLinkBox.EnteredText = "";
            this.EhrRusC43004VCLibLinkBox.Location = new System.Drawing.Point(294, 135);
            this.EhrRusC43004VCLibLinkBox.Name = "EhrRusC43004VCLibLinkBox";
            this.EhrRusC43004VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusC43004VCLibLinkBox.TabIndex = 11;
            // 
            // groupBox1
            // 
            this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
            this.groupBox1.Controls.Add(this.CdaMkbComplicationV4sDbcListView2);
            this.groupBox1.Location = new System.Drawing.Point(3, 161);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(528, 148);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Сопутствующие осложнения";
            // 
            // CdaMkbComplicationV4sDbcListView2
            // 
            this.CdaMkbComplicationV4sDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CdaMkbComplicationV4sDbcListView2.ForceReadOnly = false;
            this.CdaMkbComplicationV4sDbcListView2.FullRowSelect = true;
            this.CdaMkbComplicationV4sDbcListView2.GridLines = true;
            this.CdaMkbComplicationV4sDbcListView2.HideSelection = false;
            this.CdaMkbComplicationV4sDbcListView2.Location = new System.Drawing.Point(3, 16);
            this.CdaMkbComplicationV4sDbcListView2.Name = "CdaMkbComplicationV4sDbcListView2";
            this.CdaMkbComplicationV4sDbcListView2.SelectedObject = null;
            this.CdaMkbComplicationV4sDbcListView2.ShowItemToolTips = true;
            this.CdaMkbComplicationV4sDbcListView2.Size = new System.Drawing.Size(522, 129);
            this.CdaMkbComplicationV4sDbcListView2.StyleType = null;
            this.CdaMkbComplicationV4sDbcListView2.TabIndex = 3;
            this.CdaMkbComplicationV4sDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaMkbComplicationV4sDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaMkbComplicationV4sDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaMkbComplicationV4sDbcListView2_OnAdd);
            // 
            // CdaAmbsDgnMkbLinkV4Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Mkb308Label);
            this.Controls.Add(this.Mkb308VCLibLinkBox);
            this.Controls.Add(this.ReasonMkb308Label);
            this.Controls.Add(this.ReasonMkb308VCLibLinkBox);
            this.Controls.Add(this.EhrRusSseh4ajhjnLabel);
            this.Controls.Add(this.EhrRusSseh4ajhjnVCLibLinkBox);
            this.Controls.Add(this.EhrRusPrk237Label);
            this.Controls.Add(this.EhrRusPrk237VCLibLinkBox);
            this.Controls.Add(this.EhrRusPrk368Label);
            this.Controls.Add(this.EhrRusPrk368VCLibLinkBox);
            this.Controls.Add(this.EhrRusC43004Label);
            this.Controls.Add(this.EhrRusC43004VCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(534, 312);
            this.MinimumSize = new System.Drawing.Size(534, 312);
            this.Name = "CdaAmbsDgnMkbLinkV4Form";
            this.Size = new System.Drawing.Size(534, 312);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion
    }
}
