// Stand-in for the members of Microsoft.VisualBasic that the NuGet build of that library
// (the one that runs under Mono here) lacks: Information.IsDBNull/IsNumeric/IsArray and Interaction.IIf.
using System;
using System.Globalization;

namespace Microsoft.VisualBasic
{
	public sealed class Information
	{
		public static bool IsDBNull(object expression)
		{
			return expression is DBNull;
		}

		public static bool IsNumeric(object expression)
		{
			if (expression == null || expression is DBNull) return false;
			if (expression is IConvertible && !(expression is string) && !(expression is char) && !(expression is bool) && !(expression is DateTime)) return true;
			double d;
			return double.TryParse(Convert.ToString(expression, CultureInfo.InvariantCulture).Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out d);
		}

		public static bool IsArray(object varName)
		{
			return varName is Array;
		}
	}

	public sealed class Interaction
	{
		public static object IIf(bool expression, object truePart, object falsePart)
		{
			return expression ? truePart : falsePart;
		}
	}
}
