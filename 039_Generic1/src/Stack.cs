/*
 * Keeps items in a fixed ten-slot array with iCount as the next free index: Push writes there and
 * advances, Pop steps back, and enumeration walks from the top down.
 */
namespace Generic1
{
	internal class Stack < MyType >
	{
		public System.Collections.Generic.IEnumerator < MyType > GetEnumerator()
		{
			for(int j = iCount - 1;j >= 0;j--)
			{
				yield return arrData[j];
			}
		}
		public void Push(MyType t)
		{
			arrData[iCount] = t;
			iCount++;
		}
		public MyType Pop()
		{
			MyType j = arrData[iCount - 1];
			iCount--;
			return j;
		}
		public int Count
		{
			get
			{
				return iCount;
			}
		}
		private int iCount;
		private MyType[] arrData = new MyType[10];
		public Stack()
		{
			iCount = 0;
		}
	}
}
