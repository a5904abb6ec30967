using System.Collections.Generic;

namespace Generic1
{
    // MyType 是一个自定义的类型
    class Stack <MyType>
    {
        private int iCount;
        private MyType[] arrData = new MyType[10];//如果适用到不同的类型，用运用泛型
       // 构造
        public Stack()
        {
            this.iCount = 0;
        }
        //入栈
        public void Push(MyType t)
        {
            // Pushing an eleventh item throws IndexOutOfRangeException, since the array is fixed
            // at ten slots and is never grown.
            arrData[iCount] = t;
            iCount++;
        }
        // 出栈
        public MyType Pop()
        {
            // Popping an empty stack reads index -1 and throws; the popped slot keeps its
            // reference.
            MyType a = arrData[iCount - 1];
            iCount--;
          return a;
        }
        public int Count
        {
            get { return this.iCount; }
        }
    }



}
