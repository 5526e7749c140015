/*
 * Wraps a char, returns it boxed as a char from Value, and reads its UTF-16 code as a number.
 */
using System;

namespace App.Values
{
	public sealed class CharValue : ValueBase
	{
		private char _value;

		public CharValue(char value)
		{
			this._value = value;
		}

		public override TypeCode CalcTypeCode()
		{
			return TypeCode.Char;
		}

		public override object Value()
		{
			return this._value;
		}

		public override byte ToByte()
		{
			// Keeps only the low 8 bits of the code, so a code of 321 gives 65.
			return (byte)this._value;
		}

		public override ushort ToUInt16()
		{
			return this._value;
		}

		public override int ToInt32()
		{
			return this._value;
		}
	}
}
