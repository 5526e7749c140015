/*
 * Wraps a short that widens to int without loss, so -5 reads as -5 from both ToInt16 and ToInt32.
 */
using System;

namespace App.Values
{
	public sealed class Int16Value : ValueBase
	{
		private short _value;

		public Int16Value(short value)
		{
			this._value = value;
		}

		public override TypeCode CalcTypeCode()
		{
			return TypeCode.Int16;
		}

		public override short ToInt16()
		{
			return this._value;
		}

		public override int ToInt32()
		{
			return this._value;
		}
	}
}
