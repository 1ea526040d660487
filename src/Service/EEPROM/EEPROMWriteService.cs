/*
 * Queues EEPROM write tasks and runs one on each 100 ms tick of a WinForms timer, reporting each
 * result as localized text through SystemFeedbackReceived. PushTask starts the timer. Each tick
 * dequeues a task, opens the direct link if the task asks, writes, and then resets if the task
 * asks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DeepView.Shared;
using DeepView.Shared.NASA;
using DeepView.Service.Session;

namespace DeepView.Service.EEPROM
{
	/// <summary>
	/// Works its queue of write tasks on the UI thread, one task a timer tick, so that a task
	/// may still be changed after it has been pushed.
	/// </summary>
	public class EEPROMWriteService
	{
		private readonly ISession _session;
		private readonly Queue<EEPROMWriteTask> _tasks = new Queue<EEPROMWriteTask>();
		private readonly Timer _timer = new Timer();

		public EEPROMWriteService(ISession session)
		{
			_session = session;
			_timer.Interval = 100;
			_timer.Tick += new EventHandler(_timer_Tick);
		}

		public event EventHandler<SystemFeedbackArgs> SystemFeedbackReceived;

		public void PushTask(EEPROMWriteTask task)
		{
			_tasks.Enqueue(task);
			_timer.Start();
		}

		private void _timer_Tick(object sender, EventArgs e)
		{
			// Stopping the timer as soon as the queue is empty keeps a later tick from dequeuing
			// an empty queue; PushTask starts it again.
			EEPROMWriteTask task = _tasks.Dequeue();
			if (_tasks.Count == 0)
				_timer.Stop();

			if (task.IsFirstDirectRequest)
				_session.OpenDirect();

			string key = _session.Write(task.TargetAddress, task.IsDirectComm, task.ContentType, task.Data) ? "EEPROMWrite_MsgWritten" : "EEPROMWrite_MsgWriteFailed";
			Feedback(task.TargetAddress, string.Format(LocalText.GetInstance().GetAppText(key), task.ContentType));

			if (task.ShouldReset)
			{
				key = _session.Reset(task.TargetAddress, task.IsDirectComm) ? "EEPROMWrite_MsgReset" : "EEPROMWrite_MsgResetFailed";
				Feedback(task.TargetAddress, LocalText.GetInstance().GetAppText(key));
			}
		}

		private void Feedback(NAddress targetAddress, string message)
		{
			if (SystemFeedbackReceived != null)
				SystemFeedbackReceived(this, new SystemFeedbackArgs(targetAddress, message));
		}
	}
}
