/*
 * Switches the Windows Forms cursor between the wait cursor and the default cursor. Callers call
 * Show(true) before a slow call and Show(false) after it.
 */
using System.Runtime.InteropServices;
 
namespace PelbeRia
{
	/// <summary>
	/// Shows or hides the wait cursor.
	/// </summary>
	public class WaitCursor
	{
		#region WinCE API

		private class WinApi
		{		
			public const int IDC_WAIT = 32514;		
			[DllImport("coredll.dll")]
			public static extern int LoadCursor(int hInstance, int nCursorID);
			[DllImport("coredll.dll")]
			public static extern int SetCursor(int hCursor);
		}
		#endregion

		#region Constructor
		/// <summary>
		/// The private constructor leaves only the static Show method usable.
		/// </summary>
		private WaitCursor()
		{
		}
		#endregion

		#region Static Methods
		public static void Show(bool value)
		{
			// true sets and shows the wait cursor; false restores the default cursor and hides it.
			if (value)
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                System.Windows.Forms.Cursor.Show();
			}
			else
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                System.Windows.Forms.Cursor.Hide();
			}
		}
		#endregion
	}
}
