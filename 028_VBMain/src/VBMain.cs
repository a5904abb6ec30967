/*
 * Console entry point that builds one ClassVB and prints values it gets itself or inherits from
 * its base class.
 */
using System;
using Microsoft.VisualBasic.CompilerServices;

namespace VBMain;

[StandardModule]
internal sealed class VBMain
{
	[STAThread]
	public static void Main()
	{
		ClassVB classVB = new ClassVB();
		Console.WriteLine("Der VB-Integer: {0}", classVB.GetVBInt());
		Console.WriteLine("Der C#-String:  {0}", classVB.GetCSString());
		Console.WriteLine("Der C++-Double: {0}", classVB.GetCppDouble());
		Console.WriteLine();
		// Reaches the inherited double only through ClassVB's public wrapper.
		Console.WriteLine("Die Protected-Reise: {0}", classVB.GetVBDoubleProt());
		Console.WriteLine();
	}
}
