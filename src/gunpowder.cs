/*
 * Provides spec-style helpers as delegate fields bound in the constructor, so subclasses can call
 * describe, context, it and expect like plain functions. Each runner ignores its name and invokes
 * the body at once with no arguments, and expect wraps a value in a fresh Matcher.
 */
using System;
using UnityEngine;
using Boo.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class gunpowder : MonoBehaviour
{
	public Func<object, int> _;

	public Func<object, object, object> context;

	public Func<object, object, object> describe;

	public Func<object, object, object> it;

	public Func<object, Matcher> expect;

	public gunpowder()
	{
		_ = new Func<object, int>(Ignore);
		context = new Func<object, object, object>(RunContext);
		describe = new Func<object, object, object>(RunDescribe);
		it = new Func<object, object, object>(RunIt);
		expect = new Func<object, Matcher>(CreateMatcher);
	}

	public virtual void Main()
	{
	}

	internal int Ignore(object o)
	{
		return 0;
	}

	[DuckTyped]
	internal object RunContext(object name, object func)
	{
		// The body runs synchronously, so nested blocks run depth-first in the order they are
		// declared.
		return RuntimeServices.InvokeCallable(func, new object[0]);
	}

	[DuckTyped]
	internal object RunDescribe(object name, object func)
	{
		return RuntimeServices.InvokeCallable(func, new object[0]);
	}

	[DuckTyped]
	internal object RunIt(object name, object func)
	{
		return RuntimeServices.InvokeCallable(func, new object[0]);
	}

	internal Matcher CreateMatcher(object actual)
	{
		return new Matcher(actual);
	}
}
