/*
 * Letter-only check: true when every character is a letter, so an empty string also passes.
 */
using System;

namespace Zentevo.UserDictionarySynchronizer.Domain.Text
{
	public static class StringUtility
	{
		public static bool ContainsOnlyLetters(string text)
		{
			foreach (char character in text)
			{
				if (!Char.IsLetter(character))
					return false;
			}

			return true;
		}
	}
}
