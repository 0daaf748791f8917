using System;
using System.Reflection;
using Corp_RabbitMQ;

namespace CastHelpers
{
	public static partial class RpcHelper
	{
		/// <summary>
		/// A header property travels when its value is set and is of a type an AMQP header can
		/// carry (string, bool, numbers, byte[]); nulls are left out.
		/// </summary>
		static bool IncludeInHeaders(ServiceHeader sh, PropertyInfo q)
		{
			object value = q.GetValue(sh, null);
			return value is string || value is bool || value is byte[] || value is int || value is long
				|| value is short || value is byte || value is sbyte || value is uint || value is double
				|| value is float || value is decimal;
		}
	}
}
