using System;

namespace App.Values
{
	/// <summary>
	/// The form a value has on the stack; only those that have an Int64 convert to Int32 and below.
	/// </summary>
	public abstract class ConvertibleBase : ValueBase
	{
		public override ConvertibleBase ToStack()
		{
			return this;
		}

		public override int ToInt32()
		{
			return (int)this.ToInt64();
		}

		public override long ToInt64()
		{
			throw new InvalidCastException();
		}
	}
}
