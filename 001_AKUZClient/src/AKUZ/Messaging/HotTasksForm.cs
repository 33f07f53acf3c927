/*
 * Keeps a topmost, semi-transparent list of hot tasks and raises events when the user opens or
 * removes one. Public methods may be called from any thread; each re-enters itself on the UI
 * thread through Invoke, and the list helpers check TasksList.InvokeRequired once more before
 * touching items. UpdateBeep ties the sound to the list: while at least one item is present and
 * the Sound box is checked, the HotTask sound plays and BeepTimer replays it every 7000 ms.
 * Showing the form starts BlankProcessTimer, and hiding or closing it stops both the timer and the
 * sound. Only CloseForm really closes the form, because OnClosing cancels every other close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Media;
using System.Reflection;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Entities;
using VCLib.Interop.Internals;

namespace AKUZ.Messaging
{
    public partial class HotTasksForm : Form
    {
        /// <summary>
        /// Set while the constructor writes the initial checkbox state so that
        /// BeepCheckBox_CheckedChanged returns early.
        /// </summary>
        bool internalUpdate = false;
        SoundPlayer SoundPlayer;
        /// <summary>
        /// Initial Sound checkbox state, read by each new form in its constructor.
        /// </summary>
        static bool BeepCheckState = true;
        /// <summary>
        /// Set only by CloseForm; OnClosing cancels the close while it is false.
        /// </summary>
        bool ManualClose = false;

        public event RunItemDelegate OnRunItem;
        public event RemoveItemDelegate OnRemoveItem;

        public HotTasksForm()
        {
            InitializeComponent();
            notifyIcon1.Icon = AKUZ.Client.Properties.Resources.PhoneRed;
            TasksList.MouseDown += TasksList_MouseDown;
            TasksList.MouseDoubleClick += TasksList_MouseDoubleClick;
            TasksList.KeyPress += TasksList_KeyPress;
            TasksList.MouseMove += TasksList_MouseMove;
            TasksList.DrawItem += TasksList_DrawItem;
            // Loaded once from the HotTask resource and reused by StartPlay and StopPlay.
            SoundPlayer = new SoundPlayer(AKUZ.Client.Properties.Resources.HotTask);
            try
            {
                internalUpdate = true;
                BeepCheckBox.Checked = BeepCheckState;
            }
            finally
            {
                internalUpdate = false;
            }
        }

        ~HotTasksForm()
        {
            // The player is released when the form is finalized.
            SoundPlayer.Dispose();
        }

        #region Интерфейс

        public void ShowForm()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(ShowForm));
                return;
            }

            Visible = true;
            UpdateBeep();
            // Timer.Start is skipped when the timer is already running, so repeated ShowForm calls
            // leave it as it is.
            if (!BlankProcessTimer.Enabled)
            {
                BlankProcessTimer.Start();
            }
        }

        public void HideForm()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(HideForm));
                return;
            }

            Visible = false;
            StopPlay();
            StopBlankProcessTimer();
        }

        public void CloseForm()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(CloseForm));
                return;
            }

            // Must be set before Close, or OnClosing cancels the close.
            ManualClose = true;
            Close();
        }

        public void Add(IHotTask task)
        {
            if (InvokeRequired)
            {
                Invoke(new HotTaskParamDelegate(AddListItem), task);
                return;
            }

            AddListItem(task);
        }

        public void Remove(string id)
        {
            if (InvokeRequired)
            {
                Invoke(new StringParamDelegate(RemoveListItem), id);
                return;
            }

            RemoveListItem(id);
        }

        #endregion

        #region Сигналы

        /// <summary>
        /// Hides the form, shows the tray icon, raises OnRunItem with the task ID, then shows the
        /// form again after the handlers return.
        /// </summary>
        private void RunItem(EventArgs eventArgs, string id)
        {
            Hide();
            notifyIcon1.Visible = true;

            if (OnRunItem != null)
            {
                OnRunItem.Invoke(eventArgs, id);
            }

            Show();
        }

        /// <summary>
        /// Only raises OnRemoveItem; the list keeps the item until a subscriber calls Remove with
        /// the same ID.
        /// </summary>
        private void RemoveItem(EventArgs eventArgs, string id)
        {
            if (OnRemoveItem != null)
            {
                OnRemoveItem.Invoke(eventArgs, id);
            }
        }

        #endregion

        private void AddListItem(IHotTask hotTask)
        {
            if (TasksList.InvokeRequired)
            {
                TasksList.Invoke(new HotTaskParamDelegate(InternalAddListItem), hotTask);
                return;
            }
            InternalAddListItem(hotTask);
        }

        /// <summary>
        /// Adds the task only if no existing item has the same ID, and selects it as the last
        /// entry; with three items present, the new one lands at index 3. A duplicate ID adds
        /// nothing but still restores a minimized window and refreshes the sound.
        /// </summary>
        private void InternalAddListItem(IHotTask hotTask)
        {
            TaskListItem existingItem = null;
            foreach (TaskListItem item in TasksList.Items)
            {
                if (item.HotTask.ID.Equals(hotTask.ID))
                {
                    existingItem = item;
                    break;
                }
            }

            if (existingItem == null)
            {
                TasksList.BeginUpdate();
                try
                {
                    TasksList.Items.Add(new TaskListItem(hotTask));
                    TasksList.SelectedIndex = TasksList.Items.Count - 1;
                }
                finally
                {
                    TasksList.EndUpdate();
                }
            }

            if (WindowState == FormWindowState.Minimized)
            {
                WindowState = FormWindowState.Normal;
            }

            UpdateBeep();
        }

        private void RemoveListItem(string id)
        {
            if (TasksList.InvokeRequired)
            {
                TasksList.Invoke(new StringParamDelegate(InternalRemoveListItem), id);
                return;
            }
            InternalRemoveListItem(id);
        }

        /// <summary>
        /// An ID that matches no item removes nothing; UpdateBeep still runs, so removing the last
        /// item stops the sound.
        /// </summary>
        private void InternalRemoveListItem(string id)
        {
            TaskListItem existingItem = null;
            foreach (TaskListItem item in TasksList.Items)
            {
                if (item.HotTask.ID.Equals(id))
                {
                    existingItem = item;
                    break;
                }
            }

            if (existingItem != null)
            {
                TasksList.BeginUpdate();
                try
                {
                    TasksList.Items.Remove(existingItem);
                }
                finally
                {
                    TasksList.EndUpdate();
                }
            }
            UpdateBeep();
        }

        #region {События}

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Puts the form against the right edge of the primary monitor's maximized area with a
            // 15-pixel margin: with a width of 1936 and a form width of 287, x is 1634.
            int x = SystemInformation.PrimaryMonitorMaximizedWindowSize.Width - Size.Width - 15;
            int y = 5;
            Location = new Point(x, y);
            // Starting value 80 gives an opacity of 80/101, about 0.79; the slider's range of 60
            // to 100 maps to roughly 0.59 to 0.99.
            OpacityBar.Value = 80;
            Opacity = (double)OpacityBar.Value / 101D;
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            if (!ManualClose)
            {
                // Closing from the title bar or Alt+F4 is refused unless CloseForm set
                // ManualClose.
                e.Cancel = true;
                return;
            }

            base.OnClosing(e);
            StopBlankProcessTimer();
            StopPlay();
        }

        private void OpacityBar_Scroll(object sender, EventArgs e)
        {
            Opacity = (double)OpacityBar.Value / 101D;
        }

        private void OpenButton_Click(object sender, EventArgs e)
        {
            TaskListItem task = TasksList.SelectedItem as TaskListItem;
            if (task != null)
            {
                RunItem(e, task.HotTask.ID);
            }
        }

        private void TasksList_MouseDown(object sender, MouseEventArgs e)
        {
            // A right click acts on the item that is already selected, not on one found from the
            // click point.
            if (e.Button == MouseButtons.Right)
            {
                TaskListItem task = TasksList.SelectedItem as TaskListItem;
                if (task != null)
                {
                    RemoveItem(e, task.HotTask.ID);
                }
            }
        }
        private void TasksList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            TaskListItem task = TasksList.SelectedItem as TaskListItem;
            if (task != null)
            {
                RunItem(e, task.HotTask.ID);
            }
        }

        private void TasksList_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is the character KeyPress reports for the Enter key.
            if (e.KeyChar == '\r')
            {
                TaskListItem task = TasksList.SelectedItem as TaskListItem;
                if (task != null)
                {
                    RunItem(e, task.HotTask.ID);
                }
            }
        }

        private void TasksList_MouseMove(object sender, MouseEventArgs e)
        {
            // An empty hint clears the tooltip when the pointer is over no item; IndexFromPoint
            // then returns -1.
            string hint = "";
            var index = TasksList.IndexFromPoint(e.Location);
            if (index >= 0 && index < TasksList.Items.Count)
            {
                TaskListItem item = (TaskListItem)TasksList.Items[index];
                hint = item.HotTask.Hint;
            }

            ListBoxToolTip.SetToolTip(TasksList, hint);
        }

        private void TasksList_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (DesignMode)
            {
                e.Graphics.DrawString("Режим дизайна..", e.Font, Brushes.Blue, e.Bounds, StringFormat.GenericDefault);
                return;
            }
            Brush background;
            if ((e.State & DrawItemState.Selected) > 0)
            {
                // Index -1 is possible when the list has no items, so the red brush is used as a
                // fallback.
                if (e.Index > -1)
                {
                    background = ((TaskListItem)TasksList.Items[e.Index]).BackGround;
                }
                else
                {
                    background = Brushes.Red;
                }
            }
            else
            {
                // Unselected rows alternate between light gray for even indexes and white for odd
                // ones.
                if (e.Index % 2 == 0)
                {
                    background = Brushes.LightGray;
                }
                else
                {
                    background = Brushes.White;
                }
            }

            e.Graphics.FillRectangle(background, e.Bounds);
            if (e.Index > -1)
            {
                TaskListItem task = (TaskListItem)TasksList.Items[e.Index];
                e.Graphics.DrawRectangle(Pens.Gray, e.Bounds);
                // Each task line is drawn at its own offset inside the fixed 60-pixel row, in
                // white on a selected row and in the line's own color otherwise.
                foreach (TaskLine taskLine in task.HotTask.TaskLines)
                {
                    e.Graphics.DrawString(taskLine.Text, taskLine.Font, (e.State & DrawItemState.Selected) > 0 ? Brushes.White : taskLine.Color, e.Bounds.X + taskLine.Offset.X, e.Bounds.Y + taskLine.Offset.Y, StringFormat.GenericDefault);
                }
            }
        }

        /// <summary>
        /// Toggles the form; the tray icon is shown only while the form is hidden.
        /// </summary>
        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            if (Visible)
            {
                Hide();
                notifyIcon1.Visible = true;
            }
            else
            {
                Show();
                notifyIcon1.Visible = false;
            }
        }

        private void BeepCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (internalUpdate)
            {
                return;
            }

            UpdateBeep();
        }

        private void BeepTimer_Tick(object sender, EventArgs e)
        {
            UpdateBeep();
        }

        private void UpdateBeep()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(UpdateBeep));
                return;
            }

            // Sound plays only while the list has items and the Sound box is checked; any other
            // state stops it.
            if (TasksList.Items.Count > 0 && BeepCheckBox.Checked)
            {
                StartPlay();
            }
            else
            {
                StopPlay();
            }
        }

        private void StartPlay()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(StartPlay));
                return;
            }

            SoundPlayer.Play();
            // BeepTimer calls UpdateBeep every 7000 ms, so the sound repeats and stops by itself
            // once the list is empty.
            BeepTimer.Start();
        }

        private void StopPlay()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(StopPlay));
                return;
            }

            BeepTimer.Stop();
            SoundPlayer.Stop();
        }

        private void StopBlankProcessTimer()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(StopBlankProcessTimer));
                return;
            }

            if (BlankProcessTimer.Enabled)
            {
                BlankProcessTimer.Stop();
            }
        }

        /// <summary>
        /// Runs every 300000 ms (five minutes) while the form is shown; an exception is written to
        /// the trace so the timer keeps ticking.
        /// </summary>
        private void BlankProcessTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                new VCLib.Common.Process("BLANK_PROCESS").Run();
            }
            catch (Exception exc)
            {
                TraceWrapper.WriteLine(exc.ToString());
            }
        }
        #endregion
    }

    /// <summary>
    /// Pairs a hot task with the brush used to fill its row when that row is selected; the
    /// one-argument constructor uses red.
    /// </summary>
    public class TaskListItem
    {
        public IHotTask HotTask
        {
            get;
            private set;
        }
        public Brush BackGround
        {
            get;
            private set;
        }

        public TaskListItem(IHotTask hotTask)
            : this(hotTask, Brushes.Red)
        { }

        public TaskListItem(IHotTask hotTask, Brush backGround)
        {
            HotTask = hotTask;
            BackGround = backGround;
        }
    }
}
