/*
 * Carries one line of a diff result to event handlers: the line's value, its diff type and its
 * index in the left and right sequences. Only the diff type can be changed after construction.
 */
using System;
// ReSharper disable UnusedAutoPropertyAccessor.Global
// ReSharper disable UnusedMember.Global

namespace SSEScript.Class.DiffMergeStuffs
{
	public class DiffEventArgs<T> : EventArgs
	{
		public DiffType DiffType { get; set; }
		public T LineValue { get; }
		public int LeftIndex { get; }
		public int RightIndex { get; }

		public DiffEventArgs(DiffType diffType, T lineValue, int leftIndex, int rightIndex)
		{
			DiffType   = diffType;
			LineValue  = lineValue;
			LeftIndex  = leftIndex;
			RightIndex = rightIndex;
		}
	}
}
