/*
 * Wraps an sbyte, sign-extending it to signed targets and reading its bits as unsigned for
 * unsigned ones.
 */
using System;

namespace App.Values
{
	public sealed class SByteValue : ValueBase
	{
		private sbyte _value;

		public SByteValue(sbyte value)
		{
			this._value = value;
		}

		public override TypeCode CalcTypeCode()
		{
			return TypeCode.SByte;
		}

		/// <summary>
		/// Builds an Int32Value from ToInt32, so -3 is carried on as the int -3.
		/// </summary>
		public override ConvertibleBase ToStack()
		{
			return new Int32Value(this.ToInt32());
		}

		public override sbyte ToSByte()
		{
			return this._value;
		}

		public override byte ToByte()
		{
			// Negative values wrap: -1 gives 255 here, 65535 from ToUInt16 and 4294967295 from
			// ToUInt32.
			return (byte)this._value;
		}

		public override short ToInt16()
		{
			return this._value;
		}

		public override ushort ToUInt16()
		{
			return (ushort)this._value;
		}

		public override int ToInt32()
		{
			return this._value;
		}

		public override uint ToUInt32()
		{
			return (uint)this._value;
		}
	}
}
