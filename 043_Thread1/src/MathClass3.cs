/*
 * Sums the square roots of integers from a start value up to an exclusive end on a separate
 * thread, then exposes the total.
 */
using System;
using System.Threading;

namespace Thread1 {
	public class MathClass3 {
		int iStart;
		int iEnde;
		double dSum;

		public Thread Calculate(int i1, int i2) {
			iStart = i1;
			iEnde = i2;
			// The thread is returned unstarted, so the caller must start it and wait for it to
			// finish before reading Result.
			Thread t = new Thread(new ThreadStart(CalcBackground));
			return t;
		}

		void CalcBackground() {
			dSum = 0;
			for (int i = iStart; i < iEnde; i++) {
				dSum += Math.Sqrt(i);
			}
		}

		public double Result { get { return dSum;} }
	}
}
