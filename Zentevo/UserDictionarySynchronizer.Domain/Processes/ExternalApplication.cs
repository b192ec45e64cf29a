using Zentevo.UserDictionarySynchronizer.Domain.Properties;

namespace Zentevo.UserDictionarySynchronizer.Domain.Processes
{
	public abstract class ExternalApplication
	{
		private readonly string _applicationExecutable;

		protected ExternalApplication(string applicationExecutable)
		{
			_applicationExecutable = applicationExecutable;
		}

		/// <summary>
		/// Returns null on success, otherwise an error text; it never throws.
		/// </summary>
		public string Run(string parameter)
		{
			try
			{
				// Process.Start can return null without an error when no new process is started. The
				// parameter is quoted so that a path with spaces or backslashes stays one argument.
				return System.Diagnostics.Process.Start(_applicationExecutable, "\"" + parameter + "\"") == null
					? string.Format(Resources.CannotRunApplication, _applicationExecutable)
					: null;
			}
			catch (System.Exception exception)
			{
				return exception.Message;
			}
		}
	}
}
