/*
 * Hallo writes the fixed word Hallo to the console on each call.
 */
using System;

namespace Null {
  class Test {
    public void Hallo() {
      Console.WriteLine("Hallo");
    }
  }
}
