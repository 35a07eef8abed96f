/*
 * Prints Util's capital-numeral amounts, fund and weight formatting, and its Null fallback for a
 * few sample inputs, so their outputs can be checked by eye.
 */
using System;

public class Program
{
	public static void Main()
	{
		Console.WriteLine("GetCapitalization(10000) = " + Util.GetCapitalization(10000));
		Console.WriteLine("GetCapitalization(\"1234.5\") = " + Util.GetCapitalization("1234.5"));
		Console.WriteLine("FormatFund(\"1234567.891\") = " + Util.FormatFund("1234567.891"));
		Console.WriteLine("Null(null) = " + Util.Null(null));
		Console.WriteLine("FormatWeight(\"1234.5678\", 3) = " + Util.FormatWeight("1234.5678", 3));
	}
}
