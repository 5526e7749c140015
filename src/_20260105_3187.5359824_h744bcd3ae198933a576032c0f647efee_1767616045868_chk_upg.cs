/*
 * Wraps a mutable uint that SetValue overwrites from an object, trying common boxed numeric types
 * before falling back to Convert.ToUInt32.
 */
using System;

namespace App.Values
{
	public sealed partial class UInt32Value : ValueBase
	{
		private uint _value;

		public UInt32Value(uint value)
		{
			this._value = value;
		}

		public override TypeCode CalcTypeCode()
		{
			return TypeCode.UInt32;
		}

		public override ValueBase Clone()
		{
			return new UInt32Value(this._value);
		}

		public override void SetValue(object value)
		{
			// A boxed value matches only its exact type, so each branch unboxes to that type
			// before casting; unboxing straight to uint would throw InvalidCastException.
			if (value is short)
			{
				// In an unchecked context negative integers wrap, so -1 gives 4294967295, and
				// fractions from float or double are truncated.
				this._value = (uint)(short)value;
				return;
			}
			if (value is int)
			{
				this._value = (uint)(int)value;
				return;
			}
			if (value is long)
			{
				this._value = (uint)(long)value;
				return;
			}
			if (value is ulong)
			{
				this._value = (uint)(ulong)value;
				return;
			}
			if (value is float)
			{
				this._value = (uint)(float)value;
				return;
			}
			if (value is double)
			{
				this._value = (uint)(double)value;
				return;
			}
			// Other inputs, such as strings or a boxed uint, go through Convert.ToUInt32, which
			// gives 0 for null and throws OverflowException for negative or too large values.
			this._value = Convert.ToUInt32(value);
		}

		public override short ToInt16()
		{
			return (short)this._value;
		}

		public override int ToInt32()
		{
			// Values above int.MaxValue wrap to negative, so 4294967295 reads as -1.
			return (int)this._value;
		}

		public override uint ToUInt32()
		{
			return this._value;
		}
	}
}
