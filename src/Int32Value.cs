/*
 * Holds an int in stack form, reports TypeCode.Int32, and returns the int unchanged from both its
 * Int32 and Int64 conversions.
 */
using System;

namespace App.Values
{
	public sealed class Int32Value : ConvertibleBase
	{
		private int _value;

		public Int32Value(int value)
		{
			this._value = value;
		}

		public override TypeCode CalcTypeCode()
		{
			return TypeCode.Int32;
		}

		public override int ToInt32()
		{
			return this._value;
		}

		public override long ToInt64()
		{
			return this._value;
		}
	}
}
