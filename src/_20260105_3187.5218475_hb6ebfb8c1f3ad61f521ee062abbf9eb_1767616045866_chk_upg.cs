/*
 * Wraps a byte that widens without loss to ushort and int.
 */
using System;

namespace App.Values
{
	public sealed class ByteValue : ValueBase
	{
		private byte _value;

		public ByteValue(byte value)
		{
			this._value = value;
		}

		public override TypeCode CalcTypeCode()
		{
			return TypeCode.Byte;
		}

		/// <summary>
		/// Reads the same bits as signed, so 200 gives -56.
		/// </summary>
		public override sbyte ToSByte()
		{
			return (sbyte)this._value;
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
