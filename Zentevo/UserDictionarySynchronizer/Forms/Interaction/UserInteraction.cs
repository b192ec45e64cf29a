using System.Windows.Forms;

using Zentevo.UserDictionarySynchronizer.Properties;

namespace Zentevo.UserDictionarySynchronizer.Forms.Interaction
{
  /// <summary>
  /// User interaction with messageboxes.
  /// </summary>
  public static class UserInteraction
  {
    #region Public Methods
    /// <summary>
    /// Presents a message box with an information content.
    /// </summary>
    /// <param name="message">The message.</param>
    public static void InfoBox(string message)
    {
      // Every box uses the short application name as its title and has a single OK button, so they
      // only inform and never ask.
      MessageBox.Show(message, Strings.ShortApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
    }
    /// <summary>
    /// Presents a message box with an error content.
    /// </summary>
    /// <param name="message">The message.</param>
    public static void ErrorBox(string message)
    {
      // Exclamation marks errors the user can correct, such as a failed search or an exceeded word
      // limit.
      MessageBox.Show(message, Strings.ShortApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
    }
    /// <summary>
    /// Presents a message box with an fatal error content.
    /// </summary>
    /// <param name="message">The message.</param>
    public static void FatalErrorBox(string message)
    {
      // The Error icon is used for failures reported by an external editor launch.
      MessageBox.Show(message, Strings.ShortApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
    }
    #endregion
  }
}
