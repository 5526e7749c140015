/*
 * Prints six sample values, each with its type code, its Int32, SByte and UInt32 conversions, its
 * Boolean conversion and the type code of its stack form.
 */
using System;

namespace App.Values.Example
{
	public static class Program
	{
		public static void Main()
		{
			StringValue text = new StringValue("text");
			text.SetValue(null);
			ValueBase[] values = { new ByteValue(200), new SByteValue(-1), new UInt32Value(3000000000), new DoubleValue(-3.5), new BooleanValue(true), text };
			foreach (ValueBase value in values)
			{
				string numbers;
				// If any of the three conversions throws InvalidCastException, one message
				// replaces all three numbers.
				try
				{
					numbers = "Int32 " + value.ToInt32() + ", SByte " + value.ToSByte() + ", UInt32 " + value.ToUInt32();
				}
				catch (InvalidCastException)
				{
					numbers = "no numeric form";
				}
				Console.WriteLine(value.CalcTypeCode() + ": " + numbers + ", Boolean " + value.ToBoolean() + ", on the stack " + value.ToStack().CalcTypeCode());
			}
		}
	}
}
