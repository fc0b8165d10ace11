/*
 * Runs a nested sample spec from Unity's Start, checking that 1 equals 1 and that 3 does not equal
 * 1.
 */
using System;
using UnityEngine;

[Serializable]
public class specs : gunpowder
{
	public specs()
	{
	}

	public void Start()
	{
		describe("gunpowder", new Func<object>(() => describe("expectations", new Func<object>(() => it("can compare objects", new Action(() =>
		{
			expect(1).toEqual(1);
			expect(3).not().toEqual(1);
		}))))));
	}

	public override void Main()
	{
	}
}
