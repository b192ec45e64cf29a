/*
 * Contract for the edition-dependent title, word cap and search permission, all driven by a
 * license manager.
 */
namespace Zentevo.UserDictionarySynchronizer.Domain.Licensing
{
	public interface IEditionManager
	{
		void Initialize(ILicenseManager licenseManager);

		string GetApplicationAndEditionName(bool isDirty);

		int GetMaxWords();

		bool CanSearch();
	}
}
