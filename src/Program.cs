/*
 * Runs Form1 as the app's main window on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace TB_L_backup {
	static class Program {
		[STAThread]
		static void Main() {
			Application.Run(new Form1());
		}
	}
}
