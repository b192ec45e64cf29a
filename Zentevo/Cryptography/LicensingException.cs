namespace Zentevo.Cryptography
{
    using System;

    /// <summary>
    ///     Licensing exceptions
    /// </summary>
    internal class LicensingException : Exception
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="LicensingException" /> class.
        ///     Default constructor
        /// </summary>
        /// <param name="message">
        ///     The message.
        /// </param>
        public LicensingException(string message) : base(message)
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="LicensingException" /> class.
        ///     Default constructor
        /// </summary>
        /// <param name="message">
        ///     The message.
        /// </param>
        /// <param name="inner">
        ///     The inner.
        /// </param>
        public LicensingException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
