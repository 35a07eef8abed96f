/*
 * Xunit tests fixing Util's expected outputs: Chinese capital-numeral amounts from numbers or
 * text, covering zeros, 整 and 负, then fund formatting, the Null fallback to "0", and weight
 * formatting to a chosen number of decimals.
 */
using Xunit;

public class UtilTests
{
	[Fact]
	public void GetCapitalization_WritesAnAmountInCapitalNumerals()
	{
		Assert.Equal("壹亿贰仟叁佰肆拾伍万陆仟柒佰捌拾玖元壹角贰分", Util.GetCapitalization(123456789.12));
	}

	/// <summary>
	/// Each run of zero digits is expected to shrink to a single 零, and an amount with no 角 or 分 is
	/// expected to end in 整.
	/// </summary>
	[Theory]
	[InlineData(100010000, "壹亿零壹万元整")]
	[InlineData(10001000, "壹仟万零壹仟元整")]
	[InlineData(0, "零元整")]
	public void GetCapitalization_WritesZerosAndAddsZhengWithoutJiaoFen(double money, string expected)
	{
		Assert.Equal(expected, Util.GetCapitalization(money));
	}

	[Theory]
	[InlineData(-123.4, "负壹佰贰拾叁元肆角")]
	[InlineData(-0.5, "负伍角")]
	public void GetCapitalization_WritesANegativeAmountWithFu(double money, string expected)
	{
		Assert.Equal(expected, Util.GetCapitalization(money));
	}

	[Fact]
	public void GetCapitalization_WritesANegativeAmountBeyondInt()
	{
		// The amount lies below int.MinValue, so a negative amount beyond the int range must still
		// be written in full.
		Assert.Equal("负叁拾亿元整", Util.GetCapitalization(-3000000000));
	}

	[Fact]
	public void GetCapitalization_ReadsTheAmountFromText()
	{
		Assert.Equal("壹仟贰佰叁拾肆元伍角", Util.GetCapitalization("1234.5"));
		// Whitespace-only text is expected to give an empty string, not 零元整.
		Assert.Equal("", Util.GetCapitalization("  "));
	}

	[Fact]
	public void FormatFund_AddsSeparatorsAndTwoDecimals()
	{
		Assert.Equal("1,234,567.89", Util.FormatFund("1234567.891"));
	}

	[Theory]
	[InlineData("abc")]
	[InlineData("")]
	[InlineData(null)]
	public void FormatFund_ReturnsTextThatIsNoNumberAsItWas(string value)
	{
		Assert.Equal(value, Util.FormatFund(value));
	}

	[Fact]
	public void Null_GivesZeroForNullOrEmpty()
	{
		Assert.Equal("0", Util.Null(null));
		Assert.Equal("0", Util.Null(""));
		Assert.Equal("5", Util.Null("5"));
	}

	/// <summary>
	/// Three places rounds 1234.5678 up, zero places keeps 1234 with no separator, and seven falls
	/// back to two places.
	/// </summary>
	[Theory]
	[InlineData(3, "1,234.568")]
	[InlineData(0, "1234")]
	[InlineData(7, "1,234.57")]
	public void FormatWeight_FormatsToTheGivenDecimals(int decimals, string expected)
	{
		Assert.Equal(expected, Util.FormatWeight("1234.5678", decimals));
	}

	[Fact]
	public void FormatWeight_GivesEmptyForTextThatIsNoNumber()
	{
		Assert.Equal("", Util.FormatWeight("abc", 2));
	}
}
