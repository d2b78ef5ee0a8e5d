using System;
using System.Windows.Forms;

namespace tilesetpal_win
{
	public class bitmappanel : Panel
	{
		public delegate void delegate_OnScroll(object sender, EventArgs e);
		
		private delegate_OnScroll i_OnScroll;
		public delegate_OnScroll OnScroll
		{
			get
			{
				return this.i_OnScroll;
			}
			set
			{
				this.i_OnScroll = value;
			}
		}
		
		// Mono's scroll bars are child controls and send no WM_HSCROLL / WM_VSCROLL to the
		// panel; their Scroll event reaches the same callback there.
		public bitmappanel()
		{
			this.Scroll += delegate(object sender, ScrollEventArgs e)
			{
				if(this.i_OnScroll!=null)
					this.i_OnScroll(this, e);
			};
		}
		
		protected override void WndProc(ref Message message)
		{
			// The base handler runs first, so the scroll position is already updated when the
			// callback reads it.
			base.WndProc(ref message);
			
			const uint WM_HSCROLL = 0x0114;
			const uint WM_VSCROLL = 0x0115;
			
			// Horizontal and vertical scrolling raise the same callback; with no callback
			// assigned, scrolling is only handled by the base panel.
			switch((uint)message.Msg)
			{
				case WM_HSCROLL:
				{
					if(this.i_OnScroll!=null)
						this.i_OnScroll(this, new EventArgs());
					break;
				}
				case WM_VSCROLL:
				{
					if(this.i_OnScroll!=null)
						this.i_OnScroll(this, new EventArgs());
					break;
				}
			}
		}
	}
}
