using System;
using Microsoft.VisualBasic.CompilerServices;

namespace VBMain;

/// <summary>
/// StandardModule lets VB code call Main without qualifying the type name.
/// </summary>
[global::Microsoft.VisualBasic.CompilerServices.StandardModule]
internal sealed class VBMain
{
	[STAThread]
	public static void Main()
	{
		double doubleValue;
		ClassVB classVB = new ClassVB();
		int num = classVB.GetVBInt();
		Console.WriteLine("Der VB-Integer: {0}", num);
		string stringValue = classVB.GetCSString();
		Console.WriteLine("Der C#-String:  {0}", stringValue);
		// Cast up to ClassCpp to reach the member declared there.
		doubleValue = ((global::CppBase.ClassCpp)classVB).GetCppDouble();
		Console.WriteLine("Der C++-Double: {0}", doubleValue);
		Console.WriteLine();
		// Reaches the protected base value only through the public ClassVB wrapper.
		doubleValue = classVB.GetVBDoubleProt();
		Console.WriteLine("Die Protected-Reise: {0}", doubleValue);
		Console.WriteLine();
	}
}
