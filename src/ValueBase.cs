/*
 * Subclasses supply a type code and an Int32, and every other conversion here is built from that
 * Int32. Narrower types get a cast. Wider types get sign extension, or zero extension through
 * UInt32.
 */
using System;

namespace App.Values
{
	public abstract class ValueBase
	{
		public abstract TypeCode CalcTypeCode();

		public abstract int ToInt32();

		/// <summary>
		/// Small integers are widened to Int32 when pushed.
		/// </summary>
		public virtual ConvertibleBase ToStack()
		{
			// For example, a value whose Int32 is -1 is pushed as Int32Value(-1).
			return new Int32Value(this.ToInt32());
		}

		public virtual ValueBase Clone()
		{
			return (ValueBase)this.MemberwiseClone();
		}

		public virtual object Value()
		{
			throw new NotSupportedException();
		}

		public virtual void SetValue(object value)
		{
			throw new NotSupportedException();
		}

		public virtual bool ToBoolean()
		{
			return this.ToInt32() != 0;
		}

		// Narrowing keeps the low bits.
		public virtual sbyte ToSByte()
		{
			return (sbyte)this.ToInt32();
		}

		public virtual byte ToByte()
		{
			return (byte)this.ToInt32();
		}

		public virtual short ToInt16()
		{
			return (short)this.ToInt32();
		}

		public virtual ushort ToUInt16()
		{
			return (ushort)this.ToInt32();
		}

		public virtual char ToChar()
		{
			// Char goes through UInt16, so an Int32 of 0x10041 keeps 0x0041 and becomes 'A'.
			return (char)this.ToUInt16();
		}

		public virtual uint ToUInt32()
		{
			return (uint)this.ToInt32();
		}

		public virtual long ToInt64()
		{
			return this.ToInt32();
		}

		// Unsigned widening zero-extends the UInt32.
		public virtual ulong ToUInt64()
		{
			return this.ToUInt32();
		}

		public virtual UIntPtr ToUIntPtr()
		{
			return new UIntPtr(this.ToUInt32());
		}
	}
}
