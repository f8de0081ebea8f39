using System;
using System.Reflection;

namespace ExchangeTasks365.Tests
{
	/// <summary>
	/// How the tests begin behind a licence check or a read of the hidden table: they create a
	/// form through its own constructor, call its handlers and read or set its fields, as its
	/// designer part and its entry point would.
	/// </summary>
	internal static class BehindTheChecks
	{
		private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic;

		internal static T Create<T>(params object[] arguments)
		{
			return (T)Activator.CreateInstance(typeof(T), Members | BindingFlags.Public, null, arguments, null);
		}

		internal static object Call(object target, string method, params object[] arguments)
		{
			return target.GetType().GetMethod(method, Members).Invoke(target, arguments);
		}

		internal static T Field<T>(object target, string name)
		{
			return (T)target.GetType().GetField(name, Members).GetValue(target);
		}

		internal static void Set(object target, string name, object value)
		{
			target.GetType().GetField(name, Members).SetValue(target, value);
		}
	}
}
