using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Conditions;
using PriteTra.Entities;
using PriteTra.Services;
using PriteTra.Expression;
using VIS;
using PriteTra.External;
using PriteTra.Common;
using PriteTra.UI.DataControllers;
using AKUZCMN = AKUZ.Entities.Common;
using AKUZ.Entities;

using System.Resources;
namespace AKUZ.Client
{
    partial class HospitalRecordsListEditForm
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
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

        #region Код, автоматически созданный конструктором компонентов

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HospitalRecordsListEditForm));
            this.ImageList = new System.Windows.Forms.ImageList(this.components);
            this.DbcChildCollectionControl = new global::AKUZ.Client.DbcChildCollectionControl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ImageList
            // 
            this.ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList.ImageStream")));
            this.ImageList.TransparentColor = System.Drawing.Color.Maroon;
            this.ImageList.Images.SetKeyName(0, "clsdfold.bmp");
            this.ImageList.Images.SetKeyName(1, "openfold.bmp");
            // 
            // DbcChildCollectionControl
            // 
            this.DbcChildCollectionControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbcChildCollectionControl.AutoScroll = true;
            this.DbcChildCollectionControl.Location = new System.Drawing.Point(3, 3);
            this.DbcChildCollectionControl.Name = "DbcChildCollectionControl";
            this.DbcChildCollectionControl.Size = new System.Drawing.Size(634, 237);
            this.DbcChildCollectionControl.StyleType = null;
            this.DbcChildCollectionControl.TabIndex = 1;
            this.DbcChildCollectionControl.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DbcChildCollectionControl_OnAdd);
            // 
            //HospitalRecordsListEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DbcChildCollectionControl);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(640, 240);
            this.Name = "HospitalRecordsListEditForm";
            this.Size = new System.Drawing.Size(640, 240);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList ImageList;
        private DbcChildCollectionControl DbcChildCollectionControl;
    }
}
