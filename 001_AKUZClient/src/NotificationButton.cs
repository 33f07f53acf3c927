/*
 * Turns a button into an update indicator tied to one key in OnlineUpdateManager.Current. Start
 * stores the key, shows the off_16 image and registers CheckUpdateControls as the callback; when
 * that callback fires, the button switches to on_16 on the UI thread. A click resets the image and
 * passes the key to View. Finish, or destruction of the handle, unregisters the callback.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
    public class NotificationButton : Button
    {
        #region fields

        /// <summary>
        /// Key shared by Add, Remove and View. While it is null, all three do nothing, so calling
        /// them before Start has no effect.
        /// </summary>
        private string stringUpdate;

        #endregion fields

        public NotificationButton()
        {
            InitializeComponent();
        }

        protected override void DestroyHandle()
        {
            base.DestroyHandle();
            // Unregisters after the base has destroyed the handle, so the callback stays
            // registered until that moment.
            RemoveUpdateEvent();
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Image = Properties.Resources.off_16;
            ViewUpdateEvent();
        }

        public void Start(string stringUpdate)
        {
            this.stringUpdate = stringUpdate;
            Image = Properties.Resources.off_16;
            ImageAlign = ContentAlignment.MiddleRight;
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
            // The manager's callback may arrive on another thread, so the image change is re-run
            // through Invoke on the UI thread.
            if (InvokeRequired)
            {
                Invoke((VCLib.SDProcessing.Types.Action)(() => this.CheckUpdateControls()));
            }
            else
            {
                Image = Properties.Resources.on_16;
            }
        }

        #endregion OnlineUpdate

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
