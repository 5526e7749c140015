/*
 * Wraps a bool, returns it boxed from Value, and reads it as 1 or 0 when asked for an int.
 */
using System;

namespace App.Values
{
	public sealed class BooleanValue : ValueBase
	{
		private bool _value;

		public BooleanValue(bool value)
		{
			this._value = value;
		}

		public override TypeCode CalcTypeCode()
		{
			return TypeCode.Boolean;
		}

		public override object Value()
		{
			return this._value;
		}

		public override int ToInt32()
		{
			return this._value ? 1 : 0;
		}
	}
}
