/*
 * xUnit tests that pin down the conversion rules. Narrowing keeps the low bits and widening sign-
 * or zero-extends. Doubles go through their Int64, and small values widen to Int32Value on the
 * stack. They also check how StringValue and UInt32Value handle SetValue input and cloning.
 */
using System;
using Xunit;

namespace App.Values.Tests
{
	public class ValueTests
	{
		[Fact]
		public void IntegersConvertByStackRules()
		{
			// 200 is 0xC8, and read as a signed byte that is 200 - 256 = -56.
			Assert.Equal(-56, new ByteValue(200).ToSByte());
			Assert.Equal(44, new UInt16Value(300).ToByte());
			Assert.Equal(0x41, new CharValue('\u0141').ToByte());
			Assert.Equal(-1L, new Int16Value(-1).ToInt64());
			// With all 32 bits set, the value reads back as Int32 -1, while ToUInt64 below
			// zero-extends it to 4294967295.
			Assert.Equal(-1, new UInt32Value(4294967295).ToInt32());
			Assert.Equal(4294967295UL, new UInt32Value(4294967295).ToUInt64());
			Assert.False(new CharValue('\0').ToBoolean());
			Assert.Equal(1, new BooleanValue(true).ToInt32());
			Assert.Equal(0, new BooleanValue(false).ToInt32());
			// -1 as Int32 has all bits set, so its low 16 bits give 65535.
			Assert.Equal(65535, new SByteValue(-1).ToUInt16());
			Assert.Equal(4294967295U, new SByteValue(-1).ToUInt32());
		}

		[Fact]
		public void DoubleConvertsThroughItsInt64()
		{
			Assert.Equal('A', new DoubleValue(65.9).ToChar());
			// -3.5 truncates toward zero to -3, not -4.
			Assert.Equal(-3L, new DoubleValue(-3.5).ToInt64());
			Assert.Equal(-3, new DoubleValue(-3.5).ToInt32());
			// This process is 64-bit, so the full ulong range is kept.
			Assert.Equal(4294967296UL, new DoubleValue(4294967296.0).ToUIntPtr().ToUInt64());
		}

		[Fact]
		public void StackFormWidensSmallValues()
		{
			Assert.Equal(-1, Assert.IsType<Int32Value>(new SByteValue(-1).ToStack()).ToInt32());
			Assert.Equal(200, Assert.IsType<Int32Value>(new ByteValue(200).ToStack()).ToInt32());
			DoubleValue value = new DoubleValue(1.5);
			// A value already in stack form returns itself, not a copy.
			Assert.Same(value, value.ToStack());
		}

		[Fact]
		public void TypeCodesAndBoxedValues()
		{
			Assert.Equal(TypeCode.Double, new DoubleValue(1).CalcTypeCode());
			Assert.Equal(TypeCode.UInt16, new UInt16Value(1).CalcTypeCode());
			Assert.Equal(TypeCode.String, new StringValue("a").CalcTypeCode());
			Assert.Equal(true, new BooleanValue(true).Value());
			Assert.Equal('x', new CharValue('x').Value());
		}

		[Fact]
		public void StringValueTakesAnyValueAndRefusesNumbers()
		{
			StringValue value = new StringValue("");
			// An empty string still converts to true, and after SetValue(null) the value converts
			// to false.
			Assert.True(value.ToBoolean());
			Assert.Throws<InvalidCastException>(() => value.ToInt32());
			value.SetValue(null);
			Assert.False(value.ToBoolean());
			value.SetValue(12);
			Assert.Equal("12", value.ToString());
		}

		[Fact]
		public void UInt32SetValueCastsKnownTypesAndChecksOthers()
		{
			UInt32Value value = new UInt32Value(0);
			// The test expects -1 to be stored as 4294967295, 2.7 to truncate to 2 and "7" to
			// parse to 7, while a negative decimal throws OverflowException.
			value.SetValue(-1);
			Assert.Equal(4294967295U, value.ToUInt32());
			value.SetValue(2.7);
			Assert.Equal(2U, value.ToUInt32());
			value.SetValue("7");
			Assert.Equal(7U, value.ToUInt32());
			Assert.Throws<OverflowException>(() => value.SetValue(-1m));
		}

		[Fact]
		public void CloneKeepsItsValue()
		{
			StringValue text = new StringValue("a");
			ValueBase textCopy = text.Clone();
			text.SetValue("b");
			Assert.Equal("a", textCopy.ToString());
			UInt32Value number = new UInt32Value(5);
			ValueBase numberCopy = number.Clone();
			number.SetValue(6);
			Assert.Equal(5U, numberCopy.ToUInt32());
		}
	}
}
