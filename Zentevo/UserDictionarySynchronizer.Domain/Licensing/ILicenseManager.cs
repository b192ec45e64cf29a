/*
 * Defines the licensing operations: setup, trial check, edition name and purchase.
 */
namespace Zentevo.UserDictionarySynchronizer.Domain.Licensing
{
    public interface ILicenseManager
    {
        void Initialize();
        bool IsTrial();
        string GetEditionName();
        void Buy();
    }
}
