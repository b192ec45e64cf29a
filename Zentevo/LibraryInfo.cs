namespace Zentevo
{
    /// <summary>
    ///     Describes the ZentevoNetTools library
    /// </summary>
    internal class LibraryInfo
    {
        /// <summary>
        ///     Gets the library name and the version of the assembly it is built into.
        /// </summary>
        /// <value>The product information.</value>
        public string ProductInformation
        {
            get { return "ZentevoNetTools " + typeof(LibraryInfo).Assembly.GetName().Version; }
        }
    }
}
