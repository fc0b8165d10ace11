/*
 * Wraps a value for assertions; toEqual compares it with the Boo runtime equality operator and
 * reports a failure through Debug.LogError instead of throwing, while not() reverses the check.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Matcher
{
	public object _actual;

	public bool _negate;

	public Matcher(object actual)
	{
		_actual = actual;
		_negate = false;
	}

	public virtual void toEqual(object expected)
	{
		if (_negate)
		{
			if (RuntimeServices.EqualityOperator(_actual, expected))
			{
				Debug.LogError("Expected " + _actual + " not to equal " + expected);
			}
		}
		else if (!RuntimeServices.EqualityOperator(_actual, expected))
		{
			Debug.LogError("Expected " + _actual + " to equal " + expected);
		}
	}

	public virtual Matcher not()
	{
		// The flag is never reset, so every later check on this instance stays negated.
		_negate = true;
		return this;
	}
}
