/*
 * Wraps String.IsNullOrWhiteSpace as an extension, so a null string reference can call it.
 */
using System;

public static class StringExtensions
{
	public static bool IsStringNullOrWhitespace(this string text)
	{
		return String.IsNullOrWhiteSpace(text);
	}
}
