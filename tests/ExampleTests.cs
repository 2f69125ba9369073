/*
 * Runs Example.Main on each input through redirected console streams and compares all printed
 * text; each numeric input line yields two output lines, one per object.
 */
using System;
using System.IO;
using Xunit;

public class ExampleTests
{
	[Theory]
	[InlineData("-1 0 0\n-1 0 0\n0 0 0\n", "-0.182 0 True\n-10 0 True\n-0.364 0 True\n-10 0 True\n-0.364 0 True\n0 0 True\n")]
	[InlineData("0 0 1\n", "0 0.5 False\n0 0 False\n")]
	[InlineData("collide\n", "bate\n")]
	[InlineData("1 1 0\n", "0.182 0 False\n10 10 False\n")]
	public void RunsEachJob(string input, string expected)
	{
		StringWriter output = new StringWriter();
		Console.SetIn(new StringReader(input));
		Console.SetOut(output);
		Example.Main();
		Assert.Equal(expected, output.ToString());
	}
}
