/*
 * Wraps a double and converts it to other primitive types, mostly by casts that drop any
 * fractional part.
 */
using System;

namespace App.Values
{
	public sealed class DoubleValue : ConvertibleBase
	{
		private double _value;

		public DoubleValue(double value)
		{
			this._value = value;
		}

		public override TypeCode CalcTypeCode()
		{
			return TypeCode.Double;
		}

		/// <summary>
		/// Any nonzero value, NaN included, gives true, and only zero gives false.
		/// </summary>
		public override bool ToBoolean()
		{
			return Convert.ToBoolean(this._value);
		}

		public override long ToInt64()
		{
			// In-range values are truncated toward zero, so 2.9 gives 2 and -2.9 gives -2.
			return (long)this._value;
		}

		public override char ToChar()
		{
			// The value goes through ushort first, so 65.7 becomes code 65, which is 'A'.
			return (char)(ushort)this._value;
		}

		public override ushort ToUInt16()
		{
			return (ushort)this._value;
		}

		public override uint ToUInt32()
		{
			return (uint)this._value;
		}

		public override ulong ToUInt64()
		{
			return (ulong)this._value;
		}

		public override UIntPtr ToUIntPtr()
		{
			ulong value;
			// With 4-byte pointers the value is narrowed through uint, so the UIntPtr constructor
			// gets a number that fits in 32 bits.
			if (IntPtr.Size != 4)
			{
				value = (ulong)this._value;
			}
			else
			{
				value = (uint)this._value;
			}
			return new UIntPtr(value);
		}
	}
}
