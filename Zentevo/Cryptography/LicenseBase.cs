namespace Zentevo.Cryptography
{
    using System;
    using System.Text;
    using Zentevo.Text;

    /// <summary>
    ///     Allows for licensing validation of an application
    /// </summary>
    internal abstract class LicenseBase
    {
        private readonly string _fullApplicationName;

        /// <summary>
        ///     Initializes a new instance of the <see cref="LicenseBase" /> class.
        ///     Default constructor
        /// </summary>
        /// <param name="fullApplicationName">Full name of the application.</param>
        protected LicenseBase(string fullApplicationName)
        {
            // The name must be 5 to 10 characters inclusive. It feeds every generated key, so
            // changing it invalidates stored keys. A null name throws NullReferenceException here,
            // not LicensingException.
            if (fullApplicationName.Length < 5) throw new LicensingException("Application name is too short");
            if (fullApplicationName.Length > 10) throw new LicensingException("Application name is too long");
            _fullApplicationName = fullApplicationName;
        }

        private static LicenseBase _current;

        /// <summary>
        ///     Gets the current.
        /// </summary>
        /// <value>The current.</value>
        public static LicenseBase Current
        {
            get
            {
                // Throws until a subclass calls SetCurrent. Every read of Current runs
                // EnsureLicense, which in LicenseNet may show a modal dialog.
                if (_current == null) throw new LicensingException("Licensing engine is not initialized");
                _current.EnsureLicense();
                return _current;
            }
        }

        /// <summary>
        ///     Gets a value indicating whether this instance has license.
        /// </summary>
        /// <value>
        ///     <c>true</c> if this instance has license; otherwise, <c>false</c>.
        /// </value>
        public bool HasLicense
        {
            // The comparison is exact and case-sensitive, so the stored key must match the
            // lowercase hex groups and trailing "-a" produced by CalculateKey. Generate throws
            // when the device ID is null or empty.
            get { return (Generate() == GetStoredKey()) && (!StringUtility.IsNullOrEmpty(GetStoredKey())); }
        }

        /// <summary>
        ///     Gets the id.
        /// </summary>
        /// <value>The id.</value>
        public string Id
        {
            get
            {
                return GetDeviceId();
            }
        }

        /// <summary>
        ///     Gets the key.
        /// </summary>
        /// <value>The key.</value>
        public string Key
        {
            get { return GetStoredKey(); }
        }

        /// <summary>
        ///     Gets the full name of the application.
        /// </summary>
        /// <value>The full name of the application.</value>
        protected string FullApplicationName
        {
            get { return _fullApplicationName; }
        }

        /// <summary>
        ///     Gets the CRC.
        /// </summary>
        /// <param name="normalize">if set to <c>true</c> [normalize] so that the same crc value is obtained even if the text is different only in the case of its characters.</param>
        public static string GetCrc(string text, bool normalize)
        {
            if (StringUtility.IsNullOrEmpty(text)) throw new LicensingException("Tried to calculate CRC checksum for an empty or null string");
            if (normalize) text = Normalize(text);

            // Each character adds its low 8 bits plus its 1-based position. Example: "Ab" gives
            // (65+1)+(98+2)=166; with normalize it becomes "AB" and gives (65+1)+(66+2)=134.
            byte weight = 1;
            long crc = 0;
            foreach (char c in text)
            {
                crc += (byte)c + weight;
                // weight is a byte, so from the 256th character on it wraps back to 0.
                weight++;
            }

            return crc.ToString();
        }

        /// <summary>
        ///     Gets the license.
        /// </summary>
        /// <returns>
        ///     License base text.
        /// </returns>
        public string Generate()
        {
            string deviceId = GetDeviceId();
            if (StringUtility.IsNullOrEmpty(deviceId)) throw new LicensingException("Device ID not set");
            return CalculateKey(_fullApplicationName, deviceId);
        }

        /// <summary>
        ///     Gets the system information formatted.
        /// </summary>
        public string GetSystemInformationFormatted(string applicationInformation, string deviceId)
        {
            var sb = new StringBuilder();

            // Only InvalidOperationException is caught; a LicensingException raised while reading
            // Key propagates to the caller.
            try
            {
                Version clrVersion = Environment.Version;
                OperatingSystem operatingSystem = Environment.OSVersion;

                sb.Append("System information:");
                sb.Append("\r\n");
                sb.Append("  APP: " + applicationInformation);
                sb.Append("\r\n");
                sb.Append("  CLR: " + clrVersion);
                sb.Append("\r\n");
                sb.Append("  OS: " + operatingSystem.ToString().Replace("Microsoft ", string.Empty));
                sb.Append("\r\n");
                sb.Append("  ID: " + deviceId);
                sb.Append("\r\n");
                // Key reads the stored value directly and does not go through Current, so no
                // license prompt is shown here.
                sb.Append("  KEY: " + Key);
                sb.Append("\r\n");
            }
            catch (InvalidOperationException ex)
            {
                return "Error retrieving OS version information: " + ex.Message;
            }

            return sb.ToString();
        }

        /// <summary>
        ///     Sets the current.
        /// </summary>
        /// <param name="licenseBase">The license base.</param>
        protected static void SetCurrent(LicenseBase licenseBase)
        {
            _current = licenseBase;
        }

        /// <summary>
        ///     Ensures a valid license is available.
        /// </summary>
        protected virtual void EnsureLicense()
        {
            // Subclasses must override this; the base version always throws.
            throw new LicensingException("Not implemented");
        }

        /// <summary>
        ///     Gets the device id.
        /// </summary>
        protected virtual string GetDeviceId()
        {
            throw new LicensingException("Not implemented");
        }

        /// <summary>
        ///     Gets the name of the license.
        /// </summary>
        protected virtual string GetStoredKey()
        {
            throw new LicensingException("Not implemented");
        }

        /// <summary>
        ///     Calculates the key.
        /// </summary>
        /// <param name="fullApplicationName">Full name of the application.</param>
        /// <param name="deviceId">The device id.</param>
        private static string CalculateKey(string fullApplicationName, string deviceId)
        {
            // The key depends on the application name, the normalized device ID and a fixed
            // suffix, so changing any of them invalidates stored keys.
            var text = fullApplicationName + Normalize(deviceId) + "zentevo";
            long crc = 0;
            var f = string.Empty;
            for (int i = 0; i < text.Length; i++)
            {
                // Every seventh index (7, 14, ...) ends a group: its character is not summed, and
                // the group sum is written as lowercase hex and reset. Example: for ten 'A's,
                // indices 0-6 give 455 = "1c7", index 7 is skipped, and indices 8-9 give 130 =
                // "82", so the result is "1c7-82-a".
                if ((i > 0) && (i % 7 == 0))
                {
                    f += crc.ToString("x", System.Globalization.CultureInfo.InvariantCulture) + "-";
                    crc = 0;
                }
                else
                {
                    crc += text[i];
                }
            }
            // The last group is always written, followed by "-a", so the key always ends in "-a"
            // and is never empty.
            f += crc.ToString("x", System.Globalization.CultureInfo.InvariantCulture) + "-a";

            return f;
        }

        /// <summary>
        ///     Normalizes the specified text.
        /// </summary>
        /// <param name="text">The text.</param>
        private static string Normalize(string text)
        {
            if (StringUtility.IsNullOrEmpty(text)) throw new LicensingException("Tried to normalize empty or null string");
            // Removes surrounding whitespace and every hyphen and space, then upper-cases
            // invariantly, so "ab-cd ef" and "ABCDEF" normalize the same. A whitespace-only input
            // passes the check and yields an empty string.
            return text.Trim().Replace("-", string.Empty).Replace(" ", string.Empty).ToUpper(System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
