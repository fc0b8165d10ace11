using System;
using UnityEngine;
using Boo.Lang.Runtime;

/// <summary>
/// Wraps one actual value; toEqual logs an error through Debug.LogError on a mismatch and never
/// throws, so a failing spec does not stop the ones after it.
/// </summary>
[Serializable]
public class Matcher
{
	public object _actual;

	public object _negate;

	public Matcher(object actual)
	{
		_actual = actual;
		// Stored as an object and read with RuntimeServices.ToBool, so any truthy value would turn
		// on negation.
		_negate = false;
	}

	public virtual void toEqual(object expected)
	{
		if (RuntimeServices.ToBool(_negate))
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

	/// <summary>
	/// Sets negation for good on this matcher and returns it, so every later toEqual call on the
	/// same instance is negated too.
	/// </summary>
	public virtual Matcher not()
	{
		_negate = true;
		return this;
	}
}
