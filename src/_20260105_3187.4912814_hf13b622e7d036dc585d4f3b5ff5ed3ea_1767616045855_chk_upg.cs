/*
 * Holds a mutable string that SetValue replaces from any object, and Clone gives a new wrapper
 * around the same string.
 */
using System;

namespace App.Values
{
	public sealed partial class StringValue : ConvertibleBase
	{
		private string _value;

		public StringValue(string value)
		{
			this._value = value;
		}

		public override TypeCode CalcTypeCode()
		{
			return TypeCode.String;
		}

		public override ValueBase Clone()
		{
			return new StringValue(this._value);
		}

		public override void SetValue(object value)
		{
			// Null stays null instead of going through Convert.ToString, so ToBoolean can tell it
			// apart.
			if (value == null)
			{
				this._value = null;
			}
			else
			{
				this._value = Convert.ToString(value);
			}
		}

		public override bool ToBoolean()
		{
			// An empty string still gives true, and only null gives false.
			return this._value != null;
		}

		public override string ToString()
		{
			return this._value;
		}
	}
}
