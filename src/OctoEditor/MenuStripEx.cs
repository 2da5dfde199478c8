/*
 * Lets the menu strip act on the click that activates its window, by adjusting one
 * mouse-activation reply in WndProc.
 */
using System;
using System.Windows.Forms;

namespace OctoEditor
{
	// impliment click throught for menu strips
	public class MenuStripEx : MenuStrip
	{
		#region Fields

		private bool clickThrough = true;

		#endregion

		#region Properties

		public bool ClickThrough
		{
			get { return this.clickThrough; }
			set { this.clickThrough = value; }
		}

		#endregion

		#region Overridden Methods

		protected override void WndProc(ref Message m)
		{
			base.WndProc(ref m);

			// Runs after base handling, whose reply is in m.Result; a reply that would swallow the
			// click becomes plain activation.
			if ((this.clickThrough == true) && (m.Msg == NativeConstants.WM_MOUSEACTIVATE) &&
				(m.Result.ToInt32() == NativeConstants.MA_ACTIVATEANDEAT))
			{
				m.Result = (IntPtr)NativeConstants.MA_ACTIVATE;
			}
		}

		#endregion
	}
}
