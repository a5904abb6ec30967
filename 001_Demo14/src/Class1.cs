using System;

namespace Demo14 {
	/// <summary>
	/// Zusammenfassung für BitArrayDemo.
	/// </summary>
	class BitArrayDemo {
		/// <summary>
		/// Der Haupteinstiegspunkt für die Anwendung.
		/// </summary>
		static void Main(string[] args) {
			BitArray ba = new BitArray(100);
			Console.WriteLine("Länge des Arrays: {0}", ba.Length);
			for(int i=0; i<99; i+=2) {
				ba[i] = true;
				ba[i+1] = false;
			}
			for(int n=0; n<100; n++)
				Console.Write(ba[n] + "  ");
			Console.WriteLine();
		}
	}
	
	class BitArray {
		int[] iBits;
		int iLength;

		public BitArray(int len) {
			// For zero or negative lengths no storage is allocated and Length stays 0.
			if(len>0) {
				// One int holds 32 bits, so this rounds up; for 100 entries, 99>>5 is 3, plus 1
				// gives 4 ints (128 bits).
				iBits = new int[((len-1)>>5)+1];
				iLength = len;
            } else
				iBits = null;
		}

		public int Length {
			get {
				return iLength;
			}
		}

		public bool this[int iIndex] {
			get {
				// C# masks an int shift count to its low 5 bits, so 1 << iIndex selects bit iIndex
				// % 32 within word iIndex >> 5.
				if((iBits[iIndex >> 5] & (1 << iIndex)) == 0)
					return false;
	            else
				    return true;
			}
			set {
				// Same word and bit as get: set or clear only that bit.
				if(value)
					iBits[iIndex >> 5] |= (1 << iIndex);
				else
					iBits[iIndex >> 5] &= ~(1 << iIndex);
			}
		}
	}
}
