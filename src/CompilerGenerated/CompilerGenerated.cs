/*
 * Adapts typed invokers to two shared handler shapes: ArrayHandler takes an IList, a byte array
 * and an int, and ListHandler takes an IList and a byte array. Each class pairs one element type
 * (int, float, Vector2, Vector3, Quaternion or Color) with one container, casting to T[] for array
 * adapters and List<T> for list adapters. A caller passes its invoker to Adapt and gets back a
 * handler bound to a new adapter's Invoke. When that handler is called, the adapter casts the
 * IList and forwards the other arguments unchanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace CompilerGenerated
{
	/// <summary>
	/// Wraps an IntArrayInvoker so it can be called through the untyped ArrayHandler signature; the
	/// other five array adapters follow the same pattern.
	/// </summary>
	[Serializable]
	internal sealed class IntArrayAdapter
	{
		/// <summary>
		/// Set once by the constructor; every Invoke call forwards here.
		/// </summary>
		private IntArrayInvoker Inner;

		public IntArrayAdapter(IntArrayInvoker from)
		{
			Inner = from;
		}

		public void Invoke(IList arg0, byte[] arg1, int arg2)
		{
			// The cast succeeds only for an actual int[] (a null IList passes through as null); a
			// List<int> or float[] throws InvalidCastException before Inner runs.
			Inner.Invoke((int[])arg0, arg1, arg2);
		}

		public static ArrayHandler Adapt(IntArrayInvoker from)
		{
			// Each call creates a fresh adapter, so every returned handler keeps its own reference
			// to the given invoker.
			return new ArrayHandler(new IntArrayAdapter(from).Invoke);
		}
	}

	[Serializable]
	internal sealed class FloatArrayAdapter
	{
		private FloatArrayInvoker Inner;

		public FloatArrayAdapter(FloatArrayInvoker from)
		{
			Inner = from;
		}

		public void Invoke(IList arg0, byte[] arg1, int arg2)
		{
			// Fails with InvalidCastException unless arg0 is a float[] or null.
			Inner.Invoke((float[])arg0, arg1, arg2);
		}

		public static ArrayHandler Adapt(FloatArrayInvoker from)
		{
			return new ArrayHandler(new FloatArrayAdapter(from).Invoke);
		}
	}

	[Serializable]
	internal sealed class Vector2ArrayAdapter
	{
		private Vector2ArrayInvoker Inner;

		public Vector2ArrayAdapter(Vector2ArrayInvoker from)
		{
			Inner = from;
		}

		public void Invoke(IList arg0, byte[] arg1, int arg2)
		{
			Inner.Invoke((Vector2[])arg0, arg1, arg2);
		}

		public static ArrayHandler Adapt(Vector2ArrayInvoker from)
		{
			return new ArrayHandler(new Vector2ArrayAdapter(from).Invoke);
		}
	}

	[Serializable]
	internal sealed class Vector3ArrayAdapter
	{
		private Vector3ArrayInvoker Inner;

		public Vector3ArrayAdapter(Vector3ArrayInvoker from)
		{
			Inner = from;
		}

		public void Invoke(IList arg0, byte[] arg1, int arg2)
		{
			// The byte array and int pass through untouched; only the first argument is retyped.
			Inner.Invoke((Vector3[])arg0, arg1, arg2);
		}

		public static ArrayHandler Adapt(Vector3ArrayInvoker from)
		{
			return new ArrayHandler(new Vector3ArrayAdapter(from).Invoke);
		}
	}

	[Serializable]
	internal sealed class QuaternionArrayAdapter
	{
		private QuaternionArrayInvoker Inner;

		public QuaternionArrayAdapter(QuaternionArrayInvoker from)
		{
			Inner = from;
		}

		public void Invoke(IList arg0, byte[] arg1, int arg2)
		{
			Inner.Invoke((Quaternion[])arg0, arg1, arg2);
		}

		public static ArrayHandler Adapt(QuaternionArrayInvoker from)
		{
			return new ArrayHandler(new QuaternionArrayAdapter(from).Invoke);
		}
	}

	[Serializable]
	internal sealed class ColorArrayAdapter
	{
		private ColorArrayInvoker Inner;

		public ColorArrayAdapter(ColorArrayInvoker from)
		{
			Inner = from;
		}

		public void Invoke(IList arg0, byte[] arg1, int arg2)
		{
			Inner.Invoke((Color[])arg0, arg1, arg2);
		}

		public static ArrayHandler Adapt(ColorArrayInvoker from)
		{
			return new ArrayHandler(new ColorArrayAdapter(from).Invoke);
		}
	}

	/// <summary>
	/// List-based counterpart of the array adapters: its handler has no int parameter, and it casts
	/// to List&lt;int&gt; rather than int[].
	/// </summary>
	[Serializable]
	internal sealed class IntListAdapter
	{
		private IntListInvoker Inner;

		public IntListAdapter(IntListInvoker from)
		{
			Inner = from;
		}

		public void Invoke(IList arg0, byte[] arg1)
		{
			// An int[] here throws even though it also implements IList; only a List<int> or null
			// passes.
			Inner.Invoke((List<int>)arg0, arg1);
		}

		public static ListHandler Adapt(IntListInvoker from)
		{
			// Same pattern as the array Adapt methods, but yields a ListHandler.
			return new ListHandler(new IntListAdapter(from).Invoke);
		}
	}

	[Serializable]
	internal sealed class FloatListAdapter
	{
		private FloatListInvoker Inner;

		public FloatListAdapter(FloatListInvoker from)
		{
			Inner = from;
		}

		public void Invoke(IList arg0, byte[] arg1)
		{
			Inner.Invoke((List<float>)arg0, arg1);
		}

		public static ListHandler Adapt(FloatListInvoker from)
		{
			return new ListHandler(new FloatListAdapter(from).Invoke);
		}
	}

	[Serializable]
	internal sealed class Vector2ListAdapter
	{
		private Vector2ListInvoker Inner;

		public Vector2ListAdapter(Vector2ListInvoker from)
		{
			Inner = from;
		}

		public void Invoke(IList arg0, byte[] arg1)
		{
			Inner.Invoke((List<Vector2>)arg0, arg1);
		}

		public static ListHandler Adapt(Vector2ListInvoker from)
		{
			return new ListHandler(new Vector2ListAdapter(from).Invoke);
		}
	}

	[Serializable]
	internal sealed class Vector3ListAdapter
	{
		private Vector3ListInvoker Inner;

		public Vector3ListAdapter(Vector3ListInvoker from)
		{
			Inner = from;
		}

		public void Invoke(IList arg0, byte[] arg1)
		{
			Inner.Invoke((List<Vector3>)arg0, arg1);
		}

		public static ListHandler Adapt(Vector3ListInvoker from)
		{
			return new ListHandler(new Vector3ListAdapter(from).Invoke);
		}
	}

	[Serializable]
	internal sealed class QuaternionListAdapter
	{
		private QuaternionListInvoker Inner;

		public QuaternionListAdapter(QuaternionListInvoker from)
		{
			Inner = from;
		}

		public void Invoke(IList arg0, byte[] arg1)
		{
			// Requires a List<Quaternion>; Quaternion arrays go through QuaternionArrayAdapter
			// instead.
			Inner.Invoke((List<Quaternion>)arg0, arg1);
		}

		public static ListHandler Adapt(QuaternionListInvoker from)
		{
			return new ListHandler(new QuaternionListAdapter(from).Invoke);
		}
	}

	[Serializable]
	internal sealed class ColorListAdapter
	{
		private ColorListInvoker Inner;

		public ColorListAdapter(ColorListInvoker from)
		{
			Inner = from;
		}

		public void Invoke(IList arg0, byte[] arg1)
		{
			Inner.Invoke((List<Color>)arg0, arg1);
		}

		public static ListHandler Adapt(ColorListInvoker from)
		{
			// Binds the handler to a new ColorListAdapter instance wrapping the given invoker.
			return new ListHandler(new ColorListAdapter(from).Invoke);
		}
	}
}
