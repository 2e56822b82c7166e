/*
 * Starts the Windows Forms app on a single-threaded apartment thread, showing formMain.
 */
using System;
using System.Windows.Forms;

namespace GTRozszerzenie
  {
  static class Program
    {
    [STAThread]
    static void Main()
      {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      Application.Run(new formMain());
      }
    }
  }
