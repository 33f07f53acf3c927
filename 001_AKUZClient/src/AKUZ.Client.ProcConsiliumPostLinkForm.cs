/*
 * Edits one consilium participant link with two lookup boxes, each under a caption. The role box
 * is bound to the sipEhrRusRl682 path and the participant box to the sipPost path.
 * CustomInitControls binds both boxes and connects them to the form. There are no event handlers,
 * so values pass between the boxes and the entity only through that binding. The role box comes
 * first in tab order, with the participant box below it, in a panel fixed at 542 by 94 pixels.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using AKUZ.Entities;

using EHR.Client;
using EHR.Entities;

using PriteTra.UI;
using VCLib;
using VCLib.Grid;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Processes.UI;
using PriteTra.Common.Fields;


namespace AKUZ.Client
{
    /// <summary>
    /// Основная форма AKUZDataForm
    /// </summary>
    public partial class ProcConsiliumPostLinkForm : AKUZ.Client.AKUZDataForm
    {
        #region поля для свойств
        #endregion

        /// <summary>
        /// Возвращает сущность этой формы - ProcConsiliumPostLinkForm
        /// </summary>
        PROC_CONSILIUM_POST_LINK ProcConsiliumPostLink
        {
            // Direct cast, so a bound object of another type throws InvalidCastException.
            get { return (PROC_CONSILIUM_POST_LINK)DataObjectAtPath; }
        }

        /// <summary>
        /// Конструктор формы ProcConsiliumPostLinkForm
        /// </summary>
        public ProcConsiliumPostLinkForm()
        {
            //
            // Необходимый вызов для поддержки Конструктора форм
            //
            InitializeComponent();

        }

        /// <summary>
        /// Метод инициализации вспомогательных компонентов и событий
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each box gets its data path before it is passed to Connect.
            PostVcLibLinkBox.SetDataPath(PROC_CONSILIUM_POST_LINK.sipPost);
            this.Connect(PostVcLibLinkBox);
            EhrRusRl682VcLibLinkBox.SetDataPath(PROC_CONSILIUM_POST_LINK.sipEhrRusRl682);
            this.Connect(EhrRusRl682VcLibLinkBox);

        }

        #region Обработчики событий управляющих элементов
        #endregion

        #region Методы вычисляемых полей
        #endregion

        #region Clean-up code

        /// <summary>
        /// Очистка всех используемых ресурсов.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is non-null only when designer components were added to it; base.Dispose
            // runs either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Clean-up code

        #region Component Designer generated code

        // Required designer variable.
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibLinkBox EhrRusRl682VcLibLinkBox;
        private PriteTra.UI.VCLibLinkBox PostVcLibLinkBox;
        private System.Windows.Forms.Label label2;

        /// <summary>
        /// Поддерживает значения свойств ProcConsiliumPostLinkForm.
        /// Её содержимое не может быть изменено в редакторе кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.EhrRusRl682VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PostVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(0, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Роль:";
            // 
            // EhrRusRl682VcLibLinkBox
            // 
            this.EhrRusRl682VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusRl682VcLibLinkBox.EnteredText = "";
            this.EhrRusRl682VcLibLinkBox.Location = new System.Drawing.Point(3, 22);
            this.EhrRusRl682VcLibLinkBox.Name = "EhrRusRl682VcLibLinkBox";
            this.EhrRusRl682VcLibLinkBox.Size = new System.Drawing.Size(536, 20);
            this.EhrRusRl682VcLibLinkBox.TabIndex = 1;
            // 
            // PostVcLibLinkBox
            // 
            this.PostVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PostVcLibLinkBox.EnteredText = "";
            this.PostVcLibLinkBox.Location = new System.Drawing.Point(3, 64);
            this.PostVcLibLinkBox.Name = "PostVcLibLinkBox";
            this.PostVcLibLinkBox.Size = new System.Drawing.Size(536, 20);
            this.PostVcLibLinkBox.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(0, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(125, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = " Участник консилиума:";
            // 
            // ProcConsiliumPostLinkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.PostVcLibLinkBox);
            this.Controls.Add(this.EhrRusRl682VcLibLinkBox);
            this.FetchMode = FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(542, 94);
            this.MinimumSize = new System.Drawing.Size(542, 94);
            this.Name = "ProcConsiliumPostLinkForm";
            this.Size = new System.Drawing.Size(542, 94);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
