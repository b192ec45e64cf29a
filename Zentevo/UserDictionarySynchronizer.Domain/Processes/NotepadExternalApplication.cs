/*
 * Opens the given path in Notepad through ExternalApplication.Run's quoted argument.
 */
namespace Zentevo.UserDictionarySynchronizer.Domain.Processes
{
	public class NotepadExternalApplication : ExternalApplication
	{
		public NotepadExternalApplication() : base("Notepad.exe")
		{
		}
	}
}
