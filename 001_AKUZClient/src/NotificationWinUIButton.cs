/*
 * Works as the same kind of update indicator, built on a WinUIButton, with its on and off images
 * held in public fields that callers can replace. Start stores the key, shows imageOff aligned to
 * the right and registers CheckUpdateControls with OnlineUpdateManager.Current. The callback
 * switches to imageOn through On, on the UI thread. A click shows imageOff again and passes the
 * key to View, while Finish and DestroyHandle unregister the callback.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace AKUZ.Client
{
    public class NotificationWinUIButton : VCLib.WinForms.Controls.WinUIButton
    {
        #region fields

        private string stringUpdate;

        /// <summary>
        /// These default to the on_16 and off_16 resources. Changing them affects later On and Off
        /// calls, but not the image already shown.
        /// </summary>
        public Image imageOn;
        public Image imageOff;

        #endregion fields

        public NotificationWinUIButton()
        {
            InitializeComponent();
            imageOn = Properties.Resources.on_16;
            imageOff = Properties.Resources.off_16;
            ButtonType = VCLib.WinForms.Controls.ButtonType.ImageAndText;
        }

        protected override void DestroyHandle()
        {
            // Unlike NotificationButton, this unregisters before the base tears the handle down,
            // while Invoke is still possible.
            RemoveUpdateEvent();
            base.DestroyHandle();
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Image = imageOff;
            ViewUpdateEvent();
        }

        public void Start(string stringUpdate)
        {
            this.stringUpdate = stringUpdate;
            Off();
            ImageAligment = VCLib.WinForms.Controls.ImageAligment.Right;
            AddUpdateEvent();
        }

        public void Finish()
        {
            Image = null;
            RemoveUpdateEvent();
        }

        #region OnlineUpdate

        public void AddUpdateEvent(bool needStopStart = true)
        {
            if (stringUpdate != null)
            {
                OnlineUpdateManager.Current.Add(stringUpdate, CheckUpdateControls, needStopStart);
            }
        }

        public void RemoveUpdateEvent(bool needStopStart = true)
        {
            if (stringUpdate != null)
            {
                OnlineUpdateManager.Current.Remove(stringUpdate, CheckUpdateControls, needStopStart);
            }
        }

        public void ViewUpdateEvent(bool needStopStart = true)
        {
            if (stringUpdate != null)
            {
                OnlineUpdateManager.Current.View(stringUpdate, needStopStart);
            }
        }

        private void CheckUpdateControls()
        {
            if (InvokeRequired)
            {
                Invoke((VCLib.SDProcessing.Types.Action)(() => this.CheckUpdateControls()));
            }
            else
            {
                On();
            }
        }

        public void On()
        {
            Image = imageOn;
        }

        public void Off()
        {
            Image = imageOff;
        }

        /// <summary>
        /// These overloads show a given image once without replacing imageOn or imageOff, so the
        /// parameterless On and Off still use the stored images.
        /// </summary>
        public void On(Image image)
        {
            Image = image;
        }

        public void Off(Image image)
        {
            Image = image;
        }

        #endregion OnlineUpdate

        /// <summary>
        /// Returns a new bitmap of width×height, which the caller must dispose. The source's DPI is
        /// copied so the result draws at the intended size.
        /// </summary>
        private Bitmap ResizeImage(Image image, int width, int height)
        {
            var destRect = new Rectangle(0, 0, width, height);
            var destImage = new Bitmap(width, height);
            
            destImage.SetResolution(image.HorizontalResolution, image.VerticalResolution);

            using (var graphics = Graphics.FromImage(destImage))
            {
                // SourceCopy writes the source pixels, alpha included, straight into the blank
                // bitmap instead of blending them over it.
                graphics.CompositingMode = CompositingMode.SourceCopy;
                graphics.CompositingQuality = CompositingQuality.HighQuality;
                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphics.SmoothingMode = SmoothingMode.HighQuality;
                graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;

                using (var wrapMode = new System.Drawing.Imaging.ImageAttributes())
                {
                    // TileFlipXY mirrors edge pixels during sampling, so bicubic interpolation
                    // does not pull in pixels from outside the image and leave a faint border.
                    wrapMode.SetWrapMode(WrapMode.TileFlipXY);
                    graphics.DrawImage(image, destRect, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, wrapMode);
                }
            }

            return destImage;
        }

        #region InitializeComponent

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion InitializeComponent
    }
}
