/*
 * Runs an if/else-if chain on a fixed value and prints which branch set the result.
 */
using System;

namespace Demo03{
    class BranchDemo{
        static void Main(string[] args){
            int a = 5;
            int b = 0;
            // With a at 5, the first test passes, so b becomes 1.
            if(a > 2)
                b = 1;
            else if(a > 4)
                b = 2;
            else if(a > 10)
                if(a > 20)
                    b = 3;
                else
                    b = 4;
            else
                b = 5;
            Console.WriteLine(b);
        }
    }
}
