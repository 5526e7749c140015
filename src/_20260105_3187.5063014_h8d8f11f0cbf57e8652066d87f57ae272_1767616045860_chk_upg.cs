/*
 * Wraps a ushort that widens without loss to int and uint.
 */
using System;

namespace App.Values
{
	public sealed class UInt16Value : ValueBase
	{
		private ushort _value;

		public UInt16Value(ushort value)
		{
			this._value = value;
		}

		public override TypeCode CalcTypeCode()
		{
			return TypeCode.UInt16;
		}

		/// <summary>
		/// Keeps only the low 8 bits, so 300 becomes 44.
		/// </summary>
		public override byte ToByte()
		{
			return (byte)this._value;
		}

		public override int ToInt32()
		{
			return this._value;
		}

		public override uint ToUInt32()
		{
			return this._value;
		}
	}
}
