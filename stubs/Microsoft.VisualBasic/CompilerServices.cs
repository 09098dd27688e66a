// Stand-in for the VB runtime (Microsoft.VisualBasic.dll) that Debian's Mono lacks:
// only the members of Microsoft.VisualBasic.CompilerServices that FilesRename calls.
using System;
using System.Globalization;

namespace Microsoft.VisualBasic.CompilerServices
{
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class DesignerGeneratedAttribute : Attribute
	{
	}

	public static class ProjectData
	{
		public static void EndApp()
		{
			Environment.Exit(0);
		}
	}

	public static class Conversions
	{
		public static int ToInteger(string Value)
		{
			double number;
			// Unlike the VB runtime, this stub rejects &H hex and &O octal text.
			if (!double.TryParse(Value, NumberStyles.Float, CultureInfo.CurrentCulture, out number)) {
				throw new InvalidCastException("Conversion from string \"" + Value + "\" to type 'Integer' is not valid.");
			}
			return checked((int)Math.Round(number));
		}
	}
}
