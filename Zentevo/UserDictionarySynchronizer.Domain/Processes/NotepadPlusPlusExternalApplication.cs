/*
 * Like the Notepad launcher, but starts Notepad++.exe with the quoted parameter.
 */
namespace Zentevo.UserDictionarySynchronizer.Domain.Processes
{
	public class NotepadPlusPlusExternalApplication : ExternalApplication
	{
		public NotepadPlusPlusExternalApplication() : base("Notepad++.exe")
		{
		}
	}
}
