using System;
using System.Windows.Forms;

using Zentevo.UserDictionarySynchronizer.Forms;
using Zentevo.Windows.Cryptography;

namespace Zentevo.UserDictionarySynchronizer
{
  /// <summary>
  /// Application entry point.
  /// </summary>
  static class Program
  {
    /// <summary>
    /// Starts the main form behind the licensing engine.
    /// </summary>
    [STAThread]
    static void Main()
    {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);

      MainForm mainForm = new MainForm();
      LicenseNet.Initialize("DictSync", mainForm);

      Application.Run(mainForm);
    }
  }
}
