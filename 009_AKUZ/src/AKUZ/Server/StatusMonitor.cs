/*
 * Counts completed tasks for one process under a lock and, when the process shows indication,
 * reports progress as a share of TasksCount times the coefficient.
 */
using System;
using VCLib.Common;


namespace AKUZ.Server
{
	public class StatusMonitor
	{
		private int taskCount = 0;
		private int taskCountCoefficient = 1;
		private int compliteTaskCount = 0;
		private object lock_obj = new object();
		private int gcCounter = 0;
		Process process;

		public StatusMonitor(Process p)
		{
			this.process = p;
		}

		public int TasksCount
		{
			get
			{
				return taskCount;
			}
			set
			{
				this.taskCount = value;
			}
		}

		public int TaskCountCoefficient
		{
			set
			{
				this.taskCountCoefficient = value;
			}
		}

		public int CompliteTaskCount
		{
			get
			{
				return this.compliteTaskCount;
			}
		}

		public void CompliteInc()
		{
			lock (lock_obj)
			{
				compliteTaskCount++;

				// gcCounter is pre-incremented, so a full collection runs on every 101st call,
				// after which the counter restarts.
				if (++gcCounter > 100)
				{
					GC.Collect();
					GC.WaitForPendingFinalizers();
					gcCounter = 0;
				}
				// A total of zero or one skips reporting, which also avoids dividing by zero. For
				// example, 50 tasks with coefficient 2 and 25 done gives 25 * 100 / 100 = 25
				// percent, truncated by integer division.
				if (process.IsProcessIndication && taskCount * taskCountCoefficient > 1)
				{
					int percent = compliteTaskCount * 100 / (taskCount * taskCountCoefficient);
					process.SetProcesStatus(percent, $"Обработано {compliteTaskCount} из {taskCount * taskCountCoefficient} записей.");
				}
			}
		}
	}

}
