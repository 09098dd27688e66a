// Stand-in for the VB runtime (Microsoft.VisualBasic.dll) that Debian's Mono lacks:
// only the members of Microsoft.VisualBasic that FilesRename calls.
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Microsoft.VisualBasic
{
	public enum MsgBoxStyle
	{
		OkOnly = 0
	}

	public static class Interaction
	{
		public static void MsgBox(object Prompt, MsgBoxStyle Buttons)
		{
			MessageBox.Show(Convert.ToString(Prompt), Application.ProductName, (MessageBoxButtons)Buttons);
		}
	}

	public static class Strings
	{
		public static string Format(object Expression, string Style)
		{
			IFormattable formattable = Expression as IFormattable;
			if (formattable != null) {
				// Unlike VB's Format, named styles such as "Short Date" go through as raw .NET
				// format strings.
				return formattable.ToString(Style, CultureInfo.CurrentCulture);
			}
			return Convert.ToString(Expression);
		}
	}

	public static class DateAndTime
	{
		public static DateTime Now {
			get { return DateTime.Now; }
		}
	}
}
