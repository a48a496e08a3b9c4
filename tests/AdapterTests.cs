/*
 * Checks that an adapted handler hands the caller's own collection, bytes and index to the typed
 * delegate, and throws InvalidCastException when the collection has another type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using CompilerGenerated;
using Xunit;

public class AdapterTests
{
	[Fact]
	public void ArrayAdapterHandsTheSameArrayBytesAndIndexOn()
	{
		int[] array = { 4, 5 };
		byte[] bytes = { 6 };
		object[] seen = null;
		ArrayHandler handler = IntArrayAdapter.Adapt(delegate (int[] a, byte[] b, int i) { seen = new object[] { a, b, i }; });

		handler(array, bytes, 1);

		Assert.Same(array, seen[0]);
		Assert.Same(bytes, seen[1]);
		Assert.Equal(1, seen[2]);
		// Wrong element type: a float[] is not an int[].
		Assert.Throws<InvalidCastException>(() => handler(new float[2], bytes, 1));
	}

	[Fact]
	public void ListAdapterPassesAListOnAndRejectsAnArray()
	{
		List<int> list = new List<int> { 4 };
		IList seen = null;
		ListHandler handler = IntListAdapter.Adapt(delegate (List<int> l, byte[] b) { seen = l; });

		handler(list, new byte[0]);

		Assert.Same(list, seen);
		// An int[] is an IList and so fits ListHandler, yet it is no List<int>.
		Assert.Throws<InvalidCastException>(() => handler(new int[1], new byte[0]));
	}
}
