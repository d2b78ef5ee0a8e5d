using System;
using System.Windows.Forms;
using tilesetpal;

namespace tilesetpal_win
{
	public partial class progresswindow
	{
		private void i_workerthread_done()
		{
		}
	}

	public partial class colorreductionthread
	{
		public unsafe void thread_proc()
		{
		}
	}
}
