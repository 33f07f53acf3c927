/*
 * Shows a borderless countdown window for one waiting-list call. A one-second timer counts down
 * from the given number of seconds and closes the form when it runs out, while a 100 ms timer
 * cycles the frames of the background animation. Each result button writes a code into the call's
 * Result, saves, closes and raises ChangeOk; two of them also set the waiting list's Status. The
 * cancel button instead removes the call from its waiting list and saves the list. Both timers are
 * created in the constructor but are only started in OnLoad.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Entities;
using AKUZ.Common;
using PriteTra.Client;

using PriteTra;
using PriteTra.Common;


using System.Drawing;
#endregion

namespace AKUZ.Client
{
	public partial class CallCenterAnswerForm : Form
	{
		public delegate void ApplyChanger();
		public event ApplyChanger ChangeOk;
		private System.Windows.Forms.Timer timer;
		private System.Windows.Forms.Timer gifTimer;
		private int _secundsOn;
		private int tick;
		private Image gifPicture;
		private System.Drawing.Imaging.FrameDimension dimension;
		private int frameCount;
		private int currentFrame;
	   public AKUZ.Entities.WAITING_LIST_CALL _wlistCall;  
		public CallCenterAnswerForm(AKUZ.Entities.WAITING_LIST_CALL wlistCall, int secundsOn, bool okView = false)
		{
			InitializeComponent();
			// Without okView the agreed-time button is hidden and disabled, and the
			// patient-refusal button grows to 84 pixels.
			if (!okView)
			{
				OkeyButton.Enabled = false;
				OkeyButton.Visible = false;
				CancelByPatientbutton.Height = 84;
			}
			_wlistCall = wlistCall;
			_secundsOn = secundsOn;
			// The animation source is the designer-set background image, and its frame count is
			// read once from its first frame dimension.
			this.gifPicture = pictureBox1.BackgroundImage;
			pictureBox1.Image = null;
			this.dimension = new System.Drawing.Imaging.FrameDimension(this.gifPicture.FrameDimensionsList[0]);
			this.frameCount = this.gifPicture.GetFrameCount(this.dimension);
			this.gifTimer = new System.Windows.Forms.Timer(this.components);
			this.gifTimer.Interval = 100;  // speed
			this.gifTimer.Tick += new System.EventHandler(this.GifTimer_Tick);

			this.timer = new System.Windows.Forms.Timer(this.components);
			this.timer.Interval = 1000;
			this.timer.Tick += new System.EventHandler(this.Timer_Tick);
			this.Phonelabel.Text ="Тел: "+ _wlistCall.WaitingList.Phone.Value;

		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			this.gifTimer.Enabled = true;
			this.gifTimer.Start();
			this.timer.Enabled = true;
			this.timer.Start();
		}

		private void Timer_Tick(object sender, EventArgs e)
		{
			// With secundsOn 180, the ticks show 179, 178 and so on down to 0. The next tick stops
			// both timers and closes the form without raising ChangeOk. A secundsOn of 0 or less
			// closes the form on the first tick.
			if (tick >= _secundsOn)
			{
				gifTimer.Stop();
				timer.Stop();
				this.Close();
				return;
			}
			else
			{
				tick++;
				this.label2.Text = (_secundsOn - tick).ToString();
			}
		}

		private void GifTimer_Tick(object sender, EventArgs e)
		{
			Image previous = this.pictureBox1.BackgroundImage;
			this.pictureBox1.BackgroundImage = this.GetNextFrame();
			// Each shown frame is a fresh clone, so the replaced one is disposed, but never the
			// shared source image that later frames are cloned from.
			if (previous != null && previous != this.gifPicture)
				previous.Dispose();
		}

		private Image GetNextFrame()
		{
			this.currentFrame++;
			// With 5 frames, currentFrame runs 1, 2, 3, 4, 0, and so on, so index 1 is the first
			// frame shown.
			if (this.currentFrame >= this.frameCount)
				this.currentFrame = 0;
			return this.GetFrame(this.currentFrame);
		}

		public Image GetFrame(int index)
		{
			try
			{
				this.gifPicture.SelectActiveFrame(this.dimension, index);
				return (Image)this.gifPicture.Clone();
			}
			catch
			{
				// If the frame cannot be selected, this returns a clone of the image in whatever
				// frame it is currently on.
				return (Image)this.gifPicture.Clone();
			}
		}

		private void NoPatientbutton_Click(object sender, EventArgs e)
		{
			_wlistCall.Result.Value = 1;
			_wlistCall.Save();
			this.Close();
			ChangeOk();
		}

		private void CancelByPatientbutton_Click(object sender, EventArgs e)
		{
			_wlistCall.Result.Value = 2;
			_wlistCall.WaitingList.Status.Value = 2;
			_wlistCall.Save();             
			this.Close();
			ChangeOk();
		}

		private void OkeyButton_Click(object sender, EventArgs e)
		{
			_wlistCall.Result.Value = 0;
			_wlistCall.WaitingList.Status.Value = 2;
			_wlistCall.Save();
			this.Close();
			ChangeOk();
		}

		private void Otmenbutton_Click(object sender, EventArgs e)
		{
			// Cancel stores no result; it drops this call from the list's calls and saves the list
			// rather than the call.
			var tmpWL = _wlistCall.WaitingList;
			tmpWL.WaitingListCalls.Remove(_wlistCall);
			tmpWL.Save();
			this.Close();
			ChangeOk();
		}
	}
}
