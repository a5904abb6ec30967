using System;

namespace Demo03C
  {
    /// <summary>
    /// Prints the eight numbers, the three words, a separator, the framed words, then the numbers
    /// again.
    /// </summary>
    class ArrayPrinter
    {
      static void Main (string[] args)
      {
      /* Statically initialize an array of integers
        using declaration and initializer.*/ 
      int[] intArray = {3,  6,  7,  9,  3,  5,  6, 10};
      // strArray must be assigned before first use, or the compiler rejects the read.
      string[] strArray; /* Just declaration; no initialization.*/
      int i,j;
      /* Dynamically initialize an array of strings.  First, declare the
        array, then create it with explicit syntax.*/ 
      strArray = new string[3];
      strArray[0] = "Test";
      strArray[1]="Hallo";
      strArray[2]="Morgen";
      /* Iterate through both arrays and 
        display their elements.*/
      for (i=0; i<intArray.Length; i++)
        System.Console.WriteLine(intArray[i]);

      // strArray.Length is 3 because of new string[3]; indexes 0 to 2 are all assigned above, so
      // none is printed as an empty line.
      for (j=0; j<strArray.Length; j++)
        System.Console.WriteLine(strArray[j]);
      System.Console.WriteLine("---------------------");

      // iterate and show elements in strArray with an "*" around them
      foreach(string str in strArray){
        // With str "Hallo" this builds "*Hallo*".
        string outputString = "*" + str + "*";
        System.Console.WriteLine(outputString);
      }

      // iterate and show elements in intArray
      foreach(int arrayInt in intArray)
         System.Console.WriteLine(arrayInt);
       }
   }
}
