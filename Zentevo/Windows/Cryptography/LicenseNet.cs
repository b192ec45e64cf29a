namespace Zentevo.Windows.Cryptography
{
    using System.Windows.Forms;
    using Zentevo.Cryptography;
    using Zentevo.Text;
    using Microsoft.Win32;

    /// <summary>
    ///     Allows for licensing validation of an application
    /// </summary>
    internal class LicenseNet : LicenseBase
    {
        /// <summary>
        /// This field is static and shared by all instances; each Initialize call replaces both the
        /// current instance and this parent.
        /// </summary>
        private static Control _parent;

        /// <summary>
        ///     Initializes a new instance of the <see cref="LicenseNet"/> class.
        ///     Default constructor
        /// </summary>
        /// <param name="fullApplicationName">Full name of the application.</param>
        /// <param name="parent">The parent.</param>
        private LicenseNet(string fullApplicationName, Control parent) : base(fullApplicationName)
        {
            _parent = parent;
        }

        /// <summary>
        ///     Initializes the specified full application name.
        /// </summary>
        /// <param name="fullApplicationName">Full name of the application.</param>
        /// <param name="parent">The parent.</param>
        public static void Initialize(string fullApplicationName, Control parent)
        {
            SetCurrent(new LicenseNet(fullApplicationName, parent));
        }

        /// <summary>
        ///     Ensures a valid license is available.
        /// </summary>
        protected override void EnsureLicense()
        {
            string licenseName = GetDeviceId();
            string licenseKey = GetStoredKey();

            // The dialog is pre-filled with the stored name and key. Its result is saved to the
            // registry and is not checked again here.
            if (!HasLicense) InputLicense(FullApplicationName, ref licenseName, ref licenseKey);
        }

        /// <summary>
        ///     Gets the device id.
        /// </summary>
        protected override string GetDeviceId()
        {
            // The Name value the user enters is the device ID that feeds key generation.
            return GetNameFromRegistry(FullApplicationName);
        }

        /// <summary>
        ///     Gets the name of the license.
        /// </summary>
        protected override string GetStoredKey()
        {
            return GetKeyFromRegistry(FullApplicationName);
        }

        /// <summary>
        ///     Inputs the license.
        /// </summary>
        /// <param name="fullApplicationName">Full name of the application.</param>
        /// <param name="licenseName">Name of the license.</param>
        /// <param name="licenseKey">The license key.</param>
        private static void InputLicense(string fullApplicationName, ref string licenseName, ref string licenseKey)
        {
            var frm = new LicenseInputForm(licenseName, licenseKey);
            if (frm.ShowDialog(_parent) == DialogResult.OK)
            {
                licenseName = frm.LicenseName;
                licenseKey = frm.LicenseKey;

                // Both values are stored under the current user, one subkey per application name,
                // which is where GetDeviceId and GetStoredKey read them back. Nothing is written
                // when the dialog is cancelled.
                RegistryKey key = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\PelviNor\Licensing\" + fullApplicationName);
                if (key != null)
                {
                    key.SetValue("Name", licenseName);
                    key.SetValue("Key", licenseKey);
                    key.Close();
                }
            }
        }

        /// <summary>
        ///     Gets the name from registry.
        /// </summary>
        /// <param name="fullApplicationName">Full name of the application.</param>
        private static string GetNameFromRegistry(string fullApplicationName)
        {
            return GetValueFromRegistry(fullApplicationName, "Name", "(null)");
        }

        /// <summary>
        ///     Gets the key from registry.
        /// </summary>
        /// <param name="fullApplicationName">Full name of the application.</param>
        private static string GetKeyFromRegistry(string fullApplicationName)
        {
            return GetValueFromRegistry(fullApplicationName, "Key", "(null)");
        }

        /// <summary>
        ///     Gets the value from registry.
        /// </summary>
        /// <param name="fullApplicationName">Full name of the application.</param>
        /// <param name="valueName">Name of the value.</param>
        /// <param name="defaultValue">The default value.</param>
        private static string GetValueFromRegistry(string fullApplicationName, string valueName, string defaultValue)
        {
            RegistryKey key = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\PelviNor\Licensing\" + fullApplicationName);
            string val = defaultValue;

            if (key != null)
            {
                // A missing subkey, a missing value or an empty string all yield the default
                // "(null)", so the device ID is never empty. A non-string registry value makes
                // this cast throw InvalidCastException.
                val = (string) key.GetValue(valueName, val);
                if (StringUtility.IsNullOrEmpty(val)) val = defaultValue;

                key.Close();
            }

            return val;
        }
    }
}
