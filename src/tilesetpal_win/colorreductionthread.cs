/*
 * Runs a color reduction on a separate thread behind a progress dialog. The caller sets
 * sourceBitmap and finalBitmap on progresswindow before the window loads. Load then builds a
 * colorreductionthread around those pointers and three UI callbacks, and starts its thread_proc on
 * a new Thread. The worker reports progress and text back through the window's BeginInvoke and
 * Invoke, so the progress bar and read-only log change only on the UI thread. While the thread is
 * alive, the Cancel button and closing the window go through the cancel delegate, which sets the
 * abort flag on the progressmonitor if one exists.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;
using tilesetpal;

namespace tilesetpal_win
{
	public partial class progresswindow : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox i_textBox;
		private System.Windows.Forms.ProgressBar i_progressBar;
		private System.Windows.Forms.Button i_closeButton;

		private System.ComponentModel.Container components = null;
		
		public progresswindow()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.i_textBox = new System.Windows.Forms.TextBox();
			this.i_progressBar = new System.Windows.Forms.ProgressBar();
			this.i_closeButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// i_textBox
			//
			this.i_textBox.Location = new System.Drawing.Point(8, 8);
			this.i_textBox.Multiline = true;
			this.i_textBox.Name = "i_textBox";
			this.i_textBox.ReadOnly = true;
			this.i_textBox.ScrollBars = ScrollBars.Vertical;
			this.i_textBox.Size = new System.Drawing.Size(272, 176);
			this.i_textBox.TabIndex = 0;
			this.i_textBox.Text = "";
			//
			// i_progressBar
			//
			this.i_progressBar.Location = new System.Drawing.Point(8, 192);
			this.i_progressBar.Name = "i_progressBar";
			this.i_progressBar.Size = new System.Drawing.Size(272, 16);
			this.i_progressBar.TabIndex = 1;
			//
			// i_closeButton
			//
			this.i_closeButton.Location = new System.Drawing.Point(104, 216);
			this.i_closeButton.Name = "i_closeButton";
			this.i_closeButton.TabIndex = 2;
			this.i_closeButton.Text = "Cancel";
			this.i_closeButton.Click += new System.EventHandler(this.i_closeButton_Click);
			//
			// progresswindow
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(290, 246);
			this.Controls.Add(this.i_closeButton);
			this.Controls.Add(this.i_progressBar);
			this.Controls.Add(this.i_textBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "progresswindow";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Color Reduction Progress";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.progresswindow_Closing);
			this.Load += new System.EventHandler(this.progresswindow_Load);
			this.ResumeLayout(false);
		}
		#endregion //Windows Form Designer generated code
		
		/// <summary>
		/// Both pointers stay null until the caller assigns them, and Load passes whatever they
		/// hold at that moment to the worker.
		/// </summary>
		private unsafe bitmap* i_sourceBitmap = null;
		private unsafe tilesetbitmap* i_finalBitmap = null;
		public unsafe bitmap* sourceBitmap
		{
			get
			{
				return this.i_sourceBitmap;
			}
			set
			{
				this.i_sourceBitmap = value;
			}
		}
		public unsafe tilesetbitmap* finalBitmap
		{
			get
			{
				return this.i_finalBitmap;
			}
			set
			{
				this.i_finalBitmap = value;
			}
		}
		
		private void progresswindow_Load(object sender, System.EventArgs e)
		{
			unsafe
			{
				// The worker is created in Load, when the window handle exists, because its
				// callbacks reach the window through BeginInvoke and Invoke, which need that handle.
				colorreductionthread crt = new colorreductionthread(this, this.i_sourceBitmap, this.i_finalBitmap, new delegate_workerthread_progress(this.i_workerthread_progress), new delegate_workerthread_add_message(this.i_workerthread_add_message), new delegate_workerthread_done(this.i_workerthread_done));
				this.i_colorReductionThread = crt;
				this.i_workerThread = new Thread(new ThreadStart(crt.thread_proc));
				i_workerThread.Start();
				this.i_thread_cancel = new colorreductionthread.delegate_cancel(crt.cancel);
			}
		}
		
		private Thread i_workerThread;
		private colorreductionthread.delegate_cancel i_thread_cancel;
		
		/// <summary>
		/// Runs on the UI thread. Maximum is set before Value because ProgressBar rejects a Value
		/// above its Maximum. For example, with current 50 and total 200, Maximum becomes 200 first
		/// and then Value can become 50.
		/// </summary>
		private void i_workerthread_progress(int p_current, int p_total)
		{
			this.i_progressBar.Maximum = p_total;
			this.i_progressBar.Value = p_current;
		}
		
		/// <summary>
		/// Messages are joined as they are, so any line breaks must come from the worker. Putting
		/// an empty selection at the end and scrolling to the caret keeps the newest text in view.
		/// </summary>
		private void i_workerthread_add_message(string p_message)
		{
			this.i_textBox.Text = this.i_textBox.Text + p_message;
			this.i_textBox.Select(this.i_textBox.Text.Length, 0);
			this.i_textBox.ScrollToCaret();
		}
		
		/// <summary>
		/// While the worker runs, the button only asks it to stop and leaves the window open. Once
		/// the thread has ended, the same button closes the window.
		/// </summary>
		private void i_closeButton_Click(object sender, System.EventArgs e)
		{
			if(this.i_workerThread.IsAlive)
				this.i_thread_cancel();
			else
				this.Close();
		}
		
		/// <summary>
		/// When the worker has already finished, e.Cancel is left as it is and the window closes.
		/// Otherwise the user chooses: Yes asks the worker to stop and lets the close go on, and No
		/// keeps the window open.
		/// </summary>
		private void progresswindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(this.i_workerThread.IsAlive)
			{
				if(MessageBox.Show(this, "Do you want to cancel the color reduction process?", "Color Reduction Progress", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation)==DialogResult.Yes)
				{
					this.i_thread_cancel();
					e.Cancel = false;
				}
				else
					e.Cancel = true;
			}
		}
	}

	public partial class colorreductionthread
	{
		private Form i_parentForm;
		private unsafe bitmap* i_sourceBitmap;
		private unsafe tilesetbitmap* i_finalBitmap;
		private delegate_workerthread_progress i_progress_callback;
		private delegate_workerthread_add_message i_add_message_callback;
		private delegate_workerthread_done i_done_callback;
		
		private unsafe progressmonitor* i_progressMonitor;
		
		/// <summary>
		/// The monitor starts as null, so cancel does nothing until a monitor has been set.
		/// </summary>
		public unsafe colorreductionthread(Form p_parentForm, bitmap* p_sourceBitmap, tilesetbitmap* p_finalBitmap, delegate_workerthread_progress p_progress_callback, delegate_workerthread_add_message p_add_message_callback, delegate_workerthread_done p_done_callback)
		{
			this.i_parentForm = p_parentForm;
			this.i_sourceBitmap = p_sourceBitmap;
			this.i_finalBitmap = p_finalBitmap;
			this.i_progress_callback = p_progress_callback;
			this.i_add_message_callback = p_add_message_callback;
			this.i_done_callback = p_done_callback;
			this.i_progressMonitor = null;
		}
		
		/// <summary>
		/// Called from the UI thread through i_thread_cancel, while the worker may still be
		/// running.
		/// </summary>
		public unsafe void cancel()
		{
			if(this.i_progressMonitor!=null)
				this.i_progressMonitor->cancel();
		}
		
		/// <summary>
		/// Called on the worker thread.
		/// </summary>
		private unsafe void progress_callback(int p_current, int p_total)
		{
			// BeginInvoke returns at once, so the worker is not held up by progress updates.
			this.i_parentForm.BeginInvoke(this.i_progress_callback, new object[] { p_current, p_total });
		}
		private unsafe void add_message_callback(std.@string* p_message)
		{
			// Invoke waits for the window to take the text, which keeps the string buffer alive
			// while it is read.
			this.i_parentForm.Invoke(this.i_add_message_callback, new object[] { new string(p_message->c_str()) });
		}
		
		/// <summary>
		/// Sequential layout together with FunctionPtr marshaling lets the delegate field be passed
		/// to native code as a function pointer.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		private class wrappeddelegateprogresscallback
		{
			[MarshalAs(UnmanagedType.FunctionPtr)]
			public delegate_progress_callback @delegate;
		}
		
		[StructLayout(LayoutKind.Sequential)]
		private class wrappeddelegateaddmessagecallback
		{
			[MarshalAs(UnmanagedType.FunctionPtr)]
			public delegate_add_message_callback @delegate;
		}
		
		/// <summary>
		/// Lives in native memory while the work runs; the work polls the abort byte at offset 12
		/// (Module.GetAborted).
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 16)]
		public unsafe struct progressmonitor
		{
			/// <summary>
			/// fixed pins this struct so its address can be handed to Module.SetAborted.
			/// </summary>
			public void cancel()
			{
				fixed (progressmonitor* self = &this)
				{
					Module.SetAborted(self);
				}
			}
		}

		private unsafe delegate void delegate_add_message_callback(std.@string* p_message);
		public delegate void delegate_cancel();
		private delegate void delegate_progress_callback(int p_current, int p_total);
	}
}
