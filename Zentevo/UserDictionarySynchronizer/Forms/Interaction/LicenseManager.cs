using System.Windows.Forms;

using Zentevo.Cryptography;
using Zentevo.UserDictionarySynchronizer.Domain.Licensing;
using Zentevo.UserDictionarySynchronizer.Properties;

namespace Zentevo.UserDictionarySynchronizer.Forms.Interaction
{
  /// <summary>
  /// LicenseManager.
  /// </summary>
  public class LicenseManager : ILicenseManager
  {
    #region Construction

    /// <summary>
    /// Constructor.
    /// </summary>
    private LicenseManager()
    {
    }

    #endregion

    #region Properties

    /// <summary>
    /// Returns the current ILicenseManager implementation.
    /// </summary>
    public static ILicenseManager Current
    {
      get
      {
        // Lazily created on first access with no locking, which assumes access from the UI thread
        // only.
        if (_licenseManager == null) _licenseManager = new LicenseManager();

        return _licenseManager;
      }
    }
    private static LicenseManager _licenseManager;
    #endregion

    #region ILicenseManager Implementation
    /// <summary>
    /// Initialize the ILicenseManager instance.
    /// </summary>
    void ILicenseManager.Initialize()
    {
      // Without a stored license the application starts as trial.
      _isTrial = !LicenseBase.Current.HasLicense;

      if (_isTrial)
      {
        // The box offers only OK, so this result is always true here. The user is informed, but
        // the trial state does not change.
        _isTrial = (MessageBox.Show("Since you have not entered a valid license key the application will run in trial mode.", "Trial",
          MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK);
      }
    }
    /// <summary>
    /// Returns true if the application runs as a trial version.
    /// </summary>
    /// <returns>Result.</returns>
    bool ILicenseManager.IsTrial()
    {
      return _isTrial;
    }
    /// <summary>
    /// Returns the edition name of the application.
    /// </summary>
    /// <returns>Edition name.</returns>
    string ILicenseManager.GetEditionName()
    {
      // Valid only after Initialize has run. Before that _isTrial is false and the full edition
      // name is returned.
      return _isTrial ? Strings.TrialVersion : Strings.FullVersion;
    }
    /// <summary>
    /// Starts the buy dialog.
    /// </summary>
    void ILicenseManager.Buy()
    {
      MessageBox.Show("Please visit 'http://www.vendor.example/app_UserDictSync_T1/index.htm' for details.");
    }
    #endregion

    #region Private
    /// <summary>
    /// True if the application runs as a trial version.
    /// </summary>
    private bool _isTrial;
    #endregion
  }
}
