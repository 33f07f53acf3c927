using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;

namespace AKUZ.Client
{
    public partial class CdaAddressForm
    {
#pragma warning disable IDE1006 // Стили именования

        #region Initialize

        /// <summary>
        /// Главный контейнер компонентов
        /// </summary>        
        private IContainer components = null;

        private VCLibLinkBox FIASCityRaldaViaLinkBox;
        private VCLibLinkBox FIASStreetRaldaViaLinkBox;
        private VCLibLinkBox FIASHouseRaldaViaLinkBox;
        private VCLibLinkBox RegionObjRaldaViaLinkBox;
        private Label FIASCityLabel;
        private Label FIASStreetLabel;
        private Label FIASHouseLabel;
        private Label RegionObjLabel;

        /// <summary>
        /// Освобождение ресурсов
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Создание и размещение контролов
        /// </summary>
        private void InitializeComponent() {
            FIASCityLabel = new Label();
            FIASStreetLabel = new Label();
            FIASHouseLabel = new Label();
            RegionObjLabel = new Label();
            FIASCityRaldaViaLinkBox = new VCLibLinkBox();
            FIASStreetRaldaViaLinkBox = new VCLibLinkBox();
            FIASHouseRaldaViaLinkBox = new VCLibLinkBox();
            RegionObjRaldaViaLinkBox = new VCLibLinkBox();
            ((ISupportInitialize)errorProvider).BeginInit();
            SuspendLayout();
            // 
            // FIASCityLabel
            // 
            FIASCityLabel.AutoSize = true;
            FIASCityLabel.Location = new Point(7, 33);
            FIASCityLabel.Name = "FIASCityLabel";
            FIASCityLabel.Size = new Size(105, 13);
            FIASCityLabel.TabIndex = 0;
            FIASCityLabel.Text = "Населенный пункт:";
            // 
            // FIASStreetLabel
            // 
            FIASStreetLabel.AutoSize = true;
            FIASStreetLabel.Location = new Point(7, 56);
            FIASStreetLabel.Name = "FIASStreetLabel";
            FIASStreetLabel.Size = new Size(42, 13);
            FIASStreetLabel.TabIndex = 2;
            FIASStreetLabel.Text = "Улица:";
            // 
            // FIASHouseLabel
            // 
            FIASHouseLabel.AutoSize = true;
            FIASHouseLabel.Location = new Point(7, 81);
            FIASHouseLabel.Name = "FIASHouseLabel";
            FIASHouseLabel.Size = new Size(33, 13);
            FIASHouseLabel.TabIndex = 4;
            FIASHouseLabel.Text = "Дом:";
            // 
            // RegionObjLabel
            // 
            RegionObjLabel.AutoSize = true;
            RegionObjLabel.Location = new Point(7, 8);
            RegionObjLabel.Name = "RegionObjLabel";
            RegionObjLabel.Size = new Size(81, 13);
            RegionObjLabel.TabIndex = 6;
            RegionObjLabel.Text = "Субъекты РФ:";
            // 
            // FIASCityRaldaViaLinkBox
            // 
            FIASCityRaldaViaLinkBox.BorderStyle = BorderStyle.Fixed3D;
            FIASCityRaldaViaLinkBox.EnteredText = "";
            FIASCityRaldaViaLinkBox.Location = new Point(118, 31);
            FIASCityRaldaViaLinkBox.Name = "FIASCityRaldaViaLinkBox";
            FIASCityRaldaViaLinkBox.Size = new Size(305, 20);
            FIASCityRaldaViaLinkBox.TabIndex = 1;
            FIASCityRaldaViaLinkBox.OnSelecting += new EventHandler(FIASCityRaldaViaLinkBox_OnSelecting);
            // 
            // FIASStreetRaldaViaLinkBox
            // 
            FIASStreetRaldaViaLinkBox.BorderStyle = BorderStyle.Fixed3D;
            FIASStreetRaldaViaLinkBox.EnteredText = "";
            FIASStreetRaldaViaLinkBox.Location = new Point(118, 56);
            FIASStreetRaldaViaLinkBox.Name = "FIASStreetRaldaViaLinkBox";
            FIASStreetRaldaViaLinkBox.Size = new Size(305, 20);
            FIASStreetRaldaViaLinkBox.TabIndex = 2;
            FIASStreetRaldaViaLinkBox.OnSelecting += new EventHandler(FIASStreetRaldaViaLinkBox_OnSelecting);
            // 
            // FIASHouseRaldaViaLinkBox
            // 
            FIASHouseRaldaViaLinkBox.BorderStyle = BorderStyle.Fixed3D;
            FIASHouseRaldaViaLinkBox.EnteredText = "";
            FIASHouseRaldaViaLinkBox.Location = new Point(118, 81);
            FIASHouseRaldaViaLinkBox.Name = "FIASHouseRaldaViaLinkBox";
            FIASHouseRaldaViaLinkBox.Size = new Size(305, 20);
            FIASHouseRaldaViaLinkBox.TabIndex = 3;
            FIASHouseRaldaViaLinkBox.OnSelecting += new EventHandler(FIASHouseRaldaViaLinkBox_OnSelecting);
            // 
            // RegionObjRaldaViaLinkBox
            // 
            RegionObjRaldaViaLinkBox.BorderStyle = BorderStyle.Fixed3D;
            RegionObjRaldaViaLinkBox.EnteredText = "";
            RegionObjRaldaViaLinkBox.Location = new Point(118, 5);
            RegionObjRaldaViaLinkBox.Name = "RegionObjRaldaViaLinkBox";
            RegionObjRaldaViaLinkBox.Size = new Size(305, 20);
            RegionObjRaldaViaLinkBox.TabIndex = 0;
            // 
            // CdaAddressForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(FIASCityLabel);
            Controls.Add(FIASCityRaldaViaLinkBox);
            Controls.Add(FIASStreetLabel);
            Controls.Add(FIASStreetRaldaViaLinkBox);
            Controls.Add(FIASHouseLabel);
            Controls.Add(FIASHouseRaldaViaLinkBox);
            Controls.Add(RegionObjLabel);
            Controls.Add(RegionObjRaldaViaLinkBox);
            FetchMode = FetchMode.Default;
            MaximumSize = new Size(430, 109);
            MinimumSize = new Size(430, 109);
            Name = "CdaAddressForm";
            Size = new Size(430, 109);
            ((ISupportInitialize)errorProvider).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
