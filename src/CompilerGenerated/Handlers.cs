/*
 * Delegate shapes that take a collection and a byte array, and the array forms also take an int.
 * The two handlers accept any IList, while each other pair fixes one element type as an array or a
 * List. The tests adapt typed invokers into these IList handlers through IntArrayAdapter and
 * IntListAdapter.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace CompilerGenerated
{
	internal delegate void ArrayHandler(IList arg0, byte[] arg1, int arg2);

	internal delegate void ListHandler(IList arg0, byte[] arg1);

	internal delegate void IntArrayInvoker(int[] arg0, byte[] arg1, int arg2);

	internal delegate void IntListInvoker(List<int> arg0, byte[] arg1);

	internal delegate void FloatArrayInvoker(float[] arg0, byte[] arg1, int arg2);

	internal delegate void FloatListInvoker(List<float> arg0, byte[] arg1);

	internal delegate void Vector2ArrayInvoker(Vector2[] arg0, byte[] arg1, int arg2);

	internal delegate void Vector2ListInvoker(List<Vector2> arg0, byte[] arg1);

	internal delegate void Vector3ArrayInvoker(Vector3[] arg0, byte[] arg1, int arg2);

	internal delegate void Vector3ListInvoker(List<Vector3> arg0, byte[] arg1);

	internal delegate void QuaternionArrayInvoker(Quaternion[] arg0, byte[] arg1, int arg2);

	internal delegate void QuaternionListInvoker(List<Quaternion> arg0, byte[] arg1);

	internal delegate void ColorArrayInvoker(Color[] arg0, byte[] arg1, int arg2);

	internal delegate void ColorListInvoker(List<Color> arg0, byte[] arg1);
}
