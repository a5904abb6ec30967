/*
 * Prints 1 from a counter started at zero, then prints Test's greeting.
 */
using System;

namespace Null {
  class Program {
    static void Main(string[] args) {
      var count = 0;

      count++;

      Console.WriteLine(count);

      var test = new Test();

      test.Hallo();
    }
  }
}
