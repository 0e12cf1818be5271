using System;
using System.Windows.Forms;

namespace NetoDemo
{
  static class Program
  {
    /// <summary>
    /// The main entry point for the application.
    /// </summary>
    [STAThread]
    static void Main()
    {
      // Runs the message loop until MainForm closes, on the STA thread Main declares.
      Application.Run(new MainForm());
    }
  }
}
