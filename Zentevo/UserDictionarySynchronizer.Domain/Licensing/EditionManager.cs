/*
 * Lazily created single instance that turns the license manager's trial flag into edition
 * behaviour. Initialize must run before the other methods, because each of them calls the license
 * manager.
 */
using Zentevo.UserDictionarySynchronizer.Domain.Properties;

namespace Zentevo.UserDictionarySynchronizer.Domain.Licensing
{
	public class EditionManager : IEditionManager
	{
		private static EditionManager _editionManager;
		private ILicenseManager _licenseManager;

		private EditionManager()
		{
		}

		public static IEditionManager Current
		{
			get
			{
				if (_editionManager == null)
					_editionManager = new EditionManager();

				return _editionManager;
			}
		}

		public void Initialize(ILicenseManager licenseManager)
		{
			_licenseManager = licenseManager;
		}

		public string GetApplicationAndEditionName(bool isDirty)
		{
			// Example: dirty and trial give the long name, then "*", then the trial suffix in
			// parentheses.
			string applicationAndEditionName = Resources.LongApplicationName;

			if (isDirty)
				applicationAndEditionName += "*";

			if (_licenseManager.IsTrial())
				applicationAndEditionName += " (" + Resources.TrialSuffix + ")";

			return applicationAndEditionName;
		}

		/// <summary>
		/// For a licensed edition, int.MaxValue serves as no cap.
		/// </summary>
		public int GetMaxWords()
		{
			// The trial edition is capped at 200 words.
			return _licenseManager.IsTrial() ? 200 : int.MaxValue;
		}

		public bool CanSearch()
		{
			return !_licenseManager.IsTrial();
		}
	}
}
