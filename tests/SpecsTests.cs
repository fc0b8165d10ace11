/*
 * Tests a spec library by calling its blocks and matchers directly and reading what they report on
 * standard error, where Debug.LogError writes. Errors swaps Console.Error for a StringWriter
 * around each action, so an empty capture means nothing was reported.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

/// <summary>
/// One class, as the tests read standard error, where Debug.LogError reports.
/// </summary>
public class SpecsTests
{
	static string Errors(Action action)
	{
		var original = Console.Error;
		var error = new StringWriter();
		Console.SetError(error);
		try
		{
			action();
		}
		finally
		{
			// Restoring in finally means a throwing action cannot leave later output captured.
			Console.SetError(original);
		}
		return error.ToString();
	}

	[Fact]
	public void BlocksRunAtOnceInCallOrderAndHandBackTheInnermostResult()
	{
		var spec = new gunpowder();
		var order = new List<string>();
		var result = spec.describe("outer", new Func<object>(() =>
		{
			order.Add("describe");
			return spec.context("middle", new Func<object>(() =>
			{
				order.Add("context");
				return spec.it("inner", new Func<object>(() =>
				{
					order.Add("it");
					return 42;
				}));
			}));
		}));
		Assert.Equal(new[] { "describe", "context", "it" }, order);
		Assert.Equal(42, result);
	}

	[Fact]
	public void ToEqualReportsOnlyAMismatch()
	{
		var spec = new gunpowder();
		Assert.Equal("", Errors(() => spec.expect(1).toEqual(1)));
		// A double 1.0 against an int 1 must report nothing, so toEqual has to compare numbers by
		// value rather than by type.
		Assert.Equal("", Errors(() => spec.expect(0.5 * 2).toEqual(1)));
		// Trim drops the line ending that WriteLine adds.
		Assert.Equal("Expected 1 to equal 2", Errors(() => spec.expect(1).toEqual(2)).Trim());
	}

	[Fact]
	public void NotToEqualReportsOnlyAMatchAndStays()
	{
		var matcher = new gunpowder().expect(3).not();
		// The same negated matcher is reused, so not() must hold across calls.
		Assert.Equal("", Errors(() => matcher.toEqual(1)));
		Assert.Equal("Expected 3 not to equal 3", Errors(() => matcher.toEqual(3)).Trim());
	}

	[Fact]
	public void StartingSpecsReportsNothing()
	{
		Assert.Equal("", Errors(() => new specs().Start()));
	}
}
